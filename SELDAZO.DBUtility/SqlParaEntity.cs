/*
 * Pairs one SQL statement with its parameters for ExecuteSqlsByTrans; a null array means no
 * parameters.
 */
using System.Data.SQLite;


namespace SELDAZO.DBUtility
{
    public class SqlParaEntity
    {
        private string sql;
        private SQLiteParameter[] parameters1;

        public string Sql { get => sql; set => sql = value; }
        public SQLiteParameter[] parameters { get => parameters1; set => parameters1 = value; }
    }
}
