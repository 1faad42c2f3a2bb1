/*
 * Static helpers that pass a connection string and SQL text, with optional SQLite parameters, to
 * DbUtilitySQLite.Instance. The two-argument overloads forward null parameters to the
 * three-argument ones. Query wraps the single table it gets back in a new DataSet. ExecuteReader
 * is different: it opens its own connection and hands it to the returned reader. The
 * connectionString field defaults to SELDAZO.db in the application base directory and can be
 * overwritten, as the tests do.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace SELDAZO.DBUtility
{
    /// <summary>
    /// 数据访问基础类(SQLite), DAL 调用
    /// </summary>
    public static class DbHelperSQLite
    {
        /// <summary>
        /// 数据库连接字符串, 默认为程序目录下的 SELDAZO.db
        /// </summary>
        public static string connectionString = "Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SELDAZO.db");

        /// <summary>
        /// 执行查询, 返回第一行第一列; 无结果或为 NULL 时返回 null
        /// </summary>
        public static object GetSingle(string connection, string sql)
        {
            // A null array binds no parameters; the tests also pass null straight to
            // DbUtilitySQLite.
            return GetSingle(connection, sql, null);
        }

        public static object GetSingle(string connection, string sql, SQLiteParameter[] parameters)
        {
            return DbUtilitySQLite.Instance.GetSingleData(connection, sql, parameters);
        }

        /// <summary>
        /// 执行查询, 返回 DataSet
        /// </summary>
        public static DataSet Query(string connection, string sql)
        {
            return Query(connection, sql, null);
        }

        public static DataSet Query(string connection, string sql, SQLiteParameter[] parameters)
        {
            DataSet ds = new DataSet();
            // The query result becomes the DataSet's only table, so callers read it from
            // Tables[0].
            ds.Tables.Add(DbUtilitySQLite.Instance.GetDataTable(connection, sql, parameters));
            return ds;
        }

        /// <summary>
        /// 执行 SQL 语句, 返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string connection, string sql)
        {
            return ExecuteSql(connection, sql, null);
        }

        public static int ExecuteSql(string connection, string sql, SQLiteParameter[] parameters)
        {
            return DbUtilitySQLite.Instance.ExecuteSql(connection, sql, parameters);
        }

        /// <summary>
        /// 执行查询, 返回 SQLiteDataReader (关闭时同时关闭连接)
        /// </summary>
        public static SQLiteDataReader ExecuteReader(string connection, string sql)
        {
            SQLiteConnection conn = new SQLiteConnection(connection);
            SQLiteCommand cmd = new SQLiteCommand(sql, conn);
            try
            {
                conn.Open();
                // On success the connection stays open. CloseConnection gives it to the reader, so
                // the caller must close or dispose the reader to release it.
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // If Open or ExecuteReader throws, no reader owns the connection, so it is
                // disposed before rethrowing. DataTests checks that the open-connection count is
                // unchanged after a failing query.
                cmd.Dispose();
                conn.Dispose();
                throw;
            }
        }
    }
}
