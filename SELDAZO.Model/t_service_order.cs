/*
 * Defines two data holders for service orders. t_service_payimg carries three strings: code, info
 * and payimgurl. t_service_order holds two largely separate groups of members: a lowercase group,
 * mostly strings, filled only through its property setters, and a PascalCase group that the
 * twelve-argument constructor fills in one call. Several names appear in both groups with
 * different case and type, such as id and Id, state and State, time and Time, and sendperson and
 * Sendperson, and these never share storage. No property validates or converts its value.
 */
using System.Collections.Generic;

namespace SELDAZO.Model
{
	/// <summary>
	/// Each of the three strings stays null until set through its property.
	/// </summary>
	public class t_service_payimg
	{
		private string _code;

		private string _info;

		private string _payimgurl;

		public string code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}

		public string info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		public string payimgurl
		{
			get
			{
				return this._payimgurl;
			}
			set
			{
				this._payimgurl = value;
			}
		}
	}
	public class t_service_order
	{
		private string _id;

		private int _todayId;

		private int _daysn;

		private string _ordername;

		private string _username;

		private string _mobile;

		private string _address;

		private string _time;

		private string _paytime;

		private string _state;

		private string _orderstate;

		private string _paytype;

		private string _alltotal;

		private string _paytotal;

		private string _sendout_amt;

		private string _datadetails;

		private List<t_service_orderdetail> _data;

		private string _sendperson;

		private string _sendpersonid;

		private string _expecttime;

		private string _sendtime;

		private string _printmark;

		private string _arrivetime;

		private string _type;

		private string _fromaddress;

		private string _remark;

		private string _synchronous;

		private string _applyrefund;

		private string _applyrefundId;

		private int _Id;

		private string _ThirdOrderName;

		private string _ModelId;

		private int _NewFlag;

		private string _CompanyCode;

		private string _Pay;

		private List<t_service_orderdetail> _OrderDetail;

		private t_service_sendperson _Sendperson;

		private long _Time;

		private long _Scannedcount;

		private long _ScannedTime;

		private int _State;

		/// <summary>
		/// Leaves every field at its default: strings, lists and Sendperson are null, and the int
		/// and long members are 0.
		/// </summary>
		public t_service_order()
		{
		}

		/// <summary>
		/// Fills only the twelve PascalCase fields from its arguments, in order; lowercase fields
		/// such as id, state, time and data stay null or 0. orderDetail and sendperson are stored
		/// as the given references, so later changes to those objects show through OrderDetail and
		/// Sendperson.
		/// </summary>
		public t_service_order(int id, string thirdOrderName, string modelId, int newFlag, string pay, string companyCode, List<t_service_orderdetail> orderDetail, t_service_sendperson sendperson, long time, long scannedcount, long scannedTime, int state)
		{
			this._Id = id;
			this._ThirdOrderName = thirdOrderName;
			this._ModelId = modelId;
			this._NewFlag = newFlag;
			this._Pay = pay;
			this._CompanyCode = companyCode;
			this._OrderDetail = orderDetail;
			this._Sendperson = sendperson;
			this._Time = time;
			this._Scannedcount = scannedcount;
			this._ScannedTime = scannedTime;
			this._State = state;
		}

		/// <summary>
		/// This string id is separate from the int Id below; assigning one leaves the other as it
		/// was.
		/// </summary>
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		public int todayId
		{
			get
			{
				return this._todayId;
			}
			set
			{
				this._todayId = value;
			}
		}

		public int daysn
		{
			get
			{
				return this._daysn;
			}
			set
			{
				this._daysn = value;
			}
		}

		public string ordername
		{
			get
			{
				return this._ordername;
			}
			set
			{
				this._ordername = value;
			}
		}

		public string username
		{
			get
			{
				return this._username;
			}
			set
			{
				this._username = value;
			}
		}

		public string mobile
		{
			get
			{
				return this._mobile;
			}
			set
			{
				this._mobile = value;
			}
		}

		public string address
		{
			get
			{
				return this._address;
			}
			set
			{
				this._address = value;
			}
		}

		public string time
		{
			get
			{
				return this._time;
			}
			set
			{
				this._time = value;
			}
		}

		public string paytime
		{
			get
			{
				return this._paytime;
			}
			set
			{
				this._paytime = value;
			}
		}

		/// <summary>
		/// This string state is kept apart from the int State set by the constructor, so the two
		/// can hold values that disagree.
		/// </summary>
		public string state
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}

		public string orderstate
		{
			get
			{
				return this._orderstate;
			}
			set
			{
				this._orderstate = value;
			}
		}

		public string paytype
		{
			get
			{
				return this._paytype;
			}
			set
			{
				this._paytype = value;
			}
		}

		/// <summary>
		/// alltotal, paytotal and sendout_amt are stored as strings. Any arithmetic on them needs
		/// the caller to parse them first, and a null or non-numeric value passes through
		/// unchanged.
		/// </summary>
		public string alltotal
		{
			get
			{
				return this._alltotal;
			}
			set
			{
				this._alltotal = value;
			}
		}

		public string paytotal
		{
			get
			{
				return this._paytotal;
			}
			set
			{
				this._paytotal = value;
			}
		}

		public string sendout_amt
		{
			get
			{
				return this._sendout_amt;
			}
			set
			{
				this._sendout_amt = value;
			}
		}

		public string datadetails
		{
			get
			{
				return this._datadetails;
			}
			set
			{
				this._datadetails = value;
			}
		}

		/// <summary>
		/// data and OrderDetail are two separate lists of the same element type. The constructor
		/// sets only OrderDetail, so data stays null unless assigned through this setter.
		/// </summary>
		public List<t_service_orderdetail> data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}

		/// <summary>
		/// This string is unrelated to the Sendperson object property; setting either one leaves
		/// the other untouched.
		/// </summary>
		public string sendperson
		{
			get
			{
				return this._sendperson;
			}
			set
			{
				this._sendperson = value;
			}
		}

		public string sendpersonid
		{
			get
			{
				return this._sendpersonid;
			}
			set
			{
				this._sendpersonid = value;
			}
		}

		public string expecttime
		{
			get
			{
				return this._expecttime;
			}
			set
			{
				this._expecttime = value;
			}
		}

		public string sendtime
		{
			get
			{
				return this._sendtime;
			}
			set
			{
				this._sendtime = value;
			}
		}

		public string printmark
		{
			get
			{
				return this._printmark;
			}
			set
			{
				this._printmark = value;
			}
		}

		public string arrivetime
		{
			get
			{
				return this._arrivetime;
			}
			set
			{
				this._arrivetime = value;
			}
		}

		public string type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		public string fromaddress
		{
			get
			{
				return this._fromaddress;
			}
			set
			{
				this._fromaddress = value;
			}
		}

		public string remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				this._remark = value;
			}
		}

		public string synchronous
		{
			get
			{
				return this._synchronous;
			}
			set
			{
				this._synchronous = value;
			}
		}

		public string applyrefund
		{
			get
			{
				return this._applyrefund;
			}
			set
			{
				this._applyrefund = value;
			}
		}

		public string applyrefundId
		{
			get
			{
				return this._applyrefundId;
			}
			set
			{
				this._applyrefundId = value;
			}
		}

		/// <summary>
		/// This int Id is filled from the constructor's id argument.
		/// </summary>
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				this._Id = value;
			}
		}

		public string ThirdOrderName
		{
			get
			{
				return this._ThirdOrderName;
			}
			set
			{
				this._ThirdOrderName = value;
			}
		}

		public string ModelId
		{
			get
			{
				return this._ModelId;
			}
			set
			{
				this._ModelId = value;
			}
		}

		public int NewFlag
		{
			get
			{
				return this._NewFlag;
			}
			set
			{
				this._NewFlag = value;
			}
		}

		public string CompanyCode
		{
			get
			{
				return this._CompanyCode;
			}
			set
			{
				this._CompanyCode = value;
			}
		}

		public string Pay
		{
			get
			{
				return this._Pay;
			}
			set
			{
				this._Pay = value;
			}
		}

		public List<t_service_orderdetail> OrderDetail
		{
			get
			{
				return this._OrderDetail;
			}
			set
			{
				this._OrderDetail = value;
			}
		}

		public t_service_sendperson Sendperson
		{
			get
			{
				return this._Sendperson;
			}
			set
			{
				this._Sendperson = value;
			}
		}

		/// <summary>
		/// Time is a long, while time above is a string; the two hold separate values.
		/// </summary>
		public long Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				this._Time = value;
			}
		}

		/// <summary>
		/// Scannedcount and ScannedTime are long values stored as given, with no range check.
		/// </summary>
		public long Scannedcount
		{
			get
			{
				return this._Scannedcount;
			}
			set
			{
				this._Scannedcount = value;
			}
		}

		public long ScannedTime
		{
			get
			{
				return this._ScannedTime;
			}
			set
			{
				this._ScannedTime = value;
			}
		}

		public int State
		{
			get
			{
				return this._State;
			}
			set
			{
				this._State = value;
			}
		}
	}
}
