/*
 * Client for two remote services: an account service under Config.ServiceUrl and a delivery
 * platform under Config.PelvoLinUrl. Every call goes through Post, which sends form fields and
 * parses the JSON reply into the requested model type. Login stores token and PelvoLinLogin stores
 * access_token, and later calls send these fields. If those logins have not run first, the calls
 * send null tokens. Passwords pass through MD5Encrypt before they are sent. One instance is shared
 * through Instance, so the stored tokens are shared by every caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;
using SELDAZO.Model;
using SELDAZO.HTTP;
using SELDAZO.Common;
using System.Security.Cryptography;

namespace SELDAZO.Service
{
    /// <summary>
    /// 接口调用
    /// </summary>
    public class PelvoLinServiceProvider
    {
        /// <summary>
        /// Lock object that guards only the first creation of _instance.
        /// </summary>
        static object sync = new object();
        static PelvoLinServiceProvider _instance;
        private PelvoLinServiceProvider()
        {

        }

        /// <summary>
        /// 账户服务登录令牌
        /// </summary>
        private string token;

        /// <summary>
        /// PelvoLin 配送平台令牌
        /// </summary>
        private string access_token;

        public static PelvoLinServiceProvider Instance
        {
            get
            {
                // Double-checked creation: the lock is taken only while no instance exists, and
                // the inner test keeps a second thread from creating another one.
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new PelvoLinServiceProvider();
                        }
                    }
                }

                return _instance;
            }
        }


        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="loginname"></param>
        /// <param name="loginpwd"></param>
        /// <returns></returns>
        public t_service_Login Login(string loginname, string loginpwd)
        {
            // The stored token is replaced by the reply's token on every call, including one that
            // fell into Post's error path.
            t_service_Login login = Post<t_service_Login>(Config.ServiceUrl + "Login.do", new Dictionary<string, string> { { "loginname", loginname }, { "loginpwd", MD5Encrypt(loginpwd) } });
            token = login.token;
            return login;
        }

        public t_service_code Register(string mobile, string username, string loginpwd, string code)
        {
            return Post<t_service_code>(Config.ServiceUrl + "Register.do", new Dictionary<string, string> { { "mobile", mobile }, { "username", username }, { "loginpwd", MD5Encrypt(loginpwd) }, { "code", code } });
        }

        public t_service_code Register_SMS(string mobile)
        {
            return Post<t_service_code>(Config.ServiceUrl + "Register_SMS.do", new Dictionary<string, string> { { "mobile", mobile } });
        }

        public t_service_code Reset_SMS(string mobile)
        {
            return Post<t_service_code>(Config.ServiceUrl + "Reset_SMS.do", new Dictionary<string, string> { { "mobile", mobile } });
        }

        public t_service_code ChangePassword(string mobile, string loginpwd, string oldloginpwd)
        {
            return Post<t_service_code>(Config.ServiceUrl + "ChangePassword.do", new Dictionary<string, string> { { "mobile", mobile }, { "loginpwd", MD5Encrypt(loginpwd) }, { "oldloginpwd", MD5Encrypt(oldloginpwd) } });
        }

        public t_service_code ResetPassword(string mobile, string loginpwd, string code)
        {
            return Post<t_service_code>(Config.ServiceUrl + "ResetPassword.do", new Dictionary<string, string> { { "mobile", mobile }, { "loginpwd", MD5Encrypt(loginpwd) }, { "code", code } });
        }

        public t_service_advert GetAdvertList()
        {
            return Post<t_service_advert>(Config.ServiceUrl + "GetAdvertList.do", new Dictionary<string, string>());
        }

        public t_service_code SendFeedback(string username,string mobile, string text)
        {
            // Sends whatever token the last Login stored.
            return Post<t_service_code>(Config.ServiceUrl + "SendFeedback.do", new Dictionary<string, string> { { "token", token }, { "username", username }, { "mobile", mobile }, { "text", text } });
        }
        public t_service_code CheckLogin()
        {
            return Post<t_service_code>(Config.ServiceUrl + "CheckLogin.do", new Dictionary<string, string> { { "token", token } });
        }

        public t_service_product GetProductList()
        {
            return Post<t_service_product>(Config.ServiceUrl + "GetProductList.do", new Dictionary<string, string> { { "token", token } });
        }

        public t_service_payimg Buy(string id,string paytype)
        {
            return Post<t_service_payimg>(Config.ServiceUrl + "Buy.do", new Dictionary<string, string> { { "token", token }, { "id", id }, { "paytype", paytype } });
        }


        public t_service_pelvolinLogin PelvoLinLogin(string loginname, string loginpwd)
        {
            // Sets the platform token that PelvolinShopList and PelvolinOrderadd send. As with
            // Login, each call overwrites the stored value with the reply's token.
            t_service_pelvolinLogin login = Post<t_service_pelvolinLogin>(Config.PelvoLinUrl + "PelvoLinLogin.do", new Dictionary<string, string> { { "loginname", loginname }, { "loginpwd", MD5Encrypt(loginpwd) } });
            access_token = login.access_token;
            return login;
        }

        public t_service_pelvolinShoplist PelvolinShopList()
        {
            return Post<t_service_pelvolinShoplist>(Config.PelvoLinUrl + "PelvolinShopList.do", new Dictionary<string, string> { { "access_token", access_token } });
        }

        public t_service_pelvolinOrder PelvolinOrderadd(t_service_order order,string shop_id)
        {
            // The items are rebuilt instead of being sent directly so that name and name_spec can
            // be cleaned by StrReplace. The other detail fields are copied unchanged, and a null
            // data list is sent as an empty JSON array.
            List<t_service_orderdetail> items = new List<t_service_orderdetail>();
            if (order.data != null)
            {
                foreach (t_service_orderdetail detail in order.data)
                {
                    items.Add(new t_service_orderdetail { code = detail.code, name = StrReplace(detail.name), name_spec = StrReplace(detail.name_spec), num = detail.num, saleprice = detail.saleprice, salesum = detail.salesum });
                }
            }
            // Items go as a single field holding a JSON string. The type code is derived from
            // fromaddress by GetOrderType.
            Dictionary<string, string> fields = new Dictionary<string, string>
            {
                { "access_token", access_token },
                { "shop_id", shop_id },
                { "ordername", order.ordername },
                { "username", order.username },
                { "mobile", order.mobile },
                { "address", StrReplace(order.address) },
                { "paytotal", order.paytotal },
                { "remark", StrReplace(order.remark) },
                { "items", JsonConvert.SerializeObject(items) },
                { "type", GetOrderType(order.fromaddress) }
            };
            return Post<t_service_pelvolinOrder>(Config.PelvoLinUrl + "PelvolinOrderadd.do", fields);
        }

        public t_service_code SendFeedback(string ordername)
        {
            // Posts to the same endpoint as the other SendFeedback overload, but sends only the
            // token and the order name.
            return Post<t_service_code>(Config.ServiceUrl + "SendFeedback.do", new Dictionary<string, string> { { "token", token }, { "ordername", ordername } });
        }

        private string GetOrderType(string fromaddress)
        {
            // Markers are tested in order and the first one found wins, so text containing both
            // the first and second marker gets "1". Null or text with no marker gives "0".
            if (fromaddress == null)
            {
                return "0";
            }
            if (fromaddress.Contains("饿了么"))
            {
                return "1";
            }
            if (fromaddress.Contains("美团"))
            {
                return "2";
            }
            if (fromaddress.Contains("百度"))
            {
                return "3";
            }
            return "0";
        }

        private string StrReplace(string text)
        {
            // Null and empty strings are returned as they are. Otherwise carriage returns, line
            // feeds, double quotes and single quotes are removed, so the text a"b'c followed by a
            // line break becomes abc.
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }
            return text.Replace("\r", "").Replace("\n", "").Replace("\"", "").Replace("'", "");
        }

        /// <summary>
        /// POST 表单并读取 JSON 结果; 无法连接或返回非 JSON 时 code 为 "-3"
        /// </summary>
        private T Post<T>(string url, Dictionary<string, string> fields)
        {
            // A network error, a non-JSON reply or a parse failure all fall through to the catch
            // below instead of reaching the caller.
            try
            {
                return JsonHelper.Deserialize<T>(HttpHelper.Post(url, fields));
            }
            catch (Exception ex)
            {
                // The failure is rebuilt as a JSON object with code "-3" and the exception message
                // in info, then parsed into T. The caller still gets an object whose matching
                // fields carry the error rather than an exception.
                t_service_code error = new t_service_code { code = "-3", info = ex.Message };
                return JsonHelper.Deserialize<T>(JsonConvert.SerializeObject(error));
            }
        }

        /// <summary>
        /// 密码 MD5 (32 位小写)
        /// </summary>
        private string MD5Encrypt(string text)
        {
            // A null password is hashed as the empty string. The 16-byte digest becomes 32 hex
            // characters, and they are lowercased because Convert.ToHexString produces uppercase.
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(text ?? ""));
            return Convert.ToHexString(hash).ToLower();
        }
    }
}
