/*
 * Holds the parsed result of a login call as a three-level object graph. Login_MeiTuan carries the
 * status code and message and points to one mei_L_data, which holds the token, account and a list
 * of mei_L_PoiLists store entries. Every member is a backing field with a plain get/set pair, and
 * nothing validates, converts or links fields. Callers therefore decide success by reading code
 * before touching data.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace SELDAZO.Model
{
    #region 登陆具体实体类
    [Serializable]
    public class Login_MeiTuan
    {
        /// <summary>
        /// 返回码，200为成功，其他为失败
        /// </summary>
        private int _code;

        /// <summary>
        /// An unset int defaults to 0, so an instance whose code was never assigned reads 0 and
        /// does not match the 200 success value.
        /// </summary>
        public int code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// 失败时返回失败信息
        /// </summary>
        private string _msg;

        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        /// <summary>
        /// 成功时返回数据
        /// </summary>
        private mei_L_data _data;

        /// <summary>
        /// Stays null until assigned, so read it only after code is 200 and guard against null even
        /// then.
        /// </summary>
        public mei_L_data data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
    #region data具体实体类

    public class mei_L_data
    {
        /// <summary>
        /// 用户授权令牌, 30天有效期, 每次调用获取后会刷新
        /// </summary>
        private string _accessToken;

        public string accessToken
        {
            get { return _accessToken; }
            set { _accessToken = value; }
        }
        
        /// <summary>
        /// 账户ID
        /// </summary>
	    private int _acctId;


        public int acctId
        {
            get { return _acctId; }
            set { _acctId = value; }
        }
        
        /// <summary>
        /// 配送服务ID
        /// </summary>
        private string _wmPoiId;

        public string wmPoiId
        {
            get { return _wmPoiId; }
            set { _wmPoiId = value; }
        }

        /// <summary>
        /// 门店信息
        /// </summary>
        private List<mei_L_PoiLists> _poiLists = new List<mei_L_PoiLists>() ;

        /// <summary>
        /// Starts as an empty list, so iterating a fresh instance yields zero stores without a null
        /// check; assigning null through the setter removes that guarantee.
        /// </summary>
        public List<mei_L_PoiLists> poiLists
        {
            get { return _poiLists; }
            set { _poiLists = value; }
        }
    }
    #endregion

    #region data中poiLists具体实体类
    public class mei_L_PoiLists
    {
        /// <summary>
        /// 是否是美团代送  0、否 1、是
        /// </summary>
        private int _self_service;

        /// <summary>
        /// Stored as a plain int, so values other than the 0 and 1 listed above pass through
        /// unchanged; the same holds for is3rdShipping.
        /// </summary>
        public int self_service
        {
            get { return _self_service; }
            set { _self_service = value; }
        }
        /// <summary>
        /// 门店名称
        /// </summary>
        private string _poiName;

        public string poiName
        {
            get { return _poiName; }
            set { _poiName = value; }
        }

        /// <summary>
        /// 门店业务类型,比如外卖(代客下单产生的门店才有)
        /// </summary>
        private string _businessDesc;

        public string businessDesc
        {
            get { return _businessDesc; }
            set { _businessDesc = value; }
        }
        /// <summary>
        /// 是否是无人配送  0、否  1是
        /// </summary>
        private int _is3rdShipping;

        public int is3rdShipping
        {
            get { return _is3rdShipping; }
            set { _is3rdShipping = value; }
        }
        /// <summary>
        /// 门店ID(注意：重要! 该门店ID是美团配送服门店ID, 其值可能与代客下单门店ID, 订单数据中的ePoiId都不相同,对于代客下单产生的门店, 该值为0)
        /// </summary>
        private int _id;

        /// <summary>
        /// An unset int also defaults to 0, so an entry whose id was never filled cannot be told
        /// apart from one the field comment says carries the value 0.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
    #endregion

    #endregion
}
