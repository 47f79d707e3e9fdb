using System.Data.SqlClient;
using Telbelio.Menu.Utils;
using Xunit;
using static Telbelio.Tests.Admin.UsersTests;

namespace Telbelio.Tests.Admin
{
    [Collection(ProgramCollection.Name)]
    public class ParametersTests
    {
        readonly ProgramFixture _p;
        public ParametersTests(ProgramFixture p) { _p = p; Screen(); }

        object Exec(string sql, string v)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                cmd.Parameters.AddWithValue("@v", v ?? (object)System.DBNull.Value);
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void SettingsRowIsReadIntoTheValuesTheProgramUses()
        {
            var old = Exec("SELECT TOP 1 moasese FROM MOASES", null) as string;
            Exec("UPDATE MOASES SET moasese=@v", "p12 shop");
            try
            {
                Ui.Run(() => new FrParameters()._a_G_SetParametersUpdate());
                Assert.Equal("p12 shop", FrParameters._moasese.Trim());
            }
            finally { Exec("UPDATE MOASES SET moasese=@v", old); }
        }
    }
}
