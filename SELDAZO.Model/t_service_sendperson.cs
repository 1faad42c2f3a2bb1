/*
 * Groups several independent data-holder classes: a delivery-person record, an order line, an
 * error code with detail, a login outcome flag with message, and a shop list result. Each class
 * exposes private fields through plain get/set properties with no validation, conversion or
 * cross-field logic. The classes do not reference one another, except that the shop list owns a
 * list of t_service_pelvolinShoplist_Detail entries. Most values, including quantities, prices and
 * times, are strings, so any parsing or formatting is left to the caller.
 */
using System;
using System.Collections.Generic;

namespace SELDAZO.Model
{
    /// <summary>
    /// 配送人员通讯内容
    /// </summary>
    [Serializable]
    public class t_service_sendperson
    {
        /// <summary>
        /// ID
        /// </summary>
        private int _id;

        /// <summary>
        /// An unset int defaults to 0, so an unassigned id and an unassigned newflag both read 0.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 配送员姓名
        /// </summary>
        private string _sendperson;

        /// <summary>
        /// sendperson and name carry the same description in their comments but are separate
        /// fields. Writing one leaves the other unchanged, so a reader must know which one the
        /// source filled.
        /// </summary>
        public string sendperson
        {
            get { return _sendperson; }
            set { _sendperson = value; }
        }

        /// <summary>
        /// 配送员电话
        /// </summary>
        private string _phone;

        /// <summary>
        /// phone and handPhone are likewise independent fields, and neither is filled from the
        /// other.
        /// </summary>
        public string phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        /// <summary>
        /// 配送时间
        /// </summary>
        private string _time;

        /// <summary>
        /// Kept as a string with no enforced format, so comparing or sorting times requires parsing
        /// first.
        /// </summary>
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// 配送员地址
        /// </summary>
        private string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// 配送员姓名
        /// </summary>
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 配送员手机
        /// </summary>
        private string _handPhone;

        public string handPhone
        {
            get { return _handPhone; }
            set { _handPhone = value; }
        }

        /// <summary>
        /// 配送员编号
        /// </summary>
        private string _code;

        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        private string _company;

        public string company
        {
            get { return _company; }
            set { _company = value; }
        }

        /// <summary>
        /// 配送区域
        /// </summary>
        private string _area;

        public string area
        {
            get { return _area; }
            set { _area = value; }
        }

        /// <summary>
        /// 新增标记
        /// </summary>
        private int _newflag;

        public int newflag
        {
            get { return _newflag; }
            set { _newflag = value; }
        }
    }

    /// <summary>
    /// 订单详情信息类
    /// </summary>
    public class t_service_orderdetail
    {
        #region 订单详情
        /// <summary>
        /// 商品编码
        /// </summary>
        private string _code;

        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 商品简称
        /// </summary>
        private string _name;

        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 商品规格名
        /// </summary>
        private string _name_spec;

        public string name_spec
        {
            get { return _name_spec; }
            set { _name_spec = value; }
        }
        /// <summary>
        /// 数量
        /// </summary>
        private string _num;

        /// <summary>
        /// num, saleprice and salesum are all strings, and salesum is not derived from the other
        /// two. For example, setting num to "2" and saleprice to "3.50" leaves salesum at whatever
        /// was assigned, or null.
        /// </summary>
        public string num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// 售价
        /// </summary>
        private string _saleprice;

        public string saleprice
        {
            get { return _saleprice; }
            set { _saleprice = value; }
        }
        /// <summary>
        /// 商品售价小计
        /// </summary>
        private string _salesum;

        public string salesum
        {
            get { return _salesum; }
            set { _salesum = value; }
        }
        #endregion

    }
    #region 错误代码信息
    /// <summary>
    /// 错误代码信息
    /// </summary>
    public class t_service_code
    {
        /// <summary>
        /// 错误编码
        /// </summary>
        private string _code;

        /// <summary>
        /// Both members are strings, so error codes compare as text, and "01" and "1" count as
        /// different codes.
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 错误详情
        /// </summary>
        private string _info;

        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
    }
    #endregion

    #region 饿了么登录信息
    /// <summary>
    /// 饿了么登录信息
    /// </summary>
    public class Login_Eleme
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        private bool _success = true;

        /// <summary>
        /// Defaults to true, so a freshly created instance reports success until success is set to
        /// false, while message stays null unless assigned.
        /// </summary>
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        /// <summary>
        /// 返回信息
        /// </summary>
        private string _message;

        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
    #endregion

    #region 实体类 店铺
    public class t_service_pelvolinShoplist
    {
        private string _code;
        /// <summary>
        /// Mirrors the code and info pair of t_service_code, but the two are unrelated types and
        /// one cannot be assigned to the other.
        /// </summary>
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        private string _info;
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }

        private List<t_service_pelvolinShoplist_Detail> _data;
        /// <summary>
        /// Null until set, so a result that carries no shop list has data null, not empty, and must
        /// be guarded before iterating.
        /// </summary>
        public List<t_service_pelvolinShoplist_Detail> data
        {
            get { return _data; }
            set { _data = value; }
        }
    }

    public class t_service_pelvolinShoplist_Detail
    {
        private string _shop_id;
        /// <summary>
        /// shop_id is a string, so ids compare as text rather than numbers.
        /// </summary>
        public string shop_id
        {
            get { return _shop_id; }
            set { _shop_id = value; }
        }

        private string _shop_name;
        public string shop_name
        {
            get { return _shop_name; }
            set { _shop_name = value; }
        }
    }
    #endregion
}
