using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Editor.Sanad;
using Xunit;

namespace Telbelio.Tests.Invoices
{
    [Collection(ProgramCollection.Name)]
    public class InvoiceTests
    {
        readonly ProgramFixture _p;
        public InvoiceTests(ProgramFixture p) { _p = p; Program.arz = Program.tool = 1; } // Main's scale on a 1366x768 screen

        internal static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        internal object Scalar(string sql, params object[] values)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>FrFactor as Frm1.toolFactor_Click opens it, exit (sale) mode.</summary>
        internal static FrFactor NewFactor(bool enter)
        {
            var f = new FrFactor
            {
                _a_P_id = "1", _a_P_TypeUsID = "مدیر سیستم",
                _a_P_EnterOrExitSanad = enter, _a_P_NoeSanad = enter ? "1" : "0", _a_P_isSetValue = true,
                _a_P_isFormCallOnReportForm = false, _a_P_isFactorList = true, _a_P_TypeForm = true,
                _a_P_TypeArz = "ريال", _a_P_sal = ProgramFixture.Year
            };
            f._a_e_escForm += isEdit => { };
            return f;
        }

        [Fact]
        public void SaleInvoiceIsRecorded()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("660601", "مشتری فاکتور", "1");
            new _a_C_OnvJoz_db()._a_G_Insert("660602", "موجودی النگو", "1");
            new _a_C_Tala_db()._a_G_Insert("النگو تست", "6601", 750, 0, 0, 0, "", 0, "660602", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            int sanad = 0;
            Ui.Run(() => Ui.WithForm(NewFactor(false), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "3";
                f._a_P_KolNo = "660601";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                // the line as FrRizFactor hands it on (its _a_e_Insert event): the item's account as taraf
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "فروش", "6601", "النگو تست", "660602", "موجودی النگو", "", "", "", "", "", "", "",
                    1d, 10d, 750d, 10d, 0d, 500000d, 30000000d, 305000000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.True(sanad > 0);
            // every ledger line posts to an account: the system items 140 and 108 carry theirs from the first data
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND (kol_no IS NULL OR RTRIM(kol_no)='')", sanad));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='6601' AND kol_no='660601'", sanad));
            // the customer is debited with the invoice total
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='660601' AND flag=0 AND bedbesnag=305000000", sanad));
        }
            [Fact]
        public void PurchaseInvoicePostsToThePurchaseAccount()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("660611", "فروشنده فاکتور", "1");
            new _a_C_Tala_db()._a_G_Insert("النگو خرید", "6611", 750, 0, 0, 0, "", 0, "660602", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            int sanad = 0;
            Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "2";
                f._a_P_KolNo = "660611";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "خريد", "6611", "النگو خرید", "660602", "موجودی النگو", "", "", "", "", "", "", "",
                    1d, 4d, 750d, 4d, 0d, 0d, 0d, 120000000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='6611' AND kol_no='660611'", sanad));
            // the seller is credited; the gold's money goes to the purchase item 145's account
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='660611' AND flag=1 AND bedbesnag=120000000", sanad));
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND (kol_no IS NULL OR RTRIM(kol_no)='')", sanad));
        }

        [Fact]
        public void DemoLicenceStopsInvoicesAboveItsLimit()
        {
            var old = Program._typeZomorodLicence;
            try
            {
                for (int i = 0; i < 101; i++) Scalar("INSERT INTO FACTOR (sho_sanad, kol_no, code_kala) VALUES (@p0, '660699', '6699')", 990001 + i);
                Program._typeZomorodLicence = "#0$";
                bool logShown = false;
                Ui.Run(() =>
                {
                    var t = new Timer { Interval = 100 };
                    t.Tick += (o, e) => { foreach (var l in Application.OpenForms.OfType<FrmLog>().ToList()) { logShown = true; l.Close(); } };
                    t.Start();
                    Ui.WithForm(NewFactor(false), f =>
                    {
                        Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                        Assert.True((bool)f.GetType().GetField("_Y_N", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    });
                    t.Stop();
                });
                Assert.True(logShown);
            }
            finally
            {
                Program._typeZomorodLicence = old;
                Scalar("DELETE FROM FACTOR WHERE kol_no='660699'");
            }
        }
    }
}
