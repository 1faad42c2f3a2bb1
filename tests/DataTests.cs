/*
 * Runs the SQLite data layer and the BLL classes against a fresh temporary database in each test.
 * Each test instance makes a GUID-named file, sets the static DbHelperSQLite.connectionString to
 * it and runs schema.sql there; Dispose deletes the file. Test parallelization is switched off for
 * the whole assembly because that field and ServiceTests' Config URLs are process-wide statics.
 * Order, Person and At build fixtures with known values, so sums, counts and per-day rows can be
 * checked exactly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using SELDAZO.BLL;
using SELDAZO.DBUtility;
using SELDAZO.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SELDAZO.Tests
{
    /// <summary>
    /// 数据部分: 每个测试一个由 schema.sql 新建的临时数据库, 经 BLL 调用
    /// </summary>
    public class DataTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own file name.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "seldazo-" + Guid.NewGuid() + ".db");
        private readonly string conn;

        public DataTests()
        {
            conn = "Data Source=" + file;
            // This is shared static state. It is set before anything else runs so that code
            // reading the field works on this test's file.
            DbHelperSQLite.connectionString = conn;
            // schema.sql must be copied to the test output folder; its whole text is run through
            // ExecuteSql as one command.
            DbHelperSQLite.ExecuteSql(conn, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        private static long At(int day)
        {
            // Returns noon local time on the given day of a fixed month, in Unix milliseconds.
            // At(2) − At(1) is 86,400,000 when no clock change falls between them, and At(1) +
            // 1000 stays on the same local day.
            return new DateTimeOffset(new DateTime(2026, 12, day, 12, 0, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds();
        }

        private static t_service_order Order(int id, string name, string pay, t_service_sendperson person, long time)
        {
            // The third argument is "M" + id, which reads back as ModelId. For example, Order(7,
            // …) gives "M7".
            return new t_service_order(id, name, "M" + id, 1, pay, "ELE", null, person, time, 0, 0, 0);
        }

        private static t_service_sendperson Person(int id, string name)
        {
            t_service_sendperson person = new t_service_sendperson();
            person.id = id;
            person.name = name;
            person.phone = "0571-" + id;
            // For example, Person(1, …) gets handPhone 13800000001, which the GetModel check
            // expects.
            person.handPhone = "1380000000" + id;
            person.address = "西湖路" + id + "号";
            person.newflag = 1;
            return person;
        }

        [Fact]
        public void DbUtilityRunsStatementsTypedListsAndTransactions()
        {
            DbUtilitySQLite db = DbUtilitySQLite.Instance;
            // One insert adds two rows, so 2 rows are affected. Row 1 gets area NULL for the null
            // checks below.
            Assert.Equal(2, db.ExecuteSql(conn, "insert into t_service_sendperson(id,name,newflag,area) values (1,'张三',1,NULL),(2,'李四',0,'城东')", null));
            SQLiteParameter[] byName = { new SQLiteParameter("@name", "李四") };
            Assert.True(db.Exists(conn, "select count(1) from t_service_sendperson where name=@name", byName));
            Assert.False(db.Exists(conn, "select count(1) from t_service_sendperson where name='王五'", null));
            Assert.Equal("城东", db.GetSingleData(conn, "select area from t_service_sendperson where id=2", null));
            // GetSingleData gives null both for a NULL value in an existing row and for a query
            // that finds no row.
            Assert.Null(db.GetSingleData(conn, "select area from t_service_sendperson where id=1", null));
            Assert.Null(db.GetSingleData(conn, "select area from t_service_sendperson where id=9", null));
            Assert.Equal(2, db.GetDataTable(conn, "select * from t_service_sendperson", null).Rows.Count);

            // Columns map onto same-named members of the model. The extra nosuch column has no
            // member and must not break the mapping, and the NULL area maps to null.
            List<t_service_sendperson> list = db.GetDataList<t_service_sendperson>(conn, "select id, name, newflag, area, 'x' as nosuch from t_service_sendperson order by id", null);
            Assert.Equal(2, list.Count);
            Assert.Equal(2, list[1].id);
            Assert.Equal("李四", list[1].name);
            Assert.Equal(1, list[0].newflag);
            Assert.Null(list[0].area);

            List<SqlParaEntity> good = new List<SqlParaEntity>
            {
                new SqlParaEntity { Sql = "update t_service_sendperson set area='城西'" },
                new SqlParaEntity { Sql = "delete from t_service_sendperson where name=@name", parameters = byName }
            };
            // The affected rows are added up across the transaction: the update touches 2 rows and
            // the delete 1 (李四), giving 3.
            Assert.Equal(3, db.ExecuteSqlsByTrans(conn, good));

            string error = null;
            List<SqlParaEntity> bad = new List<SqlParaEntity>
            {
                new SqlParaEntity { Sql = "delete from t_service_sendperson" },
                new SqlParaEntity { Sql = "insert into no_such_table values (1)" }
            };
            // The second statement fails, so the call returns 0 and puts the SQLite message in
            // error. The earlier delete is rolled back, which is why row 1 still reads 城西.
            Assert.Equal(0, db.ExecuteSqlsByTrans(conn, bad, ref error));
            Assert.Contains("no_such_table", error);
            Assert.Equal("城西", db.GetSingleData(conn, "select area from t_service_sendperson where id=1", null));

            // OpenCount and CloseCount are static counters on SQLiteConnection. If their
            // difference is unchanged after the throw, the failed ExecuteReader left no connection
            // open.
            long open = SQLiteConnection.OpenCount - SQLiteConnection.CloseCount;
            Assert.Throws<SQLiteException>(() => DbHelperSQLite.ExecuteReader(conn, "select * from no_such_table"));
            Assert.Equal(open, SQLiteConnection.OpenCount - SQLiteConnection.CloseCount);
        }

        [Fact]
        public void SendPersonsAreAddedUpdatedListedAndDeleted()
        {
            SendPersonBLL bll = SendPersonBLL.Instance;
            // Add returns 1 for each inserted row.
            Assert.Equal(1, bll.Add(Person(1, "张三")));
            Assert.Equal(1, bll.Add(Person(2, "李四")));
            Assert.True(bll.Exists("张三"));
            Assert.False(bll.Exists("王五"));

            t_service_sendperson changed = Person(1, "张三");
            changed.company = "顺风";
            changed.area = "城北";
            Assert.True(bll.Update(changed));
            // Update gives false for a person who was never added, because no row matches.
            Assert.False(bll.Update(Person(3, "王五")));

            t_service_sendperson read = bll.GetModel("张三");
            Assert.Equal("顺风", read.company);
            Assert.Equal("城北", read.area);
            Assert.Equal("13800000001", read.handPhone);
            Assert.Equal(1, read.newflag);
            Assert.Null(bll.GetModel("王五"));

            // An empty condition lists every row, and GetModelList takes a raw SQL condition text.
            Assert.Equal(2, bll.GetList("").Rows.Count);
            List<t_service_sendperson> list = bll.GetModelList("area='城北'");
            Assert.Single(list);
            Assert.Equal("张三", list[0].name);

            Assert.True(bll.Delete("张三"));
            // The second delete finds no row, so it gives false.
            Assert.False(bll.Delete("张三"));
            // DeleteList takes id text. "2" removes 李四, which leaves the table empty.
            Assert.True(bll.DeleteList("2"));
            Assert.Empty(bll.GetModelList(""));
        }

        [Fact]
        public void OrdersAreStoredReadBackAndUpdated()
        {
            // On an empty table the minimum id reads as -1 and an unknown order reads as null.
            Assert.Equal(-1, OrderBLL.Instance.GetMinOrderId());
            Assert.Null(OrderBLL.Instance.GetOrder("E100"));

            SendPersonBLL.Instance.Add(Person(1, "张三"));
            // The person is read back through GetModel so the order refers to a stored row. The
            // next order has no person at all.
            Assert.Equal(1, OrderBLL.Instance.AddOrders(Order(7, "E100", "25", SendPersonBLL.Instance.GetModel("张三"), At(1))));
            Assert.Equal(1, OrderBLL.Instance.AddOrders(Order(5, "M200", "30", null, At(2))));

            t_service_order read = OrderBLL.Instance.GetOrder("E100");
            Assert.Equal(7, read.Id);
            Assert.Equal("M7", read.ModelId);
            Assert.Equal("25", read.Pay);
            Assert.Equal(At(1), read.Time);
            Assert.Equal("张三", read.Sendperson.name);
            Assert.Null(OrderBLL.Instance.GetOrder("M200").Sendperson);

            // The argument is raw SQL placed after the condition, so it can include an order by.
            // Pay values 25 and 30 both pass, and ids 5 and 7 put M200 before E100.
            List<t_service_order> orders = OrderBLL.Instance.GetOrders("Pay > 20 order by Id");
            Assert.Equal(new[] { "M200", "E100" }, orders.ConvertAll(o => o.ThirdOrderName));
            Assert.Equal(1, OrderBLL.Instance.OrderExists("M200"));
            Assert.Equal(0, OrderBLL.Instance.GetOrderCount("X999"));
            // Gives 5, the smaller of ids 7 and 5.
            Assert.Equal(5, OrderBLL.Instance.GetMinOrderId());

            read.State = 1;
            read.Sendperson = null;
            // The update writes both the new State and the cleared person: state 1 reads as 已经下发,
            // and Sendperson comes back null.
            Assert.Equal(1, OrderBLL.Instance.UpdateOrder(read));
            Assert.Equal("已经下发", OrderBLL.Instance.GetOrderStatus("E100"));
            Assert.Null(OrderBLL.Instance.GetOrder("E100").Sendperson);

            orders.ForEach(o => o.State = 2);
            Assert.True(OrderBLL.Instance.UpdateOrderState(orders));
            Assert.Equal(2, OrderBLL.Instance.GetOrders("State = '2'").Count);
            orders.Add(Order(9, "X999", "1", null, At(1)));
            // The result is true only when every order updates. X999 was never stored, so adding
            // it makes the result false.
            Assert.False(OrderBLL.Instance.UpdateOrderState(orders));
        }

        [Fact]
        public void OrderStatusFollowsStateAndCancel()
        {
            OrderBLL.Instance.AddOrders(Order(1, "B300", "18", null, At(1)));
            // A freshly added order reads as 新创建, and once cancelled it reads as 已经取消.
            Assert.Equal("新创建", OrderBLL.Instance.GetOrderStatus("B300"));
            Assert.True(OrderBLL.Instance.SetOrderCancel("B300"));
            Assert.Equal("已经取消", OrderBLL.Instance.GetOrderStatus("B300"));
            // An unknown order gives the text 订单不存在 rather than null, and cancelling it returns
            // false.
            Assert.Equal("订单不存在", OrderBLL.Instance.GetOrderStatus("B404"));
            Assert.False(OrderBLL.Instance.SetOrderCancel("B404"));
        }

        [Fact]
        public void FiguresAreSummedAndCountedByDay()
        {
            t_service_sendperson zhang = Person(1, "张三");
            // zhang is never stored through SendPersonBLL, yet the by-person queries below still
            // find E1 and E3 under his name.
            OrderBLL.Instance.AddOrders(Order(1, "E1", "10", zhang, At(1)));
            OrderBLL.Instance.AddOrders(Order(2, "E2", "20", null, At(1) + 1000));
            OrderBLL.Instance.AddOrders(Order(3, "E3", "5", zhang, At(2)));

            // Totals come back as text: 10+20+5 = 35 for all orders, and 10+20 = 30 for those
            // before day 2.
            Assert.Equal(35, double.Parse(OrderBLL.Instance.GetOrdersTotal("1=1")));
            Assert.Equal(30, double.Parse(OrderBLL.Instance.GetOrdersTotal("Time < " + At(2))));

            DataTable count = OrderBLL.Instance.GetCount("");
            // Rows come newest day first. Row 0 is day 2 (E3, count 1) and row 1 is day 1 (E1 and
            // E2, count 2, total 30).
            Assert.Equal(new long[] { 1, 2 }, new[] { (long)count.Rows[0][0], (long)count.Rows[1][0] });
            DataTable total = OrderBLL.Instance.GetTotal("");
            Assert.Equal(2, total.Rows.Count);
            Assert.Equal(30, Convert.ToDouble(total.Rows[1]["OrderTotal"]));

            // 张三 has E1 (day 1, pay 10) and E3 (day 2, pay 5). The first row is day 2, and its
            // Time equals At(2), E3's own timestamp. Limiting to Time < At(2) leaves day 1, with
            // At(1) and a total of 10.
            DataTable mine = OrderBLL.Instance.GetCountByDate("张三", "");
            Assert.Equal(1L, mine.Rows[0]["OrderCount"]);
            Assert.Equal(At(2), mine.Rows[0]["Time"]);
            Assert.Equal(5, Convert.ToDouble(OrderBLL.Instance.GetTotalByDate("张三", "").Rows[0]["OrderTotal"]));
            Assert.Equal(At(1), OrderBLL.Instance.GetCountByDate("张三", "Time < " + At(2)).Rows[0]["Time"]);
            Assert.Equal(10, Convert.ToDouble(OrderBLL.Instance.GetTotalByDate("张三", "Time < " + At(2)).Rows[0]["OrderTotal"]));
        }
    }
}
