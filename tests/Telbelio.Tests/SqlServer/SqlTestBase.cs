using System.Data;
using System.Data.SqlClient;

namespace Telbelio.Tests.SqlServer
{
    /// <summary>Helpers for the stand-in's tests: open a connection, run a batch, read a table or a value.</summary>
    public abstract class SqlTestBase
    {
        protected readonly SqlServerFixture Db;
        protected SqlTestBase(SqlServerFixture db) { Db = db; }

        /// <summary>Opens database db, made first with CREATE DATABASE when the server does not hold it.</summary>
        protected SqlConnection Open(string db)
        {
            using (var m = new SqlConnection(Db.ConnectionString("master")))
            {
                m.Open();
                var create = new SqlCommand("IF DB_ID(@db) IS NULL BEGIN DECLARE @s nvarchar(300) = N'CREATE DATABASE ' + QUOTENAME(@db); EXEC(@s) END", m);
                create.Parameters.AddWithValue("@db", db);
                create.ExecuteNonQuery();
            }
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
