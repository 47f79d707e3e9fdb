using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Xunit;

namespace Telbelio.Tests.Titles
{
    [Collection(ProgramCollection.Name)]
    public class TransferTests
    {
        readonly ProgramFixture _p;
        public TransferTests(ProgramFixture p) { _p = p; Program.arz = Program.tool = 1; } // Main's scale on a 1366x768 screen

        internal static object Scalar(ProgramFixture p, string sql)
        {
            using (var c = new SqlConnection(p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        internal static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);
        }

        internal static void Set(object o, string name, object v)
        {
            o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, v);
        }

        internal static void Account(string code, string name)
        {
            if (!new _a_C_OnvJoz_db()._a_G_isOnvJoz(code)) new _a_C_OnvJoz_db()._a_G_Insert(code, name, "1");
        }

        /// <summary>When the named pop-up opens as a dialog, fills it with the action and closes it.</summary>
        internal static void OnDialog(string type, Action<Form> act)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == type && f.Visible) { t.Stop(); act(f); if (!f.IsDisposed) f.Close(); return; }
            };
            t.Start();
        }

        /// <summary>Records one transfer through the one-sided pop-up's confirmation, lists it, edits it through its pop-up and deletes it, as the form's buttons do.</summary>
        void RecordListDelete(Func<Form> make, string kol, string taraf, string noe)
        {
            Account(kol, "مشتری حواله");
            Account(taraf, "طرف حواله");
            int rows = 0; double edited = 0, cost = -1;
            Ui.Run(() => Ui.WithForm(make(), f =>
            {
                f.GetType().GetProperty("_a_P_Taraf").SetValue(f, taraf);
                Set(f, "_TypeTrans", "INS");
                Call(f, "_o_frmHavalePop__a_e_enterKey", kol, "مشتری حواله", 5.0, 1000.0, 5000.0, 0.0, 0.0, 0, f.GetType().GetProperty("_a_P_Date").GetValue(f));
                foreach (DataGridViewRow r in ((DataGridView)f.Controls.Find("_o_grid", true)[0]).Rows)
                    if (Convert.ToString(r.Cells[2].Value).Trim() == kol) rows++;
            }));
            Assert.Equal(1, (int)Scalar(_p, "SELECT COUNT(*) FROM HAVALE WHERE havale_kol_no='" + kol + "' AND taraf='" + taraf + "' AND noe_kh_fr=N'" + noe + "'"));
            Assert.Equal(1, rows);
            Ui.Run(() => Ui.WithForm(make(), f =>
            {
                f.GetType().GetProperty("_a_P_Taraf").SetValue(f, taraf);
                Call(f, "_o_btnDisplay_Click", null, EventArgs.Empty);
                var g = (DataGridView)f.Controls.Find("_o_grid", true)[0];
                Action pick = () => { for (int i = 0; i < g.Rows.Count; i++) if (Convert.ToString(g.Rows[i].Cells[2].Value).Trim() == kol) { g.CurrentCell = g.Rows[i].Cells[3]; break; } };
                pick();
                OnDialog("FrHavalePop", p => { p.GetType().GetProperty("_a_P_Meghdar").SetValue(p, 7.0); Call(p, "_o_btnSabt_Click", null, EventArgs.Empty); });
                Call(f, "_o_btnEdit_Click", null, EventArgs.Empty);
                edited = Convert.ToDouble(Scalar(_p, "SELECT havale_meghdar FROM HAVALE WHERE havale_kol_no='" + kol + "'"));
                cost = Convert.ToDouble(Scalar(_p, "SELECT havale_hazine_jam FROM HAVALE WHERE havale_kol_no='" + kol + "'"));
                pick();
                Call(f, "_o_btnDel_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(7.0, edited);
            Assert.Equal(0.0, cost); // the row's cost stays as recorded, not its type code
            Assert.Equal(0, (int)Scalar(_p, "SELECT COUNT(*) FROM HAVALE WHERE havale_kol_no='" + kol + "'"));
        }

        [Fact]
        public void RemittanceIsRecordedListedEditedAndDeleted()
        {
            RecordListDelete(() => new Telbelio.Menu.Editor.Havale.HAVA.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, "830001", "830002", "حواله");
        }

        [Fact]
        public void CashTransferIsRecordedListedEditedAndDeleted()
        {
            RecordListDelete(() => new Telbelio.Menu.Editor.Havale.NAGH.Mobile.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, "830003", "830004", "نقدی");
        }

        /// <summary>On a Persian-culture machine (decimal separator "/"), a cash transfer's fractional quantity is recorded, and kept when its edit pop-up is saved with a new rate.</summary>
        [Fact]
        public void CashTransferKeepsAFractionalQuantityUnderThePersianCulture()
        {
            const string kol = "851205", taraf = "851206", q = "SELECT havale_meghdar FROM HAVALE WHERE havale_kol_no='" + kol + "'";
            Account(kol, "مشتری اعشار B51"); Account(taraf, "طرف اعشار B51");
            object recorded = null;
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.Havale.NAGH.Mobile.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, f =>
            {
                var was = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fa-IR");
                try
                {
                    f._a_P_Taraf = taraf;
                    Set(f, "_TypeTrans", "INS");
                    Call(f, "_o_frmHavalePop__a_e_enterKey", kol, "مشتری اعشار B51", 12.5, 1000.0, 12500.0, 0.0, 0.0, 0, f._a_P_Date);
                    recorded = Scalar(_p, q);
                    var g = (DataGridView)f.Controls.Find("_o_grid", true)[0];
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[2].Value).Trim() == kol).Cells[3];
                    OnDialog("FrHavalePop", p => { p.GetType().GetProperty("_a_P_Fee").SetValue(p, 2000.0); Call(p, "_o_btnSabt_Click", null, EventArgs.Empty); });
                    Call(f, "_o_btnEdit_Click", null, EventArgs.Empty);
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = was; }
            }));
            Assert.Equal(12.5, Convert.ToDouble(recorded));
            Assert.Equal("12.5 2000", Convert.ToDouble(Scalar(_p, q)) + " " + Convert.ToDouble(Scalar(_p, "SELECT havale_fee FROM HAVALE WHERE havale_kol_no='" + kol + "'")));
        }

        [Theory]
        [InlineData(false, "830015")]
        [InlineData(true, "830017")]
        public void RemittanceToAnUndefinedCounterpartyIsNotRecorded(bool cash, string code)
        {
            Account(code, "مشتری بی طرف");
            Ui.Run(() => Ui.WithForm(cash ? (Form)new Telbelio.Menu.Editor.Havale.NAGH.Mobile.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }
                : new Telbelio.Menu.Editor.Havale.HAVA.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, f =>
            {
                f.GetType().GetProperty("_a_P_Taraf").SetValue(f, "830016"); // no such detail account
                Set(f, "_TypeTrans", "INS");
                Call(f, "_o_frmHavalePop__a_e_enterKey", code, "مشتری بی طرف", 5.0, 1000.0, 5000.0, 0.0, 0.0, 0, f.GetType().GetProperty("_a_P_Date").GetValue(f));
            }));
            Assert.Equal(0, (int)Scalar(_p, "SELECT COUNT(*) FROM HAVALE WHERE havale_kol_no='" + code + "'"));
        }

        [Fact]
        public void DollarSaleAverageRateIsItsRate()
        {
            Account("830013", "خریدار دلار");
            Account("830014", "طرف دلار");
            double avg = 0;
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.Havale.HAVA.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, f =>
            {
                ((ComboBox)f.Controls.Find("_o_cmbTypeHavale", true)[0]).SelectedIndex = 2; // dollar
                f._a_P_Taraf = "830014"; f._a_P_Type_KH_FR = 1;
                Set(f, "_TypeTrans", "INS");
                // 5 dollars sold at 1,000: the pop-up's total is 5 x 1,000 x 10,000
                Call(f, "_o_frmHavalePop__a_e_enterKey", "830013", "خریدار دلار", 5.0, 1000.0, 50000000.0, 0.0, 0.0, 0, f._a_P_Date);
                avg = f._a_P_AvgFeeFR;
            }));
            Assert.Equal(1000.0, avg);
        }

        [Fact]
        public void StockTransferIsRecordedListedAndEdited()
        {
            Account("830005", "صندوق مبدا");
            Account("830006", "صندوق مقصد");
            int rows = 0;
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.MalGardani.FrMalgardani { _a_P_id = "1" }, f =>
            {
                Call(f, "_o_frmMalPop__a_e_enterKey", -1.0, "830005", "صندوق مبدا", "", "", "", "", 7000.0, "830006", "صندوق مقصد", "انتقال آزمون", "ENT", true);
                var g = (DataGridView)f.Controls.Find("_o_grid", true)[0];
                DataGridViewRow row = null;
                foreach (DataGridViewRow r in g.Rows)
                    foreach (DataGridViewCell c in r.Cells)
                        if (Convert.ToString(c.Value).Trim() == "830006") { rows++; row = r; break; }
                g.CurrentCell = row.Cells[3];
                OnDialog("FrMalPop", p => { p.GetType().GetProperty("_a_P_Meghdar").SetValue(p, 9000.0); Call(p, "_o_btnSabt_Click", null, EventArgs.Empty); });
                Call(f, "_o_btnEdit_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(9000.0, Convert.ToDouble(Scalar(_p, "SELECT mal_jam FROM MALGARDANI WHERE mal_kol_no_bed='830006' AND mal_kol_no_bes='830005'")));
            Assert.Equal(1, rows);
        }

        /// <summary>A fractional amount recorded and then edited on a Persian-culture machine (decimal separator "/").</summary>
        [Fact]
        public void StockTransferKeepsAFractionalAmountUnderThePersianCulture()
        {
            Account("830018", "صندوق اعشار");
            Account("830019", "مقصد اعشار");
            const string q = "SELECT mal_jam FROM MALGARDANI WHERE mal_kol_no_bed='830019' AND mal_kol_no_bes='830018'";
            double recorded = 0;
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.MalGardani.FrMalgardani { _a_P_id = "1" }, f =>
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fa-IR");
                Call(f, "_o_frmMalPop__a_e_enterKey", -1.0, "830018", "صندوق اعشار", "", "", "", "", 7000.5, "830019", "مقصد اعشار", "انتقال اعشار", "ENT", true);
                recorded = Convert.ToDouble(Scalar(_p, q));
                double no = Convert.ToDouble(Scalar(_p, "SELECT mal_no FROM MALGARDANI WHERE mal_kol_no_bed='830019'"));
                Call(f, "_o_frmMalPop__a_e_enterKey", no, "830018", "صندوق اعشار", "", "", "", "", 9000.25, "830019", "مقصد اعشار", "انتقال اعشار", "ENT", false);
            }));
            Assert.Equal(7000.5, recorded);
            Assert.Equal(9000.25, Convert.ToDouble(Scalar(_p, q)));
        }

        /// <summary>The day's paid total and balance shown on a deposit's row and on a payment's row count the payment once
        /// when the deposit was transferred to the payer in two parts.</summary>
        [Fact]
        public void StockTransferBalanceCountsAPaymentOnceAfterTwoTransfers()
        {
            Account("851101", "واریز A51"); Account("851102", "مقصد A51");
            double[] dar = null, par = null;
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.MalGardani.FrMalgardani { _a_P_id = "1" }, f =>
            {
                f._a_P_Date = "1404/07/15";
                Action<string, string, double, string, string, string> rec = (kol, onv, jam, bed, onvBed, type) =>
                    Call(f, "_o_frmMalPop__a_e_enterKey", -1.0, kol, onv, "8511011", "8511012", "بانک A51", "حساب A51", jam, bed, onvBed, "A51", type, true);
                rec("851101", "واریز A51", 10000, "", "", "DAR");
                rec("851101", "واریز A51", 3000, "851102", "مقصد A51", "ENT");
                rec("851101", "واریز A51", 2000, "851102", "مقصد A51", "ENT");
                rec("851102", "مقصد A51", 1000, "", "", "PAR");
                var g = (DataGridView)f.Controls.Find("_o_grid", true)[0];
                Func<string, string, double[]> shown = (kol, type) =>
                {
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[10].Value).Trim() == kol && Convert.ToString(r.Cells[19].Value).Trim() == type).Cells[3];
                    return new[] { f._a_P_JamVariz, f._a_P_MandeTaahood };
                };
                dar = shown("851101", "DAR");
                par = shown("851102", "PAR");
            }));
            Assert.Equal(new[] { 1000.0, 9000.0 }, dar);
            Assert.Equal(new[] { 1000.0, 4000.0 }, par);
        }

        /// <summary>In gold, the transfer and payment pop-ups' day lists (the name typed, then its list button) bring the gold accounts with their balances.</summary>
        [Fact]
        public void StockTransferDayListsInGold()
        {
            const string day = "1404/07/16";
            Account("851103", "واریز طلا A51"); Account("851104", "مقصد طلا A51");
            string[] ent = null, par = null;
            Ui.Run(() =>
            {
                Ui.WithForm(new Telbelio.Menu.Editor.MalGardani.FrMalgardani { _a_P_id = "1" }, f =>
                {
                    ((ComboBox)f.Controls.Find("_o_cmbTypeMal", true)[0]).SelectedIndex = 1; // gold
                    f._a_P_Date = day;
                    Call(f, "_o_frmMalPop__a_e_enterKey", -1.0, "851103", "واریز طلا A51", "8511031", "8511032", "بانک A51", "حساب A51", 12.0, "", "", "A51", "DAR", true);
                    Call(f, "_o_frmMalPop__a_e_enterKey", -1.0, "851103", "واریز طلا A51", "8511031", "8511032", "بانک A51", "حساب A51", 5.0, "851104", "مقصد طلا A51", "A51", "ENT", true);
                });
                Func<string, string[]> list = trans => // as the window opens the pop-up for a new row
                {
                    string[] rows = null;
                    Ui.WithForm(new Telbelio.Menu.Editor.MalGardani.FrMalPop { _a_P_TypeTrans = true, _a_P_TypeCode = "118", _a_P_DAR_PAR = trans == "ENT", _a_P_Date = day, _a_P_TypeTransMal = trans }, p =>
                    {
                        p._a_P_KolOnvBes = "طلا A51";
                        Call(p, "_o_btnKolOnvBesAdd_Click", null, EventArgs.Empty);
                        var l = p.GetType().GetField("_o_usCtrlList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
                        rows = ((DataGridView)l.GetType().GetField("_o_grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(l)).Rows.Cast<DataGridViewRow>()
                            .Select(r => (Convert.ToString(r.Cells[1].Value) + " " + r.Cells[0].Value).Trim()).ToArray();
                    });
                    return rows;
                };
                ent = list("ENT");
                par = list("PAR");
            });
            Assert.Equal(new[] { "851103 7.000" }, ent);
            Assert.Equal(new[] { "851104 5.000" }, par);
        }

        /// <summary>A menu entry of the main window, clicked: the window it shows.</summary>
        internal static T FromMain<T>(string menu) where T : Form
        {
            Call(new Frm1 { _a_P_DbName = ProgramFixture.Year, _a_P_TypeID = "مدیر سیستم", _a_P_id = "1" }, menu, null, EventArgs.Empty);
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Displays the settlement window's range for the party, saves it when asked, and returns the accounts its grid listed, with the row's transfer number.</summary>
        static string[] Settle(Telbelio.Menu.Editor.Tasvieh.FrTasvieh f, string taraf, string d1, string d2, bool save)
        {
            Func<string, Control> c = n => f.Controls.Find(n, true)[0]; // focus moves as the user tabs through the boxes and clicks the buttons
            f._a_P_TarafCode = taraf; c("_o_cmbTypeHavale").Focus(); c("_o_TxTFeeTasvieh").Focus();
            f._a_P_Date1 = d1; f._a_P_Date2 = d2; f._a_P_DateTasvieh = d2; f._a_P_FeeTasvieh = 1000;
            c("_o_btnDisplay").Focus(); Call(f, "_o_btnDisplay_Click", null, EventArgs.Empty);
            var rows = ((DataGridView)f.Controls.Find("_o_grid", true)[0]).Rows.Cast<DataGridViewRow>() // the buy side's accounts
                .Where(r => Convert.ToString(r.Cells[3].Value).Trim() != "").Select(r => r.Cells[3].Value.ToString().Trim() + " " + r.Cells[1].Value).ToArray();
            if (save) { c("_o_BtnSabt").Focus(); Call(f, "_o_BtnSabt_Click", null, EventArgs.Empty); }
            return rows;
        }

        [Fact]
        public void SettlementIsSavedShownAgainAndRefusedOverItsRange()
        {
            const string kol = "830011", taraf = "830012", d1 = "1404/03/10", d2 = "1404/03/12";
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.OnvanHes.FrOnvJoz { _a_P_TypeForm = true, _a_P_id = "1", _a_P_KolCode = "83" },
                f => { f._a_G_Save(false, kol, "مشتری تسویه"); f._a_G_Save(false, taraf, "طرف تسویه"); }));
            // 5 units of gold transferred to the customer on d1, confirmed in the transfer window's pop-up
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.Havale.HAVA.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, f =>
            {
                f._a_P_Taraf = taraf; f._a_P_Date = d1;
                Set(f, "_TypeTrans", "INS");
                Call(f, "_o_frmHavalePop__a_e_enterKey", kol, "مشتری تسویه", 5.0, 1000.0, 5000.0, 0.0, 0.0, 0, d1);
            }));
            string[] first = null, again = null;
            Func<string> rows = () => Scalar(_p, "SELECT COUNT(*) FROM HAVALE") + " " + Scalar(_p, "SELECT COUNT(*) FROM MOEIN");
            string saved = null, savedTwice = null; int refusedAgain = 0, listedAfter = -1;
            Ui.Run(() =>
            {
                var f = FromMain<Telbelio.Menu.Editor.Tasvieh.FrTasvieh>("toolHavaleTasvieh_Click");
                try
                {
                    first = Settle(f, taraf, d1, d2, true);
                    saved = rows();
                    // pressed again at once: as on a freshly opened window, the empty list's first cell stops the save before it writes
                    f.Controls.Find("_o_BtnSabt", true)[0].Focus();
                    try { Call(f, "_o_BtnSabt_Click", null, EventArgs.Empty); } catch (TargetInvocationException e) when (e.InnerException is NullReferenceException) { }
                    savedTwice = rows(); listedAfter = ((DataGridView)f.Controls.Find("_o_grid", true)[0]).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                    again = Settle(f, taraf, d1, d2, true);
                    refusedAgain = Ui.Messages.Count(m => m.Contains("تسویه ثبت شده است"));
                    Settle(f, taraf, d2, "1404/03/20", true);
                }
                finally { f.Close(); f.Dispose(); }
            });
            Assert.Equal(new[] { kol + " -1" }, first);
            // save pressed again right after a save finds the list emptied and writes nothing
            Assert.Equal(saved, savedTwice);
            Assert.Equal(0, listedAfter);
            // the buy side's balance is kept on the buy side (0) as a type B row, which the window lists again for the same range
            var no = Scalar(_p, "SELECT havale_no FROM HAVALE WHERE havale_kol_no='" + kol + "' AND type_havale='B' AND havale_kh_fr=0 AND taraf='" + taraf + "' AND hDate1='" + d1 + "'");
            Assert.Equal(new[] { kol + " " + no }, again);
            // saving the range shown as saved is refused; a range that starts on the settled one's last day is refused at display and at save
            Assert.Equal(saved, rows());
            Assert.Equal(1, refusedAgain);
            Assert.Equal(3, Ui.Messages.Count(m => m.Contains("تسویه ثبت شده است")));
        }

        /// <summary>Another side's sale of the same product stays out of a side's settlement; a range that ends on the day a settled one starts, or holds it wholly, is refused.</summary>
        [Fact]
        public void SettlementKeepsToItsSideAndRefusesARangeEndingOnASettledStart()
        {
            const string kol = "840201", other = "840202", taraf = "840203", taraf2 = "840204", d1 = "1404/08/05", d2 = "1404/08/07";
            foreach (var c in new[] { kol, other, taraf, taraf2 }) Account(c, "تسویه طرف " + c);
            // 3 units bought from the customer on the side, and 5 sold to another customer on another side, the same day
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.Havale.HAVA.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, f =>
            {
                f._a_P_Date = d1; f._a_P_Taraf = taraf;
                Set(f, "_TypeTrans", "INS");
                Call(f, "_o_frmHavalePop__a_e_enterKey", kol, "تسویه طرف " + kol, 3.0, 1000.0, 3000.0, 0.0, 0.0, 0, d1);
                f._a_P_Taraf = taraf2; f._a_P_Type_KH_FR = 1;
                Call(f, "_o_frmHavalePop__a_e_enterKey", other, "تسویه طرف " + other, 5.0, 1000.0, 5000.0, 0.0, 0.0, 0, d1);
            }));
            int refused = -1;
            Ui.Run(() =>
            {
                var f = FromMain<Telbelio.Menu.Editor.Tasvieh.FrTasvieh>("toolHavaleTasvieh_Click");
                try
                {
                    Settle(f, taraf, d1, d2, true);
                    Settle(f, taraf, "1404/08/01", d1, false);
                    Settle(f, taraf, "1404/08/01", "1404/08/10", false);
                    refused = Ui.Messages.Count(m => m.Contains("تسویه ثبت شده است"));
                }
                finally { f.Close(); f.Dispose(); }
            });
            Assert.Equal(1, (int)Scalar(_p, "SELECT COUNT(*) FROM HAVALE WHERE havale_kol_no='" + kol + "' AND type_havale='B' AND taraf='" + taraf + "'"));
            Assert.Equal(0, (int)Scalar(_p, "SELECT COUNT(*) FROM HAVALE WHERE havale_kol_no='" + other + "' AND type_havale='B'"));
            Assert.Equal(2, refused);
        }

        /// <summary>A side never settled starts its settlement range on its first transfer, though another side settled later.</summary>
        [Fact]
        public void SettlementRangeOfAnUnsettledSideStartsOnItsFirstTransfer()
        {
            const string kol = "851201", taraf = "851202", kol2 = "851203", taraf2 = "851204";
            foreach (var c in new[] { kol, taraf, kol2, taraf2 }) Account(c, "تسویه B51 " + c);
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.Havale.HAVA.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, f =>
            {
                Set(f, "_TypeTrans", "INS");
                f._a_P_Taraf = taraf; f._a_P_Date = "1404/09/10";
                Call(f, "_o_frmHavalePop__a_e_enterKey", kol, "تسویه B51 " + kol, 2.0, 1000.0, 2000.0, 0.0, 0.0, 0, f._a_P_Date);
                f._a_P_Taraf = taraf2; f._a_P_Date = "1404/09/20";
                Call(f, "_o_frmHavalePop__a_e_enterKey", kol2, "تسویه B51 " + kol2, 4.0, 1000.0, 4000.0, 0.0, 0.0, 0, f._a_P_Date);
            }));
            string start = null;
            Ui.Run(() =>
            {
                var f = FromMain<Telbelio.Menu.Editor.Tasvieh.FrTasvieh>("toolHavaleTasvieh_Click");
                try
                {
                    Settle(f, taraf2, "1404/09/15", "1404/09/25", true);
                    f._a_P_TarafCode = taraf; f._a_P_Date1 = "1404/01/01";
                    f.Controls.Find("_o_cmbTypeHavale", true)[0].Focus(); f.Controls.Find("_o_TxTFeeTasvieh", true)[0].Focus();
                    start = f._a_P_Date1;
                }
                finally { f.Close(); f.Dispose(); }
            });
            Assert.Equal("1404/09/10", start);
        }

        [Fact]
        public void WorkshopSendsGoldAndTheRowIsListedAndDeleted()
        {
            Account("830007", "کارگاه آزمون");
            int before = (int)Scalar(_p, "SELECT COUNT(*) FROM KAR WHERE kargah_kol_no='830007'");
            int listed = 0;
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.Kargah.FrKargah { _a_P_id = "1", _a_P_TypeForm = false, _a_P_KargahCode = "830007" }, f =>
            {
                Set(f, "_noe", "خروج");
                Call(f, "_o_frmPop__a_e_enterKey", "", "", "", "طلای آب شده", 0.0, 1.0, 750.0, 0.0, 12.5, 12.5, 0.0, "830007", "کارگاه آزمون", "ارسال", "");
                f._a_G_SetData();
                var g = (DataGridView)f.Controls.Find("_o_grid", true)[0];
                listed = g.Rows.Count;
                g.CurrentCell = g.Rows[g.Rows.Count - 1].Cells[1];
                Call(f, "_o_btnDelete_Click", null, EventArgs.Empty);
            }));
            Assert.Equal(before + 1, listed);
            Assert.Equal(before, (int)Scalar(_p, "SELECT COUNT(*) FROM KAR WHERE kargah_kol_no='830007'"));
        }
    }
}
