using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telbelio.Menu.Utils;
using Telbelio.Tests.Utilities;
using Xunit;
using static Telbelio.Tests.Invoices.InvoiceTests;

namespace Telbelio.Tests.Outside
{
    /// <summary>The mails the program sends (BelvaTro._a_G_SendEmail to smtp.gmail.com:587), kept by stubs/SmtpSink.</summary>
    public sealed class MailSink : IDisposable
    {
        internal readonly StandIn Sink = Hosts.Start("SmtpSink", "smtp.gmail.com", 587);
        public void Dispose() => Sink.Dispose();
    }

    [Collection(ProgramCollection.Name)]
    public class MailTests : IClassFixture<MailSink>
    {
        readonly ProgramFixture _p;
        readonly MailSink _mail;
        public MailTests(ProgramFixture p, MailSink mail) { _p = p; _mail = mail; }

        /// <summary>The one mail kept for this recipient: its subject (decoded) and the whole message.</summary>
        (string subject, string text) MailTo(string to)
        {
            var mails = MailsTo(to);
            Assert.True(mails.Count == 1, mails.Count + " mails to " + to + "; dialogs: " + string.Join(" | ", Ui.Messages));
            return mails[0];
        }

        /// <summary>Every mail kept for this recipient, sent with the account of db/EmailUser.txt: subject (decoded) and the whole message.</summary>
        List<(string subject, string text)> MailsTo(string to) =>
            Directory.GetFiles(Path.Combine(_mail.Sink.Dir, "mail"), "*.json").Where(f => File.ReadAllText(f).Contains("\"" + to + "\"")).Select(f =>
            {
                Assert.Matches("\"user\": *\"" + Regex.Escape(Program.EmailUser) + "\"", File.ReadAllText(f)); // the login the settings name
                var text = File.ReadAllText(Path.ChangeExtension(f, "eml"), Encoding.GetEncoding("ISO-8859-1"));
                return (Words(Regex.Match(text, @"^Subject: (.*(\r\n[ \t].*)*)", RegexOptions.Multiline).Groups[1].Value), text);
            }).ToList();

        /// <summary>A header of encoded words (=?utf-8?B|Q?...?=), decoded.</summary>
        static string Words(string h)
        {
            var bytes = new List<byte>();
            foreach (Match m in Regex.Matches(h, @"=\?utf-8\?([BQ])\?([^?]*)\?=", RegexOptions.IgnoreCase))
                bytes.AddRange(m.Groups[1].Value.ToUpper() == "B" ? Convert.FromBase64String(m.Groups[2].Value)
                    : Regex.Replace(m.Groups[2].Value.Replace('_', ' '), "=([0-9A-F]{2})", x => ((char)Convert.ToByte(x.Groups[1].Value, 16)).ToString()).Select(c => (byte)c));
            return bytes.Count == 0 ? h : Encoding.UTF8.GetString(bytes.ToArray());
        }

        /// <summary>A customer with an e-mail address (customer.kol@shop.example) and a sale invoice; its number.</summary>
        int Customer(string kol)
        {
            Ui.Run(() => new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_Insert("660602", "موجودی النگو", "1")); // the item's account (a second time: a message)
            int sanad = Invoices.InvoiceTests.SaveSale(kol, "66" + kol.Substring(4), 1000000);
            using (var c = new System.Data.SqlClient.SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new System.Data.SqlClient.SqlCommand("UPDATE ONVJOZ SET EMAIL=@e WHERE kol_no=@k", c);
                cmd.Parameters.AddWithValue("@e", "customer." + kol + "@shop.example");
                cmd.Parameters.AddWithValue("@k", kol);
                cmd.ExecuteNonQuery();
            }
            return sanad;
        }

        /// <summary>The manual backup of the main window, sent by e-mail: the three-way question answered "e-mail" (No).</summary>
        [Fact]
        public void BackupByHandIsMailedToTheCloudAddress()
        {
            var dir = Path.Combine(Path.GetTempPath(), "mailbk" + Guid.NewGuid().ToString("N"));
            string cloud = Program.EmailCloud;
            FrParameters._BkupURL = dir; FrParameters._ServerURL = "";
            Program.EmailCloud = "cloud.backup@shop.example";
            try
            {
                Ui.Run(() => Call(new Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_TypeID = "مدیر سیستم", _a_P_id = "1" }, "toolBkup_Click", null, EventArgs.Empty), answer: "No");
            }
            finally { Program.EmailCloud = cloud; if (Directory.Exists(dir)) Directory.Delete(dir, true); }
            var (subject, text) = MailTo("cloud.backup@shop.example");
            Assert.StartsWith("  پشتیبانی دستی ", subject);
            Assert.Matches("(?i)content-disposition: attachment; filename=bkup2.zip", text);
        }

