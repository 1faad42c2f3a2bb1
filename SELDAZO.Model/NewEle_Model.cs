/*
 * Data-only model classes in three regions: a code/message pair with login and product replies, an
 * order list with nested orders, content and line items, and a notice reply with its data block.
 * Each property only reads and writes its backing field; none validates, converts or computes.
 * Defaults differ by class. Some start strings at "" and pre-create their lists and objects, while
 * others leave every field null, so the null checks a caller needs depend on the class.
 */
using System;
using System.Collections.Generic;
namespace SELDAZO.Model
{
    #region t_服务类
    // <summary>
    // 服务类
    // </summary>
    // <param name="POST">POST:Login.do</param>  

    [Serializable]
    public class Code_Model
    {
        /// <summary>
        /// Starts at 0, so a new instance reads as the success code until a value is assigned; any
        /// failure code must be set explicitly.
        /// </summary>
        private int _code = 0;
        /// <summary>
        /// 提取码：0 请求成功 ，-1用户名或密码错误 -2 设备验证失败 ，-3其他错误
        /// </summary>
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Defaults to an empty string rather than null, so msg can be concatenated or measured
        /// without a null check.
        /// </summary>
        private string _msg = "";
        /// <summary>
        /// 信息
        /// </summary>
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
    }
    
    /// <summary>
    /// Login reply. Unlike in Code_Model, code is a string here and every field starts null, so
    /// compare code as text and expect null for any field never assigned.
    /// </summary>
    public class t_service_Login
    {
        private string _code;
        /// <summary>
        /// 
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _info;
        /// <summary>
        /// 
        /// </summary>
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
        private string _token;
        /// <summary>
        /// 
        /// </summary>
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }
        /// <summary>
        /// Held as raw text; nothing here parses it or checks its format.
        /// </summary>
        private string _auth_end;
        /// <summary>
        /// 
        /// </summary>
        public string auth_end
        {
            get { return _auth_end; }
            set { _auth_end = value; }
        }
    }

    /// <summary>
    /// Product reply with the same code and info strings as the login reply, plus a list of
    /// entries.
    /// </summary>
    public class t_service_product
    {
        private string _code;
        /// <summary>
        /// 
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        private string _info;
        /// <summary>
        /// 
        /// </summary>
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// Null until assigned because no list is created here, so iterate only after a null check.
        /// </summary>
        private List<t_service_product_data> _data;
        /// <summary>
        /// 
        /// </summary>
        public List<t_service_product_data> data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public class t_service_product_data
    {
        private string _id;
        /// <summary>
        /// 
        /// </summary>
        public string id
        {
            get { return _id; }
            set { _id = value; }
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
        /// <summary>
        /// Price is a string, so arithmetic on it requires parsing, and the caller must handle a
        /// value that does not parse.
        /// </summary>
        private string _price;
        /// <summary>
        /// 
        /// </summary>
        public string price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _memo;
        /// <summary>
        /// 
        /// </summary>
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }


    }
    #endregion

    #region 百度请求&返回

    /// <summary>
    /// The attribute is on this class and on Code_Model only; the types reached through order_list
    /// do not carry it.
    /// </summary>
    [Serializable]
    public class BaiduOrders
    {
        /// <summary>
        /// Stored independently of order_list, and nothing updates it when entries are added or
        /// removed, so it can differ from order_list.Count. For example, adding two entries to a
        /// new instance leaves order_count at 0.
        /// </summary>
        private int _order_count = 0;
        /// <summary>         
        /// 
        /// </summary>         
        public int order_count
        {
            get { return _order_count; }
            set { _order_count = value; }
        }
        /// <summary>
        /// Created empty at construction, so order_list is not null on a new instance and can be
        /// iterated at once; assigning null replaces it.
        /// </summary>
        private List<BaiduOrderList> _order_list = new List<BaiduOrderList>();
        /// <summary>         
        /// 
        /// </summary>         
        public List<BaiduOrderList> order_list
        {
            get { return _order_list; }
            set { _order_list = value; }
        }
    }

    /// <summary>
    /// One order. Every string starts as "" and content as a fresh object, so reading a member of a
    /// new instance does not yield null unless a caller has assigned null.
    /// </summary>
    public class BaiduOrderList
    {
        private string _order_id = "";
        /// <summary>
        /// 
        /// </summary>
        public string order_id
        {
            get { return _order_id; }
            set { _order_id = value; }
        }
        /// <summary>
        /// Plain int with a default of 0; nothing keeps it unique or in sequence across the list.
        /// </summary>
        private int _order_index = 0;
        /// <summary>
        /// 
        /// </summary>
        public int order_index
        {
            get { return _order_index; }
            set { _order_index = value; }
        }
        private string _user_phone = "";
        /// <summary>
        /// 
        /// </summary>
        public string user_phone
        {
            get { return _user_phone; }
            set { _user_phone = value; }
        }
        private string _user_real_name = "";
        /// <summary>
        /// 
        /// </summary>
        public string user_real_name
        {
            get { return _user_real_name; }
            set { _user_real_name = value; }
        }
        private string _user_address = "";
        /// <summary>
        /// 
        /// </summary>
        public string user_address
        {
            get { return _user_address; }
            set { _user_address = value; }
        }

        /// <summary>
        /// Times are kept as unparsed strings, so any sort on create_time or send_time compares
        /// text, not instants.
        /// </summary>
        private string _create_time = "";
        /// <summary>
        /// 
        /// </summary>
        public string create_time
        {
            get { return _create_time; }
            set { _create_time = value; }
        }
        private string _pay_status = "";
         /// <summary>
        /// 
        /// </summary>
        public string pay_status
        {
            get { return _pay_status; }
            set { _pay_status = value; }
        }
        private string _pay_type = "";
         /// <summary>
        /// 
        /// </summary>
        public string pay_type
        {
            get { return _pay_type; }
            set { _pay_type = value; }
        }
        private string _user_note = "";
        /// <summary>
        /// 
        /// </summary>
        public string user_note
        {
            get { return _user_note; }
            set { _user_note = value; }
        }
        private string _send_time = "";
        /// <summary>
        /// 
        /// </summary>
        public string send_time
        {
            get { return _send_time; }
            set { _send_time = value; }
        }
        /// <summary>
        /// Each order is constructed with its own BaiduOrderContent, so orders share a content
        /// object only if a caller assigns the same one to several of them.
        /// </summary>
        private BaiduOrderContent _content = new BaiduOrderContent();
        /// <summary>
        /// 
        /// </summary>
        public BaiduOrderContent content
        {
            get { return _content; }
            set { _content = value; }
        }
    
    }

    public class BaiduOrderContent
    {
        /// <summary>
        /// All money values in this class are strings, and none is derived from the others.
        /// total_price, product_price, send_price and real_total_price can therefore disagree, and
        /// the caller must parse and compute any sum.
        /// </summary>
        private string _total_price = "";
        /// <summary>
        /// 
        /// </summary>
        public string total_price
        {
            get { return _total_price; }
            set { _total_price = value; }
        }
        /// <summary>
        /// Pre-created empty like order_list, so products can be iterated on a new instance without
        /// a null check.
        /// </summary>
        private List<BaiduOrderDetail> _products = new List<BaiduOrderDetail>();
        /// <summary>
        /// 
        /// </summary>
        public List<BaiduOrderDetail> products
        {
            get { return _products; }
            set { _products = value; }
        }
        private string _product_price = "";
        /// <summary>
        /// 
        /// </summary>
        public string product_price
        {
            get { return _product_price; }
            set { _product_price = value; }
        }
        private string _send_price = "";
        /// <summary>
        /// 
        /// </summary>
        public string send_price
        {
            get { return _send_price; }
            set { _send_price = value; }
        }
        private string _real_total_price = "";
        /// <summary>
        /// 
        /// </summary>
        public string real_total_price
        {
            get { return _real_total_price; }
            set { _real_total_price = value; }
        }

    }

    public class BaiduOrderDetail
    {
        private string _name = "";
        /// <summary>
        /// 
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Quantity is an int while price is a string, and no line total is computed. A number of 3
        /// with a price of "2.5" gives 7.5 only after the price is parsed.
        /// </summary>
        private int _number = 0;
        /// <summary>
        /// 
        /// </summary>
        public int number
        {
            get { return _number; }
            set { _number = value; }
        }
        private string _price = "";
        /// <summary>
        /// 
        /// </summary>
        public string price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _after_discount_price = "";
        /// <summary>
        /// 
        /// </summary>
        public string after_discount_price
        {
            get { return _after_discount_price; }
            set { _after_discount_price = value; }
        }
    }

    #endregion

    #region baidu_通知返回
    /// <summary>
    /// Notice reply. The error number and message are strings and data starts null, so callers read
    /// errno as text and check data for null before use.
    /// </summary>
    public class baidu_notice
    {
        private baidu_notice_data _data;
        /// <summary>
        /// 
        /// </summary>
        public baidu_notice_data data
        {
            get { return _data; }
            set { _data = value; }
        }
        private string _errmsg;
        /// <summary>
        /// 
        /// </summary>
        public string errmsg
        {
            get { return _errmsg; }
            set { _errmsg = value; }
        }
        private string _errno;
        /// <summary>
        /// 
        /// </summary>
        public string errno
        {
            get { return _errno; }
            set { _errno = value; }
        }
    }
    public class baidu_notice_data
    {
        private string _message;
        /// <summary>
        /// 
        /// </summary>
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        /// <summary>
        /// Counts in this class are strings, not ints; for example, "3" must be parsed before it
        /// can be added to or compared with another count.
        /// </summary>
        private string _new_order_count;
        /// <summary>
        /// 
        /// </summary>
        public string new_order_count
        {
            get { return _new_order_count; }
            set { _new_order_count = value; }
        }
        private string _new_remind_count;
        /// <summary>
        /// 
        /// </summary>
        public string new_remind_count
        {
            get { return _new_remind_count; }
            set { _new_remind_count = value; }
        }
        private string _notify_message;
        /// <summary>
        /// 
        /// </summary>
        public string notify_message
        {
            get { return _notify_message; }
            set { _notify_message = value; }
        }
        private string _notify_no;
        /// <summary>
        /// 
        /// </summary>
        public string notify_no
        {
            get { return _notify_no; }
            set { _notify_no = value; }
        }
        private string _order_count;
        /// <summary>
        /// 
        /// </summary>
        public string order_count
        {
            get { return _order_count; }
            set { _order_count = value; }
        }
        private string _remind_count;
        /// <summary>
        /// 
        /// </summary>
        public string remind_count
        {
            get { return _remind_count; }
            set { _remind_count = value; }
        }
        /// <summary>
        /// Status fields are free text, and nothing here restricts their values.
        /// </summary>
        private string _servStatus;
        /// <summary>
        /// 
        /// </summary>
        public string servStatus
        {
            get { return _servStatus; }
            set { _servStatus = value; }
        }
        private string _sysStatus;
        /// <summary>
        /// 
        /// </summary>
        public string sysStatus
        {
            get { return _sysStatus; }
            set { _sysStatus = value; }
        }
    }
    #endregion
}
