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
    }
}
