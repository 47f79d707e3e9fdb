using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan;
using Xunit;
using static Telbelio.Tests.Titles.TitleTests;

namespace Telbelio.Tests.English
{
    [Collection(ProgramCollection.Name)]
    public class EnglishTitleTests
    {
        readonly ProgramFixture _p;
        public EnglishTitleTests(ProgramFixture p) { _p = p; }

        object Scalar(string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        static void Key(Form f, Keys k) =>
            typeof(_a_C_FrOnvList).GetMethod("_o_grid_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, new KeyEventArgs(k) });

        /// <summary>Clicks an En.Frm1 menu entry that opens the two-level list editor and works it as a
        /// user does: a new top title, Enter on it, the lower level's titles, Esc back and Esc out
        /// (titles typed into the code/name pop-up with TitleTests.AddTitle).</summary>
        internal static void RunEditor(string menu, Action<_a_C_FrOnvList> top, Action<_a_C_FrOnvList> lower)
        {
            EnglishMainTests.InEnglish(() =>
            {
                int step = 0; bool busy = false;
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    if (busy || Application.OpenForms.OfType<Menu.Editor.OnvanKala.En.FrPopInsert>().Any(x => x.Visible)) return;
                    var f = Application.OpenForms.OfType<_a_C_FrOnvList>().LastOrDefault(x => x.Visible);
                    if (f == null) return;
                    busy = true;
                    f.BeginInvoke((Action)(() =>
                    {
                        // busy while a step types (its pop-ups pump this timer); free before the keys that open the next list modally
                        if (step == 0) { step = 1; top(f); busy = false; Key(f, Keys.Enter); }
                        else if (step == 1) { step = 2; lower(f); busy = false; Key(f, Keys.Escape); }
                        else { busy = false; t.Stop(); Key(f, Keys.Escape); }
                    }));
                };
                t.Start();
                var main = new En.Frm1();
                typeof(En.Frm1).GetMethod(menu, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                t.Stop();
                main.Dispose();
            });
        }

        [Fact]
        public void EnglishAccountTitlesAreDefinedRenamedAndDeleted()
        {
            string lowerType = null;
            RunEditor("toolOnvan_Click", f => AddTitle(f, "English main", "82"), f =>
            {
                lowerType = f.GetType().FullName;
                AddTitle(f, "English detail", "820001");
                RenameTitle(f, "English detail 2");
                AddTitle(f, "To delete", "820002");
                f._a_G_DeleteCode("820002", "To delete");
            });
            Assert.Equal("Telbelio.Menu.Editor.OnvanHes.En.FrOnvJoz", lowerType);
            Assert.Equal("English main", Scalar("SELECT onvan_hes FROM ONVKOL WHERE kol_no='82'").ToString().Trim());
            Assert.Equal("English detail 2", Scalar("SELECT onvan_hes FROM ONVJOZ WHERE kol_no='820001'").ToString().Trim());
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM ONVJOZ WHERE kol_no='820002'"));
        }

        [Fact]
        public void EnglishGroupsAndGoldItemsAreDefined()
        {
            string lowerType = null;
            RunEditor("toolKala_Click", f => AddTitle(f, "English group", "82"), f =>
            {
                lowerType = f.GetType().FullName;
                AddTitle(f, "English ring", "8201");
            });
            Assert.Equal("Telbelio.Menu.Editor.OnvanKala.En.FrTala", lowerType);
            Assert.Equal("English group", Scalar("SELECT grp_name FROM GTALA WHERE grp='82'").ToString().Trim());
            Assert.Equal("82", Scalar("SELECT grp FROM TALA WHERE code_kala='8201'").ToString().Trim());
        }
    }
}
