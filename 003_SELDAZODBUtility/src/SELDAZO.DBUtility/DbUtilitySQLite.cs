using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Reflection;

namespace SELDAZO.DBUtility
{
    public class DbUtilitySQLite
    {
        static object sync = new object();
        private DbUtilitySQLite() { }
        private static DbUtilitySQLite _instance = null;
        public static DbUtilitySQLite Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (sync)
                    {
                        if (_instance == null)
                        {
                            _instance = new DbUtilitySQLite();
                        }
                    }
                }
                return _instance;
            }
        }
        public bool Exists(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            return false;
        }
        public int ExecuteSql(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            return 0;
        }
        public object GetSingleData(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            return null;
        }
        public List<T> GetDataList<T>(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            return null;
        }
        public DataTable GetDataTable(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            return null;
        }
        public int ExecuteSqlsByTrans(string connectionString, List<SqlParaEntity> _dicParameters, ref string errorMessage)
        {
            return 0;
        }
        public int ExecuteSqlsByTrans(string connectionString, List<SqlParaEntity> _dicParameters)
        {
            return 0;
        }
        public List<T> GetModelList<T>(SQLiteDataReader reader)
        {
            return null;
        }
        private int GetPropertyIndex(PropertyInfo[] pinfos, string pname)
        {
            return 0;
        }
    }
}
