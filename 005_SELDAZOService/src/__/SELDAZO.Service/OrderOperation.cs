using System.Collections.Generic;
using SELDAZO.Model;
using SELDAZO.HTTP;
using SELDAZO.Common;

namespace SELDAZO.Service
{
    public class OrderOperation
    {
        static object sync = new object();
        static OrderOperation _instance;
        private OrderOperation()
        {

        }

        public static OrderOperation Instance
        {
            get
            {
                return null;
            }
        }

        public List<ele_order> GetElemeOrders(out string err)
        {
            err = null;
            return null;
        }

        public List<mei_order_data> GetMeiTuanOrder(out string err)
        {
            err = null;
            return null;
        }

        public List<BaiduOrderList> GetBaiduOrders(out string err)
        {
            err = null;
            return null;
        }
    }
}
