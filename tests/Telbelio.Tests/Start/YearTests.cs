using System.Reflection;
using Telbelio.Classes.Db.Admin.Eftetah;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.DB;
using Telbelio.Forms.Admin.Login;
using Xunit;

namespace Telbelio.Tests.Start
{
    [Collection(ProgramCollection.Name)]
    public class YearTests
    {
        readonly ProgramFixture _p;
        public YearTests(ProgramFixture p) { _p = p; }

        /// <summary>
        /// A new year as the main window's new-year entry makes it without balances (the last year + 1),
        /// listed and chosen by the login; then removed with the login's own delete commands (its
        /// Ctrl+Alt+Shift+Del needs the maintenance password, which the password box can't hold here).
        /// </summary>
        [Fact]
        public void NewYearIsListedByTheLogin()
        {
            string sal = (new _a_C_mydb()._a_G_GetLastDB() + 1).ToString();
            Assert.True(new _a_C_Eftetah_db()._a_G_CREATE_DB("tala" + sal, ProgramFixture.Year, false, false, "NOT DATE", false, false, false, false));
            try
            {
                Ui.Run(() =>
                {
                    var login = new FrLogin();
                    Assert.Equal(sal, Field<_a_C_Cmb>(login, "_o_CmbSal")._a_P_CurrentID);
                    login.Dispose();
                });
            }
            finally
            {
                Assert.True(new _a_C_mydb("sysAcc")._a_G_Trans("DROP DATABASE [tala" + sal + "]"));
                new _a_C_mydb("sysAcc")._a_G_Trans("DELETE FROM sal WHERE sal='" + sal + "'");
            }
            Assert.True(new _a_C_mydb()._a_G_GetLastDB() < int.Parse(sal));
        }

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }
}
