using System;
using System.Linq;
using System.Windows.Forms;
using Telbelio.Forms.Admin.Utils;
using Telbelio.Tests.Invoices;
using Telbelio.Tests.Titles;
using Xunit;
using static Telbelio.Tests.Admin.UsersTests;

namespace Telbelio.Tests.Admin
{
    [Collection(ProgramCollection.Name)]
    public class UtilsTests
    {
        readonly ProgramFixture _p;
        public UtilsTests(ProgramFixture p) { _p = p; Screen(); }

        /// <summary>The main window's calculator: an expression and Enter, and an expression it cannot read.</summary>
        [Fact]
        public void CalculatorShowsTheValueOrAnError()
        {
            string Calc(string expr)
            {
                string r = null;
                Ui.Run(() => Ui.WithForm(new FrCalc(), f =>
                {
                    Field<Control>(f, "_o_txtExpr").Text = expr;
                    Call(f, "_o_txtExpr_KeyDown", null, new KeyEventArgs(Keys.Enter));
                    r = Field<Control>(f, "_o_lblResult").Text;
                }));
                return r;
            }
            Assert.Equal("41.5", Calc("12.5*3+(8÷2)"));
            Assert.Equal("1,000,000", Calc("1,000*1000"));
            Assert.Equal("خطا", Calc("12*"));
        }

        /// <summary>F1 on the invoice lists its hot keys.</summary>
        [Fact]
        public void F1OnTheInvoiceListsItsHotKeys()
        {
            int keys = -1;
            Ui.Run(() =>
            {
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) => { foreach (var h in Application.OpenForms.OfType<FrHelpHotKeys>().ToList()) { keys = Field<ListBox>(h, "_o_lstKeys").Items.Count; h.Close(); } };
                t.Start();
                Ui.WithForm(InvoiceTests.NewFactor(false), f => Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.F1)));
                t.Stop();
            });
            Assert.Equal(24, keys);
        }

        /// <summary>The upgrade run again, as the next version's first login runs it: a jewel's invoice line stored before lines had a serial_code gets the jewel's.</summary>
        [Fact]
        public void UpgradeGivesAnOldJewelLineItsSerialCode()
        {
            TransferTests.Scalar(_p, "INSERT INTO JFACTOR (jew_code, sharh_kala, vaziat) VALUES ('UPG151', N'انگشتر ارتقا', N'موجود')");
            TransferTests.Scalar(_p, "INSERT INTO FACTOR (sho_sanad, kol_no, date_sanad, jew_code, noe_factor) VALUES (615101, '230151', '1404/01/05', 'UPG151', N'خرید')");
            Ui.Run(() => new FrProgressUpgrade { _a_P_isCreateFile = false, _a_P_Version = Telbelio.Forms.Admin.Login.FrLogin.myVersion }.ShowDialog());
            Assert.Equal(TransferTests.Scalar(_p, "SELECT serial_code FROM JFACTOR WHERE jew_code='UPG151'"), TransferTests.Scalar(_p, "SELECT serial_code FROM FACTOR WHERE jew_code='UPG151'"));
        }
    }
}
