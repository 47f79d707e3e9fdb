using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Telbelio.Tests.SqlServer
{
    [Collection(SqlServerCollection.Name)]
    public class SqlProceduresTests : SqlTestBase
    {
        public SqlProceduresTests(SqlServerFixture db) : base(db) { }

        [Fact]
        public void ProcedureWithVariablesIfElseUnionAndNcharParameters()
        {
            using (var c = Open("zt_proc"))
            {
                Run(c, "CREATE TABLE zm (kol_no nchar(6), d nchar(10), bed numeric(18,3), sharh nvarchar(50))");
                Run(c, "INSERT INTO zm VALUES ('110001','1404/01/01',10.5,N'الف'),('110002','1404/02/01',-4,N'ب'),('120001','1404/03/01',7,N'ج')");
                Run(c, "CREATE PROCEDURE [dbo].[zp] @kol nchar(6), @d1 nchar(10), @getMande bit AS " +
                       "IF(@getMande=1) BEGIN DECLARE @bed numeric DECLARE @sh nvarchar(20) SET @sh=N'مانده' " +
                       "SELECT @bed=SUM(bed) FROM zm WHERE SUBSTRING(kol_no,1,2)=@kol AND d<@d1 " +
                       "IF(@bed>0) SET @bed=@bed*1 ELSE SET @bed=0 " +
                       "SELECT @d1 'd', @sh 'sharh', @bed 'bed' UNION SELECT d, sharh, bed FROM zm WHERE SUBSTRING(kol_no,1,2)=@kol AND d>=@d1 ORDER BY d, bed DESC END " +
                       "ELSE SELECT TOP 1 d, sharh, ISNULL(@bed, bed) 'bed' FROM zm ORDER BY d DESC");
                var cmd = new SqlCommand("EXEC zp @kol, @d1, 1", c);
                cmd.Parameters.AddWithValue("@kol", "11");
                cmd.Parameters.AddWithValue("@d1", "1404/02/01");
                var t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                Assert.Equal(2, t.Rows.Count);
                Assert.Equal("مانده", t.Rows[0]["sharh"]);
                Assert.Equal(11m, t.Rows[0]["bed"]);          // numeric(18,0) rounds 10.5 up
                Assert.Equal(-4.000m, t.Rows[1]["bed"]);
                Assert.Equal("ج", Table(c, "EXEC zp '11', '1404/01/01', 0").Rows[0]["sharh"]);

                Run(c, "ALTER PROCEDURE zp @kol nchar(6), @d1 nchar(10), @getMande bit, @n int OUTPUT AS SELECT @n = COUNT(*) FROM zm WHERE kol_no LIKE RTRIM(@kol) + '%' RETURN 5");
                var p = new SqlCommand("zp", c) { CommandType = CommandType.StoredProcedure };
                p.Parameters.AddWithValue("@kol", "1");
                p.Parameters.AddWithValue("@d1", "");
                p.Parameters.AddWithValue("@getMande", false);
                p.Parameters.Add("@n", SqlDbType.Int).Direction = ParameterDirection.Output;
                p.Parameters.Add("@r", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                p.ExecuteNonQuery();
                Assert.Equal(3, p.Parameters["@n"].Value);
                Assert.Equal(5, p.Parameters["@r"].Value);
                Run(c, "DROP PROCEDURE zp");
                Assert.Equal(2812, Assert.Throws<SqlException>(() => Run(c, "EXEC zp '1','',0")).Number);
            }
        }

        [Fact]
        public void CursorWhileAndTempTables()
        {
            using (var c = Open("zt_cursor"))
            {
                var sql = "CREATE TABLE #t (id int IDENTITY(1,1), v nvarchar(10)) INSERT INTO #t(v) VALUES ('a'),('b'),('c') " +
                          "DECLARE @s nvarchar(50), @v nvarchar(10), @i int SET @s = '' SET @i = 0 " +
                          "DECLARE cur CURSOR FOR SELECT v FROM #t ORDER BY v DESC OPEN cur FETCH NEXT FROM cur INTO @v " +
                          "WHILE @@FETCH_STATUS = 0 BEGIN SET @s = @s + @v FETCH NEXT FROM cur INTO @v END CLOSE cur DEALLOCATE cur " +
                          "WHILE 1 = 1 BEGIN SET @i = @i + 1 IF @i >= 4 BREAK END " +
                          "SELECT @s + CONVERT(nvarchar, @i)";
                Assert.Equal("cba4", Scalar(c, sql));
                Assert.Equal(3, Scalar(c, "SELECT COUNT(*) FROM #t"));
            }
        }
    }
}
