using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Telbelio.Tests.English
{
    [Collection(ProgramCollection.Name)]
    public class EnglishMainTests
    {
        readonly ProgramFixture _p;
        public EnglishMainTests(ProgramFixture p) { _p = p; }

        /// <summary>Runs window code with the program set to English, as db/LanguageSystem.txt = ENGLISH does,
        /// on the year the English login hands En.Frm1 (_a_P_DbName).</summary>
        internal static void InEnglish(Action action, string answer = "Yes")
        {
            var lang = Program.MyLanguge;
            Program.MyLanguge = "ENGLISH";
            En.Frm1.dbName = En.Frm1.currentDbName = ProgramFixture.Year;
            try { Ui.Run(action, answer); }
            finally { Program.MyLanguge = lang; }
        }

        internal static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Detaches the main window's closing handlers: closing it ends the program (Environment.Exit).</summary>
        static void Tame(En.Frm1 f)
        {
            f.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), f, "Frm1_FormClosed");
            f.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), f, "Frm1_FormClosing");
        }

        static void CloseAllBut(params Form[] keep)
        {
            foreach (var o in Application.OpenForms.Cast<Form>().Where(x => !keep.Contains(x)).ToList())
                try { o.Close(); o.Dispose(); } catch { }
            Application.DoEvents();
        }

        /// <summary>Closes the modal windows a step opens (the main window's Shown opens its lists modally).</summary>
        static System.Windows.Forms.Timer Closer()
        {
            var t = new System.Windows.Forms.Timer { Interval = 300 };
            t.Tick += (s, e) => { foreach (var d in Application.OpenForms.Cast<Form>().Where(x => x.Modal && !(x is WelriBex.AriaMsgFrm)).ToList()) d.Close(); };
            t.Start();
            return t;
        }

        /// <summary>The English login as Main opens it: user 1, empty password (the box shows its
        /// placeholder), the last year; it opens the English main window on that year.</summary>
        [Fact]
        public void EnglishLoginOpensTheMainWindowOnTheYear()
        {
            string title = null, db = null;
            InEnglish(() =>
            {
                var closer = Closer();
                var login = new Forms.Admin.Login.En.FrLogin();
                login.Show();
                Application.DoEvents();
                Field<Classes.PUB.CTRL._a_C_TxT>(login, "_o_txtUsID").Text = "1";
                Assert.Equal("Password", Field<Classes.PUB.CTRL._a_C_TxT>(login, "_o_txtPass").Text);
                Field<Classes.PUB.CTRL._a_C_Btn>(login, "_o_btnLogin").PerformClick();
                var main = Field<En.Frm1>(login, "_o_frmMain");
                Application.DoEvents();
                closer.Stop();
                Tame(main);
                title = main.Text; db = En.Frm1.currentDbName;
                CloseAllBut();
            });
            Assert.DoesNotContain("The user name is wrong", Ui.Messages);
            Assert.Equal(ProgramFixture.Year, db);
            Assert.Contains("1", title);
        }

        /// <summary>The English main window as the login opens it, each menu entry clicked in turn.</summary>
        [Fact]
        public void EnglishMainWindowOpensEveryScreen()
        {
            var failures = new List<string>();
            InEnglish(() =>
            {
                ThreadExceptionEventHandler onError = (s, e) => failures.Add("(message loop) " + e.Exception);
                Application.ThreadException += onError;
                var users = new Classes.Db.Admin.Users._a_C_Users_db();
                var f = new En.Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_DbNameOld = "NULL", _a_P_id = "1",
                    _a_P_TypeID = users._a_G_chekTypeUser(users._a_G_TypeUser("1")), _a_P_LastMenu = 0, _a_P_LastSubMenu1 = 1, _a_P_LastSubMenu2 = -1 };
                Tame(f);
                var closer = Closer();
                f.Show();
                Application.DoEvents();
                CloseAllBut(f);
                // These wipe, restore, back up or end the program: they are other jobs than opening a screen.
                var skip = new[] { "toolEftetah", "toolEftetah2", "toolRst", "toolYes", "toolBkup", "toolChangeDoreMali" };
                foreach (var item in Items(Field<MenuStrip>(f, "menuStrip1")).Where(HasClick).Where(i => !skip.Contains(i.Name)))
                {
                    int before = failures.Count;
                    try { item.PerformClick(); Application.DoEvents(); }
                    catch (Exception ex) { failures.Add(item.Name + ": " + ex); }
                    if (failures.Count > before && !failures[before].StartsWith(item.Name)) failures[before] = item.Name + ": " + failures[before];
                    CloseAllBut(f);
                }
                closer.Stop();
                Application.ThreadException -= onError;
                f.Hide(); f.Dispose();
            });
            Assert.True(failures.Count == 0, string.Join("\n\n", failures));
        }

        /// <summary>The main window's clock tick: date, time and greeting labels (the automatic backup waits for Shown).</summary>
        [Fact]
        public void EnglishMainWindowTickShowsDateAndTime()
        {
            string date = null, time = null;
            InEnglish(() =>
            {
                var f = new En.Frm1();
                f.GetType().GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                date = Field<Classes.PUB.CTRL._a_C_Lbl>(f, "_o_lblDate").Text;
                time = Field<Classes.PUB.CTRL._a_C_Lbl>(f, "_o_lblTime").Text;
                f.Dispose();
            });
            Assert.Contains(DateTime.Now.DayOfWeek.ToString(), date);
            Assert.Matches("Good (Morning|Noon|Afternoon|Evening|Night)", time);
        }

        /// <summary>The English main window's logo clicked by an operator, both questions answered Yes: the session stays
        /// the operator's and is not switched to the system account.</summary>
        [Fact]
        public void EnglishLogoClickLeavesAnOperatorsSessionHis()
        {
            string id = null, type = null, bk = Menu.Utils.FrParameters._BkupURL;
            Menu.Utils.FrParameters._BkupURL = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "logo" + Guid.NewGuid().ToString("N"));
            try
            {
                Admin.PermissionsTests.YesToMessageBoxes(() =>
                {
                    var f = new En.Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_TypeID = "اپراتور", _a_P_id = "9126" };
                    f.GetType().GetMethod("_a_C_Pic1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    id = f._a_P_id; type = f._a_P_TypeID;
                    f.Dispose();
                });
            }
            finally { Menu.Utils.FrParameters._BkupURL = bk; }
            Assert.Equal("9126", id);
            Assert.Equal("اپراتور", type);
        }

        /// <summary>The automatic backup: the hours of FrParameters._timeAutoBkup split by _f_setDateAutoBkup (as
        /// Shown does), and the clock tick at hh:00:00 backs the year up into FrParameters._ServerUsbURL. The test's
        /// clock is put one second before the next hour (local zone offset) so the tick meets it.</summary>
        [Fact]
        public void EnglishMainWindowBacksUpAtTheSetHour()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p7b-bkup-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            var (time, url) = (Menu.Utils.FrParameters._timeAutoBkup, Menu.Utils.FrParameters._ServerUsbURL);
            try
            {
                InEnglish(() =>
                {
                    var f = new En.Frm1 { _a_P_DbName = ProgramFixture.Year };
                    var utc = DateTime.UtcNow;
                    var zone = TimeZoneInfo.CreateCustomTimeZone("p7b", TimeSpan.Zero, "p7b", "p7b");
                    typeof(TimeZoneInfo).GetField("_baseUtcOffset", BindingFlags.NonPublic | BindingFlags.Instance)
                        .SetValue(zone, utc.Date.AddHours(utc.Hour + 1) - utc - TimeSpan.FromSeconds(1));
                    var cache = typeof(TimeZoneInfo).GetField("s_cachedData", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                    cache.GetType().GetField("_localTimeZone", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(cache, zone);
                    Menu.Utils.FrParameters._timeAutoBkup = "03-" + DateTime.Now.AddSeconds(2).ToString("HH");
                    Menu.Utils.FrParameters._ServerUsbURL = dir;
                    f.GetType().GetMethod("_f_setDateAutoBkup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                    f.GetType().GetField("_isShownFrm", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, true);
                    var tick = f.GetType().GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                    for (int i = 0; i < 30 && System.IO.Directory.GetFiles(dir).Length == 0; i++) { tick.Invoke(f, new object[] { null, EventArgs.Empty }); Thread.Sleep(100); }
                    f.Dispose();
                });
            }
            finally { TimeZoneInfo.ClearCachedData(); (Menu.Utils.FrParameters._timeAutoBkup, Menu.Utils.FrParameters._ServerUsbURL) = (time, url); }
            Assert.Single(System.IO.Directory.GetFiles(dir, "*.bak"));
        }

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
    }
}
