using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.PUB.FILE;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using Telbelio.PanelSMS;
using Xunit;

namespace Telbelio.Tests.Utilities
{
    [Collection(ProgramCollection.Name)]
    public class SmsTests
    {
        readonly ProgramFixture _p;
        public SmsTests(ProgramFixture p) { _p = p; }

        internal static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        internal static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        object Scalar(string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            { c.Open(); return new SqlCommand(sql, c).ExecuteScalar(); }
        }

        static StandIn Panel(string credit)
        {
            var panel = new StandIn("SmsPanel", credit, "1", "--user u13", "--pass p13");
            Program.MySmsServerUrl = panel.Url; Program.MySmsServerUser = "u13"; Program.MySmsServerPass = "p13";
            return panel;
        }

        [Fact]
        public void InvoiceNotificationGoesThroughThePanelIsLoggedAndSpendsCredit()
        {
            using (var panel = Panel("50"))
            {
                FrParameters._isSystemSms = false; FrParameters._isSmsPattern = false;
                // The invoice's Ctrl+1 fills notification 1 from db\sms as FrFactor does.
                string text = new _a_C_myFile()._a_g_readFieldTxtFilePersian(Application.StartupPath + "\\db\\sms\\FactorNot1.txt")
                    .Replace("<jensiat>", " ").Replace("<name>", " مشتری13 ");
                Ui.Run(() => Ui.WithForm(new FrPopSmS(), f =>
                {
                    f._a_P_Tele = "09120001313"; f._a_P_Sharh = text; f._a_P_ONVAN = "مشتری13"; f._a_P_Part = "NOTIFICATION1"; f._a_P_id = "1";
                    Call(f, "_o_btnSabt_Click");
                    for (int i = 0; i < 150 && (int)Scalar("SELECT COUNT(*) FROM SMS WHERE sms_tel_no='09120001313'") == 0; i++)
                    { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                }));
                Assert.Equal("NOTIFICATION1", ((string)Scalar("SELECT sms_part FROM SMS WHERE sms_tel_no='09120001313'")).Trim());
                string kept = File.ReadAllText(Directory.GetFiles(Path.Combine(panel.Dir, "messages"))[0]);
                Assert.Contains("مشتری13", kept);
                Assert.Equal(49, new PanelSmsClient(panel.Url).GetCredit("u13", "p13"));
            }
        }

        [Fact]
        public void SystemPanelPatternSendAndItsRefusals()
        {
            using (var panel = Panel("1"))
            {
                panel.Post("pattern", "code=pat13&text=" + Uri.EscapeDataString("سلام %name%"));
                Program.MySmsFactorNotification1_PatternCode = "pat13";
                FrParameters._isSystemSms = true; FrParameters._isSmsPattern = true;
                var alerts = new string[3];
                Ui.Run(() => Ui.WithForm(new FrPopSmS(), f =>
                {
                    f._a_P_PatternFields = new[] { "jensiat", "name" }; f._a_P_PatternValues = new[] { "", "مشتری13" };
                    f._a_P_PatternNumberItems = 2;
                    f._a_P_Tele = "0912000131"; // ten digits: refused before any send
                    Call(f, "_o_btnSabt_Click");
                    f._a_P_Tele = "09120001314";
                    Call(f, "_o_btnSabt_Click");
                    alerts[0] = Field<Control>(f, "_o_lblAlert").Text;
                    Call(f, "_o_btnSabt_Click"); // the credit is spent: the panel refuses
                    alerts[1] = Field<Control>(f, "_o_lblAlert").Text;
                }));
                Assert.Contains("صحیح", Ui.Messages[0]);
                Assert.Equal("پیام با موفقیت ارسال شد", alerts[0]);
                Assert.Equal("پیام ارسال نشد", alerts[1]);
                var files = Directory.GetFiles(Path.Combine(panel.Dir, "messages"));
                Assert.Single(files);
                Assert.Contains("سلام مشتری13", File.ReadAllText(files[0]));
            }
        }
    }
}
