/*
 * Reads and writes rows of the SQLite table t_service_order through the static DbHelperSQLite
 * helpers. Each public method builds one SQL statement, binds order or sender names as parameters,
 * and maps the scalar or DataSet result back to ints, strings, DataTables or t_service_order
 * objects. One shared instance is reached through Instance; it keeps no other state, so calls can
 * come in any order, and each call takes the connection string to use. Reading an order calls
 * SendPersonDAL.GetModel to turn the stored sendPersonName into a sender object. The Time column
 * holds milliseconds since the Unix epoch, and the reporting queries divide it by 1000 to group
 * orders by local calendar day.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SQLite;

using SELDAZO.DBUtility;
using SELDAZO.Model;

namespace SELDAZO.DAL
{
    public class OrderDAL
    {
        /// <summary>
        /// Private so that Instance is the only way to obtain an OrderDAL.
        /// </summary>
        private OrderDAL() { }
        private static object sync = new object();
        private static OrderDAL _instance = null;
        /// <summary>
        /// Double-checked locking: the unlocked null test skips the lock once the instance exists,
        /// and the second test inside the lock stops two threads that both saw null from each
        /// creating one.
        /// </summary>
        public static OrderDAL Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new OrderDAL();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public int OrderExists(string connection, string orderName)
        {
            // Returns how many rows carry this ThirdOrderName, so 0 means absent and a value above
            // 1 means the name is shared; -1 is returned only when the helper gives back null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from t_service_order");
            strSql.Append(" where ThirdOrderName=@ThirdOrderName");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ThirdOrderName", DbType.String,32)};
            parameters[0].Value = orderName;
            object obj = DBUtility.DbHelperSQLite.GetSingle(connection, strSql.ToString(), parameters);
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Returns the smallest Id in the whole table, or -1 when the helper gives back null.
        /// </summary>
        public int GetMinOrderId(string connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Min(Id) from t_service_order");
            object obj = DBUtility.DbHelperSQLite.GetSingle(connection, strSql.ToString());
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }

        }

        /// <summary>
        /// Despite its name, takes the largest Id over the whole table with no date filter; -1 when
        /// the helper gives back null.
        /// </summary>
        public int GetMaxTodayId(string connection)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Max(Id) from t_service_order");
            object obj = DBUtility.DbHelperSQLite.GetSingle(connection, strSql.ToString());
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }

        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public int GetOrderCount(string connection, string orderName)
        {
            // Same query and result as OrderExists: the count of rows with this ThirdOrderName, or
            // -1 when the helper returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from t_service_order");
            strSql.Append(" where ThirdOrderName=@ThirdOrderName");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ThirdOrderName", DbType.String,32)};
            parameters[0].Value = orderName;
            object obj = DBUtility.DbHelperSQLite.GetSingle(connection, strSql.ToString(), parameters);
            if (obj == null)
            {
                return -1;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 获得一条记录信息
        /// </summary>
        public t_service_order GetOrder(string connection, string ordername)
        {
            // Takes only the first row when several share the ThirdOrderName, and returns null
            // when none match.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_service_order");
            strSql.Append(" where ThirdOrderName=@ThirdOrderName");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ThirdOrderName", DbType.String,32)};
            parameters[0].Value = ordername;
            DataSet ds = DBUtility.DbHelperSQLite.Query(connection, strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count < 1)
            {
                return null;
            }
            else
            {
                DataRow row = ds.Tables[0].Rows[0];
                t_service_order order = new t_service_order();
                // Id and NewFlag go through ToString and int.Parse, so either a numeric or a text
                // form in the column is accepted; the plain string casts below throw
                // InvalidCastException if a column holds NULL or a non-text value.
                order.Id = int.Parse(row["Id"].ToString());
                order.ThirdOrderName = (string)row["ThirdOrderName"];
                order.ModelId = (string)row["ModelId"];
                order.NewFlag = int.Parse(row["NewFlag"].ToString());
                order.CompanyCode = (string)row["CompanyCode"];
                order.Pay = (string)row["Pay"];

                // Details are not loaded here; OrderDetail is always left null.
                order.OrderDetail =  null;
                // The as cast turns a NULL sendPersonName into null, and GetModel returns null
                // when no sender row has that name, so Sendperson may be null.
                order.Sendperson = SendPersonDAL.Instance.GetModel(connection, row["sendPersonName"] as string);
                // These casts require the columns to come back as 64-bit integers; a text or NULL
                // value throws.
                order.Time = (long)row["Time"];
                order.Scannedcount = (long)row["Scannedcount"];
                order.ScannedTime = (long)row["ScannedTime"];
                // State is stored as text by AddOrders and UpdateOrderState through
                // Convert.ToString, so it is read back as a string and converted, e.g. "2" becomes
                // 2.
                order.State = Convert.ToInt32((string)row["State"]);
                return order;
            }
        }
        /// <summary>
        /// 根据whereSql 查询各个字段的值   
        /// </summary>
        public List<t_service_order> GetOrders(string connectionString, string whereStr)
        {
            // whereStr is appended verbatim after where, so it must be a non-empty SQL condition
            // such as State=1; an empty string leaves a bare where that SQLite rejects.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_service_order");
            strSql.Append(" where " + whereStr);
            DataSet ds = DBUtility.DbHelperSQLite.Query(connectionString, strSql.ToString());
            List<t_service_order> orders = new List<t_service_order>();
            if (ds.Tables[0].Rows.Count < 1)
                return orders;
            // Each row is mapped the same way as in GetOrder, with one SendPersonDAL lookup per
            // row and OrderDetail passed as null.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                int id = int.Parse(ds.Tables[0].Rows[i]["Id"].ToString());
                string Thirdordername = (string)ds.Tables[0].Rows[i]["ThirdOrderName"];
                string Modelid = (string)ds.Tables[0].Rows[i]["ModelId"];
                int Newflag = int.Parse(ds.Tables[0].Rows[i]["NewFlag"].ToString());
                string Companycode = (string)ds.Tables[0].Rows[i]["CompanyCode"];
                string Pay = (string)ds.Tables[0].Rows[i]["Pay"];
                t_service_sendperson Sendperson = SendPersonDAL.Instance.GetModel(connectionString, ds.Tables[0].Rows[i]["sendPersonName"] as string);
                long Time = (long)ds.Tables[0].Rows[i]["Time"];
                long Scannedcount = (long)ds.Tables[0].Rows[i]["Scannedcount"];
                long ScannedTime = (long)ds.Tables[0].Rows[i]["ScannedTime"];
                int State = Convert.ToInt32((string)ds.Tables[0].Rows[i]["State"]);
                orders.Add(new t_service_order(id, Thirdordername, Modelid, Newflag, Pay, Companycode,null, Sendperson, Time, Scannedcount, ScannedTime, State));
            }
            return orders;
        }

        public string GetOrdersTotal(string connectionString, string whereStr)
        {
            // Sums Pay over the rows matching whereStr, which is appended verbatim and must not be
            // empty. The result comes back as text, and the label meaning an exception occurred is
            // returned when the helper yields null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(Pay) as count from t_service_order");
            strSql.Append(" where " + whereStr);
            object obj = DBUtility.DbHelperSQLite.GetSingle(connectionString, strSql.ToString());
            if (obj == null)
            {
                return "出现异常";
            }
            else
            {
                return obj.ToString();
            }
        }
        private List<t_service_orderdetail> GetOrderDetails(string connectionString, string whereStr)
        {
            List<t_service_orderdetail> orderDetails = new List<t_service_orderdetail>();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from t_service_orderdetail");
            strSql.Append(" where '" + whereStr + "'");
            using (IDataReader dataReader = DbHelperSQLite.ExecuteReader(connectionString, strSql.ToString()))
            {
                while (dataReader.Read())
                {
                }
            }
            return orderDetails;
        }

        /// <summary>
        ///判断订单详情中是否存在该订单
        /// </summary>
        public bool OrderDetailExist(string connection, string ordername)
        {
            // Counts t_service_orderdetail rows whose id equals the given order name, bound as
            // text, and returns true when that count is above zero.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from t_service_orderdetail");
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.String,32)};
            parameters[0].Value = ordername;
            object obj = DbHelperSQLite.GetSingle(connection, strSql.ToString(), parameters);
            if (obj == null)
            {
                return true;
            }
            else
            {
                if (int.Parse(obj.ToString()) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }


        /// <summary>
        /// 添加一条记录
        /// </summary>
        public int AddOrders( string connectionString, t_service_order order)
        {
            // Writes every column in one insert, with Id taken from the order rather than
            // generated and the numeric fields bound as text; ExInfo is always stored as an empty
            // string. Returns whatever ExecuteSql returns for the insert.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into t_service_order(Id,ThirdOrderName,ModelId,ExInfo,NewFlag,CompanyCode,Pay,sendPersonName,Time,Scannedcount,ScannedTime,State)");
            strSql.Append(" values (");
            strSql.Append("@Id,@ThirdOrderName,@ModelId,@ExInfo,@NewFlag,@CompanyCode,@Pay,@sendPersonName,@Time,@Scannedcount,@ScannedTime,@State)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.String,32),
					new SQLiteParameter("@ThirdOrderName", DbType.String,32),
					new SQLiteParameter("@ModelId", DbType.String,32),
                    new SQLiteParameter("@ExInfo", DbType.String,96), 
					new SQLiteParameter("@NewFlag", DbType.String,4),
					new SQLiteParameter("@CompanyCode", DbType.String,10),
                    new SQLiteParameter("@Pay",DbType.String,10),
					new SQLiteParameter("@sendPersonName", DbType.String,64),
					new SQLiteParameter("@Time", DbType.String,64),
					new SQLiteParameter("@Scannedcount", DbType.String,64),
                    new SQLiteParameter("@ScannedTime", DbType.String,64),
                    new SQLiteParameter("@State", DbType.String,64)
                                        };
            parameters[0].Value = order.Id;
            parameters[1].Value = order.ThirdOrderName;
            parameters[2].Value = order.ModelId;
            parameters[3].Value = "";
            parameters[4].Value = order.NewFlag;
            parameters[5].Value = order.CompanyCode;
            parameters[6].Value = order.Pay;
            // With no sender object the sendPersonName column is set to null, which GetOrder later
            // maps back to a null Sendperson.
            if(order.Sendperson!=null)
                parameters[7].Value = order.Sendperson.name;
            else
                    parameters[7].Value = null;
            parameters[8].Value = order.Time;
            parameters[9].Value = order.Scannedcount;
            parameters[10].Value = order.ScannedTime;
            // State is stored as text, e.g. 3 becomes "3"; the readers convert it back with
            // Convert.ToInt32.
            parameters[11].Value = Convert.ToString(order.State); 
            return DbHelperSQLite.ExecuteSql(connectionString, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateOrderState(string connectionString, t_service_order order)
        {
            // Despite the name, this overwrites every column of the row whose id matches order.Id,
            // so the caller must pass a fully filled order, not just a new State. ExInfo is reset
            // to an empty string each time. The returned count is what UpdateAllOrderState treats
            // as failure when below 1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE t_service_order SET Id=@Id,ThirdOrderName=@ThirdOrderName"
            + ",ModelId=@ModelId,ExInfo=@ExInfo,Newflag=@NewFlag"
            + ",CompanyCode=@CompanyCode,Pay=@Pay,Sendpersonname=@sendPersonName"
            + ",Time=@Time,Scannedcount=@Scannedcount,ScannedTime=@ScannedTime"
            + ",State=@State where id=@Id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Id", DbType.Int32),
					new SQLiteParameter("@ThirdOrderName", DbType.String,32),
					new SQLiteParameter("@ModelId", DbType.String,32),
                    new SQLiteParameter("@ExInfo", DbType.String,96), 
					new SQLiteParameter("@NewFlag", DbType.Int32),
					new SQLiteParameter("@CompanyCode", DbType.String,10),
                    new SQLiteParameter("@Pay",DbType.String,10),
					new SQLiteParameter("@sendPersonName", DbType.String,64),
					new SQLiteParameter("@Time", DbType.Int64),
					new SQLiteParameter("@Scannedcount", DbType.Int64),
                    new SQLiteParameter("@ScannedTime", DbType.Int64),
                    new SQLiteParameter("@State", DbType.String,64)
                                        };
            parameters[0].Value = order.Id;
            parameters[1].Value = order.ThirdOrderName;
            parameters[2].Value = order.ModelId;
            parameters[3].Value = "";
            parameters[4].Value = order.NewFlag;
            parameters[5].Value = order.CompanyCode;
            parameters[6].Value = order.Pay;
            if(order.Sendperson!=null)
                parameters[7].Value = order.Sendperson.name;
            else
                parameters[7].Value = null;
            parameters[8].Value = order.Time;
            parameters[9].Value = order.Scannedcount;
            parameters[10].Value = order.ScannedTime;
            parameters[11].Value = Convert.ToString(order.State);
            return DbHelperSQLite.ExecuteSql(connectionString, strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新多条记录
        /// </summary>
        public bool UpdateAllOrderState(string connectionString, List<t_service_order> list_order)
        {
            // Starts true and turns false for any order whose update reports fewer than one row.
            // The loop still updates the rest, and each update is a separate call, so earlier ones
            // stay applied. An empty list returns true.
            bool result = true;
            for (int i = 0; i < list_order.Count; i++)
            {
                if (UpdateOrderState(connectionString, list_order[i]) < 1)
                    result = false;
            }
            return result;

        }

        /// <summary>
        /// 获取订单状态
        /// </summary>
        public string GetThirdOrderStatus(string connection, string ThirdOrdername)
        {
            // Reads State for the matching order and maps it to a label: 0 newly created, 1
            // dispatched, 2 signed for, 3 cancelled, anything else an abnormal state. A null
            // result gives the order-does-not-exist label. For example, the 3 written by
            // SetOrderCancel yields the cancelled label.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select State from t_service_order");
            strSql.Append(" where ThirdOrderName=@ThirdOrderName");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ThirdOrderName", DbType.String,32)};
            parameters[0].Value = ThirdOrdername;
            object obj = DbHelperSQLite.GetSingle(connection, strSql.ToString(), parameters);
            if (obj == null)
            {
                return "订单不存在";
            }
            else
            {
                if (Convert.ToInt32(obj) == 0)
                    return "新创建";
                else if (Convert.ToInt32(obj) == 1)
                    return "已经下发";
                else if (Convert.ToInt32(obj) == 2)
                    return "已经签收";
                else if (Convert.ToInt32(obj) == 3)
                    return "已经取消";
                else
                    return "状态异常";
                }
        }

        /// <summary>
        /// 取消订单
        /// </summary>
        public bool SetOrderCancel(string connectionString, string ThirdOrdername)
        {
            // Sets State to 3, the cancelled code in GetThirdOrderStatus, on every row with this
            // ThirdOrderName. Reports true when the helper returns more than zero, so an unknown
            // name gives false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE t_service_order SET State=3");
            strSql.Append(" where ThirdOrderName=@ThirdOrderName");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ThirdOrderName", DbType.String,32)};
            parameters[0].Value = ThirdOrdername;
            int rows = DbHelperSQLite.ExecuteSql(connectionString, strSql.ToString(), parameters);

            return rows > 0;
        }

        public DataTable GetCount(string connectionString, string whereStr)
        {
            // Returns one order count per local calendar day, in a single column with no day value
            // beside it. Time holds milliseconds, so Time/1000 gives Unix seconds, e.g. 86400000
            // becomes 86400, one day after the epoch, before datetime applies the local offset.
            // whereStr must not be null, since only the empty string skips the where clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Count(id) from t_service_order");
            if (whereStr != "")
            {
                strSql.Append(" where "+ whereStr);
            }
            strSql.Append(" group by strftime('%Y-%m-%d', datetime(Time/1000, 'unixepoch', 'localtime'))");
            // Days come out newest first, ordered by a Time value taken from each day's group.
            strSql.Append(" order by Time DESC");
            DataSet ds = DbHelperSQLite.Query(connectionString, strSql.ToString());
            return ds.Tables[0];
        }

        public DataTable GetCountByDate(string connectionString, string sendPersonName, string whereStr)
        {
            // Counts one sender's orders per local day and, through limit 1, returns only the
            // newest day's row with its Time and OrderCount, or an empty table if the sender has
            // none. The sender name is bound as a parameter. whereStr is wrapped in parentheses so
            // an or inside it cannot widen the sender filter; a null or empty whereStr adds
            // nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Time,Count(id) as OrderCount from t_service_order");

            strSql.Append(" where sendPersonName=@sendPersonName");
            if (!string.IsNullOrEmpty(whereStr))
            {
                strSql.Append(" and (" + whereStr + ")");
            }
            strSql.Append(" group by strftime('%Y-%m-%d', datetime(Time/1000, 'unixepoch', 'localtime'))");
            strSql.Append(" order by Time DESC");
            strSql.Append(" limit 1 offset 0");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@sendPersonName", DbType.String,64)};
            parameters[0].Value = sendPersonName;
            DataSet ds = DbHelperSQLite.Query(connectionString, strSql.ToString(), parameters);
            return ds.Tables[0];
        }
        public DataTable GetTotal(string connectionString, string whereStr)
        {
            // Sums Pay per local day over all senders and keeps up to seven groups, newest first.
            // Days without orders form no group, so seven rows can span more than seven calendar
            // days. As in GetCount, whereStr must be non-null, and "" means no filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(Pay) as OrderTotal,Time from t_service_order");
            if (whereStr != "")
            {
                strSql.Append(" where " + whereStr);
            }
            strSql.Append(" group by strftime('%Y-%m-%d', datetime(Time/1000, 'unixepoch', 'localtime'))");
            strSql.Append(" order by Time DESC");
            strSql.Append(" limit 7 offset 0");

            DataSet ds = DbHelperSQLite.Query(connectionString, strSql.ToString());
            return ds.Tables[0];
        }

        public DataTable GetTotalByDate(string connectionString, string sendPersonName, string whereStr)
        {
            // Same shape as GetCountByDate but sums Pay, returning at most one row: the sender's
            // newest day with its OrderTotal and Time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select sum(Pay) as OrderTotal,Time from t_service_order");
            strSql.Append(" where sendPersonName=@sendPersonName");
            if (!string.IsNullOrEmpty(whereStr))
            {
                strSql.Append(" and (" + whereStr + ")");
            }
            strSql.Append(" group by strftime('%Y-%m-%d', datetime(Time/1000, 'unixepoch', 'localtime'))");
            strSql.Append(" order by Time DESC");
            strSql.Append(" limit 1 offset 0");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@sendPersonName", DbType.String,64)};
            parameters[0].Value = sendPersonName;
            DataSet ds = DbHelperSQLite.Query(connectionString, strSql.ToString(), parameters);
            return ds.Tables[0];
        }
    }

}