        /// <summary>A sale invoice stepped back to on the invoice screen, its PDF e-mailed to the customer's address (Ctrl+F2, "e-mail").</summary>
        [Fact]
        public void InvoiceIsMailedToTheCustomer()
        {
            int sanad = Customer("660641");
            try
            {
                Ui.Run(() => Ui.WithForm(Invoices.InvoiceTests.NewFactor(true), f =>
                {
                    new FrParameters()._a_G_SetParametersUpdate(); // the settings as the main window's Shown loads them
                    // the sender and the sale layout as the parameters screen sets them (a fresh year has neither)
                    FrParameters._adminEmail = "shop@shop.example"; FrParameters._typeFactorForosh = "0"; FrParameters._ServerTempSendFile = Path.GetTempPath();
                    f._a_P_CurrentSanad = sanad + 1;
                    Call(f, "_o_btnPre_Click", f, EventArgs.Empty);
                    Assert.Equal(sanad, f._a_P_CurrentSanad);
                    Call(f, "_f_set4PDF_Email");
                }));
            }
            finally { FrParameters._adminEmail = ""; }
            var (subject, text) = MailTo("customer.660641@shop.example");
            Assert.StartsWith("ف" + sanad + "ت", subject);
            Assert.Matches("(?i)content-disposition: attachment; filename=FACT" + sanad + ".pdf", text);
        }

