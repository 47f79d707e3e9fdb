using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Forms.Admin.Admin;
using Telbelio.Tests.Invoices;
using Xunit;
using static Telbelio.Tests.Admin.UsersTests;

namespace Telbelio.Tests.Admin
{
    [Collection(ProgramCollection.Name)]
    public class LogsTests
    {
        public LogsTests(ProgramFixture p) { Screen(); }

        static string Today => new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);

        static DataTable Show(Form f)
        {
            Call(f, "_o_btnDisplay_Click", null, null);
            return (DataTable)Field<DataGridView>(f, "_o_grid").DataSource;
        }

        /// <summary>A saved invoice in the vouchers' change log (FrmUser F7), and Enter there opens its logged copy (FrmViewFact).</summary>
        [Fact]
        public void SavedInvoiceIsInTheChangeLogAndOpensFromIt()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("912601", "مشتری لاگ", "1");
            new _a_C_Tala_db()._a_G_Insert("النگو لاگ", "9126", 750, 0, 0, 0, "", 0, "912601", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            int sanad = 0;
            bool viewed = false;
            Ui.Run(() =>
            {
                Ui.WithForm(InvoiceTests.NewFactor(false), f =>
                {
                    sanad = f._a_P_CurrentSanad;
                    Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                    f._a_P_NoeSanad = "3";
                    f._a_P_KolNo = "912601";
                    Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                    Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "فروش", "9126", "النگو لاگ", "912601", "مشتری لاگ", "", "", "", "", "", "", "",
                        1d, 10d, 750d, 10d, 0d, 500000d, 30000000d, 305000000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                    Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
                });
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) => { foreach (var v in Application.OpenForms.OfType<FrmViewFact>().ToList()) { viewed = true; v.Close(); } };
                t.Start();
                Ui.WithForm(new FrmSvbgSanad { _a_P_id = "1", _a_P_Username = "", _a_P_Date1 = Today, _a_P_Date2 = Today, _a_P_TypeForm = false }, f =>
                {
                    var rows = Show(f).Rows.Cast<DataRow>().Where(r => r["sho_sanad"].ToString().Trim() == sanad.ToString()).ToList();
                    Assert.Contains(rows, r => r["kol_no"].ToString().Trim() == "912601");
                    var g = Field<DataGridView>(f, "_o_grid");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[3].Value.ToString().Trim() == sanad.ToString()).Cells[3];
                    Call(f, "_o_grid_KeyDown", g, new KeyEventArgs(Keys.Enter));
                });
                t.Stop();
            });
            Assert.True(viewed);
        }

        /// <summary>A user's actions in the users' log (FrmUser F4): a goods group saved by user 1.</summary>
        [Fact]
        public void UsersActionIsInTheUsersLog()
        {
            new _a_C_Grp_db()._a_G_Insert("p126", "گروه لاگ", "طلا", "1");
            Ui.Run(() => Ui.WithForm(new FrmSvbg { _a_P_id = "1", _a_P_Username = "1", _a_P_Date1 = Today, _a_P_Date2 = Today, _a_P_TypeForm = false }, f =>
                Assert.Contains(Show(f).Rows.Cast<DataRow>(), r => r[2].ToString().Contains("p126"))));
        }

        /// <summary>The users' log from the users screen after the login: a user added (Insert) and deleted
        /// (Delete) there by user 1, then F4 on user 1's row with today's dates lists both.</summary>
        [Fact]
        public void AddedAndDeletedUserAreInTheUsersLog()
        {
            DataTable log = null;
            Ui.Run(() =>
            {
                var main = Login();
                Call(main, "toolUsMng_Click", null, null);
                var users = Application.OpenForms.OfType<FrmUser>().Single();
                var g = Field<DataGridView>(users, "_o_grid");
                void Key(string user, Keys key)
                {
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value?.ToString().Trim() == user).Cells[0];
                    Call(users, "_o_grid_KeyDown", g, new KeyEventArgs(key));
                }
                Ui.OnShown<FrmUserPop>(f =>
                {
                    f._a_P_CurrentID = "9191"; f._a_P_User_Name = "Log"; f._a_P_UserTypeIndex = 3;
                    f._a_P_Psw = "77"; f._a_P_PswConfirm = "77";
                    Call(f, "_o_btn_Click", null, null);
                });
                Call(users, "_o_grid_KeyDown", g, new KeyEventArgs(Keys.Insert));
                Key("9191", Keys.Delete);
                Ui.OnShown<Menu.Editor.OnvanKala.FrPopGetDateKala>(d => { d._a_P_Date1 = Today; d._a_P_Date2 = Today; Call(d, "_o_btnSabt_Click", null, null); });
                Ui.OnShown<FrmSvbg>(f => { log = Show(f); f.Close(); });
                Key("1", Keys.F4);
                users.Close(); Logout(main);
            });
            var texts = log.Rows.Cast<DataRow>().Select(r => r[2].ToString()).ToList();
            Assert.Contains(texts, t => t.Contains("اضافه کاربر") && t.Contains("9191"));
            Assert.Contains(texts, t => t.Contains("حذف کاربر") && t.Contains("9191"));
        }
    }
}
