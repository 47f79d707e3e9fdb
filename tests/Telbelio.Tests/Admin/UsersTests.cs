using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Forms.Admin.Admin;
using Xunit;

namespace Telbelio.Tests.Admin
{
    [Collection(ProgramCollection.Name)]
    public class UsersTests
    {
        readonly ProgramFixture _p;
        public UsersTests(ProgramFixture p) { _p = p; Screen(); }

        // As Main and the login do before the main window: the screen factors and the licence check
        // (demo mode here), which sets the pack the main window's menus follow.
        internal static void Screen()
        {
            if (Program.arz == 0) Program.arz = Program.tool = 1;
            if (Program._PackNumber == "R") new WelriBex.aria()._a_g_protectAria();
        }

        internal static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        internal static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>The login as Main opens it: user 1 with an empty password on the year it lists last;
        /// returns the main window it opens (the modal lists its Shown opens are closed, and closing it
        /// no longer ends the program). Runs inside Ui.Run.</summary>
        internal static Frm1 Login()
        {
            var closer = new System.Windows.Forms.Timer { Interval = 300 };
            closer.Tick += (s, e) => { foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !(x is WelriBex.AriaMsgFrm)).ToList()) d.Close(); };
            closer.Start();
            var login = new Forms.Admin.Login.FrLogin();
            login.Show();
            Application.DoEvents();
            Field<Classes.PUB.CTRL._a_C_TxT>(login, "_o_txtUsID").Text = "1";
            Field<Classes.PUB.CTRL._a_C_Btn>(login, "_o_btnLogin").PerformClick();
            var main = Field<Frm1>(login, "_o_frmMain");
            main.FormClosed -= (FormClosedEventHandler)System.Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "Frm1_FormClosed");
            main.FormClosing -= (FormClosingEventHandler)System.Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "Frm1_FormClosing");
            Application.DoEvents();
            closer.Stop();
            login.Dispose();
            return main;
        }

        /// <summary>Closes the main window of Login, with the menu its Shown drops down (left open, Mono paints it
        /// after the window is gone and fails).</summary>
        internal static void Logout(Frm1 main)
        {
            foreach (var item in Field<MenuStrip>(main, "menuStrip1").Items.OfType<ToolStripMenuItem>()) item.DropDown.Close();
            Application.DoEvents();
            main.Hide(); main.Dispose();
        }

        /// <summary>The settings screen from the main window's menu: the backup folder typed and saved.</summary>
        internal static void SetBackupFolder(Frm1 main, string dir)
        {
            Ui.OnShown<Menu.Utils.FrParameters>(f =>
            {
                var u = Field<Classes.Db.Utils.UsParameters>(f, "_o_usParameters");
                Field<Control>(u, "_o_TxTBkupAddress").Text = dir;
                Call(u, "_o_btnSabt_Click", null, null);
                f.Close();
            });
            Call(main, "toolParam_Click", null, null);
        }

        object Scalar(string sql, string user)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                cmd.Parameters.AddWithValue("@u", new WelriBex.BelvaTro()._a_G_Encoding(user));
                return cmd.ExecuteScalar();
            }
        }

        internal static void SaveUser(string id, string name, string psw, bool add)
        {
            Ui.WithForm(new FrmUserPop { _a_P_id = "1", _a_P_TypeTrans = add }, f =>
            {
                f._a_e_enterُSabt += () => { };
                f._a_P_CurrentID = id; f._a_P_User_Name = name; f._a_P_UserTypeIndex = 3;
                f._a_P_Psw = psw; f._a_P_PswConfirm = psw;
                Call(f, "_o_btn_Click", null, null);
            });
        }

        [Fact]
        public void UserIsAddedEditedAndDeletedThroughItsScreens()
        {
            Ui.Run(() => SaveUser("9121", "Ali", "4711", true));
            Assert.True(new _a_C_Users_db()._a_G_isUserPass("9121", "4711"));
            Ui.Run(() => SaveUser("9121", "Reza", "", false));
            Assert.Equal("Reza", Scalar("SELECT user_name FROM psw WHERE username=@u", "9121").ToString().Trim());
            Ui.Run(() => Ui.WithForm(new FrmUser { _a_P_id = "1" }, f =>
            {
                var g = Field<DataGridView>(f, "_o_grid");
                var row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value?.ToString().Trim() == "9121");
                g.CurrentCell = row.Cells[0];
                Call(f, "_f_DEL");
            }));
            Assert.False(new _a_C_Users_db()._a_G_isUser("9121"));
        }

        [Fact]
        public void AddingAUserTwiceIsRefused()
        {
            Ui.Run(() => SaveUser("9122", "Ali", "x", true));
            Ui.Run(() => SaveUser("9122", "Other", "y", true));
            Assert.Contains(Ui.Messages, m => m.Contains("تکراری"));
            Assert.True(new _a_C_Users_db()._a_G_isUserPass("9122", "x"));
        }

        /// <summary>The users screen from the main window: Insert, a name and password typed but no user ID, Save;
        /// the pop-up refuses it and no user with an empty ID is stored.</summary>
        [Fact]
        public void UserWithoutAnIdIsRefused()
        {
            bool open = false;
            Ui.Run(() =>
            {
                var main = Login();
                Call(main, "toolUsMng_Click", null, null);
                var users = Application.OpenForms.OfType<FrmUser>().Single();
                Ui.OnShown<FrmUserPop>(f =>
                {
                    Field<Control>(f, "_o_TxTUsername").Text = "NoId";
                    Field<Control>(f, "_o_TxTPasword").Text = "55";
                    Field<Control>(f, "_o_TxTPasswordConfirm").Text = "55";
                    Call(f, "_o_btn_Click", null, null);
                    open = f.Visible;
                    f.Close();
                });
                Call(users, "_o_grid_KeyDown", Field<DataGridView>(users, "_o_grid"), new KeyEventArgs(Keys.Insert));
                users.Close(); Logout(main);
            });
            Assert.True(open);
            Assert.Equal(0, System.Convert.ToInt32(Scalar("SELECT COUNT(*) FROM psw WHERE username=@u", "")));
        }

        [Fact]
        public void PasswordIsChangedOnlyWithTheOldOne()
        {
            Ui.Run(() => SaveUser("9123", "Ali", "1111", true));
            void Change(string old, string nw) => Ui.Run(() => Ui.WithForm(new FrmUserKey { _a_P_id = "9123" }, f =>
            {
                f._a_e_enterُSabt += () => { };
                f._a_P_CurrentID = "9123";
                Field<Control>(f, "_o_TxTPaswordOld").Text = old;
                Field<Control>(f, "_o_TxTPasswordNew").Text = nw;
                Field<Control>(f, "_o_TxTPswNewConfirm").Text = nw;
                Call(f, "_o_btn_Click", null, null);
            }));
            Change("3333", "2222");
            Assert.True(new _a_C_Users_db()._a_G_isUserPass("9123", "1111"));
            Change("1111", "2222");
            Assert.True(new _a_C_Users_db()._a_G_isUserPass("9123", "2222"));
            Assert.False(new _a_C_Users_db()._a_G_isUserPass("9123", "1111"));
        }
    }
}
