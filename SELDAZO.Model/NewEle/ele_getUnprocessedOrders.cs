/*
 * Plain data classes describe one nested record: an envelope holding an error object, string id,
 * ncp and type, and a list of result entries. Each entry groups general, state, consignee, user,
 * detail and refund sub-objects, plus id, misc and restaurantId strings and an untyped delivery
 * value. Every property is a read/write pair over a private field with no checks, so nothing is
 * computed or shared. Callers or a serializer fill the tree top-down and read it back. Unset
 * reference members stay null and numeric ones stay zero, so readers must null-check each level
 * before descending.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;
namespace SELDAZO.Model.NewEle
{
    /// <summary>
    /// Top-level envelope; result is a list, so one instance can carry any number of entries, and
    /// it stays null rather than empty when never assigned.
    /// </summary>
    public class ele_getUnprocessedOrders
    {
        /// <summary>
        /// Nothing here ties error to result, so an instance may have both set, either one, or
        /// neither.
        /// </summary>
        private ele_error _error;
        public ele_error error
        {
            get { return this._error; }
            set { this._error = value; }
        }
        private string _id;
        public string id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _ncp;
        public string ncp
        {
            get { return this._ncp; }
            set { this._ncp = value; }
        }
        /// <summary>
        /// An empty list and a null list are distinct states, so callers that loop over result
        /// should check for null first.
        /// </summary>
        private List<getUnprocessedOrders_result> _result;
        public List<getUnprocessedOrders_result> result
        {
            get { return this._result; }
            set { this._result = value; }
        }
        private string _type;
        public string type
        {
            get { return this._type; }
            set { this._type = value; }
        }
    }
    /// <summary>
    /// One entry of the result list; it only aggregates sub-objects and strings and keeps no link
    /// back to its envelope.
    /// </summary>
    public class getUnprocessedOrders_result
    {
        private getUnprocessedOrders_result_General _general;
        public getUnprocessedOrders_result_General general
        {
            get { return this._general; }
            set { this._general = value; }
        }
        private getUnprocessedOrders_result_State _state;
        public getUnprocessedOrders_result_State state
        {
            get { return this._state; }
            set { this._state = value; }
        }
        private getUnprocessedOrders_result_Consignee _consignee;
        public getUnprocessedOrders_result_Consignee consignee
        {
            get { return this._consignee; }
            set { this._consignee = value; }
        }
        private getUnprocessedOrders_result_User _user;
        public getUnprocessedOrders_result_User user
        {
            get { return this._user; }
            set { this._user = value; }
        }
        /// <summary>
        /// Typed as object, so any value can be stored here; a reader has to test its runtime type,
        /// for example with is or as, before using it.
        /// </summary>
        private object _delivery;
        public object delivery
        {
            get { return this._delivery; }
            set { this._delivery = value; }
        }
        private getUnprocessedOrders_result_Detail _detail;
        public getUnprocessedOrders_result_Detail detail
        {
            get { return this._detail; }
            set { this._detail = value; }
        }
        private string _misc;
        public string misc
        {
            get { return this._misc; }
            set { this._misc = value; }
        }
        /// <summary>
        /// This id is separate from the envelope's id, and both are strings, so == between them is
        /// an ordinal, case-sensitive text comparison.
        /// </summary>
        private string _id;
        public string id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private getUnprocessedOrders_result_Refund _refund;
        public getUnprocessedOrders_result_Refund refund
        {
            get { return this._refund; }
            set { this._refund = value; }
        }
        private string _restaurantId;
        public string restaurantId
        {
            get { return this._restaurantId; }
            set { this._restaurantId = value; }
        }
    }
    /// <summary>
    /// records is a single string, not a list. remainingProcessTime is an int that reads 0 when
    /// never set, so 0 cannot be told apart from absent.
    /// </summary>
    public class getUnprocessedOrders_result_Refund
    {
        private string _status;
        public string status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        private string _records;
        public string records
        {
            get { return this._records; }
            set { this._records = value; }
        }
        private int _remainingProcessTime;
        public int remainingProcessTime
        {
            get { return this._remainingProcessTime; }
            set { this._remainingProcessTime = value; }
        }
    }
    /// <summary>
    /// daySn and createdTime are Int32, so values beyond about ±2.1 billion cannot be held.
    /// isBooked and isInvoiced are strings rather than bool, so tests against them are
    /// case-sensitive text comparisons, not boolean checks.
    /// </summary>
    public class getUnprocessedOrders_result_General
    {
        private int _daySn;
        public int daySn
        {
            get { return this._daySn; }
            set { this._daySn = value; }
        }
        private int _createdTime;
        public int createdTime
        {
            get { return this._createdTime; }
            set { this._createdTime = value; }
        }
        private string _remark;
        public string remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }
        private string _payment;
        public string payment
        {
            get { return this._payment; }
            set { this._payment = value; }
        }
        private string _isBooked;
        public string isBooked
        {
            get { return this._isBooked; }
            set { this._isBooked = value; }
        }
        private string _bookedTime;
        public string bookedTime
        {
            get { return this._bookedTime; }
            set { this._bookedTime = value; }
        }
        private string _isInvoiced;
        public string isInvoiced
        {
            get { return this._isInvoiced; }
            set { this._isInvoiced = value; }
        }
        private string _invoiceTitle;
        public string invoiceTitle
        {
            get { return this._invoiceTitle; }
            set { this._invoiceTitle = value; }
        }
    }
    /// <summary>
    /// status, invalidType, invalidRemark and paymentStatus are free-form strings with no set of
    /// values checked here. tips stays null until a list is assigned.
    /// </summary>
    public class getUnprocessedOrders_result_State
    {
        private string _status;
        public string status
        {
            get { return this._status; }
            set { this._status = value; }
        }
        private string _invalidType;
        public string invalidType
        {
            get { return this._invalidType; }
            set { this._invalidType = value; }
        }
        private string _invalidRemark;
        public string invalidRemark
        {
            get { return this._invalidRemark; }
            set { this._invalidRemark = value; }
        }
        private List<string> _tips;
        public List<string> tips
        {
            get { return this._tips; }
            set { this._tips = value; }
        }
        private string _paymentStatus;
        public string paymentStatus
        {
            get { return this._paymentStatus; }
            set { this._paymentStatus = value; }
        }
    }
    /// <summary>
    /// Here id is an int, unlike the string ids on the envelope and on each result entry, so
    /// matching it against those needs a conversion.
    /// </summary>
    public class getUnprocessedOrders_result_User
    {
        private int _id;
        public int id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        private string _username;
        public string username
        {
            get { return this._username; }
            set { this._username = value; }
        }
        private string _imageUrl;
        public string imageUrl
        {
            get { return this._imageUrl; }
            set { this._imageUrl = value; }
        }
    }
    /// <summary>
    /// phones is a list, so several numbers can be stored for one consignee. distance is text,
    /// while times is an int that defaults to 0.
    /// </summary>
    public class getUnprocessedOrders_result_Consignee
    {
        private string _name;
        public string name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        private List<string> _phones;
        public List<string> phones
        {
            get { return this._phones; }
            set { this._phones = value; }
        }
        private string _address;
        public string address
        {
            get { return this._address; }
            set { this._address = value; }
        }
        /// <summary>
        /// A null geoLocation means no coordinates were assigned. An assigned object whose fields
        /// were never set reports 0.0, 0.0, which looks like a real position.
        /// </summary>
        private result_Consignee_GeoLocation _geoLocation;
        public result_Consignee_GeoLocation geoLocation
        {
            get { return this._geoLocation; }
            set { this._geoLocation = value; }
        }
        private string _distance;
        public string distance
        {
            get { return this._distance; }
            set { this._distance = value; }
        }
        private int _times;
        public int times
        {
            get { return this._times; }
            set { this._times = value; }
        }
    }
    /// <summary>
    /// Coordinates are stored as double with no range check, so a latitude outside -90..90 or a
    /// longitude outside -180..180 is kept as given.
    /// </summary>
    public class result_Consignee_GeoLocation
    {
        private double _latitude;
        public double latitude
        {
            get { return this._latitude; }
            set { this._latitude = value; }
        }
        private double _longitude;
        public double longitude
        {
            get { return this._longitude; }
            set { this._longitude = value; }
        }
    }
}
