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
    public class InvoiceTests : IDisposable
    {
        readonly ProgramFixture _p;
        readonly bool _sms = Telbelio.Menu.Utils.FrParameters._isNotSendSmsFact;
        public InvoiceTests(ProgramFixture p)
        {
            _p = p; Program.arz = Program.tool = 1; // Main's scale on a 1366x768 screen
            Telbelio.Menu.Utils.FrParameters._isNotSendSmsFact = true; // the invoice SMS pop-up is the SMS part's job
        }
        public void Dispose() => Telbelio.Menu.Utils.FrParameters._isNotSendSmsFact = _sms;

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

        /// <summary>FrFactor as Frm1.toolFactor_Click opens it: <paramref name="enter"/> true on the payment/sale side, false on the receipt/purchase side.</summary>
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
        public void PurchaseInvoiceTotalTakesItsMoneyBuyLine()
        {
            Titles.TitleTests.Editor("toolOnvan_Click", "66", "حساب‌های فاکتور", null, j =>
            {
                Titles.TitleTests.Pick(j, "660603", "موجودی فروش");
                Titles.TitleTests.AddTitle(j, "فروشنده 660615", "660615");
            });
            Titles.TitleTests.Editor("toolKala_Click", "66", "کالای فاکتور", null, t =>
            {
                Titles.TitleTests.AddTitle(t, "کالا 6615", "6615");
                Titles.TitleTests.TypeCell(t, "عیار", "750");
                Titles.TitleTests.TypeCell(t, "حساب", "660603");
            });
            int sanad = 0;
            Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "2";
                f._a_P_KolNo = "660615";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                // a gold line and a money-buy line (the line window's type list spells it "پولي خريد")
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "خريد", "6615", "کالا 6615", "660603", "موجودی فروش", "", "", "", "", "", "", "",
                    1d, 4d, 750d, 4d, 0d, 0d, 0d, 120000000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "پولي خريد", "6615", "کالا 6615", "660603", "موجودی فروش", "", "", "", "", "", "", "",
                    1d, 2d, 750d, 2d, 0d, 0d, 0d, 50000000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            // the seller is credited with both lines
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='660615' AND flag=1 AND bedbesnag=170000000", sanad));
        }

        /// <summary>Keys typed into a box one by one, as the keyboard sends them (WM_CHAR).</summary>
        static void Type(TextBox box, string keys)
        {
            var wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in keys) wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
        }

        [Fact]
        public void LineWindowCodeBoxKeepsOutAStrayLetter()
        {
            Titles.TitleTests.Editor("toolOnvan_Click", "66", "حساب‌های فاکتور", null, j => Titles.TitleTests.AddTitle(j, "مشتری 660616", "660616"));
            string typed = null;
            Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
            {
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_KolNo = "660616";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                // the line window: an item code typed with a slip of the finger, then Esc
                Ui.OnShown<FrRizFactor>(r =>
                {
                    var box = (TextBox)r.GetType().GetField("_o_TxTCodeKala", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(r);
                    box.Focus();
                    box.Text = "";
                    Type(box, "66x15");
                    typed = box.Text;
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Escape));
                });
                Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
            }));
            Assert.Equal("6615", typed);
        }

        /// <summary>The line window's weighing list (FrBFactorList, reader mode, as FrRizFactor opens it) for an item of another barcode
        /// type: a weight typed by hand a key at a time, then the box left, is recorded once and whole.</summary>
        [Fact]
        public void HandTypedWeightIsRecordedWhole()
        {
            Ui.Run(() =>
            {
                var b = new FrBFactorList { _a_P_TypeBarcode = 3, _a_P_RowIndex = 1, _a_P_ShoSanad = 840341, _a_P_KolNo = "840341", _a_P_KolOnv = "مشتری وزن",
                    _a_P_CodeKala = "840341", _a_P_NameKala = "کالا وزن", _a_P_Date = "1404/06/01", _a_P_Time = "10:00:00", _a_P_id = "1", _a_P_TypeForm = false };
                b._a_P_NoeSanadIndex = 2;
                b._a_P_TypeTransaction = "INS";
                b._a_G_SetStatusCtrl("2");
                b._a_e_ins += (c, n, t, v, sg, k) => { };
                Ui.OnShown<FrBFactorList>(f =>
                {
                    var box = (TextBox)f.GetType().GetField("_o_TxTBarcode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    box.Focus();
                    int typed = 0;
                    // a key every 400 ms, as a hand types; then the grid clicked and the window closed
                    var keys = new Timer { Interval = 400 };
                    keys.Tick += (o, e) =>
                    {
                        if (typed < 4) { Type(box, "12.5".Substring(typed++, 1)); return; }
                        keys.Stop();
                        ((Control)f.GetType().GetField("_o_grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Focus();
                        f.Close();
                    };
                    keys.Start();
                });
                b.ShowDialog();
                b.Dispose();
            });
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR_RIZ WHERE sho_factor_riz=840341"));
            Assert.Equal(12.5d, Convert.ToDouble(Scalar("SELECT vazn_riz FROM FACTOR_RIZ WHERE sho_factor_riz=840341")));
        }

        /// <summary>A one-line sale invoice of item <paramref name="code"/> to <paramref name="kol"/>, saved as in SaleInvoiceIsRecorded.</summary>
        /// <remarks>The customer (under main account 66, beside the stock account 660603) and the item (750, on 660603, in the group of its first two digits)
        /// are made first in Frm1's account titles and goods.</remarks>
        internal static int SaveSale(string kol, string code, double amount, Action<FrFactor, int> more = null, double weight = 1d, string culture = null)
        {
            Titles.TitleTests.Editor("toolOnvan_Click", "66", "حساب‌های فاکتور", null, j =>
            {
                Titles.TitleTests.Pick(j, "660603", "موجودی فروش");
                Titles.TitleTests.AddTitle(j, "مشتری " + kol, kol);
            });
            Titles.TitleTests.Editor("toolKala_Click", code.Substring(0, 2), "کالای فاکتور", null, t =>
            {
                Titles.TitleTests.AddTitle(t, "کالا " + code, code);
                Titles.TitleTests.TypeCell(t, "عیار", "750");
                Titles.TitleTests.TypeCell(t, "حساب", "660603");
            });
            int sanad = 0;
            Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
            {
                if (culture != null) System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture); // the shop's Windows locale
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "3";
                f._a_P_KolNo = kol;
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "فروش", code, "کالا " + code, "660603", "موجودی فروش", "", "", "", "", "", "", "",
                    1d, weight, 750d, weight, 0d, 0d, 0d, amount, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                more?.Invoke(f, sanad);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            return sanad;
        }

        [Fact]
        public void FractionalWeightIsPostedUnderThePersianLocale()
        {
            // 2.5 g sold on a shop computer whose Windows locale is Persian (decimal separator "/")
            int s = SaveSale("660693", "6693", 1000000, weight: 2.5, culture: "fa-IR");
            // the stock account is credited with the weight as typed
            Assert.Equal(2.5d, Convert.ToDouble(Scalar("SELECT bedbesgns FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='660603' AND flag=1", s)));
        }

        [Fact]
        public void InvoiceIsOpenedEditedMovedAndDeleted()
        {
            int s1 = SaveSale("660621", "6621", 1000000), s2 = SaveSale("660622", "6622", 2000000);
            // a sale (kind 3) sits in the mode Frm1 opens with choice 1: EnterOrExit true, whose list of numbers holds the sales
            Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
            {
                f._a_P_CurrentSanad = s2;
                Call(f, "_o_btnPre_Click", f, EventArgs.Empty);
                Assert.Equal(s1, f._a_P_CurrentSanad);
                Call(f, "_o_btnNxt_Click", f, EventArgs.Empty);
                Assert.Equal(s2, f._a_P_CurrentSanad);
                // open for edit (Enter on the number), add a second line, save
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                Call(f, "_o_frmRizFactor__a_e_Insert", 0d, s2, "فروش", "6622", "کالا 6622", "660602", "موجودی النگو", "", "", "", "", "", "", "",
                    1d, 1d, 750d, 1d, 0d, 0d, 0d, 500000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='6622'", s2));
            Assert.Equal(2500000d, Convert.ToDouble(Scalar("SELECT SUM(bedbesnag) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='660622' AND flag=0", s2)));
            Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
            {
                f._a_P_CurrentSanad = s1;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                Call(f, "_o_BtnDel_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0", s1) + (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0", s1));
        }

        /// <summary>Frm1's tool strip فاکتور as the program opens it, the picker's button <paramref name="button"/> clicked, then <paramref name="work"/> on the invoice window.</summary>
        static void ViaPicker(string button, Action<FrFactor> work) => Ui.Run(() =>
        {
            Ui.OnShown<FrEnterExitSelect>(p => p.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick());
            using (var main = new Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_TypeID = "مدیر سیستم", _a_P_id = "1" })
            {
                Call(main, "toolFactor_Click", null, EventArgs.Empty);
                Ui.WithForm(Application.OpenForms.OfType<FrFactor>().Last(), work);
            }
        });

        [Fact]
        public void PickerButtonsOpenTheSideTheirLabelsName()
        {
            SaveSale("660685", "6685", 1000000);
            int receipt = 0, up = 0;
            string kind = null;
            ViaPicker("ورود (خرید)", f =>
            {
                kind = f._a_P_NoeSanadTitle;
                receipt = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_KolNo = "660685";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                // the line window: cash (10), Enter, 25,000,000, save; Esc
                Ui.OnShown<FrRizFactor>(r =>
                {
                    r._a_P_codeKala = "10";
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Return));
                    r._a_P_Jam = 25000000;
                    Ui.OnShown<Telbelio.Menu.Editor.OnvanKala.FrPopAyar>(a => a.Close()); // no second carat for cash
                    Call(r, "_o_btnSabt_Click", r, EventArgs.Empty);
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Escape));
                });
                Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            });
            Assert.Equal("دريافت", kind);
            // a receipt: the customer is credited
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='660685' AND flag=1 AND bedbesnag=25000000", receipt));
            int sale = SaveSale("660686", "6686", 2000000);
            // Up on a new invoice walks its side: past the later sale to the receipt, and on the other side to that sale
            ViaPicker("ورود (خرید)", f => { Call(f, "_o_btnPre_Click", f, EventArgs.Empty); up = f._a_P_CurrentSanad; });
            Assert.Equal(receipt, up);
            ViaPicker("خروج (فروش)", f => { kind = f._a_P_NoeSanadTitle; Call(f, "_o_btnPre_Click", f, EventArgs.Empty); up = f._a_P_CurrentSanad; });
            Assert.Equal("پرداخت", kind);
            Assert.Equal(sale, up);
        }

        /// <summary>A received payment line (cash 10 or cheque 101) as FrRizFactor hands it on.</summary>
        static void Payment(FrFactor f, int sanad, string code, string taraf, string chek, double amount) =>
            Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, "دریافت", code, code == "10" ? "وجه نقد" : "چک دریافتی", taraf, "", chek, chek == "" ? "" : "دریافت",
                "ملی", "", "مرکزی", "1234", "1405/01/01", 1d, 0d, 0d, 0d, 0d, 0d, 0d, amount, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");

        [Fact]
        public void LineWindowListsTheItemsTheAccountHadBefore()
        {
            // an item of group 16 sold to the customer before
            SaveSale("660651", "1651", 1000000);
            string[] codes = null;
            Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
            {
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "3";
                f._a_P_KolNo = "660651";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                // the line window: Enter on an empty item code opens the customer's items; read, closed; Esc
                Ui.OnShown<FrRizFactor>(r =>
                {
                    Ui.OnShown<Telbelio.Menu.Editor.OnvanKala.FrTala>(t =>
                    {
                        var g = (DataGridView)t.Controls.Find("_o_grid", true)[0];
                        codes = g.Rows.Cast<DataGridViewRow>().Select(x => Convert.ToString(x.Cells[0].Value).Trim()).ToArray();
                        t.Close();
                    });
                    r._a_P_codeKala = "";
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Return));
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Escape));
                });
                Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
            }));
            Assert.Contains("1651", codes);
        }

        [Fact]
        public void CashAndChequePaymentsOnAnInvoice()
        {
            int s = SaveSale("660631", "6631", 3000000, (f, sanad) =>
            {
                Payment(f, sanad, "10", "100000", "", 1000000);
                Payment(f, sanad, "101", "110001", "CHK6631", 2000000);
            });
            Assert.Equal(2000000d, Convert.ToDouble(Scalar("SELECT mablagh FROM CHEKS WHERE sho_chek='CHK6631'")));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek='CHK6631' AND sho_sanad=@p0 AND kol_no='660631'", s));
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND noe_factor=N'دریافت'", s));
            // the payments settle the customer: the invoice leaves a zero balance on the account
            Assert.Equal(0d, Convert.ToDouble(Scalar("SELECT SUM(CASE WHEN flag=0 THEN bedbesnag ELSE -bedbesnag END) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='660631'", s)));
        }

        /// <summary>Ctrl+Shift+Delete on a receipt's cheque line shows the cheque's history; No keeps the line and its ledger lines.</summary>
        [Fact]
        public void ChequeLineStaysWhenItsHistoryIsAnsweredNo()
        {
            int s = SaveSale("660699", "6699", 2000000, (f, sanad) => Payment(f, sanad, "101", "110001", "CHK840311", 2000000));
            int moein = (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0", s);
            Ui.Run(() => Ui.WithForm(NewFactor(false), f =>
            {
                f._a_P_CurrentSanad = s;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                var g = (DataGridView)f.GetType().GetField("_o_grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[0].Value).Trim() == "101").Cells[0];
                Ui.Answer = "No";
                Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.Delete));
            }));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='101'", s));
            Assert.NotEqual(0, moein);
            Assert.Equal(moein, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0", s));
        }

        [Fact]
        public void InvoiceIsPrinted()
        {
            int s = SaveSale("660641", "6641", 4100000);
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p6c-print-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            try
            {
                // the layouts of a fresh installation's settings, none set by the test
                FirstDataTests.WithFreshSettings(() => Ui.Run(() => Ui.WithForm(NewFactor(true), f =>
                {
                    f._a_P_CurrentSanad = s;
                    Call(f, "_o_BtnPrn_Click", f, EventArgs.Empty);
                })));
            }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); }
            Assert.Contains(System.IO.Directory.GetFiles(dir), x => System.IO.File.ReadAllText(x).Contains("4,100,000") && System.IO.File.ReadAllText(x).Contains("مشتری 660641"));
        }

        /// <summary>A jewel bought into JFACTOR (in stock), as the purchase of a barcoded piece records it.</summary>
        internal static string Jewel(string code, string kala, double jam)
        {
            string jew = Telbelio.Menu.Utils.FrParameters._jewCode.Trim() + code;
            new _a_C_JFactor_db()._a_G_InsertKharid(jew, kala, "انگشتر " + code, 2, 750, 2, "", "", "موجود", 0, "", "1404/01/01", "660602", "", 0, 0, 0, jam,
                1, 0, 0, 0, 0, "ريال", "ريال", 0, "660602", "", "", "1");
            return jew;
        }

        [Fact]
        public void PriceByBarcodeShowsTheJewel()
        {
            new _a_C_Tala_db()._a_G_Insert("انگشتر بارکد", "6651", 750, 0, 0, 0, "", 0, "660602", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            string jew = Jewel("66651", "6651", 900000);
            Ui.Run(() => Ui.WithForm(new FrViewBarcode { _a_P_TypeForm = false, _a_P_id = "1" }, f =>
            {
                f._a_P_JewCode = jew;
                Assert.Equal("6651", f._a_P_codeKala);
                Assert.Equal(2d, f._a_P_Vazn);
                Assert.Equal(900000d, f._a_P_JamKharid);
            }));
        }

        /// <summary>A barcode with two like pieces in stock, priced at a typed gold rate of 1,000.5: each piece at that rate, so twice one piece.</summary>
        [Fact]
        public void PriceByBarcodeOfTwoPiecesIsTwiceOnePiece()
        {
            new _a_C_Tala_db()._a_G_Insert("انگشتر جفت", "6652", 750, 0, 0, 0, "", 0, "660602", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            string one = Jewel("66652", "6652", 900000), two = Jewel("66653", "6652", 900000);
            Jewel("66653", "6652", 900000);
            double single = 0, pair = 0;
            string url = Program.NerkhUrlApi;
            Program.NerkhUrlApi = ""; // no online rate: the rate typed in the window
            try
            {
                Ui.Run(() => Ui.WithForm(new FrViewBarcode { _a_P_TypeForm = false, _a_P_id = "1" }, f =>
                {
                    f._a_P_NerkhTala = 1000.5;
                    f._a_P_JewCode = one;
                    single = f._a_P_JamForo;
                    f._a_P_JewCode = two;
                    pair = f._a_P_JamForo;
                }));
            }
            finally { Program.NerkhUrlApi = url; }
            Assert.NotEqual(0d, single);
            Assert.Equal(2 * single, pair);
        }

        /// <summary>With the fee on the raw weight, a piece of 833 scanned after one of 750 is priced at the online 20 carat rate,
        /// the one before at the 18 carat rate.</summary>
        [Fact]
        public void PriceByBarcodeTakesTheRateOfTheScannedPiecesPurity()
        {
            string g18 = Jewel("840321", "840321", 900000), g20 = Telbelio.Menu.Utils.FrParameters._jewCode.Trim() + "840322";
            new _a_C_JFactor_db()._a_G_InsertKharid(g20, "840322", "انگشتر 840322", 2, 833, 2, "", "", "موجود", 0, "", "1404/01/01", "660602", "", 0, 0, 0, 900000,
                1, 0, 0, 0, 0, "ريال", "ريال", 0, "660602", "", "", "1");
            double rate18 = 0, rate20 = 0;
            string url = Program.NerkhUrlApi;
            bool feeDarVazn = Telbelio.Menu.Utils.FrParameters._feeDarVazn;
            using (var prices = new Utilities.StandIn("PriceService"))
                try
                {
                    prices.Post("set", "gram18=10000000&gram20=12000000");
                    Program.NerkhUrlApi = prices.Url + "prices";
                    Telbelio.Menu.Utils.FrParameters._feeDarVazn = true;
                    Ui.Run(() => Ui.WithForm(new FrViewBarcode { _a_P_TypeForm = false, _a_P_id = "1" }, f =>
                    {
                        f._a_P_JewCode = g18;
                        rate18 = f._a_P_NerkhTala;
                        f._a_P_JewCode = g20;
                        rate20 = f._a_P_NerkhTala;
                    }));
                }
                finally { Program.NerkhUrlApi = url; Telbelio.Menu.Utils.FrParameters._feeDarVazn = feeDarVazn; }
            Assert.Equal(10000000d, rate18);
            Assert.Equal(12000000d, rate20);
        }

        [Fact]
        public void BarcodeLabelsArePrinted()
        {
            new _a_C_Tala_db()._a_G_Insert("دستبند لیبل", "6661", 750, 0, 0, 0, "", 0, "660602", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p6c-label-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            try
            {
                // the item's label as the line form prints it (FrBFactorList → FrBFactorGet) and the weight label of _a_C_BarcodePrn
                Ui.Run(() => new FrBFactorGet()._f_PrintBarcodeLine("6661", 3.25, 0.5, 3.75, 66, "مشتری لیبل"));
                new Telbelio.Classes.Db.Utils.Barcode._a_C_BarcodePrn()._f_PrintBarcodeKala("6661", 3.25, 750, 3.25, 66, "مشتری لیبل");
            }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); }
            var files = System.IO.Directory.GetFiles(dir).Select(System.IO.File.ReadAllText).ToArray();
            Assert.Equal(2, files.Count(x => x.Contains("دستبند لیبل") && x.Contains("مشتری لیبل")));
        }

        [Fact]
        public void RfidFormsSayThereIsNoReader()
        {
            Ui.Run(() =>
            {
                Ui.WithForm(new Telbelio.Menu.Editor.Sanad.RFID.FrRFIDGet(), f => { });
                Ui.WithForm(new Telbelio.Menu.Editor.Sanad.RFID.FrRFIDGet_EPC(), f => { });
            });
            // each form tells (in a MessageBox, whose text Ui.Messages doesn't keep) that it can't connect, then that it can't read
            Assert.Equal(4, Ui.Messages.Count);
        }

        /// <summary>Enter on an invoice number with the licence as set; the log form that stops it, if any.</summary>
        static string GateOnEnter()
        {
            string shown = null;
            Ui.Run(() =>
            {
                var t = new Timer { Interval = 100 };
                t.Tick += (o, e) => { foreach (var l in Application.OpenForms.Cast<Form>().Where(x => x is FrmLog || x is FrmLog2 || x is FrmLogVersion).ToList()) { shown = l.GetType().Name; l.Close(); } };
                t.Start();
                Ui.WithForm(NewFactor(true), f => Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return)));
                t.Stop();
            });
            return shown;
        }

        [Fact]
        public void PayAsYouGoAndVersionGatesStopInvoices()
        {
            var (lic, no, sup) = (Program._typeZomorodLicence, Program._NumberSanadNo, Frm1._dateSupport);
            try
            {
                Scalar("INSERT INTO FACTOR (sho_sanad, kol_no, code_kala) VALUES (990201, '660698', '6698'), (990202, '660698', '6698')");
                Program._typeZomorodLicence = "#1$";
                Program._NumberSanadNo = 1; // a licence paid for one invoice, with more already written
                Assert.Equal("FrmLog2", GateOnEnter());
                Frm1._dateSupport = "1401/10/01"; // support ended on the date the version gate names
                Assert.Equal("FrmLogVersion", GateOnEnter());
            }
            finally
            {
                (Program._typeZomorodLicence, Program._NumberSanadNo, Frm1._dateSupport) = (lic, no, sup);
                Scalar("DELETE FROM FACTOR WHERE kol_no='660698'");
            }
        }

        [Fact]
        public void LoanFromTheInvoiceSplitsIntoInstalments()
        {
            double vamNo = new Telbelio.Classes.Db.Sanad.Vam._a_C_Vam_db()._a_G_getVamID(), jamVam = 0;
            // FrVam as FrFactor (Ctrl+F5 on the grid) opens it for a new loan on the invoice total
            var v = new FrVam
            {
                _a_P_id = "1", _a_P_KolNo = "660671", _a_P_KolOnv = "وام گیرنده", _a_P_myDate = "1404/01/01", _a_P_SanadNo = 6671,
                _a_P_VamNo = vamNo, _a_P_VamType = "ريال", _a_P_DateFactor2 = "1404/01/01", _a_P_DateGhest2 = "1404/01/01", _a_P_TypeForm = false, _a_P_IsEdit = false
            };
            v._a_e_exitFrm += (no, jam, karmozd, jv, sharh) => jamVam = jv;
            Ui.Run(() => Ui.WithForm(v, f =>
            {
                f._a_P_Jam = f._a_P_VamMablagh = 1200000;
                f._a_P_CurrentDarsad = 12; // a percentage of 10 or more
                f._a_P_CurrentTedadGhest = 3;
                Call(f, "_o_btnCalc_Click", f, EventArgs.Empty);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.True(jamVam > 1200000);
            Assert.Equal(3, (int)Scalar("SELECT COUNT(*) FROM VAM WHERE vam_no=@p0 AND kol_no='660671' AND vam_darsad=12", vamNo));
        }

        /// <summary>A loan at 2.5 percent saved on a Persian-culture machine (decimal separator "/").</summary>
        [Fact]
        public void LoanKeepsAFractionalPercentageUnderThePersianCulture()
        {
            double vamNo = new Telbelio.Classes.Db.Sanad.Vam._a_C_Vam_db()._a_G_getVamID();
            Ui.Run(() => Ui.WithForm(new FrVam
            {
                _a_P_id = "1", _a_P_KolNo = "660672", _a_P_KolOnv = "وام اعشاری", _a_P_myDate = "1404/01/01", _a_P_SanadNo = 6672,
                _a_P_VamNo = vamNo, _a_P_VamType = "ريال", _a_P_DateFactor2 = "1404/01/01", _a_P_DateGhest2 = "1404/01/01", _a_P_TypeForm = false, _a_P_IsEdit = false
            }, f =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fa-IR");
                f._a_P_Jam = f._a_P_VamMablagh = 1200000;
                f._a_P_CurrentDarsad = 2.5;
                f._a_P_CurrentTedadGhest = 3;
                Call(f, "_o_btnCalc_Click", f, EventArgs.Empty);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(3, (int)Scalar("SELECT COUNT(*) FROM VAM WHERE vam_no=@p0 AND vam_darsad=2.5", vamNo));
        }

        [Fact]
        public void RateEntryTakesTheLastAndTheTypedRate()
        {
            Scalar("INSERT INTO GHIMAT (ghimat_date, ghimat_time, GTALA18) VALUES ('9999/12/29', '23:59:59', 66810000)");
            try
            {
                // UsNerkh: the last 18 carat rate, which the line form takes as its fee
                Assert.Equal(66810000d, new UsNerkh()._a_P_Nerkh18);
                // FrPopNerkh (Ctrl+F10 on the invoice number) hands the typed settlement rate to the invoice
                double rate = 0;
                Ui.Run(() =>
                {
                    var f = new Telbelio.Forms.Report1.Taraz.Rial.Factor.FrPopNerkh();
                    f._a_e_enterKey += n => rate = n;
                    Ui.WithForm(f, x => { x._a_P_Nerkh = 25500000; Call(x, "_o_btnSabt_Click", x, EventArgs.Empty); });
                });
                Assert.Equal(25500000d, rate);
            }
            finally { Scalar("DELETE FROM GHIMAT WHERE GTALA18=66810000"); }
        }

        [Fact]
        public void QuickInvoiceRecordsAReceipt()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("660681", "مشتری سریع", "1");
            bool raised = false;
            // as the debtors' list opens it (FrDirkardDaryaftRial): kind 0, a receipt in rials, on the chosen account
            Ui.Run(() =>
            {
                var q = new FrPopQuickFact { _a_P_TypeSanad = 0, _a_P_KolNo = "660681", _a_P_Onvan = "مشتری سریع", _a_P_id = "1", _a_P_Value = 700000 };
                q._a_e_enterKey += () => raised = true;
                Ui.WithForm(q, f =>
                {
                    f._a_P_KolNo = "669999"; // no such account: refused
                    Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
                    Assert.False(raised);
                    f._a_P_KolNo = "660681";
                    Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
                });
            });
            Assert.True(raised);
            Assert.Contains("حساب انتخاب شده معتبر نیست", Ui.Messages);
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE kol_no='660681' AND code_kala='10' AND jam=700000"));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE kol_no='660681' AND flag=1 AND bedbesnag=700000"));
        }

        [Fact]
        public void JewelInvoiceHandsTheSoldPieceToTheInvoice()
        {
            new _a_C_Tala_db()._a_G_Insert("گردنبند بارکد", "6692", 750, 0, 0, 0, "", 0, "660602", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            var prefix = Telbelio.Menu.Utils.FrParameters._jewCode;
            Telbelio.Menu.Utils.FrParameters._jewCode = "66000"; // the shop's barcode prefix from the settings
            string jew = Jewel("66692", "6692", 800000), code = null;
            try
            {
                Ui.Run(() =>
                {
                    // FrJFactor as the sale invoice's Ctrl+F5 opens it
                    var j = new FrJFactor { _a_P_TypeForm = false, _a_P_id = "1", _a_P_ShoSanad2 = 6692, _a_P_KolNo2 = "660692", _a_P_Date2 = "1404/01/02", _a_P_TypeArzFr = "ريال" };
                    j._a_e_SabtJew += (jc, ck, sh, vz, ay, v750, td, km, km2, fee, ds, ds2, dk, kk, jam, sc, nf, tf, rf) => code = ck;
                    Ui.WithForm(j, f => { f._a_P_JewCode = jew; Call(f, "_o_btnSabt_Click", f, EventArgs.Empty); });
                });
            }
            finally { Telbelio.Menu.Utils.FrParameters._jewCode = prefix; }
            Assert.Equal("6692", code);
            // the piece is marked sold to the invoice's customer
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM JFACTOR WHERE jew_code=@p0 AND vaziat=N'فروش رفته' AND kol_no2='660692' AND sho_sanad2=6692", jew));
        }

        [Fact]
        public void JewelPurchaseChargeOfStonesComesBackFromItsTotal()
        {
            double karmozd = -1;
            Ui.Run(() => Ui.WithForm(new FrJFactor { _a_P_TypeForm = false, _a_P_id = "1", _a_P_TypeArzFr = "ريال" }, f =>
            {
                // 2 stones, 3 g of 750 at a fee of 50,000 and a purchase total of 350,000: 100,000 a stone
                f._a_P_TypeKala = "سنگ"; f._a_P_Tedad1 = 2; f._a_P_Vazn750_1 = 3;
                f._a_P_FeeKharid01 = 50000; f._a_P_KarmozdKharid2_01 = 0; f._a_P_JamKharid01 = 350000;
                Call(f, "_o_TxTJamKhar_Leave", f, EventArgs.Empty);
                karmozd = f._a_P_KarmozdKharid2_01;
            }));
            Assert.Equal(100000, karmozd);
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
