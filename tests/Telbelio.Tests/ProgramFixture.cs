using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Telbelio.Tests
{
    /// <summary>
    /// The program as Main and the login join it: settings pointed at a fresh SQL Server stand-in,
    /// the year database tala1404 chosen, and the upgrade run on it by FrProgressUpgrade, as the
    /// first login does. Use [Collection(ProgramCollection.Name)].
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        public SqlServerFixture Sql { get; }
        public const string Year = "tala1404";

        public ProgramFixture()
        {
            Sql = SqlServerFixture.Start();
            Program.TypeApp = "Desktop_App";
            Program.MyLanguge = "PERSIAN";
            Program.MyServerName = "127.0.0.1," + Sql.Port;
            Program.MyServerDbName = "user id=sa;password=x";
            Program.MyDesktopUrl = System.IO.Path.GetTempPath();
            Program.EmailUser = new Classes.PUB.FILE._a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\EmailUser.txt");
            Program.EmailPass = new Classes.PUB.FILE._a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\EmailPass.txt");
            Program.arz = Program.tool = 1;
            // The login's licence check (demo mode here): it sets the edition the windows read.
            new WelriBex.aria()._a_g_protectAria();
            Frm1.dbName = Frm1.currentDbName = Year;
            Ui.Run(() =>
            {
                var up = new Forms.Admin.Utils.FrProgressUpgrade();
                up._a_P_isCreateFile = false;
                up._a_P_Version = Forms.Admin.Login.FrLogin.myVersion;
                up.ShowDialog();
            });
        }

        public void Dispose() => Sql.Dispose();
    }

    [CollectionDefinition(Name)]
    public sealed class ProgramCollection : ICollectionFixture<ProgramFixture>
    {
        public const string Name = "Program";
    }

    /// <summary>
    /// Runs window code on an STA thread with a message loop, and answers every dialog the code
    /// opens (the program's AriaMsgFrm and MessageBox) with a chosen button, keeping their texts.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the dialogs answered during the last Run.</summary>
        public static List<string> Messages { get; } = new List<string>();

        /// <summary>"Yes" (also OK) or "No": the button pressed on the program's own dialogs; "No Yes": No on the first, Yes on the rest.</summary>
        public static string Answer = "Yes";

        static readonly List<KeyValuePair<Type, Action<Form>>> _onShown = new List<KeyValuePair<Type, Action<Form>>>();

        /// <summary>Acts once, as a user would, on the next shown form of type T (a modal window the code opens).</summary>
        public static void OnShown<T>(Action<T> action) where T : Form =>
            _onShown.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));

        public static void Run(Action action, string answer = "Yes")
        {
            Answer = answer;
            Messages.Clear();
            Exception error = null;
            var t = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Stop(); _onShown.Clear(); }
            });
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            if (!t.Join(TimeSpan.FromMinutes(3))) throw new TimeoutException("window code did not finish");
            if (error != null) throw new Exception("window code failed", error);
        }

        /// <summary>Shows a form, lets its Load and Shown run, applies the action and closes it.</summary>
        public static void WithForm<T>(T form, Action<T> action) where T : Form
        {
            form.Show();
            Application.DoEvents();
            try { action(form); Application.DoEvents(); }
            finally { form.Close(); form.Dispose(); }
        }

        static void AnswerDialogs()
        {
            foreach (var w in _onShown.ToList())
            {
                var f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType() == w.Key && x.Visible);
                if (f == null) continue;
                _onShown.Remove(w);
                f.BeginInvoke(w.Value, f); // from the window's own message loop, so its dialogs are answered too
            }
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f is WelriBex.AriaMsgFrm)
                {
                    Messages.Add(f._a_P_TitleText());
                    var name = Next() == "No" ? "_o_btnNo" : "_o_btnYes";
                    var btn = (Button)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    btn.PerformClick();
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(f.Controls.Cast<Control>().Select(c => c.Text).OrderByDescending(x => x.Length).FirstOrDefault() ?? f.Text);
                    f.DialogResult = Next() == "No" ? DialogResult.No : DialogResult.OK;
                    f.Close();
                }
            }
        }

        static string Next()
        {
            var a = Answer.Split(' ')[0];
            if (Answer.Contains(" ")) Answer = Answer.Substring(a.Length + 1);
            return a;
        }

        static string _a_P_TitleText(this Form f)
        {
            var p = f.GetType().GetProperty("_a_P_Title");
            return p?.GetValue(f)?.ToString() ?? f.Text;
        }
    }
}
