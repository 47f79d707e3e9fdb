using System.Data;
using System.Data.SqlClient;

namespace Telbelio.Tests.SqlServer
{
    /// <summary>Helpers for the stand-in's tests: open a connection, run a batch, read a table or a value.</summary>
    public abstract class SqlTestBase
    {
        protected readonly SqlServerFixture Db;
        protected SqlTestBase(SqlServerFixture db) { Db = db; }

        protected SqlConnection Open(string db)
        {
            var c = new SqlConnection(Db.ConnectionString(db));
            c.Open();
            return c;
        }

        protected static int Run(SqlConnection c, string sql) => new SqlCommand(sql, c).ExecuteNonQuery();
        protected static object Scalar(SqlConnection c, string sql) => new SqlCommand(sql, c).ExecuteScalar();

        protected static DataTable Table(SqlConnection c, string sql)
        {
            var t = new DataTable();
            new SqlDataAdapter(sql, c).Fill(t);
            return t;
        }
    }
}
