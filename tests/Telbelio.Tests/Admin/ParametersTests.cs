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

        /// <summary>The settings screen as the main window opens it: a changed name saved as a new MOASES row, and read again when it closes.</summary>
        [Fact]
        public void SettingSavedOnTheScreenIsANewRowTheMainWindowFollows()
        {
            var before = (int)Exec("SELECT COUNT(*) FROM MOASES", null);
            try
            {
                Ui.Run(() =>
                {
                    var m = new Frm1();
                    var f = new FrParameters();
                    f._a_e_paramClose += () => Call(m, "_o_frm__a_e_paramClose");
                    Ui.WithForm(f, x =>
                    {
                        var u = Field<Telbelio.Classes.Db.Utils.UsParameters>(x, "_o_usParameters");
                        u._a_P_moasese = "p12 saved";
                        Call(u, "_o_btnSabt_Click", null, null);
                    });
                });
                Assert.Equal(before + 1, (int)Exec("SELECT COUNT(*) FROM MOASES", null));
                Assert.Equal("p12 saved", FrParameters._moasese.Trim());
            }
            finally
            {
                Exec("DELETE FROM MOASES WHERE moasese=@v AND serial_moases=(SELECT MAX(serial_moases) FROM MOASES)", "p12 saved");
                Ui.Run(() => new FrParameters()._a_G_SetParametersUpdate());
            }
        }
    }
}
