using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin.Users;
using Xunit;

namespace Telbelio.Tests.Start
{
    [Collection(ProgramCollection.Name)]
    public class MainWindowTests
    {
        readonly ProgramFixture _p;
        public MainWindowTests(ProgramFixture p) { _p = p; }

        // Screens of other parts that fail today (see /work/notes/faults.md); every other entry must open.
        static readonly string[] KnownFailing = { };

        /// <summary>The main window as the login opens it, each menu entry and status link clicked in turn,
        /// every question answered No (toolYes, the exit, ends the program and is left out, as is toolBkup).</summary>
        [Fact]
        public void MainWindowOpensEveryScreen()
        {
            var failures = new List<string>();
            Ui.Run(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => failures.Add("(message loop) " + e.Exception);
                Application.ThreadException += onError;
                // The licence check the login runs first: no dongle here, so demo mode and its pack.
                Assert.True(new WelriBex.aria()._a_g_protectAria());
                Assert.Equal("#0$", Program._typeZomorodLicence);
                var users = new _a_C_Users_db();
                var f = new Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_DbNameOld = "NULL", _a_P_id = "1",
                    _a_P_TypeID = users._a_G_chekTypeUser(users._a_G_TypeUser("1")), _a_P_LastMenu = 0, _a_P_LastSubMenu1 = 1, _a_P_LastSubMenu2 = -1 };
                // Closing the main window ends the program (Environment.Exit): not inside the test run.
                f.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), f, "Frm1_FormClosed");
                // Modal screens (the support warning at start, pickers, the period change) are closed as they come.
                var closer = new System.Windows.Forms.Timer { Interval = 300 };
                closer.Tick += (s, e) => { foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !(x is WelriBex.AriaMsgFrm)).ToList()) d.Close(); };
                closer.Start();
                f.Show();
                Application.DoEvents();
                CloseAllBut(f);
                Assert.Equal(ProgramFixture.Year, Frm1.currentDbName);
                var strips = new ToolStrip[] { Field<MenuStrip>(f, "menuStrip1"), Field<StatusStrip>(f, "statusStrip1") };
                // toolBkup, the backup by hand, asks for a file name: its own job (Admin.BackupTests).
                foreach (var item in strips.SelectMany(Items).Where(i => HasClick(i) && i.Name != "toolYes" && i.Name != "toolBkup"))
                {
                    int before = failures.Count;
                    try { item.PerformClick(); Application.DoEvents(); }
                    catch (Exception ex) { failures.Add(item.Name + ": " + ex); }
                    if (failures.Count > before && !failures[before].StartsWith(item.Name)) failures[before] = item.Name + ": " + failures[before];
                    CloseAllBut(f);
                }
                closer.Stop();
                Application.ThreadException -= onError;
                f.Hide();
            }, answer: "No");
            var unexpected = failures.Where(x => !KnownFailing.Any(k => x.StartsWith(k + ":"))).ToList();
            Assert.True(unexpected.Count == 0, string.Join("\n\n", unexpected));
        }

        /// <summary>The online price check as the main window's Shown runs it: with the support date of the
        /// settings row passed (a fresh install has none) it warns and turns the prices off; with a
        /// current date the prices from the service show on the window.</summary>
        [Fact]
        public void MainWindowShowsOnlinePricesWhileSupportIsCurrent()
        {
            string saved = Program.NerkhUrlApi;
            using (var prices = new Utilities.StandIn("PriceService"))
            using (var c = new System.Data.SqlClient.SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                prices.Post("set", "gram18=" + Uri.EscapeDataString("14,141,000") + "&dollar=700000&emami=1");
                var support = new System.Data.SqlClient.SqlCommand("UPDATE MOASES SET APP_MOB_REG=@d WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)", c);
                var old = new System.Data.SqlClient.SqlCommand("SELECT APP_MOB_REG FROM MOASES WHERE serial_moases=(SELECT MAX(serial_moases) FROM MOASES)", c).ExecuteScalar();
                support.Parameters.AddWithValue("@d", "");
                try
                {
                    foreach (var date in new[] { "", "1499/12/29" })
                    {
                        support.Parameters[0].Value = date;
                        support.ExecuteNonQuery();
                        Program.NerkhUrlApi = prices.Url + "prices";
                        var shown = new List<string>();
                        string fee = null;
                        Ui.Run(() =>
                        {
                            var f = new Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_DbNameOld = "NULL", _a_P_id = "1", _a_P_TypeID = "", _a_P_LastMenu = 0, _a_P_LastSubMenu1 = 1, _a_P_LastSubMenu2 = -1 };
                            f.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), f, "Frm1_FormClosed");
                            var closer = new System.Windows.Forms.Timer { Interval = 300 };
                            closer.Tick += (s, e) => { foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !(x is WelriBex.AriaMsgFrm)).ToList()) { shown.Add(d.GetType().Name); d.Close(); } };
                            closer.Start();
                            bool done = false; f.Shown += (s, e) => done = true; // after the window's own Shown handler
                            f.Show();
                            for (var w = System.Diagnostics.Stopwatch.StartNew(); !done && w.Elapsed.TotalSeconds < 60;) Application.DoEvents();
                            closer.Stop();
                            fee = Field<Control>(Field<Control>(f, "_a_C_NerkhOnline1"), "_o_lblSumFee18G").Text;
                            CloseAllBut(f);
                            f.Hide();
                            f.Dispose();
                        });
                        Assert.Equal(date == "", shown.Contains("FrmWarning"));
                        Assert.Equal(date == "" ? "" : prices.Url + "prices", Program.NerkhUrlApi);
                        Assert.Equal(date != "", fee == "14,141,000");
                    }
                }
                finally
                {
                    Program.NerkhUrlApi = saved;
                    support.Parameters[0].Value = old ?? DBNull.Value; support.ExecuteNonQuery();
                }
            }
        }

        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        static IEnumerable<ToolStripItem> Items(ToolStrip s) => s.Items.Cast<ToolStripItem>().SelectMany(Tree);

        static IEnumerable<ToolStripItem> Tree(ToolStripItem i) =>
            new[] { i }.Concat(i is ToolStripDropDownItem d ? d.DropDownItems.Cast<ToolStripItem>().SelectMany(Tree) : Enumerable.Empty<ToolStripItem>());

        static bool HasClick(ToolStripItem i)
        {
            var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component)
                .GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(i);
            var key = typeof(ToolStripItem).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .Where(x => x.Name.IndexOf("Click", StringComparison.OrdinalIgnoreCase) >= 0 && x.Name.IndexOf("Double", StringComparison.OrdinalIgnoreCase) < 0)
                .Select(x => x.GetValue(null)).FirstOrDefault(k => k != null && events[k] != null);
            return key != null && i.Available;
        }

        static void CloseAllBut(Form main)
        {
            foreach (var o in Application.OpenForms.Cast<Form>().Where(x => x != main).ToList())
            {
                try { o.Close(); o.Dispose(); } catch { }
            }
            Application.DoEvents();
        }
    }
}
