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
        static object sync = new object();
        static PelvoLinServiceProvider _instance;
        private PelvoLinServiceProvider()
        {

        }

        public static PelvoLinServiceProvider Instance
        {
            get
            {
                return null;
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

            return null;
        }

        public t_service_code Register(string mobile, string username, string loginpwd, string code)
        {
            return null;
        }

        public t_service_code Register_SMS(string mobile)
        {
            return null;
        }

        public t_service_code Reset_SMS(string mobile)
        {
            return null;
        }

        public t_service_code ChangePassword(string mobile, string loginpwd, string oldloginpwd)
        {
            return null;
        }

        public t_service_code ResetPassword(string mobile, string loginpwd, string code)
        {
            return null;
        }

        public t_service_advert GetAdvertList()
        {
            return null;
        }

        public t_service_code SendFeedback(string username,string mobile, string text)
        {
            return null;
        }
        public t_service_code CheckLogin()
        {
            return null;
        }

        public t_service_product GetProductList()
        {
            return null;
        }

        public t_service_payimg Buy(string id,string paytype)
        {
            return null;
        }


        public t_service_pelvolinLogin PelvoLinLogin(string loginname, string loginpwd)
        {
            return null;
        }

        public t_service_pelvolinShoplist PelvolinShopList()
        {

            return null;
        }

        public t_service_pelvolinOrder PelvolinOrderadd(t_service_order order,string shop_id)
        {

            return null;
        }

        public t_service_code SendFeedback(string ordername)
        {
            return null;
        }

        private string GetOrderType(string orderform)
        {
            return null;
        }

        private string StrReplace(string text)
        {
            return null;
        }
    }
}
