/*
 * Wraps t_service_sendperson record operations in a lazily created singleton,
 * SendPersonBLL.Instance. Its methods pass DbHelperSQLite.connectionString and their arguments to
 * the matching SendPersonDAL call. The only local logic builds lists: GetModelList fetches a
 * DataTable through GetList, and DataTableToList turns each row into a t_service_sendperson via
 * DataRowToModel, which hands the row mapping to the DAL.
 */
using System.Data;
using System.Collections.Generic;
using SELDAZO.Model;
using SELDAZO.DAL;
using SELDAZO.DBUtility;
namespace SELDAZO.BLL
{
    /// <summary>
    /// SendPersonBLL
    /// </summary>
    public class SendPersonBLL
    {
        private static object sync = new object();
        private static SendPersonBLL _instance = null;

        private SendPersonBLL()
        {
        }

        public static SendPersonBLL Instance
        {
            get
            {
                // The unlocked null check lets reads after the first creation avoid taking the
                // lock.
                if (_instance == null)
                {
                    lock (sync)
                    {
                        // Rechecked under the lock so threads that queued on it while the field
                        // was null do not each construct an instance.
                        if (_instance == null)
                        {
                            _instance = new SendPersonBLL();
                        }
                    }
                }

                return _instance;
            }
        }

     

     

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string name)
        {
            return SendPersonDAL.Instance.Exists(DbHelperSQLite.connectionString, name);
        }

       
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(SELDAZO.Model.t_service_sendperson model)
        {
            return SendPersonDAL.Instance.Add(DbHelperSQLite.connectionString, model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SELDAZO.Model.t_service_sendperson model)
        {
            return SendPersonDAL.Instance.Update(DbHelperSQLite.connectionString, model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string name)
        {
            return SendPersonDAL.Instance.Delete(DbHelperSQLite.connectionString, name);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SELDAZO.Model.t_service_sendperson DataRowToModel(DataRow datarow)
        {
            // Needs no connection string because the DAL only maps a row that has already been
            // fetched.
            return SendPersonDAL.Instance.DataRowToModel(datarow);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string idlist)
        {
            // idlist is passed to the DAL as a single string, and its format is set by
            // SendPersonDAL.DeleteList.
            return SendPersonDAL.Instance.DeleteList(DbHelperSQLite.connectionString, idlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SELDAZO.Model.t_service_sendperson GetModel(string name)
        {
            return SendPersonDAL.Instance.GetModel(DbHelperSQLite.connectionString, name);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string strWhere)
        {
            return SendPersonDAL.Instance.GetList(DbHelperSQLite.connectionString, strWhere);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SELDAZO.Model.t_service_sendperson> GetModelList(string strWhere)
        {
            // Works in two steps: it queries rows with strWhere through GetList, then converts
            // them all with DataTableToList.
            return DataTableToList(GetList(strWhere));
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SELDAZO.Model.t_service_sendperson> DataTableToList(DataTable dt)
        {
            List<SELDAZO.Model.t_service_sendperson> modelList = new List<SELDAZO.Model.t_service_sendperson>();
            // Rows are visited in table order, so the list keeps the query's ordering. An empty
            // table yields an empty list, and a null dt throws when Rows is read.
            foreach (DataRow row in dt.Rows)
            {
                modelList.Add(DataRowToModel(row));
            }
            return modelList;
        }
    }
}
