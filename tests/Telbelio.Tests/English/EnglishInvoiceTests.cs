using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Menu.Editor.Sanad.En;
using Telbelio.Tests.Titles;
using Xunit;

namespace Telbelio.Tests.English
{
    [Collection(ProgramCollection.Name)]
    public class EnglishInvoiceTests
    {
        readonly ProgramFixture _p;
        public EnglishInvoiceTests(ProgramFixture p) { _p = p; }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        object Scalar(string sql, params object[] values)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The English FrFactor as En.Frm1.toolFactor_Click opens it (receipt/purchase side).</summary>
        static FrFactor NewFactor()
        {
            var f = new FrFactor
            {
                _a_P_id = "1", _a_P_TypeUsID = "مدیر سیستم", _a_P_EnterOrExitSanad = false, _a_P_NoeSanad = "0",
                _a_P_isSetValue = true, _a_P_isFormCallOnReportForm = false, _a_P_isFactorList = true,
                _a_P_TypeForm = true, _a_P_TypeArz = "ريال"
            };
            f._a_e_escForm += () => { };
            return f;
        }

        /// <summary>Answers the modal line form (En FrRizFactor): the item's code, weight, wage, fee and (if given) total, saved.</summary>
        static void EnterLine(string code, double vazn, double karmozd, double fee, double jam = 0) => OnDialog<FrRizFactor>(r =>
        {
            r._a_P_codeKala = code;
            Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Control | Keys.Return));
            r._a_P_Vazn = vazn; r._a_P_Ayar = 750; r._a_P_Karmozd = karmozd; r._a_P_Fee = fee;
            if (jam != 0) r._a_P_Jam = jam;
            Call(r, "_o_btnSabt_Click", r, EventArgs.Empty);
            r.Close();
        });

        /// <summary>Answers the next modal window of type T once it shows.</summary>
        static void OnDialog<T>(Action<T> answer) where T : Form
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o is T d && d.Visible) { t.Stop(); answer(d); return; }
            };
            t.Start();
        }

        /// <summary>An invoice of the combo's kind (3: TSell) to account 77070x (or <paramref name="kol"/>) with one line of item
        /// 770x weighing 10 (as the sale test records it), or the line <paramref name="line"/> enters. The stock account 770702, the
        /// customer and the item (Fineness 750, Account 770702, in group 77) are made first in En.Frm1's titles and goods.</summary>
        int Record(string tail, Action<FrFactor> beforeSave = null, string kind = "3", Action line = null, string kol = null)
        {
            EnglishTitleTests.RunEditor("toolOnvan_Click", f => TitleTests.Pick(f, "77", "English invoices"), f =>
            {
                TitleTests.Pick(f, "770702", "Bangle stock");
                if (kol == null) TitleTests.AddTitle(f, "Invoice customer " + tail, kol = "77070" + tail);
            });
            EnglishTitleTests.RunEditor("toolKala_Click", f => TitleTests.Pick(f, "77", "English bangles"), f =>
            {
                TitleTests.AddTitle(f, "Test bangle " + tail, "770" + tail);
                TitleTests.TypeCell(f, "Fineness", "750");
                TitleTests.TypeCell(f, "Account", "770702");
            });
            int sanad = 0;
            EnglishMainTests.InEnglish(() => Ui.WithForm(NewFactor(), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = kind;
                f._a_P_Date = "1404/06/01";
                Call(f, "_o_TxTDate_Leave", f, EventArgs.Empty);
                f._a_P_KolNo = kol;
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                (line ?? (() => EnterLine("770" + tail, 10, 500000, 30000000)))();
                Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
                beforeSave?.Invoke(f);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            return sanad;
        }

        /// <summary>The invoice form opened on an invoice already saved: its number typed and Enter, answered Yes to «Edit Invoice?».</summary>
        static void OnInvoice(int sanad, Action<FrFactor> action, string answer = "Yes") =>
            EnglishMainTests.InEnglish(() => Ui.WithForm(NewFactor(), f =>
            {
                f._a_P_CurrentSanad = sanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                action(f);
            }), answer);

        [Fact]
        public void EnglishSaleInvoiceIsRecorded()
        {
            int sanad = Record("1");
            Assert.True(sanad > 0);
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7701' AND kol_no='770701'", sanad));
        }

        /// <summary>A sale line adds the automatic 9% VAT line (item 107), which posts to the item's account: every ledger
        /// line of the invoice has an account and its debits equal its credits.</summary>
        [Fact]
        public void EnglishSaleVatLinePostsToItsAccount()
        {
            int sanad = Record("9", line: () => EnterLine("7709", 10, 500000, 30000000, 305000000));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='107' AND taraf='120107'", sanad));
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND (kol_no IS NULL OR RTRIM(kol_no)='')", sanad));
            Assert.Equal(0d, Convert.ToDouble(Scalar("SELECT SUM(CASE WHEN flag=0 THEN bedbesnag ELSE -bedbesnag END) FROM MOEIN WHERE sho_sanad=@p0", sanad)));
        }

        static double N(object v) => double.TryParse(new WelriBex.AriaFormat()._a_g_DeleteKama(Convert.ToString(v)), out var d) ? d : 0;

        /// <summary>The trial balance (FrTarazMoein, as En.Frm1's menu opens it) over the year: debits less credits, in rial and in gold.</summary>
        static double[] TrialBalance()
        {
            var d = new double[2];
            EnglishMainTests.InEnglish(() => Ui.WithForm(new Forms.Report1.Taraz.Rial.Moein.FrTarazMoein(), f =>
            {
                f._a_P_TypeForm = false; f._a_P_Date1 = "1400/01/01"; f._a_P_Date2 = "1499/12/29";
                f._a_G_SetData();
                foreach (DataGridViewRow r in f._o_grid.Rows) { d[0] += N(r.Cells[7].Value) - N(r.Cells[8].Value); d[1] += N(r.Cells[2].Value) - N(r.Cells[3].Value); }
            }));
            return d;
        }

        /// <summary>A purchase (TBuy) of 10 g for 290,000,000 and a cash receipt (Entry, item 10) from the English window post
        /// their ledger lines: the trial balance stays balanced, the seller's account detail (FrRizHesab, as En.Frm1 opens it)
        /// shows the purchase once, and Up on the receipt's number goes to the purchase (the window lists receipts and
        /// purchases from the ledger).</summary>
        [Fact]
        public void EnglishPurchaseAndReceiptArePostedToTheLedger()
        {
            // the seller and the customer from the English account titles (En.Frm1's Titles menu)
            EnglishTitleTests.RunEditor("toolOnvan_Click", f => Titles.TitleTests.AddTitle(f, "English trade", "78"), f =>
            {
                Titles.TitleTests.AddTitle(f, "Gold seller", "780001");
                Titles.TitleTests.AddTitle(f, "Cash customer", "780002");
            });
            var before = TrialBalance();
            int buy = Record("6", kind: "2", line: () => EnterLine("7706", 10, 0, 29000000, 290000000), kol: "780001");
            int entry = Record("8", kind: "0", line: () => EnterLine("10", 0, 0, 0, 25000000), kol: "780002");
            Assert.Equal(290000000d, Convert.ToDouble(Scalar("SELECT SUM(bedbesnag) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='780001' AND flag=1", buy)));
            Assert.Equal(25000000d, Convert.ToDouble(Scalar("SELECT SUM(bedbesnag) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='780002' AND flag=1", entry)));
            var after = TrialBalance();
            Assert.Equal(before, after);
            int rows = 0;
            EnglishMainTests.InEnglish(() => Ui.WithForm(new Forms.Report1.Riz.FrRizHesab
                { _a_P_id = "1", _a_P_sal = ProgramFixture.Year, _a_P_TypeUsID = "مدیر سیستم", _a_P_TypeForm = false }, f =>
            {
                f._a_P_Code = "780001"; f._a_P_Date1 = "1400/01/01"; f._a_P_Date2 = "1499/12/29";
                Call(f, "_o_btnDisplay_Click", null, EventArgs.Empty);
                rows = EnglishMainTests.Field<DataGridView>(f, "_o_grid").Rows.Cast<DataGridViewRow>().Count(r => Convert.ToString(r.Cells[2].Value).Trim() == buy.ToString());
            }));
            Assert.Equal(1, rows);
            int found = 0;
            OnInvoice(entry, f => { Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Up)); found = f._a_P_CurrentSanad; });
            Assert.Equal(buy, found);
        }

        /// <summary>Enter on a saved invoice, Enter on its line (En FrRizFactor) with a new weight, Save; then Shift+Delete removes it
        /// with its ledger lines.</summary>
        [Fact]
        public void EnglishInvoiceIsEditedThenDeleted()
        {
            int sanad = Record("3");
            OnInvoice(sanad, f =>
            {
                OnDialog<FrRizFactor>(r => { r._a_P_Vazn = 12; Call(r, "_o_btnSabt_Click", r, EventArgs.Empty); r.Close(); });
                Call(f, "_o_BtnEditFact_Click", f, EventArgs.Empty);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            });
            Assert.Equal(12m, Convert.ToDecimal(Scalar("SELECT vazn FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7703'", sanad)));
            Assert.NotEqual(0, (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0", sanad));
            OnInvoice(sanad, f => Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Shift | Keys.Delete)));
            Assert.Contains("Are You Sure?", Ui.Messages);
            // the invoice's ledger lines go with it
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0", sanad) + (int)Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0", sanad));
        }

        /// <summary>A cheque line (item 101) with status <paramref name="status"/> as En FrRizFactor hands it on.</summary>
        static void Cheque(FrFactor f, int sanad, string kind, string chek, string status, double amount) =>
            Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, kind, "101", "Cheque", "110001", "", chek, status, "Melli", "", "Central", "1234", "1405/01/01",
                1d, 0d, 0d, 0d, 0d, 0d, 0d, amount, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", "");

        /// <summary>An invoice of kind <paramref name="kind"/> to 840301 holding the cheque lines <paramref name="lines"/> adds.</summary>
        static int ChequeInvoice(string kind, Action<FrFactor, int> lines)
        {
            int sanad = 0;
            EnglishMainTests.InEnglish(() => Ui.WithForm(NewFactor(), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = kind;
                f._a_P_Date = "1404/06/01";
                Call(f, "_o_TxTDate_Leave", f, EventArgs.Empty);
                f._a_P_KolNo = "840301";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                lines(f, sanad);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            return sanad;
        }

        /// <summary>A receipt of two cheques, the second then given out on a payment: Shift+Delete on the receipt is refused
        /// for the second cheque's later movement, and the first cheque keeps its record too.</summary>
        [Fact]
        public void EnglishInvoiceDeleteRefusedForAChequeKeepsEveryCheque()
        {
            new Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_Insert("840301", "Cheque customer", "1");
            int receipt = ChequeInvoice("0", (f, s) => { Cheque(f, s, "دریافت", "CHK840301", "دریافت", 1000000); Cheque(f, s, "دریافت", "CHK840302", "دریافت", 2000000); });
            ChequeInvoice("1", (f, s) => Cheque(f, s, "پرداخت", "CHK840302", "خرج", 2000000));
            OnInvoice(receipt, f => Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Shift | Keys.Delete)));
            Assert.Contains(Ui.Messages, m => m.StartsWith("Error Deleting,Your Cheque No Have Some Turnover"));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek='CHK840301' AND sho_sanad=@p0", receipt));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM CHEKS WHERE sho_chek='CHK840301'"));
        }

        /// <summary>Space on one of two lines marks it returned; Ctrl+Space then turns each line's own mark over.</summary>
        [Fact]
        public void EnglishCtrlSpaceTurnsEachLinesReturnMarkOver()
        {
            int sanad = Record("0", f => { EnterLine("7700", 12, 500000, 30000000); Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty); });
            OnInvoice(sanad, f =>
            {
                Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Space));
                Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.Space));
            });
            // the line Space marked is no longer returned, the other one is
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7700' AND marjoei=1", sanad));
        }

        /// <summary>The line window (Persian or En FrRizFactor) worked as a user works it: the item's code, Ctrl+Enter; each box
        /// clicked into and typed; then the total's box, on whose entry the line is worked out; Save.</summary>
        static void TypeLine(Form r, string code, params string[] boxValues)
        {
            Call(r, "set__a_P_codeKala", code);
            Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Control | Keys.Return));
            for (int i = 0; i < boxValues.Length; i += 2)
            {
                var box = EnglishMainTests.Field<Control>(r, boxValues[i]);
                box.Focus();
                box.Text = boxValues[i + 1];
            }
            EnglishMainTests.Field<Control>(r, "_o_TxTJam").Focus();
            // "a second carat for this item?" is answered Yes: the carat pop-up takes the item's 750
            Ui.OnShown<Menu.Editor.OnvanKala.FrPopAyar>(a => { a._a_P_Ayar = 750; Call(a, "_o_btnSabt_Click", a, EventArgs.Empty); });
            Call(r, "_o_btnSabt_Click", r, EventArgs.Empty);
        }

        /// <summary>A group typed «کار تعدادی» (the Persian yeh a Persian keyboard types) in Frm1's goods window is priced by the
        /// piece: its item sold 2 pieces of 6 g at 30,000,000 with 2,000,000 labour a piece comes to 184,000,000 (not 6 × 2,000,000
        /// labour) on a Persian and on an English invoice, whose customer is debited the invoice; given out on a payment invoice its
        /// labour is charged as the fee check (as Frm1 opens it) lists it.</summary>
        [Fact]
        public void CountPricedGroupTypedWithPersianYehIsPricedByThePiece()
        {
            const string day = "1404/06/01";
            TitleTests.Editor("toolOnvan_Click", "77", "English invoices", null, j => { TitleTests.Pick(j, "770702", "Bangle stock"); TitleTests.Pick(j, "770707", "Piece customer"); });
            TitleTests.Editor("toolKala_Click", "79", "ساخته تعدادی", g => TitleTests.TypeCell(g, "نوع", "کار تعدادی"), t =>
            {
                TitleTests.AddTitle(t, "انگشتر تعدادی", "7901");
                TitleTests.TypeCell(t, "عیار", "750");
                TitleTests.TypeCell(t, "حساب", "770702");
            });
            string[] labour = { "_o_TxTTedad", "2", "_o_TxTAyar", "750", "_o_TxTVazn", "6", "_o_TxTKarmozd", "2000000" }, sale = labour.Concat(new[] { "_o_TxTFee", "30000000" }).ToArray();
            Func<string, string[], int> persian = (kind, boxes) =>
            {
                int sanad = 0;
                using (new Invoices.InvoiceTests(_p))
                    Ui.Run(() => Ui.WithForm(Invoices.InvoiceTests.NewFactor(kind == "1"), f =>
                    {
                        sanad = f._a_P_CurrentSanad;
                        Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                        f._a_P_NoeSanad = kind; f._a_P_Date = day; f._a_P_KolNo = "770707";
                        Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                        Ui.OnShown<Menu.Editor.Sanad.FrRizFactor>(r => { TypeLine(r, "7901", boxes); Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Escape)); });
                        Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
                        Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
                    }));
                return sanad;
            };
            int fa = persian("3", sale), pay = persian("1", labour);
            int en = Record("7", kol: "770707", line: () => OnDialog<FrRizFactor>(r => { TypeLine(r, "7901", sale); r.Close(); }));
            Func<string, int, double> n = (sql, sanad) => Convert.ToDouble(Scalar(sql, sanad));
            foreach (int sanad in new[] { fa, en })
            {
                Assert.Equal(184000000d, n("SELECT jam FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7901'", sanad));
                // the customer is debited the invoice's lines (the English one's with its VAT line)
                Assert.Equal(n("SELECT SUM(jam) FROM FACTOR WHERE sho_sanad=@p0", sanad), n("SELECT SUM(bedbesnag) FROM MOEIN WHERE sho_sanad=@p0 AND kol_no='770707' AND flag=0", sanad));
            }
            double listed = 0;
            Ui.Run(() =>
            {
                var f = Titles.TransferTests.FromMain<Forms.Report2.Baresi.FrBaresiFee>("toolBaresiFee_Click");
                try
                {
                    f._a_P_Date1 = f._a_P_Date2 = day;
                    f._o_cmbType.SelectedIndex = 1; // payments
                    typeof(Forms.Report2.FrReport2).GetMethod("_o_btnDisplay_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
                    listed = Convert.ToDouble(EnglishMainTests.Field<DataGridView>(f, "_o_grid").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[0].Value).Trim() == "7901").Cells[12].Value);
                }
                finally { f.Close(); f.Dispose(); }
            });
            // the 2 pieces' labour, as the payment charged it
            Assert.Equal(4000000d, listed);
            Assert.Equal(listed, n("SELECT jam FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7901'", pay));
        }

        /// <summary>A piece-priced line (En FrRizFactor) with its weight left out and its total typed: the weight is worked back
        /// as the total less the pieces' labour over the fee (2 pieces, 2,000,000 labour, 30,000,000 fee, 184,000,000: 6 g).</summary>
        [Fact]
        public void EnglishPiecePricedLineIsWeighedFromItsTotal()
        {
            TitleTests.Editor("toolOnvan_Click", "77", "English invoices", null, j => { TitleTests.Pick(j, "770702", "Bangle stock"); TitleTests.Pick(j, "770710", "Weighed customer"); });
            TitleTests.Editor("toolKala_Click", "76", "ساخته شمارشی", g => TitleTests.TypeCell(g, "نوع", "کار تعدادي"), t =>
            {
                TitleTests.AddTitle(t, "گوشواره شمارشی", "7601");
                TitleTests.TypeCell(t, "عیار", "750");
                TitleTests.TypeCell(t, "حساب", "770702");
            });
            int sanad = Record("2", kol: "770710", line: () => OnDialog<FrRizFactor>(r =>
            {
                TypeLine(r, "7601", "_o_TxTTedad", "2", "_o_TxTAyar", "750", "_o_TxTKarmozd", "2000000", "_o_TxTFee", "30000000", "_o_TxTJam", "184000000");
                r.Close();
            }));
            Assert.Equal(6d, Convert.ToDouble(Scalar("SELECT vazn FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7601'", sanad)));
        }

        /// <summary>A piece-priced line on a Persian sale with a percent and a markup, the rounding prompt turned off in the settings:
        /// however often the markup box is left, the labour is 5% of 6 g at 30,000,000 over 6 g (1,500,000) with 10% on it and the
        /// fee, 4,650,000 a piece, so 2 pieces come to 180,000,000 + 9,300,000.</summary>
        [Fact]
        public void PiecePricedLineWithAMarkupIsWorkedOutOnce()
        {
            TitleTests.Editor("toolOnvan_Click", "77", "English invoices", null, j => { TitleTests.Pick(j, "770702", "Bangle stock"); TitleTests.Pick(j, "770711", "Markup customer"); });
            TitleTests.Editor("toolKala_Click", "75", "ساخته درصدی", g => TitleTests.TypeCell(g, "نوع", "کار تعدادي"), t =>
            {
                TitleTests.AddTitle(t, "انگشتر درصدی", "7501");
                TitleTests.TypeCell(t, "عیار", "750");
                TitleTests.TypeCell(t, "حساب", "770702");
            });
            bool ask = Menu.Utils.FrParameters._isNotReqRound;
            Menu.Utils.FrParameters._isNotReqRound = true;
            int sanad = 0;
            try
            {
                using (new Invoices.InvoiceTests(_p))
                    Ui.Run(() => Ui.WithForm(Invoices.InvoiceTests.NewFactor(false), f =>
                    {
                        sanad = f._a_P_CurrentSanad;
                        Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                        f._a_P_NoeSanad = "3"; f._a_P_KolNo = "770711";
                        Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                        Ui.OnShown<Menu.Editor.Sanad.FrRizFactor>(r =>
                        {
                            TypeLine(r, "7501", "_o_TxTTedad", "2", "_o_TxTAyar", "750", "_o_TxTVazn", "6", "_o_TxTFee", "30000000",
                                "_o_TxTDarsad", "5", "_o_TxTDarsadSood", "10", "_o_TxTDarsad", "5", "_o_TxTDarsadSood", "10");
                            Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Escape));
                        });
                        Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
                        Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
                    }));
            }
            finally { Menu.Utils.FrParameters._isNotReqRound = ask; }
            Assert.Equal(189300000d, Convert.ToDouble(Scalar("SELECT jam FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7501'", sanad)));
        }

        /// <summary>Ctrl+Up in the number box finds the invoice before the one typed; F2 on its grid prints it.</summary>
        [Fact]
        public void EnglishInvoiceIsFoundByNumberAndPrinted()
        {
            int sanad = Record("4");
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p7b-print-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            int found = 0; string code = null;
            // The settings as a user sets them: print invoices (column 40 of the row UsParameters reads), layout "0" (columns 12 and 150).
            var cols = new string[3];
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                using (var r = new SqlCommand("SELECT TOP 1 * FROM MOASES", c).ExecuteReader()) { cols[0] = r.GetName(40); cols[1] = r.GetName(12); cols[2] = r.GetName(150); }
            }
            var old = Array.ConvertAll(cols, x => Scalar("SELECT [" + x + "] FROM MOASES"));
            Scalar($"UPDATE MOASES SET [{cols[0]}]='1', [{cols[1]}]='0', [{cols[2]}]='0'");
            try
            {
                EnglishMainTests.InEnglish(() => Ui.WithForm(NewFactor(), f =>
                {
                    new Menu.Utils.FrParameters()._a_G_SetParametersUpdate(); // the settings as the main window's Shown loads them
                    f._a_P_CurrentSanad = sanad + 1;
                    Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.Up));
                    found = f._a_P_CurrentSanad; code = f._a_P_CurrentCodeKala;
                    Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.F2));
                }));
            }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); Scalar($"UPDATE MOASES SET [{cols[0]}]=@p0, [{cols[1]}]=@p1, [{cols[2]}]=@p2", old); }
            Assert.Equal(sanad, found);
            Assert.Equal("7704", code?.Trim());
            Assert.Contains("Print Invoice?", Ui.Messages);
            Assert.Contains(System.IO.Directory.GetFiles(dir), x => System.IO.File.ReadAllText(x).Contains("7704"));
        }

        /// <summary>F10 on the invoice grid (a line of 10 g at 750 entered) opens the furnace pop-up (FrKoorePop) with the
        /// invoice's average karat and weight; a lower target karat adds alloy (code 120), posted back as a line.</summary>
        [Fact]
        public void EnglishFurnacePopUpAddsTheAlloyLine()
        {
            double avg = 0, vazn = 0;
            int sanad = Record("5", f =>
            {
                OnDialog<FrKoorePop>(k =>
                {
                    avg = k._a_P_AyarAvg; vazn = k._a_P_VaznKol;
                    k._a_P_Ayar = 700;
                    Call(k, "_o_BtnSelect_Click", k, EventArgs.Empty);
                    Call(k, "_o_BtnSabt_Click", k, EventArgs.Empty);
                });
                Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.F10));
            });
            Assert.Equal(750, avg);
            Assert.Equal(10, vazn);
            Assert.True(Convert.ToDouble(Scalar("SELECT vazn FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='120'", sanad)) > 0);
        }
    }
}
