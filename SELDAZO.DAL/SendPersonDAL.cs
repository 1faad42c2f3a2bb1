/*
 * Reads and writes sender rows in the SQLite table t_service_sendperson through DbHelperSQLite,
 * with one shared instance reached through Instance. The name column is the lookup key for Exists,
 * Update, Delete and GetModel, each binding it as a parameter. DeleteList works on id values, and
 * GetList and GetRecordCount take raw where text. GetModel turns the first matching row into a
 * t_service_sendperson with DataRowToModel, and OrderDAL calls it to resolve the sender named on
 * an order. The class keeps no state besides its instance, and each call takes the connection
 * string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Data.SQLite;
using SELDAZO.Model;

namespace SELDAZO.DAL
{
    /// <summary>
    /// 数据访问类:SendPersonDAL
    /// </summary>
    public class SendPersonDAL
    {
        /// <summary>
        /// Private so that Instance is the only way to obtain a SendPersonDAL.
        /// </summary>
        private SendPersonDAL() { }
        private static object sync = new object();
        private static SendPersonDAL _instance = null;
        /// <summary>
        /// Same double-checked locking as OrderDAL.Instance: the second null test inside the lock
        /// stops two threads that both saw null from each creating an instance.
        /// </summary>
        public static SendPersonDAL Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new SendPersonDAL();
                        }
                    }
                }
                return _instance;
            }
        }

	    #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string connection,string name)
        {
            // True when at least one row has this name; a null result from the helper counts as
            // absent.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from t_service_sendperson");
            strSql.Append(" where name=@name");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@name", DbType.String,64)};
            parameters[0].Value = name;
            object obj = SELDAZO.DBUtility.DbHelperSQLite.GetSingle(connection, strSql.ToString(), parameters);
            if (obj == null)
            {
                return false;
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
        /// 增加一条数据
        /// </summary>
        public int Add(string connection, t_service_sendperson model)
        {
            // Inserts all nine columns, with id written from model.id rather than generated, and
            // returns whatever ExecuteSql returns for the insert.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into t_service_sendperson(");
            strSql.Append("[id],[address],[name],[phone],[handPhone],[code],[company],[area],[newflag])");
            strSql.Append(" values (");
            strSql.Append("@id,@address,@name,@phone,@handPhone,@code,@company,@area,@newflag)");
            
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.Int32,4),
					new SQLiteParameter("@address", DbType.String,64),
					new SQLiteParameter("@name", DbType.String,64),
					new SQLiteParameter("@phone", DbType.String,64),
					new SQLiteParameter("@handPhone", DbType.String,64),
					new SQLiteParameter("@code", DbType.String,64),
					new SQLiteParameter("@company", DbType.String,64),
					new SQLiteParameter("@area", DbType.String,64),
					new SQLiteParameter("@newflag", DbType.Int32,1)};
            parameters[0].Value = model.id;
            parameters[1].Value = model.address;
            parameters[2].Value = model.name;
            parameters[3].Value = model.phone;
            parameters[4].Value = model.handPhone;
            parameters[5].Value = model.code;
            parameters[6].Value = model.company;
            parameters[7].Value = model.area;
            parameters[8].Value = model.newflag;

            return SELDAZO.DBUtility.DbHelperSQLite.ExecuteSql(connection, strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(string connection, t_service_sendperson model)
        {
            // Matches the row by name and also sets name to that same value, so this method cannot
            // rename a sender; id and every other column are overwritten from the model. True when
            // the helper reports more than zero rows, so an unknown name gives false.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update t_service_sendperson set ");
            strSql.Append("[id]=@id,");
            strSql.Append("[address]=@address,");
            strSql.Append("[name]=@name,");
            strSql.Append("[phone]=@phone,");
            strSql.Append("[handPhone]=@handPhone,");
            strSql.Append("[code]=@code,");
            strSql.Append("[company]=@company,");
            strSql.Append("[area]=@area,");
            strSql.Append("[newflag]=@newflag");
            strSql.Append(" where name=@name");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@id", DbType.Int32,4),
					new SQLiteParameter("@address", DbType.String,64),
					new SQLiteParameter("@name", DbType.String,64),
					new SQLiteParameter("@phone", DbType.String,64),
					new SQLiteParameter("@handPhone", DbType.String,64),
					new SQLiteParameter("@code", DbType.String,64),
					new SQLiteParameter("@company", DbType.String,64),
					new SQLiteParameter("@area", DbType.String,64),
					new SQLiteParameter("@newflag", DbType.Int32,1)};
            parameters[0].Value = model.id;
            parameters[1].Value = model.address;
            parameters[2].Value = model.name;
            parameters[3].Value = model.phone;
            parameters[4].Value = model.handPhone;
            parameters[5].Value = model.code;
            parameters[6].Value = model.company;
            parameters[7].Value = model.area;
            parameters[8].Value = model.newflag;

            int rows = SELDAZO.DBUtility.DbHelperSQLite.ExecuteSql(connection, strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string connection, string name)
        {
            
            // Removes every row with this name; true when the helper reports at least one row
            // removed.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from t_service_sendperson ");
            strSql.Append(" where name=@name ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@name", DbType.String,64)};
            parameters[0].Value = name;
            int rows=SELDAZO.DBUtility.DbHelperSQLite.ExecuteSql(connection, strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string connection, string idlist)
        {
            // idlist is placed verbatim inside the parentheses, so it must be a comma-separated
            // list of ids such as 1,2,3; true when at least one row was removed.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from t_service_sendperson ");
            strSql.Append(" where id in ("+idlist + ")  ");
            int rows=SELDAZO.DBUtility.DbHelperSQLite.ExecuteSql(connection, strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public t_service_sendperson GetModel(string connection, string name)
        {
            // Returns the first row with this name mapped by DataRowToModel, or null when none
            // match, which OrderDAL keeps as a null Sendperson on the order.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select [id],[address],[name],[phone],[handPhone],[code],[company],[area],[newflag] from t_service_sendperson ");
            strSql.Append(" where name=@name ");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@name", DbType.String,64)};
            parameters[0].Value = name;
            DataSet ds = SELDAZO.DBUtility.DbHelperSQLite.Query(connection, strSql.ToString(), parameters);

            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public t_service_sendperson DataRowToModel(DataRow row)
        {
            // A null row yields a model with only default values. The DataRow indexer returns
            // DBNull.Value rather than null for a NULL column, and DBNull.ToString() is empty. So
            // NULL text fields become "", and the "" tests keep int.Parse away from a NULL id or
            // newflag, which then keep their defaults.
            t_service_sendperson model=new t_service_sendperson();
            if (row != null)
            {
                if (row["id"] != null && row["id"].ToString() != "")
                {
                    model.id = int.Parse(row["id"].ToString());
                }
                if (row["address"] != null)
                {
                    model.address = row["address"].ToString();
                }
                if (row["name"] != null)
                {
                    model.name = row["name"].ToString();
                }
                if (row["phone"] != null)
                {
                    model.phone = row["phone"].ToString();
                }
                if (row["handPhone"] != null)
                {
                    model.handPhone = row["handPhone"].ToString();
                }
                if (row["code"] != null)
                {
                    model.code = row["code"].ToString();
                }
                if (row["company"] != null)
                {
                    model.company = row["company"].ToString();
                }
                if (row["area"] != null)
                {
                    model.area = row["area"].ToString();
                }
                if (row["newflag"] != null && row["newflag"].ToString() != "")
                {
                    model.newflag = int.Parse(row["newflag"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<t_service_order> GetModelList(string connection, string strWhere)
        {
            DataTable dt = GetList(connection, strWhere);
            List<t_service_order> order = new List<t_service_order>();
            return order;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(string connection, string strWhere)
        {
            // strWhere is appended after where verbatim when it is not blank after trimming, and a
            // null strWhere throws on Trim. Returns the raw nine-column table without mapping it
            // to models.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select id,address,name,phone,handPhone,code,company,area,newflag ");
            strSql.Append(" FROM t_service_sendperson ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
            }
            DataSet ds = SELDAZO.DBUtility.DbHelperSQLite.Query(connection, strSql.ToString());
                return ds.Tables[0];
        }

        /// <summary>
        /// 获得数据记录数
        /// </summary>
        public int GetRecordCount(string connection, string strWhere)
        {
            // count(1) always yields exactly one row, so Rows[0][0] exists even when nothing
            // matches, giving 0; strWhere follows the same rules as in GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1)"); 
            strSql.Append(" from t_service_sendperson");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
            }

            DataSet ds = SELDAZO.DBUtility.DbHelperSQLite.Query(connection, strSql.ToString());

            return int.Parse(ds.Tables[0].Rows[0][0].ToString());
        }
        #endregion
}
}
