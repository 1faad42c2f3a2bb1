/*
 * Plain data holders for a restaurant-list reply. ele_getAllRestaurants wraps an error object, a
 * few strings and a list of getAllRestaurants_result entries. Each property only reads or writes
 * its backing field, so nothing is checked or converted on assignment. An internal class with no
 * members is also declared in the first region.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// NewEle 请求万类 返回 ele_ StrartWith                   ele_getProcessedOrders
/// NewEle 请求类     返回 ele_ StrartWith,有分页的,筛选的 ele_getAllRestaurants
/// NewEle 返回       返回 ele_ StrartWith                   ele_getRestaurantView
/// </summary>
namespace SELDAZO.Model.NewEle
{
    #region 请求万类

    // ele_side_info,ele_side_status, ele_side_food_category,ele_vc_program
    // ele_side_food_category,ele_item,

    class ele_getProcessedOrders
    {
    }

    #endregion

    #region 请求类

    /// <summary>
    /// Top-level reply. Every backing field starts as null, so a new instance has no error, no
    /// strings and no result list until a caller assigns them. Code that reads it must allow for
    /// each of them being absent.
    /// </summary>
    public class ele_getAllRestaurants
    {
        private ele_error _error;
        /// <summary>
        /// 
        /// </summary>
        public ele_error error
        {
            get { return _error; }
            set { _error = value; }
        }
        private string _id;
        /// <summary>
        /// 
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _ncp;
        /// <summary>
        /// 
        /// </summary>
        public string ncp
        {
            get { return _ncp; }
            set { _ncp = value; }
        }
        /// <summary>
        /// Unlike the lists in the order model classes, this one is not pre-created, so reading
        /// result before it is set gives null; check it before iterating. A reply with an empty
        /// list therefore stays distinguishable from one whose list was never set.
        /// </summary>
        private List<getAllRestaurants_result> _result;
        /// <summary>
        /// 
        /// </summary>
        public List<getAllRestaurants_result> result
        {
            get { return _result; }
            set { _result = value; }
        }
        private string _type;
        /// <summary>
        /// 
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
    }

    /// <summary>
    /// One entry of result. Every field is a string or an Object and starts as null.
    /// </summary>
    public class getAllRestaurants_result
    {
        private string _address;
        /// <summary>
        /// 
        /// </summary>
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// Kept as text, so any ordering or threshold test on it needs parsing by the caller first.
        /// </summary>
        private string _busyLevel;
        /// <summary>
        /// 繁忙度
        /// </summary>
        public string busyLevel
        {
            get { return _busyLevel; }
            set { _busyLevel = value; }
        }
        /// <summary>
        /// Typed Object, so it may hold any value, including boxed numbers or nested objects; test
        /// the runtime type before casting.
        /// </summary>
        private Object _closingStatus;
        /// <summary>
        /// 
        /// </summary>
        public Object closingStatus
        {
            get { return _closingStatus; }
            set { _closingStatus = value; }
        }

        private string _id;
        /// <summary>
        /// 
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _imageUrl;
        /// <summary>
        /// 
        /// </summary>
        public string imageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; }
        }

        private string _name;
        /// <summary>
        /// 
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _oid;
        /// <summary>
        /// 
        /// </summary>
        public string oid
        {
            get { return _oid; }
            set { _oid = value; }
        }

        private string _totalStatus;
        /// <summary>
        /// 
        /// </summary>
        public string totalStatus
        {
            get { return _totalStatus; }
            set { _totalStatus = value; }
        }

        /// <summary>
        /// This type is an Object, while the outer class's type is a string, so the two cannot be
        /// compared or assigned without a conversion.
        /// </summary>
        private Object _type;
        /// <summary>
        /// 
        /// </summary>
        public Object type
        {
            get { return _type; }
            set { _type = value; }
        }

    }

    #endregion

}
