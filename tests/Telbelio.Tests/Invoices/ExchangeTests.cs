using System;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu.Editor.Sanad;
using Xunit;
using static Telbelio.Tests.Invoices.InvoiceTests;

namespace Telbelio.Tests.Invoices
{
    [Collection(ProgramCollection.Name)]
    public class ExchangeTests : IDisposable
    {
        readonly InvoiceTests _i;
        public ExchangeTests(ProgramFixture p) => _i = new InvoiceTests(p);
        public void Dispose() => _i.Dispose();

        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);

        /// <summary>A receipt (kind 0) or sale (kind 3) opened for <paramref name="kol"/>, then Shift+Insert on its grid.</summary>
        static void ShiftInsert(FrFactor f, string kind, string kol)
        {
            Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
            f._a_P_NoeSanad = kind;
            f._a_P_KolNo = kol;
            Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
            Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Shift | Keys.Insert));
        }

        [Fact]
        public void ExchangeRecordsTheTwoCurrencies()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("670201", "مشتری صرافی", "1");
            new _a_C_OnvJoz_db()._a_G_Insert("670202", "صندوق ارز", "1");
            new _a_C_Grp_db()._a_G_Insert("67", "ارز تست", "ارز", "1");
            new _a_C_Tala_db()._a_G_Insert("دلار تست", "6711", 0, 0, 0, 0, "67", 0, "670202", 0, 0, 0, 0, 0, "", "", "", "", "دلار تست", "ارز", "1");
            new _a_C_Tala_db()._a_G_Insert("یورو تست", "6712", 0, 0, 0, 0, "67", 0, "670202", 0, 0, 0, 0, 0, "", "", "", "", "یورو تست", "ارز", "1");
            int sanad = 0;
            Ui.Run(() => Ui.WithForm(NewFactor(false), f =>
            {
                sanad = f._a_P_CurrentSanad;
                // 100 dollars taken in at 0.9 give 90 euros out; the user confirms the warning that it can't be edited
                Ui.OnShown<FrExchange>(x =>
                {
                    var from = Field<Telbelio.Classes.PUB.CTRL._a_C_Cmb>(x, "_o_cmbArzFrom");
                    var to = Field<Telbelio.Classes.PUB.CTRL._a_C_Cmb>(x, "_o_cmbArzTo");
                    from.SelectedIndex = from._a_G_FindValue("دلار تست");
                    to.SelectedIndex = to._a_G_FindValue("یورو تست");
                    x._a_P_Meghdar = 100;
                    x._a_P_Sarf = 0.9;
                    Call(x, "Leave_Ctrls", x, EventArgs.Empty);
                    Call(x, "_o_BtnSabt_Click", x, EventArgs.Empty);
                });
                ShiftInsert(f, "0", "670201");
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='6711' AND noe_factor=N'دريافت' AND arz=100 AND fee=0.9", sanad));
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='6712' AND noe_factor=N'پرداخت' AND arz=90", sanad));
            // the customer is credited the dollars taken and debited the euros given, each in its own currency
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='670201' AND flag=1 AND dolar=100", sanad));
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='670201' AND flag=0 AND dolar=90", sanad));
        }

        /// <summary>The upgrade run again, as the next version's first login runs it, keeps a dollar invoice's currency beside a quick receipt whose ledger line has none.</summary>
        [Fact]
        public void UpgradeKeepsADollarInvoicesCurrency()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("670401", "مشتری دلاری", "1");
            new _a_C_OnvJoz_db()._a_G_Insert("670402", "صندوق دلار", "1");
            new _a_C_Grp_db()._a_G_Insert("68", "ارز ارتقا", "ارز", "1");
            new _a_C_Tala_db()._a_G_Insert("دلار ارتقا", "6811", 0, 0, 0, 0, "68", 0, "670402", 0, 0, 0, 0, 0, "", "", "", "", "دلار ارتقا", "ارز", "1");
            foreach (var kind in new[] { 0, 1 }) // a quick receipt and a quick payment: their ledger lines have no document currency
                Ui.Run(() => Ui.WithForm(new FrPopQuickFact { _a_P_TypeSanad = kind, _a_P_KolNo = "670401", _a_P_Onvan = "مشتری دلاری", _a_P_id = "1", _a_P_Value = 500000 },
                    q => Call(q, "_o_btnSabt_Click", q, EventArgs.Empty)));
            Ui.Run(() => Ui.WithForm(NewFactor(false), f =>
            {
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_TypeArzSanad = "دلار ارتقا";
                f._a_P_NoeSanad = "0";
                f._a_P_KolNo = "670401";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, f._a_P_CurrentSanad, "دريافت", "6811", "دلار ارتقا", "670402", "صندوق دلار", "", "", "", "", "", "", "",
                    1d, 0d, 0d, 0d, 0d, 0d, 0d, 100d, 0d, 0d, "", 0d, 0, "", "", "", false, 100d, "دلار ارتقا", "", 0d, 0d, false, 0d, 0d, 0d, "");
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(2, (int)_i.Scalar("SELECT COUNT(*) FROM MOEIN WHERE kol_no='670401' AND bedbesnag=500000 AND type_arz_sanad IS NULL"));
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM FACTOR WHERE code_kala='6811' AND type_arz_sanad=N'دلار ارتقا'"));
            Ui.Run(() => new Telbelio.Forms.Admin.Utils.FrProgressUpgrade { _a_P_isCreateFile = false, _a_P_Version = Telbelio.Forms.Admin.Login.FrLogin.myVersion }.ShowDialog());
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM FACTOR WHERE code_kala='6811' AND type_arz_sanad=N'دلار ارتقا'"));
            Assert.Equal(0, (int)_i.Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad IN (SELECT sho_sanad FROM FACTOR WHERE code_kala='6811') AND type_arz_sanad!=N'دلار ارتقا'"));
        }

        [Fact]
        public void ExchangeIsRefusedOnASale()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("670301", "مشتری فروش ارز", "1");
            bool opened = false;
            Ui.Run(() => Ui.WithForm(NewFactor(false), f =>
            {
                Ui.OnShown<FrExchange>(x => { opened = true; x.Close(); });
                ShiftInsert(f, "3", "670301");
            }));
            Assert.False(opened);
            Assert.Contains(Ui.Messages, m => m.Contains("نوع سند می بایست دریافت یا پرداخت باشد"));
        }

        [Fact]
        public void LineWindowAddsALineToTheInvoice()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("670101", "مشتری ردیف", "1");
            new _a_C_OnvJoz_db()._a_G_Insert("670102", "موجودی ردیف", "1");
            new _a_C_Tala_db()._a_G_Insert("النگو ردیف", "6701", 750, 0, 0, 0, "", 0, "670102", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            int sanad = 0, rows = 0; bool refused = false;
            Ui.Run(() => Ui.WithForm(NewFactor(false), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "3";
                f._a_P_KolNo = "670101";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                // the user types the item's code, Enter, the weight and the fee, then saves the line and leaves with Esc
                Ui.OnShown<FrRizFactor>(r =>
                {
                    r._a_P_codeKala = "6701";
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Return));
                    r._a_P_Vazn = 10;
                    r._a_P_Fee = 50000; // a rial fee below 100,000 on a sale is refused
                    Call(r, "_o_btnSabt_Click", r, EventArgs.Empty);
                    refused = Ui.Messages.Contains("نرخ صحیح را وارد نمایید");
                    r._a_P_Fee = 30000000;
                    // "a second carat for this item?" is answered Yes: the carat pop-up takes 740
                    Ui.OnShown<Telbelio.Menu.Editor.OnvanKala.FrPopAyar>(a => { a._a_P_Ayar = 740; Call(a, "_o_btnSabt_Click", a, EventArgs.Empty); });
                    Call(r, "_o_btnSabt_Click", r, EventArgs.Empty);
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Escape));
                });
                Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
                rows = ((Telbelio.Classes.PUB.CTRL._a_C_EGrid)typeof(FrFactor).GetField("_o_grid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f))._a_p_RowCount;
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.True(refused);
            Assert.Equal(1, rows);
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='6701' AND kol_no='670101' AND vazn=10 AND ayar2=740", sanad));
        }
    }
}
