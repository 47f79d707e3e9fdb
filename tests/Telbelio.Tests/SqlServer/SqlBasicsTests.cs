using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Telbelio.Tests.SqlServer
{
    [Collection(SqlServerCollection.Name)]
    public class SqlBasicsTests : SqlTestBase
    {
        public SqlBasicsTests(SqlServerFixture db) : base(db) { }

        [Fact]
        public void RowsRoundTripWithParametersIdentityAndTypes()
        {
            using (var c = Open("zt_basic"))
            {
                new SqlCommand("CREATE TABLE [dbo].[zkala]([id] [numeric](18, 0) IDENTITY(1,1) NOT NULL, [code] [nchar](6) NULL, [name] [nvarchar](50) NULL," +
                    " [vazn] [numeric](18, 3) NULL, [ok] [bit] NULL, [d] [datetime] NULL, [pic] [image] NULL, CONSTRAINT [PK_zkala] PRIMARY KEY CLUSTERED ([id] ASC))", c).ExecuteNonQuery();
                var ins = new SqlCommand("INSERT INTO zkala(code,name,vazn,ok,d,pic) VALUES (@c,@n,@v,@o,@d,@p)", c);
                ins.Parameters.AddWithValue("@c", "C1");
                ins.Parameters.AddWithValue("@n", "طلای ۱۸");
                ins.Parameters.AddWithValue("@v", 12.3456m);
                ins.Parameters.AddWithValue("@o", true);
                ins.Parameters.AddWithValue("@d", new DateTime(2024, 3, 20, 10, 30, 0));
                ins.Parameters.Add("@p", SqlDbType.Image).Value = new byte[70000];
                Assert.Equal(1, ins.ExecuteNonQuery());
                Assert.Equal(1m, Scalar(c, "SELECT @@IDENTITY"));
                Assert.Equal(1, new SqlCommand("INSERT INTO zkala(code,name,vazn) VALUES (N'C2', N'سکه', 5)", c).ExecuteNonQuery());
                Assert.Equal(2, (int)Scalar(c, "SELECT COUNT(*) FROM zkala"));

                var t = Table(c, "SELECT id, code, name, vazn, ok, d, pic FROM zkala ORDER BY id");
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("C1    ", t.Rows[0]["code"]);
                Assert.Equal("طلای ۱۸", t.Rows[0]["name"]);
                Assert.Equal(12.346m, t.Rows[0]["vazn"]);
                Assert.Equal(true, t.Rows[0]["ok"]);
                Assert.Equal(new DateTime(2024, 3, 20, 10, 30, 0), t.Rows[0]["d"]);
                Assert.Equal(70000, ((byte[])t.Rows[0]["pic"]).Length);
                Assert.Equal(2m, t.Rows[1]["id"]);
                Assert.Equal(DBNull.Value, t.Rows[1]["pic"]);

                Assert.Equal(2, new SqlCommand("UPDATE zkala SET vazn = vazn + 1", c).ExecuteNonQuery());
                Assert.Equal(1, new SqlCommand("DELETE FROM zkala WHERE code = 'C1'", c).ExecuteNonQuery());
                Assert.Equal(6m, Scalar(c, "SELECT vazn FROM zkala"));
            }
        }

        [Fact]
        public void TransactionsRollBackAndCommit()
        {
            using (var c = Open("zt_tran"))
            {
                Run(c, "CREATE TABLE zt (n int)");
                var tx = c.BeginTransaction();
                new SqlCommand("INSERT INTO zt VALUES (1)", c, tx).ExecuteNonQuery();
                tx.Rollback();
                tx = c.BeginTransaction();
                new SqlCommand("INSERT INTO zt VALUES (2)", c, tx).ExecuteNonQuery();
                tx.Commit();
                Run(c, "BEGIN TRAN INSERT INTO zt VALUES (3) ROLLBACK");
                Assert.Equal(2, Scalar(c, "SELECT SUM(n) FROM zt"));
            }
        }

        [Fact]
        public void ErrorsComeBackAsSqlExceptionsAndTheConnectionStaysUsable()
        {
            using (var c = Open("zt_err"))
            {
                Assert.Equal(208, Assert.Throws<SqlException>(() => Scalar(c, "SELECT * FROM nothere")).Number);
                Run(c, "CREATE TABLE zk (id int PRIMARY KEY)");
                Run(c, "INSERT INTO zk VALUES (1)");
                Assert.Equal(2627, Assert.Throws<SqlException>(() => Run(c, "INSERT INTO zk VALUES (1)")).Number);
                Assert.Equal(2812, Assert.Throws<SqlException>(() => Run(c, "EXEC nosuchproc")).Number);
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM zk"));
            }
        }
    }
}