        /// <summary>An account detail as the menu opens it, displayed, then F10: its PDF e-mailed to the account's address.</summary>
        [Fact]
        public void AccountDetailIsMailedToTheCustomer()
        {
            Customer("660651");
            try
            {
                Ui.Run(() => Ui.WithForm(new Forms.Report1.Riz.FrRizHesab { _a_P_id = "1", _a_P_sal = ProgramFixture.Year, _a_P_TypeUsID = "مدیر سیستم", _a_P_TypeForm = false }, f =>
                {
                    new FrParameters()._a_G_SetParametersUpdate();
                    FrParameters._adminEmail = "shop@shop.example"; FrParameters._ServerTempSendFile = Path.GetTempPath();
                    f._a_P_Code = "660651"; f._a_P_Date1 = "1404/01/01"; f._a_P_Date2 = "1404/12/29";
                    Call(f, "_o_btnDisplay_Click", null, EventArgs.Empty);
                    Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.F10));
                }));
            }
            finally { FrParameters._adminEmail = ""; }
            var (subject, text) = MailTo("customer.660651@shop.example");
            Assert.Contains(" صورتحساب ", subject);
            Assert.Matches("(?i)content-disposition: attachment; filename=RIZ660651D", text);
        }

        /// <summary>The login's one-time token: the user's id typed, the token e-mailed to the user's address, then typed as the password.</summary>
        [Fact]
        public void LoginTokenIsMailedToTheUserAndLetsHimIn()
        {
            string who = null;
            Ui.Run(() =>
            {
                if (!new Classes.Db.Admin.Users._a_C_Users_db()._a_G_isUser("9131"))
                    Ui.WithForm(new Forms.Admin.Admin.FrmUserPop { _a_P_id = "1", _a_P_TypeTrans = true }, f =>
                    {
                        f._a_e_enterُSabt += () => { };
                        f._a_P_CurrentID = "9131"; f._a_P_User_Name = "توکن"; f._a_P_UserTypeIndex = 3;
                        f._a_P_Psw = f._a_P_PswConfirm = "a1b2"; f._a_P_UserEmail = "user.9131@shop.example";
                        Call(f, "_o_btn_Click", null, null);
                    });
                var login = new Forms.Admin.Login.FrLogin { _a_P_isDialogForm = true };
                login._a_e_setSal += (sal, old) => { };
                login._a_e_login += (id, type) => who = id;
                Ui.WithForm(login, f =>
                {
                    var t = typeof(Forms.Admin.Login.FrLogin);
                    ((Control)t.GetField("_o_txtUsID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "9131";
                    Call(f, "_o_txtUsID_Leave", null, EventArgs.Empty);
                    Call(f, "_o_btnGetEmailPass_Click", null, EventArgs.Empty);
                    var body = Regex.Match(MailTo("user.9131@shop.example").text, @"(?i)content-transfer-encoding: base64\r\n(?:[^\r\n]+\r\n)*\r\n([A-Za-z0-9+/=\r\n]+)").Groups[1].Value;
                    ((Control)t.GetField("_o_txtPass", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = Encoding.UTF8.GetString(Convert.FromBase64String(body)).Split(' ')[0];
                    Call(f, "_o_btnLogin_Click", null, EventArgs.Empty);
                });
            });
            Assert.Equal("9131", who);
        }

        /// <summary>The main window's exit (toolYes) with e-mail on and an admin address: the day's figures and the day's
        /// trial balance mailed as PDFs. The exit ends its process, so it runs in a child runner (ExitChild).</summary>
        [Fact]
        public void DayFiguresAreMailedOnExit()
        {
            string dll = typeof(ExitChild).Assembly.Location, day = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);
            var psi = new ProcessStartInfo("mono", $"\"{Path.Combine(Path.GetDirectoryName(dll), "xunit.console.exe")}\" \"{dll}\" -noshadow -parallel none -method {typeof(ExitChild).FullName}.{nameof(ExitChild.ExitMailsTheDayFigures)}")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables[ExitChildFactAttribute.Env] = _mail.Sink.Dir;
            string output;
            using (var child = Process.Start(psi))
            {
                var o = child.StandardOutput.ReadToEndAsync(); var e = child.StandardError.ReadToEndAsync();
                bool ended = child.WaitForExit(240000);
                if (!ended) child.Kill();
                output = o.Result + e.Result;
                Assert.True(ended, "the child runner did not end: " + output);
                Assert.True(child.ExitCode == 0 && !output.Contains("TEST EXECUTION SUMMARY"), "the exit did not end the child runner: " + output);
            }
            var mails = MailsTo(ExitChild.Admin);
            Assert.True(mails.Count == 2, mails.Count + " mails; the child runner said: " + output);
            var amar = mails.Single(m => m.subject == "آمار روز" + day).text;
            Assert.Matches("(?i)content-disposition: attachment; filename=AMAR_ROOZ" + day.Replace("/", "") + ".pdf", amar);
            var taraz = mails.Single(m => m.subject == "تراز روز" + day).text;
            Assert.Matches("(?i)content-disposition: attachment; filename=_EMAIL_TARAZ_ROOZ" + day.Replace("/", "") + ".pdf", taraz);
        }
    }

    /// <summary>A test that runs only in the child runner DayFiguresAreMailedOnExit starts (its variable holds the mail sink's folder).</summary>
    public sealed class ExitChildFactAttribute : FactAttribute
    {
        public const string Env = "TELBELIO_EXIT_CHILD";
        public ExitChildFactAttribute() { if (Environment.GetEnvironmentVariable(Env) == null) Skip = "runs only in the child runner of MailTests.DayFiguresAreMailedOnExit"; }
    }

    [Collection(ProgramCollection.Name)]
    public class ExitChild
    {
        public const string Admin = "admin.exit@shop.example";
        readonly ProgramFixture _p;
        public ExitChild(ProgramFixture p) { _p = p; }

        /// <summary>The exit as the main window's toolYes runs it (backup to a folder, no texts, e-mail on): it ends this process.</summary>
        [ExitChildFact]
        public void ExitMailsTheDayFigures()
        {
            string sink = Environment.GetEnvironmentVariable(ExitChildFactAttribute.Env), dir = Path.Combine(sink, "exit");
            Directory.CreateDirectory(dir);
            Hosts.Trust(sink);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => _p.Dispose(); // the exit skips the runner's clean-up: stop this run's stand-in
            Ui.Run(() =>
            {
                new FrParameters()._a_G_SetParametersUpdate(); // the settings as the main window's Shown loads them
                Program.IsSendEmail = true; Program.IsBackupServer = false;
                FrParameters._adminEmail = Admin; FrParameters._isNotSendSmsBilanRooz = true; FrParameters._isNotSendTarazDaily = false;
                FrParameters._BkupURL = FrParameters._ServerUsbURL = dir;
                Call(new Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_TypeID = "مدیر سیستم", _a_P_id = "1" }, "toolYes_Click", null, EventArgs.Empty);
            });
        }
    }
}
