using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace Telbelio.Tests.SqlServer
{
    [Collection(SqlServerCollection.Name)]
    public class SqlLanguageTests : SqlTestBase
    {
        public SqlLanguageTests(SqlServerFixture db) : base(db) { }

        [Fact]
        public void FunctionsLiteralsAliasesAndTrailingBlanks()
        {
            using (var c = Open("zt_expr"))
            {
                Run(c, "CREATE TABLE [zt]([code] [nchar](6) NULL, [name] [nvarchar](20) NULL, [n] [numeric](12,2) NULL, [d] [datetime] NULL)");
                Run(c, "INSERT INTO zt VALUES (N'A1', N'Gold', 2.5, '2024-01-31 08:00:00'), ('B2', NULL, NULL, NULL)");
                var t = Table(c, "SELECT TOP 1 ISNULL([name], N'-') + '/' + RTRIM(code) 'x', SUBSTRING(name, 2, 2) AS y, LEN(code) 'len', " +
                    "CONVERT(nvarchar(10), d, 111) 'd111', CONVERT(varchar, DATEADD(month, 1, d), 23) 'next', CAST(n * 3 AS numeric(10,1)) 'n3', " +
                    "CHARINDEX('l', name) 'ci' FROM zt WHERE code = 'a1  ' COLLATE Persian_100_CI_AI ORDER BY code");
                var r = t.Rows[0];
                Assert.Equal("Gold/A1", r["x"]);
                Assert.Equal("ol", r["y"]);
                Assert.Equal(2, r["len"]);
                Assert.Equal("2024/01/31", r["d111"]);
                Assert.Equal("2024-02-29", r["next"]);
                Assert.Equal(7.5m, r["n3"]);
                Assert.Equal(3, r["ci"]);
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM zt WHERE name IS NULL AND ISNULL(n, 0) = 0"));
                Assert.Equal("-", Scalar(c, "SELECT ISNULL(name, N'-') FROM zt WHERE code = N'B2'"));
                Assert.True((DateTime)Scalar(c, "SELECT GETDATE()") > DateTime.Now.AddMinutes(-5));
                Assert.Equal(12, Scalar(c, "SELECT '5' + 7"));
            }
        }

        [Fact]
        public void ArabicYehAndKafCompareAsPersianOnes()
        {
            using (var c = Open("zt_yeh"))
            {
                // saved with the Arabic yeh/kaf (as some forms write them), asked with the Persian ones
                Run(c, "CREATE TABLE zy (noe nvarchar(20), n int) INSERT INTO zy VALUES (N'دريافت', 1), (N'دریافت', 2), (N'كارت', 4)");
                Assert.Equal(3, Scalar(c, "SELECT SUM(n) FROM zy WHERE noe = N'دریافت' AND noe IN (N'دریافت') AND noe <> N'کارت'"));
                Assert.Equal(7, Scalar(c, "SELECT SUM(n) FROM zy WHERE noe LIKE N'دری%' OR noe LIKE N'%کار%'"));
                var g = Table(c, "SELECT MIN(n) 'n', COUNT(*) 'c' FROM zy GROUP BY noe ORDER BY noe");
                Assert.Equal(new object[] { 1, 2, 4, 1 }, new[] { g.Rows[0]["n"], g.Rows[0]["c"], g.Rows[1]["n"], g.Rows[1]["c"] });
                Assert.Equal("دريافت", Scalar(c, "SELECT noe FROM zy WHERE n = 1"));
            }
        }

        [Fact]
        public void ArithmeticAndTextFollowDeclaredTypesNotStoredValues()
        {
            using (var c = Open("zt_div"))
            {
                Run(c, "CREATE TABLE zd (darsad numeric(5,2), vazn750 numeric(9,3), n int, code nchar(4)) INSERT INTO zd VALUES (3, 10, 7, '145')");
                var r = Table(c, "SELECT 7/2 'i', n/2 'c', ((darsad * vazn750) / 100) 'd', CONVERT(NVARCHAR, darsad) 't', code + N'x' 'k', " +
                    "(SELECT SUM(x) / 2 FROM (SELECT darsad * vazn750 / 100 'x' FROM zd) AS q) 's' FROM zd").Rows[0];
                Assert.Equal(3, r["i"]);
                Assert.Equal(3, r["c"]);
                Assert.Equal(0.3m, r["d"]);
                Assert.Equal("3.00", r["t"]);
                Assert.Equal("145 x", r["k"]);
                Assert.Equal(0.15m, r["s"]);
                Assert.Equal(3.5m, Scalar(c, "DECLARE @b numeric(5,0) = 2 SELECT n / @b FROM zd"));
                Assert.Equal(1, Run(c, "DELETE FROM zd WHERE code = 145.0"));
            }
            using (var c = Open("zt_div"))   // a pooled connection, reset: the server's catalogue stays
                Assert.Equal(2, Scalar(c, "SELECT COUNT(*) FROM master..sysaltfiles WHERE name LIKE 'zt_div%'"));
        }

        [Fact]
        public void SchemaChangesViewsUpdateFromAndSystemViews()
        {
            using (var c = Open("zt_ddl"))
            {
                Run(c, "CREATE TABLE [dbo].[zf]([no] [int] NOT NULL PRIMARY KEY, [kol] [nchar](6) NULL, [vazn] [numeric](12,3) NULL)");
                Run(c, "CREATE TABLE zo (kol nchar(6), onv nvarchar(50))");
                Run(c, "INSERT INTO zf VALUES (1, '1101', 1.2345), (2, '1102', 2)");
                Run(c, "INSERT INTO zo VALUES ('1101', N'علی'), ('1102', N'رضا')");
                Run(c, "ALTER TABLE zf ADD onv nvarchar(50)");
                Run(c, "ALTER TABLE zf ADD [serial] [numeric](18, 0) IDENTITY(1,1) NOT NULL");
                Run(c, "ALTER TABLE zf ALTER COLUMN vazn numeric(12,1)");
                Assert.Equal(2, Run(c, "UPDATE zf SET zf.onv = O.onv FROM zf INNER JOIN zo O ON zf.kol = O.kol"));
                Run(c, "CREATE VIEW [dbo].[vzf] AS SELECT no, onv 'name', vazn * 2 'v2', serial FROM dbo.zf");
                var t = Table(c, "SELECT * FROM vzf ORDER BY no");
                Assert.Equal("علی", t.Rows[0]["name"]);
                Assert.Equal(2.4m, t.Rows[0]["v2"]);
                Assert.Equal(2m, t.Rows[1]["serial"]);
                // a UNION view typed by its later branch, read through a view joining a derived table; a rejected ALTER leaves it
                Run(c, "CREATE VIEW vu AS SELECT no, 0 'v', kol FROM zf WHERE no = 1 UNION SELECT no, vazn 'v', kol FROM zf WHERE no = 2");
                Run(c, "CREATE VIEW vu2 AS SELECT vu.no, v, onv FROM vu LEFT JOIN (SELECT DISTINCT kol, onv FROM zo) o ON vu.kol = o.kol");
                var u = Table(c, "SELECT v, onv FROM vu2 ORDER BY no");
                Assert.Equal(new object[] { 0m, 2m, "رضا" }, new[] { u.Rows[0]["v"], u.Rows[1]["v"], u.Rows[1]["onv"] });
                Assert.Throws<SqlException>(() => Run(c, "ALTER VIEW vu2 AS SELECT nosuch FROM zf"));
                Assert.Equal(2, Table(c, "SELECT * FROM vu2").Rows.Count);
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM sysobjects WHERE name = 'vzf' AND xtype = 'V'"));
                Assert.Equal(1, Scalar(c, "SELECT CASE WHEN OBJECT_ID('dbo.zf') IS NOT NULL AND COL_LENGTH('zf', 'onv') = 100 THEN 1 ELSE 0 END"));
                Assert.Equal("no", Scalar(c, "SELECT c.COLUMN_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS pk, INFORMATION_SCHEMA.KEY_COLUMN_USAGE c " +
                    "WHERE pk.TABLE_NAME = 'zf' AND CONSTRAINT_TYPE = 'PRIMARY KEY' AND c.TABLE_NAME = pk.TABLE_NAME AND c.CONSTRAINT_NAME = pk.CONSTRAINT_NAME"));
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM sys.tables WHERE name = 'zo'"));
                Assert.Equal(2, Scalar(c, "SELECT COUNT(*) FROM zt_ddl.dbo.zo"));
            }
        }

        [Fact]
        public void BackupAndRestoreWriteAndReadARealFile()
        {
            string file = Path.Combine(Db.DataDir, "bk", "zt_bk.bak");
            using (var c = Open("zt_bk"))
            {
                Run(c, "CREATE TABLE zb (n int) INSERT INTO zb VALUES (1)");
                Run(c, "CREATE PROCEDURE zbk @DB nchar(40), @path nvarchar(100) AS BACKUP DATABASE @DB TO DISK = @path WITH INIT");
                var cmd = new SqlCommand("EXEC zbk 'zt_bk', @p", c);
                cmd.Parameters.AddWithValue("@p", file);
                cmd.ExecuteNonQuery();
                Assert.True(new FileInfo(file).Length > 0);
                Run(c, "INSERT INTO zb VALUES (2)");
                Assert.Equal("zt_bk", Table(c, "RESTORE FILELISTONLY FROM DISK = N'" + file + "'").Rows[0]["LogicalName"]);
                Run(c, "USE master RESTORE DATABASE zt_bk FROM DISK = N'" + file + "' WITH REPLACE RESTORE DATABASE zt_copy FROM DISK = N'" + file + "' WITH REPLACE");
            }
            using (var c = Open("zt_bk"))
                Assert.Equal(1, Scalar(c, "SELECT SUM(n) FROM zb"));
            using (var c = Open("zt_copy"))
                Assert.Equal(1, Scalar(c, "SELECT COUNT(*) FROM zb"));
        }
    }
}
