using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using SELDAZO.Common;
using SELDAZO.Model;
using SELDAZO.Service;
using SELDAZO.StandIn;
using Xunit;

namespace SELDAZO.Tests
{
    /// <summary>
    /// 服务部分: stubs/ 的替身服务在本机空闲端口启动, Config 指向它
    /// </summary>
    public class ServiceTests : IDisposable
    {
        private readonly StandInServer server;
        /// <summary>
        /// This is a singleton that keeps its sign-in tokens between calls, and later calls such as
        /// GetProductList and PelvolinShopList send no token argument.
        /// </summary>
        private readonly PelvoLinServiceProvider provider = PelvoLinServiceProvider.Instance;

        public ServiceTests()
        {
            int port = FreePort();
            server = new StandInServer(port, Path.Combine(AppContext.BaseDirectory, "sample-data.json"));
            server.Start();
            // The Config fields are static, so this redirects every service URL for the whole test
            // process.
            PointAt("http://127.0.0.1:" + port + "/");
        }

        public void Dispose()
        {
            server.Stop();
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static void PointAt(string root)
        {
            Config.ServiceUrl = root + "service/";
            Config.PelvoLinUrl = root + "pelvolin/";
            Config.ElemeUrl = root + "eleme/orders";
            Config.MeiTuanUrl = root + "meituan/orders";
            Config.BaiduUrl = root + "baidu/orders";
        }

        /// <summary>
        /// 替身服务把短信验证码打印到控制台
        /// </summary>
        private static string Sms(Func<t_service_code> send)
        {
            TextWriter console = Console.Out;
            StringWriter sms = new StringWriter();
            Console.SetOut(sms);
            try
            {
                Assert.Equal("0", send().code);
            }
            finally
            {
                Console.SetOut(console);
            }
            // Takes the six digits after ": ". The codes range from 100000 to 999999.
            return Regex.Match(sms.ToString(), @": (\d{6})").Groups[1].Value;
        }

        [Fact]
        public void PlatformFeedsGiveTheirOrders()
        {
            string err;
            List<ele_order> eleme = OrderOperation.Instance.GetElemeOrders(out err);
            // A call that works leaves err null.
            Assert.Null(err);
            Assert.Equal(new[] { "E20261210001", "E20261210002" }, eleme.ConvertAll(o => o.id));
            Assert.Equal("宫保鸡丁", eleme[0].items[0].name);

            List<mei_order_data> meituan = OrderOperation.Instance.GetMeiTuanOrder(out err);
            Assert.Null(err);
            Assert.Equal(2, meituan.Count);
            Assert.Equal("M20261210001", meituan[0].wm_order_id_view);
            Assert.Equal("红烧肉", meituan[0].details[0].food_name);

            List<BaiduOrderList> baidu = OrderOperation.Instance.GetBaiduOrders(out err);
            Assert.Null(err);
            Assert.Equal(new[] { "B20261210001", "B20261210002" }, baidu.ConvertAll(o => o.order_id));
            Assert.Equal("饺子", baidu[1].content.products[0].name);
        }

        [Fact]
        public void FailedCallsSetErrOrGiveCodeMinus3()
        {
            string err;
            // The Eleme feed answers 200 with a body of the wrong shape for Meituan, so the call
            // gives null and sets err.
            Config.MeiTuanUrl = Config.ElemeUrl;
            Assert.Null(OrderOperation.Instance.GetMeiTuanOrder(out err));
            Assert.NotNull(err);
            Config.BaiduUrl = Config.ServiceUrl + "nosuch";
            Assert.Null(OrderOperation.Instance.GetBaiduOrders(out err));
            Assert.Contains("404", err);

            // With the listener closed no connection succeeds. Feed calls give null plus err, and
            // provider calls give code "-3" with a non-empty info rather than throwing.
            server.Stop();
            Assert.Null(OrderOperation.Instance.GetElemeOrders(out err));
            Assert.NotNull(err);
            t_service_Login login = provider.Login("demo", "123456");
            Assert.Equal("-3", login.code);
            Assert.False(string.IsNullOrEmpty(login.info));
            Assert.Equal("-3", provider.PelvolinShopList().code);
        }

        [Fact]
        public void AccountRegistersLogsInAndChangesPasswords()
        {
            const string mobile = "13812345678";
            string code = Sms(() => provider.Register_SMS(mobile));
            Assert.Equal("-1", provider.Register(mobile, "newcook", "first", "000000").code);
            Assert.Equal("0", provider.Register(mobile, "newcook", "first", code).code);

            t_service_Login login = provider.Login("newcook", "first");
            Assert.Equal("0", login.code);
            Assert.False(string.IsNullOrEmpty(login.token));
            Assert.Equal("", login.auth_end);
            Assert.Equal("-1", provider.Login("newcook", "wrong").code);
            // demo/123456 is an account from sample-data.json.
            Assert.Equal("0", provider.Login("demo", "123456").code);

            Assert.Equal("-1", provider.ChangePassword(mobile, "second", "wrong").code);
            Assert.Equal("0", provider.ChangePassword(mobile, "second", "first").code);
            // Login also accepts the mobile in place of the user name, and the old password no
            // longer works.
            Assert.Equal("-1", provider.Login(mobile, "first").code);
            Assert.Equal("0", provider.Login(mobile, "second").code);

            code = Sms(() => provider.Reset_SMS(mobile));
            Assert.Equal("0", provider.ResetPassword(mobile, "third", code).code);
            // A successful reset removes the code, so using it again fails.
            Assert.Equal("-1", provider.ResetPassword(mobile, "fourth", code).code);
            Assert.Equal("0", provider.Login("newcook", "third").code);
            Assert.NotEqual("0", provider.CheckLogin().code);
        }

        [Fact]
        public void AdvertsProductsBuyAndFeedback()
        {
            Assert.Equal("新版上线", provider.GetAdvertList().data[0].advert_title);
            // A fresh server per test holds no tokens, so after a failed login any token the
            // provider still holds is unknown here and products are refused.
            provider.Login("demo", "wrong");
            Assert.Equal("-1", provider.GetProductList().code);

            provider.Login("demo", "123456");
            t_service_product products = provider.GetProductList();
            Assert.Equal(new[] { "月度授权", "年度授权" }, products.data.ConvertAll(p => p.name));
            t_service_payimg pay = provider.Buy("2", "alipay");
            Assert.Equal("未支付", pay.info);
            Assert.EndsWith("/2.png", pay.payimgurl);

            Assert.Equal("0", provider.SendFeedback("demo", "13800000001", "打印很慢").code);
            Assert.Equal("0", provider.SendFeedback("E20261210001").code);
            Assert.Equal("打印很慢", server.Feedback[0]["text"]);
            Assert.Equal("E20261210001", server.Feedback[1]["ordername"]);
        }

        [Fact]
        public void DeliveryOrderReachesTheShopWithCleanText()
        {
            Assert.Equal("-1", provider.PelvoLinLogin("shop01", "wrong").code);
            Assert.Equal("0", provider.PelvoLinLogin("shop01", "123456").code);
            List<t_service_pelvolinShoplist_Detail> shops = provider.PelvolinShopList().data;
            Assert.Equal("西湖店", shops[0].shop_name);

            t_service_order order = new t_service_order();
            order.ordername = "E20261210001";
            order.username = "李先生";
            order.mobile = "13900000001";
            order.address = "文三路\r\n100号\"2幢\"";
            order.paytotal = "36";
            order.remark = "少辣'不要香菜'";
            order.fromaddress = "饿了么";
            order.data = new List<t_service_orderdetail> { new t_service_orderdetail { name = "宫保\n鸡丁", num = "1", saleprice = "28" } };
            t_service_pelvolinOrder added = provider.PelvolinOrderadd(order, shops[0].shop_id);
            Assert.Equal("0", added.code);
            Assert.StartsWith("PL", added.ordername);

            Dictionary<string, string> held = Assert.Single(server.DeliveryOrders);
            Assert.Equal(added.ordername, held["pelvolin_ordername"]);
            Assert.Equal("1001", held["shop_id"]);
            Assert.Equal("文三路100号2幢", held["address"]);
            Assert.Equal("少辣不要香菜", held["remark"]);
            Assert.Equal("1", held["type"]);
            Assert.Contains("宫保鸡丁", held["items"]);
            // The access token is still valid, so the refusal comes from the unknown shop id.
            Assert.Equal("-1", provider.PelvolinOrderadd(order, "9999").code);
        }
    }
}
