// Stand-in, not the real servers: plain replacements, on one HttpListener, for the servers that
// SELDAZO.Service talks to and that can't be had here:
//   /service/<Method>.do   the product's account, advert and billing server (sign-in, ads and billing
//                          are not rebuilt: SMS codes go to this console, CheckLogin always refuses,
//                          Buy answers unpaid);
//   /pelvolin/<Method>.do  the PelvoLin delivery platform;
//   /eleme/orders, /meituan/orders, /baidu/orders  the take-away platforms' new-order feeds.
// Users, adverts, products, PelvoLin accounts and shops, and the feeds' orders come from the data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace SELDAZO.StandIn
{
    public class StandInServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JObject data;
        private readonly Random random = new Random();
        private readonly Dictionary<string, string> smsCodes = new Dictionary<string, string>();
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly HashSet<string> accessTokens = new HashSet<string>();

        /// <summary>
        /// Feedback received, each as its form fields
        /// </summary>
        public List<Dictionary<string, string>> Feedback { get; } = new List<Dictionary<string, string>>();

        /// <summary>
        /// Orders handed to PelvoLin, each as its form fields plus the ordername given to it
        /// </summary>
        public List<Dictionary<string, string>> DeliveryOrders { get; } = new List<Dictionary<string, string>>();

        public StandInServer(int port, string dataFile)
        {
            data = JObject.Parse(File.ReadAllText(dataFile));
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                JToken answer = Answer(context.Request.Url.AbsolutePath, ReadForm(context.Request));
                byte[] body = Encoding.UTF8.GetBytes(answer == null ? "not found" : answer.ToString());
                context.Response.StatusCode = answer == null ? 404 : 200;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            string text = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            foreach (string pair in text.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split('=', 2);
                form[WebUtility.UrlDecode(parts[0])] = parts.Length > 1 ? WebUtility.UrlDecode(parts[1]) : "";
            }
            return form;
        }

        private JToken Answer(string path, Dictionary<string, string> form)
        {
            switch (path)
            {
                case "/eleme/orders":
                    return data["eleme"];
                case "/meituan/orders":
                    return new JObject { ["code"] = 0, ["msg"] = "", ["data"] = data["meituan"] };
                case "/baidu/orders":
                    return new JObject { ["errno"] = "0", ["errmsg"] = "success", ["order_count"] = ((JArray)data["baidu"]).Count, ["order_list"] = data["baidu"] };
                case "/service/Register_SMS.do":
                case "/service/Reset_SMS.do":
                    return SendSms(Field(form, "mobile"));
                case "/service/Register.do":
                    return Register(form);
                case "/service/Login.do":
                    return Login(Field(form, "loginname"), Field(form, "loginpwd"));
                case "/service/ChangePassword.do":
                    return ChangePassword(form);
                case "/service/ResetPassword.do":
                    return ResetPassword(form);
                case "/service/CheckLogin.do":
                    return Code("-2", "未授权");
                case "/service/GetAdvertList.do":
                    return new JObject { ["code"] = "0", ["info"] = "", ["data"] = data["adverts"] };
                case "/service/GetProductList.do":
                case "/service/Buy.do":
                case "/service/SendFeedback.do":
                    return tokens.Contains(Field(form, "token")) ? SignedIn(path, form) : Code("-1", "请先登录");
                case "/pelvolin/PelvoLinLogin.do":
                    return PelvoLinLogin(Field(form, "loginname"), Field(form, "loginpwd"));
                case "/pelvolin/PelvolinShopList.do":
                    return accessTokens.Contains(Field(form, "access_token")) ? new JObject { ["code"] = "0", ["info"] = "", ["data"] = data["pelvolin"]["shops"] } : Code("-1", "access_token 无效");
                case "/pelvolin/PelvolinOrderadd.do":
                    return OrderAdd(form);
            }
            return null;
        }

        private JObject SignedIn(string path, Dictionary<string, string> form)
        {
            if (path == "/service/GetProductList.do")
            {
                return new JObject { ["code"] = "0", ["info"] = "", ["data"] = data["products"] };
            }
            if (path == "/service/Buy.do")
            {
                return new JObject { ["code"] = "0", ["info"] = "未支付", ["payimgurl"] = "http://127.0.0.1/payimg/" + Field(form, "id") + ".png" };
            }
            Feedback.Add(form);
            return Code("0", "反馈已收到");
        }

        private static string Field(Dictionary<string, string> form, string name)
        {
            string value;
            return form.TryGetValue(name, out value) ? value : "";
        }

        private static JObject Code(string code, string info)
        {
            return new JObject { ["code"] = code, ["info"] = info };
        }

        private JObject FindUser(string name)
        {
            foreach (JObject user in (JArray)data["users"])
            {
                if ((string)user["username"] == name || (string)user["mobile"] == name)
                {
                    return user;
                }
            }
            return null;
        }

        private string NewToken()
        {
            return Guid.NewGuid().ToString("N");
        }

        private JObject SendSms(string mobile)
        {
            string code = random.Next(100000, 1000000).ToString();
            smsCodes[mobile] = code;
            Console.WriteLine("SMS to " + mobile + ": " + code);
            return Code("0", "验证码已发送");
        }

        private bool TakeSmsCode(string mobile, string code)
        {
            string sent;
            return smsCodes.TryGetValue(mobile, out sent) && sent == code && smsCodes.Remove(mobile);
        }

        private JObject Register(Dictionary<string, string> form)
        {
            if (!TakeSmsCode(Field(form, "mobile"), Field(form, "code")))
            {
                return Code("-1", "验证码错误");
            }
            if (FindUser(Field(form, "mobile")) != null || FindUser(Field(form, "username")) != null)
            {
                return Code("-1", "用户已存在");
            }
            ((JArray)data["users"]).Add(new JObject { ["username"] = Field(form, "username"), ["mobile"] = Field(form, "mobile"), ["loginpwd"] = Field(form, "loginpwd") });
            return Code("0", "注册成功");
        }

        private JObject Login(string loginname, string loginpwd)
        {
            JObject user = FindUser(loginname);
            if (user == null || (string)user["loginpwd"] != loginpwd)
            {
                return Code("-1", "用户名或密码错误");
            }
            string token = NewToken();
            tokens.Add(token);
            return new JObject { ["code"] = "0", ["info"] = "登录成功", ["token"] = token, ["auth_end"] = "" };
        }

        private JObject ChangePassword(Dictionary<string, string> form)
        {
            JObject user = FindUser(Field(form, "mobile"));
            if (user == null || (string)user["loginpwd"] != Field(form, "oldloginpwd"))
            {
                return Code("-1", "原密码错误");
            }
            user["loginpwd"] = Field(form, "loginpwd");
            return Code("0", "密码已修改");
        }

        private JObject ResetPassword(Dictionary<string, string> form)
        {
            JObject user = FindUser(Field(form, "mobile"));
            if (user == null || !TakeSmsCode(Field(form, "mobile"), Field(form, "code")))
            {
                return Code("-1", "验证码错误");
            }
            user["loginpwd"] = Field(form, "loginpwd");
            return Code("0", "密码已重置");
        }

        private JObject PelvoLinLogin(string loginname, string loginpwd)
        {
            foreach (JObject account in (JArray)data["pelvolin"]["accounts"])
            {
                if ((string)account["loginname"] == loginname && (string)account["loginpwd"] == loginpwd)
                {
                    string token = NewToken();
                    accessTokens.Add(token);
                    return new JObject { ["code"] = "0", ["info"] = "登录成功", ["access_token"] = token };
                }
            }
            return Code("-1", "用户名或密码错误");
        }

        private JObject OrderAdd(Dictionary<string, string> form)
        {
            if (!accessTokens.Contains(Field(form, "access_token")))
            {
                return Code("-1", "access_token 无效");
            }
            bool shopFound = false;
            foreach (JObject shop in (JArray)data["pelvolin"]["shops"])
            {
                shopFound |= (string)shop["shop_id"] == Field(form, "shop_id");
            }
            if (!shopFound)
            {
                return Code("-1", "店铺不存在");
            }
            string ordername = "PL" + DateTime.Now.ToString("yyyyMMdd") + (DeliveryOrders.Count + 1).ToString("D4");
            form["pelvolin_ordername"] = ordername;
            DeliveryOrders.Add(form);
            return new JObject { ["code"] = "0", ["info"] = "下单成功", ["ordername"] = ordername };
        }
    }
}
