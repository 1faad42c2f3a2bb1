/*
 * Fetches orders from three order sources with HTTP GET, each from a URL in Config, and parses the
 * JSON reply into model lists. One shared instance is handed out through Instance. Every fetch
 * method reports the outcome the same way: on success it returns the list and leaves err null, and
 * on failure it returns null and puts a message in err.
 */
using System;
using System.Collections.Generic;
using SELDAZO.Model;
using SELDAZO.HTTP;
using SELDAZO.Common;

namespace SELDAZO.Service
{
    public class OrderOperation
    {
        /// <summary>
        /// Lock object that guards only the first creation of _instance.
        /// </summary>
        static object sync = new object();
        static OrderOperation _instance;
        private OrderOperation()
        {

        }

        public static OrderOperation Instance
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the outer test from each
                // building an instance.
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new OrderOperation();
                        }
                    }
                }

                return _instance;
            }
        }

        public List<ele_order> GetElemeOrders(out string err)
        {
            err = null;
            try
            {
                // The whole reply body is a JSON array of orders, and any failure in the request
                // or in parsing ends up as the message in err.
                return JsonHelper.Deserialize<List<ele_order>>(HttpHelper.Get(Config.ElemeUrl));
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            return null;
        }

        public List<mei_order_data> GetMeiTuanOrder(out string err)
        {
            err = null;
            try
            {
                // A failed deserialization or a null result also lands in the catch, because
                // reading code on null throws.
                mei_order order = JsonHelper.Deserialize<mei_order>(HttpHelper.Get(Config.MeiTuanUrl));
                // Only code 0 counts as success; any other code returns null and copies the
                // reply's msg into err.
                if (order.code == 0)
                {
                    return order.data;
                }
                err = order.msg;
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            return null;
        }

        public List<BaiduOrderList> GetBaiduOrders(out string err)
        {
            err = null;
            try
            {
                string json = HttpHelper.Get(Config.BaiduUrl);
                // The same body is parsed twice: first only for its error fields, then, if they
                // allow it, as the full order envelope.
                Baidu_Err error = JsonHelper.Deserialize<Baidu_Err>(json);
                // A reply with no errno at all is treated as success, the same as errno "0"; for
                // example, errno "5" returns null and puts errmsg in err.
                if (error.errno == null || error.errno == "0")
                {
                    return JsonHelper.Deserialize<BaiduOrders>(json).order_list;
                }
                err = error.errmsg;
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            return null;
        }
    }
}
