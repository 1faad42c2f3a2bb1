/*
 * Runs SQL against SQLite through one lazily created shared instance. Each public call except
 * GetModelList builds its own connection from the given string, gets a command from PrepareCommand
 * and disposes both on return, so no connection outlives a call. GetDataList maps result rows onto
 * objects by matching column names to property names. ExecuteSqlsByTrans runs a list of statements
 * on one connection inside one transaction and rolls them all back if any statement throws.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Reflection;

namespace SELDAZO.DBUtility
{
    public class DbUtilitySQLite
    {
        /// <summary>
        /// Lock object used only to guard creation of the shared instance.
        /// </summary>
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
                        // The second check inside the lock stops two threads that both passed the
                        // outer check from each creating an instance.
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
            object obj = GetSingleData(connectionString, sql, parameters);
            // Reads the scalar as a count: no row or DBNull gives false, so a COUNT(*) of 0 gives
            // false and 3 gives true; a value Convert.ToInt32 cannot convert throws.
            return obj != null && Convert.ToInt32(obj) > 0;
        }
        public int ExecuteSql(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = PrepareCommand(connection, null, sql, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }
        public object GetSingleData(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = PrepareCommand(connection, null, sql, parameters))
            {
                object obj = cmd.ExecuteScalar();
                // ExecuteScalar yields null for no rows and DBNull for a NULL cell; both reach the
                // caller as null.
                return obj == DBNull.Value ? null : obj;
            }
        }
        public List<T> GetDataList<T>(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = PrepareCommand(connection, null, sql, parameters))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                // The list is built before the reader and connection are disposed, since the
                // reader is unusable afterwards.
                return GetModelList<T>(reader);
            }
        }
        public DataTable GetDataTable(string connectionString, string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = PrepareCommand(connection, null, sql, parameters))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }
        public int ExecuteSqlsByTrans(string connectionString, List<SqlParaEntity> sqlParaEntities, ref string errorMessage)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                // Opened here because BeginTransaction needs an open connection; PrepareCommand
                // then sees it open and does not reopen it.
                connection.Open();
                using (SQLiteTransaction trans = connection.BeginTransaction())
                {
                    try
                    {
                        int rows = 0;
                        foreach (SqlParaEntity entity in sqlParaEntities)
                        {
                            using (SQLiteCommand cmd = PrepareCommand(connection, trans, entity.Sql, entity.parameters))
                            {
                                // Sums the affected-row counts of all statements, e.g. 2 updates
                                // plus 1 insert gives 3.
                                rows += cmd.ExecuteNonQuery();
                            }
                        }
                        trans.Commit();
                        return rows;
                    }
                    catch (Exception ex)
                    {
                        // Any failing statement undoes all earlier ones. The 0 returned here can
                        // also come from a committed batch that touched no rows; only errorMessage
                        // is set on failure.
                        trans.Rollback();
                        errorMessage = ex.Message;
                        return 0;
                    }
                }
            }
        }
        public int ExecuteSqlsByTrans(string connectionString, List<SqlParaEntity> sqlParaEntities)
        {
            string errorMessage = null;
            // The error text is discarded, so callers of this overload see only the returned 0.
            return ExecuteSqlsByTrans(connectionString, sqlParaEntities, ref errorMessage);
        }
        public List<T> GetModelList<T>(SQLiteDataReader reader)
        {
            List<T> list = new List<T>();
            // Fetched once per call and reused for every row.
            PropertyInfo[] pinfos = typeof(T).GetProperties();
            while (reader.Read())
            {
                // T needs a public parameterless constructor or this throws.
                T model = Activator.CreateInstance<T>();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    int index = GetPropertyIndex(pinfos, reader.GetName(i));
                    // Columns with no matching property and NULL cells are skipped, leaving that
                    // property at its default value.
                    if (index == -1 || reader.IsDBNull(i))
                    {
                        continue;
                    }
                    // Converts the stored value to the property type, e.g. an Int64 SQLite integer
                    // into an int property.
                    pinfos[index].SetValue(model, Convert.ChangeType(reader.GetValue(i), pinfos[index].PropertyType), null);
                }
                list.Add(model);
            }
            return list;
        }
        private int GetPropertyIndex(PropertyInfo[] pinfos, string pname)
        {
            for (int i = 0; i < pinfos.Length; i++)
            {
                // Ordinal, case-sensitive match: a column named "id" does not fill a property
                // named "Id".
                if (pinfos[i].Name == pname)
                {
                    return i;
                }
            }
            return -1;
        }
        private SQLiteCommand PrepareCommand(SQLiteConnection connection, SQLiteTransaction trans, string sql, SQLiteParameter[] parameters)
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            // trans is null for calls outside a transaction.
            SQLiteCommand cmd = new SQLiteCommand(sql, connection, trans);
            if (parameters != null)
            {
                cmd.Parameters.AddRange(parameters);
            }
            return cmd;
        }
    }
}
