using System.Linq;
using System.Windows.Forms;
using Telbelio.Forms.Admin.Admin;
using Xunit;
using static Telbelio.Tests.Admin.UsersTests;

namespace Telbelio.Tests.Admin
{
    [Collection(ProgramCollection.Name)]
    public class PermissionsTests
    {
        public PermissionsTests(ProgramFixture p) { Screen(); }

        static TreeNode Find(TreeNodeCollection nodes, string name) =>
            nodes.Cast<TreeNode>().Select(n => n.Name == name ? n : Find(n.Nodes, name)).FirstOrDefault(n => n != null);

        /// <summary>Runs window code on an STA thread that answers Yes to its Yes/No message boxes (MessageBox.Show):
        /// Ui.Run answers them OK, which their callers do not take for Yes.</summary>
        internal static void YesToMessageBoxes(System.Action action)
        {
            System.Exception error = null;
            var t = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList()) f.DialogResult = DialogResult.Yes; };
                timer.Start();
                try { action(); }
                catch (System.Exception ex) { error = ex; }
                finally { timer.Stop(); }
            });
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
            Assert.True(t.Join(System.TimeSpan.FromMinutes(3)), "window code did not finish");
            if (error != null) throw new System.Exception("window code failed", error);
        }

        [Fact]
        public void MenuTakenAwayOnThePermissionsScreenIsHiddenInTheMainWindow()
        {
            Ui.Run(() => SaveUser("9124", "Ali", "1", true));
            Ui.Run(() =>
            {
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    var f = Application.OpenForms.OfType<FrmUserPermissions>().FirstOrDefault();
                    if (f == null) return;
                    t.Stop();
                    Find(Field<TreeView>(f, "_o_trMenu").Nodes, "toolBkup").Checked = false;
                    Call(f, "_o_btnSave_Click", null, null);
                };
                t.Start();
                Ui.WithForm(new FrmUserPop { _a_P_id = "1", _a_P_TypeTrans = false }, f =>
                {
                    f._a_P_CurrentID = "9124"; f._a_P_User_Name = "Ali";
                    Call(f, "_o_btnPermissionUser_Click", null, null);
                });
            });
            bool Shown(string user)
            {
                bool v = false;
                Ui.Run(() =>
                {
                    var m = new Frm1();
                    Call(m, "_f_setUserMenu", user);
                    v = Field<ToolStripMenuItem>(m, "toolBkup").Available;
                });
                return v;
            }
            Assert.False(Shown("9124"));
            Assert.True(Shown("1"));
        }

        /// <summary>The main window's logo clicked by an operator, both questions answered Yes: the session stays the
        /// operator's and is not switched to the system account.</summary>
        [Fact]
        public void LogoClickLeavesAnOperatorsSessionHis()
        {
            string id = null, type = null, bk = Menu.Utils.FrParameters._BkupURL;
            Menu.Utils.FrParameters._BkupURL = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "logo" + System.Guid.NewGuid().ToString("N"));
            try
            {
                YesToMessageBoxes(() =>
                {
                    var m = new Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_TypeID = "اپراتور", _a_P_id = "9126" };
                    Call(m, "_a_C_Pic1_Click", null, System.EventArgs.Empty);
                    id = m._a_P_id; type = m._a_P_TypeID;
                });
            }
            finally { Menu.Utils.FrParameters._BkupURL = bk; }
            Assert.Equal("9126", id);
            Assert.Equal("اپراتور", type);
        }

        /// <summary>On the permissions screen "کالا" is chosen and an unknown goods code typed and left: the group list
        /// opens, Enter on a group opens its items, Esc there goes back to the groups and Esc leaves them; nothing was
        /// picked, so the typed code stays and no group is taken for the goods code.</summary>
        [Fact]
        public void GoodsLookupLeftWithEscapeAfterGoingBackTakesNothing()
        {
            string group = Titles.TitleTests.Editor("toolKala_Click", null, "گروه مجوز", null, t => Titles.TitleTests.AddTitle(t, "کالای مجوز"));
            Ui.Run(() => SaveUser("9125", "Ali", "1", true));
            string code = null, name = null;
            Ui.Run(() =>
            {
                Ui.OnShown<FrmUserPermissions>(p =>
                {
                    Ui.OnShown<Menu.Editor.OnvanKala.FrGrp>(g =>
                    {
                        Ui.OnShown<Menu.Editor.OnvanKala.FrTala>(t => { Ui.OnShown<Menu.Editor.OnvanKala.FrGrp>(x => Titles.TitleTests.Key(x, Keys.Escape)); Titles.TitleTests.Key(t, Keys.Escape); });
                        Titles.TitleTests.Pick((Classes.Db.Onvan._a_C_FrOnvList)g, group, null);
                        Titles.TitleTests.Key(g, Keys.Enter);
                    });
                    Field<ComboBox>(p, "_o_cmbTypeKala").SelectedIndex = 0;
                    Field<Control>(p, "_o_TxTCodeKala").Text = "9871";
                    Call(p, "_o_TxTCodeKala_Leave", null, System.EventArgs.Empty);
                    code = p._a_P_KalaNo; name = p._a_P_KalaOnv;
                    p.DialogResult = DialogResult.Cancel; // leaves the screen (under Mono its Close is lost after the nested lists)
                });
                Ui.WithForm(new FrmUserPop { _a_P_id = "1", _a_P_TypeTrans = false }, f =>
                {
                    f._a_P_CurrentID = "9125"; f._a_P_User_Name = "Ali";
                    Call(f, "_o_btnPermissionUser_Click", null, null);
                });
            });
            Assert.Equal("9871", code);
            Assert.Equal("", name);
        }
    }
}
