using System.Data.SqlClient;
using Telbelio.Classes.Db.Admin.Users;
using Xunit;

namespace Telbelio.Tests.Start
{
    [Collection(ProgramCollection.Name)]
    public class StartTests
    {
        readonly ProgramFixture _p;
        public StartTests(ProgramFixture p) { _p = p; }

        [Fact]
        public void FirstUserPassesTheLoginCheck()
        {
            Assert.True(new _a_C_Users_db()._a_G_isUserPass("1", ""));
            Assert.False(new _a_C_Users_db()._a_G_isUserPass("1", "wrong"));
        }

        [Fact]
        public void UpgradeAppliesOnAFreshYearDatabase()
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                // PSW_ACCESS and FACTOR_LOG are created by upgrade steps, not by the base schema.
                var n = new SqlCommand("SELECT COUNT(*) FROM sysobjects WHERE name IN ('PSW_ACCESS','FACTOR_LOG')", c).ExecuteScalar();
                Assert.Equal(2, (int)n);
                // Views whose columns later steps add are built after those steps (the ledgers read them).
                foreach (var v in new[] { "vRIZ_FACTOR2:date_havale", "vRIZ_FACTOR_ARZ:type_arz_sanad", "vRIZ_FACTOR5:noe_kh_fr" })
                    Assert.Contains(v.Split(':')[1], (string)new SqlCommand("SELECT OBJECT_DEFINITION(OBJECT_ID('" + v.Split(':')[0] + "'))", c).ExecuteScalar());
            }
        }
    }
}
