namespace SELDAZO.Common
{
    /// <summary>
    /// 服务地址配置, 默认为本机 stubs/ 替身服务的地址
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 账户服务(登录、注册、广告、产品、购买、反馈)
        /// </summary>
        public static string ServiceUrl = "http://127.0.0.1:8070/service/";

        /// <summary>
        /// PelvoLin 配送平台
        /// </summary>
        public static string PelvoLinUrl = "http://127.0.0.1:8070/pelvolin/";

        /// <summary>
        /// 饿了么新订单
        /// </summary>
        public static string ElemeUrl = "http://127.0.0.1:8070/eleme/orders";

        /// <summary>
        /// 美团新订单
        /// </summary>
        public static string MeiTuanUrl = "http://127.0.0.1:8070/meituan/orders";

        /// <summary>
        /// 百度新订单
        /// </summary>
        public static string BaiduUrl = "http://127.0.0.1:8070/baidu/orders";
    }
}
