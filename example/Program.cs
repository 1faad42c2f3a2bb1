/*
 * Seeds a local SQLite database with two delivery people and three platform orders, then prints
 * them, cancels one and shows totals through the BLL singletons. It then calls the platform order
 * service and the delivery provider for new orders, login checks, the shop list and adding a
 * delivery. The database steps must run first, since orders refer to the seeded people.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using SELDAZO.BLL;
using SELDAZO.DBUtility;
using SELDAZO.Model;
using SELDAZO.Service;

namespace SELDAZO.Example
{
    /// <summary>
    /// 示例: 按程序的方式调用 BLL 与服务 (服务部分需先启动 stubs/ 的替身服务)
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // schema.sql is run only when no SELDAZO.db sits beside the executable, so an existing
            // database keeps its data.
            if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "SELDAZO.db")))
            {
                DbHelperSQLite.ExecuteSql(DbHelperSQLite.connectionString, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            }

            t_service_sendperson zhang = new t_service_sendperson { id = 1, name = "张三", handPhone = "13800000011", area = "城东" };
            t_service_sendperson li = new t_service_sendperson { id = 2, name = "李四", handPhone = "13800000012", area = "城西" };
            foreach (t_service_sendperson person in new[] { zhang, li })
            {
                // The duplicate check goes by name, not id, so a rerun skips both people instead
                // of adding them again.
                if (!SendPersonBLL.Instance.Exists(person.name))
                {
                    SendPersonBLL.Instance.Add(person);
                }
            }
            // All three orders get the same Unix time in milliseconds, which GetTotal later turns
            // back into a date.
            long now = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            // The third order has no delivery person, so the listing below prints (无) for it.
            List<t_service_order> orders = new List<t_service_order>
            {
                new t_service_order(1, "E20261210001", "ele", 1, "36", "ELE", null, zhang, now, 0, 0, 0),
                new t_service_order(2, "M20261210001", "meituan", 1, "42.5", "MEI", null, li, now, 0, 0, 0),
                new t_service_order(3, "B20261210001", "baidu", 1, "33", "BAIDU", null, null, now, 0, 0, 0)
            };
            foreach (t_service_order order in orders)
            {
                // OrderExists returns a number. An order is added only when it returns 0, so
                // reruns leave the seeded orders as they are.
                if (OrderBLL.Instance.OrderExists(order.ThirdOrderName) == 0)
                {
                    OrderBLL.Instance.AddOrders(order);
                }
            }

            Console.WriteLine("== 订单 ==");
            // The argument is filter text: 1=1 matches every row and the rest sorts the result by
            // Id.
            foreach (t_service_order order in OrderBLL.Instance.GetOrders("1=1 order by Id"))
            {
                Console.WriteLine(order.Id + " " + order.ThirdOrderName + " 金额 " + order.Pay + " 配送员 " + (order.Sendperson == null ? "(无)" : order.Sendperson.name + " " + order.Sendperson.handPhone) + " 状态 " + OrderBLL.Instance.GetOrderStatus(order.ThirdOrderName));
            }
            // Status is read before and after SetOrderCancel so the two lines show the change for
            // the same order.
            Console.WriteLine("B20261210001 取消前: " + OrderBLL.Instance.GetOrderStatus("B20261210001"));
            OrderBLL.Instance.SetOrderCancel("B20261210001");
            Console.WriteLine("B20261210001 取消后: " + OrderBLL.Instance.GetOrderStatus("B20261210001"));
            Console.WriteLine("GetOrdersTotal: " + OrderBLL.Instance.GetOrdersTotal("1=1"));
            // GetTotal gets an empty filter. Each row's Time is cast to long milliseconds and
            // shown as a local date; for example 86400000 gives 1970-01-02 at a UTC offset of
            // zero.
            foreach (DataRow row in OrderBLL.Instance.GetTotal("").Rows)
            {
                Console.WriteLine("GetTotal: " + DateTimeOffset.FromUnixTimeMilliseconds((long)row["Time"]).LocalDateTime.ToString("yyyy-MM-dd") + " " + row["OrderTotal"]);
            }

            Console.WriteLine("== 平台新订单 ==");
            // err is reused by all three platform calls. Each one prints err only when its list
            // comes back null.
            string err;
            List<ele_order> eleme = OrderOperation.Instance.GetElemeOrders(out err);
            Console.WriteLine("饿了么: " + (eleme == null ? "err " + err : string.Join(", ", eleme.ConvertAll(o => o.id + " " + o.address))));
            List<mei_order_data> meituan = OrderOperation.Instance.GetMeiTuanOrder(out err);
            Console.WriteLine("美团: " + (meituan == null ? "err " + err : string.Join(", ", meituan.ConvertAll(o => o.wm_order_id_view + " " + o.recipient_address))));
            List<BaiduOrderList> baidu = OrderOperation.Instance.GetBaiduOrders(out err);
            Console.WriteLine("百度: " + (baidu == null ? "err " + err : string.Join(", ", baidu.ConvertAll(o => o.order_id + " " + o.user_address))));

            Console.WriteLine("== 账户 ==");
            PelvoLinServiceProvider provider = PelvoLinServiceProvider.Instance;
            // A wrong password comes first so its code and info can be printed next to those of
            // the successful login.
            t_service_Login wrong = provider.Login("demo", "000000");
            Console.WriteLine("Login(错误密码): " + wrong.code + " " + wrong.info);
            t_service_Login login = provider.Login("demo", "123456");
            Console.WriteLine("Login: " + login.code + " " + login.info + " token " + login.token);
            // CheckLogin takes no credentials and is called after the successful login.
            t_service_code check = provider.CheckLogin();
            Console.WriteLine("CheckLogin: " + check.code + " " + check.info);

            Console.WriteLine("== 配送 ==");
            t_service_pelvolinLogin pelvolin = provider.PelvoLinLogin("shop01", "123456");
            Console.WriteLine("PelvoLinLogin: " + pelvolin.code + " " + pelvolin.info);
            t_service_pelvolinShoplist shops = provider.PelvolinShopList();
            Console.WriteLine("PelvolinShopList: " + shops.code + " " + (shops.data == null ? shops.info : string.Join(", ", shops.data.ConvertAll(s => s.shop_id + " " + s.shop_name))));
            // A delivery is added only when the shop list has data; the first shop's id is used.
            if (shops.data != null)
            {
                // The delivery order is built with property setters, not the twelve-argument
                // constructor used for the seeded orders.
                t_service_order delivery = new t_service_order { ordername = "E20261210001", username = "李先生", mobile = "13900000001", address = "文三路100号", paytotal = "36", remark = "少辣", fromaddress = "饿了么" };
                delivery.data = new List<t_service_orderdetail> { new t_service_orderdetail { name = "宫保鸡丁", num = "1", saleprice = "28" } };
                t_service_pelvolinOrder added = provider.PelvolinOrderadd(delivery, shops.data[0].shop_id);
                Console.WriteLine("PelvolinOrderadd: " + added.code + " " + added.info + " " + added.ordername);
            }
        }
    }
}
