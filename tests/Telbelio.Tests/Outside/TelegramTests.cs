using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Telbelio.Classes.Db.Utils;
using Telbelio.Classes.Db.Utils.TELEG;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using Telbelio.Tests.Utilities;
using Xunit;
using static Telbelio.Tests.Invoices.InvoiceTests;

namespace Telbelio.Tests.Outside
{
    /// <summary>
    /// The Telegram sends (a saved invoice's text and balance, a report's PDF) as the program's keys start
    /// them, into stubs/MessengerBot on the host and port the code names.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class TelegramTests : IDisposable
    {
        readonly ProgramFixture _p;
        readonly StandIn _bot = Hosts.Start("MessengerBot", "messenger-bot.example", 443);
        readonly string[] _token = new UsParameters()._a_G_TOKEN;
        readonly string _temp = FrParameters._ServerTempSendFile;
        readonly bool _sms = FrParameters._isNotSendSmsFact;

        public TelegramTests(ProgramFixture p)
        {
            _p = p; Program.arz = Program.tool = 1;
            FrParameters._ServerTempSendFile = Path.GetTempPath();
            FrParameters._isNotSendSmsFact = true; // the invoice SMS pop-up is the SMS part's job
        }

        public void Dispose()
        {
            Token(_token); FrParameters._ServerTempSendFile = _temp;
            FrParameters._isNotSendSmsFact = _sms;
            _bot.Dispose();
        }

        /// <summary>The bot's token, saved as the settings screen saves it, then read back as the next screen does.</summary>
        static void Token(params string[] phoneAndToken)
        {
            new UsParameters()._a_G_TOKEN = phoneAndToken.Length == 2 ? phoneAndToken : new[] { "09120000700", "tok-tele" };
            new UsParameters();
        }

        /// <summary>The account's mobile, as its editor saves it.</summary>
        void Mobile(string kol, string tel)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new SqlCommand("UPDATE ONVJOZ SET tel1=@t WHERE kol_no=@k", c);
                cmd.Parameters.AddWithValue("@t", tel); cmd.Parameters.AddWithValue("@k", kol);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The messages the bot kept, in order, with the file's text (if any) as "file".</summary>
        JObject[] Sent() => Directory.GetFiles(Path.Combine(_bot.Dir, "messages"), "*.json")
            .Select(x => JObject.Parse(File.ReadAllText(x))).OrderBy(j => (int)j["id"])
            .Select(j => { var f = Path.Combine(_bot.Dir, "messages", j["id"] + ".file"); if (File.Exists(f)) j["file"] = File.ReadAllText(f); return j; })
            .ToArray();

        /// <summary>Presses send on the next <paramref name="times"/> pop-ups of type T, one after the other.</summary>
        static void SendOnPopUp<T>(int times = 1) where T : Form => Ui.OnShown<T>(p =>
        {
            Call(p, "_o_btnSabt_Click", p, EventArgs.Empty);
            if (times > 1) SendOnPopUp<T>(times - 1);
        });

        [Fact]
        public void SavedInvoiceTextAndBalanceGoToTheCustomerAndTheCashParty()
        {
            new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_Insert("660713", "صندوق تلگرام", "1");
            Mobile("660713", "09120000713");
            Token();
            int s = SaveSale("660712", "6712", 2000000, (f, sanad) =>
            {
                Mobile("660712", "09120000712");
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "دریافت", "10", "وجه نقد", "660713", "", "", "", "", "", "", "", "",
                    1d, 0d, 0d, 0d, 0d, 0d, 0d, 2000000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                SendOnPopUp<FrPopTELEGRAM_MSG>(2); // the invoice's text, then the balance ("gold and rial")
            });
            Assert.Contains("پیام با موفقیت ارسال شد", Ui.Messages);
            var m = Sent();
            Assert.Equal(3, m.Length);
            Assert.Equal("/api/v1/user/app/message", (string)m[0]["path"]);
            Assert.Equal("09120000712", (string)m[0]["to"]);
            Assert.Contains("س" + s + " ثبت", (string)m[0]["message"]);
            Assert.Equal("09120000713", (string)m[1]["to"]);
            Assert.Equal("09120000712", (string)m[2]["to"]);
            Assert.Contains("مانده کلی ریال", (string)m[2]["message"]);
        }

        [Fact]
        public void AccountDetailPdfGoesToTheAccount()
        {
            SaveSale("660721", "6721", 7210000);
            Mobile("660721", "09120000721");
            Token();
            Ui.Run(() => Ui.WithForm(new FrRizHesab(), f =>
            {
                f._a_P_sal = ProgramFixture.Year; f._a_P_Code = "660721"; f._a_P_Date1 = "1300/01/01"; f._a_P_Date2 = "1499/12/29";
                f._a_P_TypeForm = false;
                Call(f, "_o_btnDisplay_Click", null, EventArgs.Empty);
                SendOnPopUp<FrPopTELEGRAM>();
                Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Shift | Keys.F10));
            }));
            var m = Sent().Single();
            Assert.Equal("09120000721", (string)m["to"]);
            Assert.StartsWith("ریز حساب\n", (string)m["message"]);
            Assert.StartsWith("%PDF", (string)m["file"]);
            Assert.Contains("660721 |", (string)m["file"]); // the account's row of the detail's header
        }

        /// <summary>A sale stepped back to on the invoice screen, Shift+F2 ("send the file?" Yes): its PDF to the customer's mobile.</summary>
        [Fact]
        public void InvoicePdfGoesToTheCustomer()
        {
            int s = SaveSale("660731", "6731", 7310000);
            Mobile("660731", "09120000731");
            Token();
            string layout = FrParameters._typeFactorForosh;
            try
            {
                Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
                {
                    FrParameters._typeFactorForosh = "0"; // the sale layout as the parameters screen sets it (a fresh year has none)
                    f._a_P_CurrentSanad = s + 1;
                    Call(f, "_o_btnPre_Click", f, EventArgs.Empty);
                    Assert.Equal(s, f._a_P_CurrentSanad);
                    SendOnPopUp<FrPopTELEGRAM>();
                    Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Shift | Keys.F2));
                }));
            }
            finally { FrParameters._typeFactorForosh = layout; }
            var m = Sent().Single();
            Assert.Equal("/api/v1/user/app/upload", (string)m["path"]);
            Assert.Equal("09120000731", (string)m["to"]);
            Assert.Equal("application/pdf", (string)m["mime"]);
            Assert.StartsWith("ف" + s + "\n", (string)m["message"]);
            Assert.StartsWith("%PDF", (string)m["file"]);
        }

        [Fact]
        public void RefusalsAndAnUnreachableBotComeBackAsMessages()
        {
            string r = "OK";
            Assert.False(new _a_C_tELEGRAM()._a_G_SEND_MSG_TEXT("123", "متن", "tok-tele", ref r, "s"));
            Assert.Equal("ورودی اشتباه است", r);
            // A report's file gone before the send: its read error, not the bot's refusal of an empty file.
            string gone = Path.Combine(Path.GetTempPath(), "TELE_840501_gone.pdf");
            Assert.False(new _a_C_tELEGRAM()._a_G_SEND_MSG("09120000000", "ف840501", gone, "tok-tele", ref r, "s"));
            Assert.Contains("TELE_840501_gone.pdf", r);
            _bot.Dispose();
            Assert.False(new _a_C_tELEGRAM()._a_G_SEND_MSG_TEXT("09120000000", "متن", "tok-tele", ref r, "s"));
            Assert.Equal("اشکالی در برقراری ارتباط با سرور وجود دارد", r);
        }
    }
}
