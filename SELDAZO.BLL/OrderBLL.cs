/*
 * Exposes order operations through one shared OrderBLL instance whose methods each forward to the
 * matching OrderDAL singleton call, always passing DbHelperSQLite.connectionString as the
 * connection. No method adds checks or conversion. Filter strings, names and order objects reach
 * the data layer unchanged, and results come back exactly as the DAL returns them. The constructor
 * is private, so callers reach every operation through OrderBLL.Instance.
 */
using System.Data;
using System.Collections.Generic;
using SELDAZO.Model;
using SELDAZO.DAL;
using SELDAZO.DBUtility;

namespace SELDAZO.BLL
{
    /// <summary>
    /// 卡券订单业务逻辑类
    /// </summary>
    public class OrderBLL
    {
        /// <summary>
        /// Lock object guarding creation of _instance; it is static, so every caller of Instance
        /// contends on the same monitor.
        /// </summary>
        private static object sync = new object();
        /// <summary>
        /// Holds the lazily created single instance; it stays null until Instance is first read.
        /// </summary>
        private static OrderBLL _instance = null;

        /// <summary>
        /// Private, so the only way to obtain an OrderBLL is through Instance.
        /// </summary>
        private OrderBLL()
        {
        }

        public static OrderBLL Instance
        {
            get
            {
                // The first check skips the lock once the instance exists, so later reads cost
                // only a null comparison.
                if (_instance == null)
                {
                    lock (sync)
                    {
                        // Second check inside the lock: if two threads both saw null above, the
                        // one entering second finds the object already built and does not create
                        // another.
                        if (_instance == null)
                        {
                            _instance = new OrderBLL();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// 判断是否重复
        /// </summary>
        /// <param name="ordername"></param>
        /// <returns></returns>
        public int OrderExists(string ordername)
        {
            // Returns the DAL's int for the given order name directly; what counts as a duplicate
            // is decided there.
            return OrderDAL.Instance.OrderExists(DbHelperSQLite.connectionString, ordername);
        }

        /// <summary>
        /// 获取最小订单编号
        /// </summary>
        /// <returns></returns>
        public int GetMinOrderId()
        {
            return OrderDAL.Instance.GetMinOrderId(DbHelperSQLite.connectionString);
        }

        /// <summary>
        /// 获取订单条数
        /// </summary>
        /// <param name="ordername"></param>
        /// <returns></returns>
        public int GetOrderCount(string ordername)
        {
            return OrderDAL.Instance.GetOrderCount(DbHelperSQLite.connectionString, ordername);
        }

        /// <summary>
        /// 获取订单
        /// </summary>
        /// <param name="ordername"></param>
        /// <returns></returns>
        public t_service_order GetOrder(string ordername)
        {
            return OrderDAL.Instance.GetOrder(DbHelperSQLite.connectionString, ordername);
        }

        /// <summary>
        /// 获取订单
        /// </summary>
        /// <param name="whereStr"></param>
        /// <returns></returns>
        public List<t_service_order> GetOrders(string whereStr)
        {
            // whereStr is handed to the DAL unchanged, so its syntax must be whatever
            // OrderDAL.GetOrders expects.
            return OrderDAL.Instance.GetOrders(DbHelperSQLite.connectionString, whereStr);
        }

        /// <summary>
        /// 获取订单
        /// </summary>
        /// <returns></returns>
        public string GetOrdersTotal(string whereStr)
        {
            return OrderDAL.Instance.GetOrdersTotal(DbHelperSQLite.connectionString, whereStr);
        }

        /// <summary>
        /// 新增订单
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public int AddOrders(t_service_order order)
        {
            return OrderDAL.Instance.AddOrders(DbHelperSQLite.connectionString, order);
        }

        /// <summary>
        /// 修改订单
        /// </summary>
        /// <param name="order"></param>
        /// <returns></returns>
        public int UpdateOrder(t_service_order order)
        {
            // Delegates to OrderDAL.UpdateOrderState with the single order, and the int it returns
            // goes straight back to the caller.
            return OrderDAL.Instance.UpdateOrderState(DbHelperSQLite.connectionString, order);
        }

        /// <summary>
        /// 订单上架(DI、SB修改订单状态等待)
        /// 如果订单投递已经开始,则投递量+投递中的量-还可投(订单表)
        /// </summary>
        /// <param name="orderList"></param>
        /// <returns></returns>
        public bool UpdateOrderState(List<t_service_order> orderList)
        {
            // The whole list goes to one UpdateAllOrderState call, and the bool it returns is
            // passed back as is.
            return OrderDAL.Instance.UpdateAllOrderState(DbHelperSQLite.connectionString, orderList);
        }
        /// <summary>
        /// 获取订单执行状态
        /// </summary>
        /// <param name="ordername"></param>
        /// <returns></returns>
        public string GetOrderStatus(string ordername)
        {
            // The status text comes from OrderDAL.GetThirdOrderStatus for the named order.
            return OrderDAL.Instance.GetThirdOrderStatus(DbHelperSQLite.connectionString, ordername);
        }

        /// <summary>
        /// 取消发布订单
        /// </summary>
        /// <param name="ordername"></param>
        /// <returns></returns>
        public bool SetOrderCancel(string ordername)
        {
            return OrderDAL.Instance.SetOrderCancel(DbHelperSQLite.connectionString, ordername);
        }

        /// <summary>
        /// 获得数量按日期分组
        /// </summary>
        public DataTable GetCount(string whereStr)
        {
            return OrderDAL.Instance.GetCount(DbHelperSQLite.connectionString, whereStr);
        }

        /// <summary>
        /// 获得数量按日期分组
        /// </summary>
        public DataTable GetCountByDate(string sendPersonName, string whereStr)
        {
            // sendPersonName and whereStr are forwarded in that order, and any grouping is done
            // inside the DAL.
            return OrderDAL.Instance.GetCountByDate(DbHelperSQLite.connectionString, sendPersonName, whereStr);
        }

        /// <summary>
        /// 获得数量按日期分组
        /// </summary>
        public DataTable GetTotal(string whereStr)
        {
            return OrderDAL.Instance.GetTotal(DbHelperSQLite.connectionString, whereStr);
        }

        /// <summary>
        /// 获得数量按日期分组
        /// </summary>
        public DataTable GetTotalByDate(string sendPersonName, string whereStr)
        {
            return OrderDAL.Instance.GetTotalByDate(DbHelperSQLite.connectionString, sendPersonName, whereStr);
        }
    }
}
