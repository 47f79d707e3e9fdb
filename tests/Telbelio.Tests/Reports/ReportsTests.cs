using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Forms.Report2;
using Xunit;
using static Telbelio.Tests.Titles.TitleTests;

namespace Telbelio.Tests.Reports
{
    /// <summary>
    /// The management reports as Frm1's handlers open them (TypeForm false), on this part's own
    /// invoices and vouchers (Data), through the screen's display/print handlers.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class ReportsTests
    {
        public ReportsTests(ProgramFixture p)
        {
            Program.arz = Program.tool = 1; // Main's factors for a 1366x768 screen
            Ui.Run(Data.Seed);
        }

        static object Call(object o, string m, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var mi = t.GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                      ?? t.GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (mi != null) return mi.Invoke(o, mi.GetParameters().Length == 0 ? null : args.Length > 0 ? args : new object[] { null, null });
            }
            throw new MissingMethodException(m);
        }

        static DataGridView Grid(Form f)
        {
            for (var t = f.GetType(); t != null; t = t.BaseType)
            {
                var fi = t.GetField("_o_grid", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (fi != null) return (DataGridView)fi.GetValue(f);
            }
            return null;
        }

        /// <summary>A cell's text; a decimal number as its plain value (4.000 as 4).</summary>
        static string Cell(object v)
        {
            double d;
            string t = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            return t.Contains(".") && double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d.ToString(CultureInfo.InvariantCulture) : t;
        }

        /// <summary>The grid's rows as "a;b;c" texts, after the given action on the shown form.</summary>
        static string[] Rows<T>(T form, Action<T> act) where T : Form
        {
            string[] rows = null;
            Ui.Run(() => Ui.WithForm(form, f =>
            {
                if (f is FrReport2) ((FrReport2)(Form)f)._a_P_TypeForm = false;
                act(f);
                Application.DoEvents();
                rows = Texts(Grid(f));
            }));
            return rows;
        }

        /// <summary>The grid's rows as "a;b;c" texts, its columns by index.</summary>
        static string[] Texts(DataGridView g) => Enumerable.Range(0, g.RowCount).Select(r => string.Join(";",
            Enumerable.Range(0, g.ColumnCount).Select(c => Cell(g[c, r].Value)))).ToArray();

        static T Day<T>(T f) where T : FrReport2 { f._a_P_Date1 = f._a_P_Date2 = Data.Day; return f; }

        /// <summary>One invoice of <paramref name="day"/> to the customer, in the invoice window: its lines as FrRizFactor hands them on (kind, item, counter account, count, weight, fineness, weight of 750, labour, total, and true for a returned line).</summary>
        static void Invoice(string day, params object[][] lines) => Invoice(day, "3", "239211", lines);

        /// <summary>The same, of the kind <paramref name="noe"/> (the kind box's index) to <paramref name="kol"/>.</summary>
        internal static void Invoice(string day, string noe, string kol, params object[][] lines)
        {
            var sms = Menu.Utils.FrParameters._isNotSendSmsFact;
            Menu.Utils.FrParameters._isNotSendSmsFact = true; // the invoice SMS pop-up is the SMS part's job
            try
            {
                Ui.Run(() => Ui.WithForm(Invoices.InvoiceTests.NewFactor(true), f =>
                {
                    int sanad = f._a_P_CurrentSanad;
                    Invoices.InvoiceTests.Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                    f._a_P_Date = day; f._a_P_NoeSanad = noe; f._a_P_KolNo = kol;
                    Invoices.InvoiceTests.Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                    foreach (var l in lines)
                        Invoices.InvoiceTests.Call(f, "_o_frmRizFactor__a_e_Insert", 0d, sanad, l[0], l[1], "", l[2], "", "", "", "", "", "", "", "",
                            l[3], l[4], 750d, l[5], 0d, l[6], 0d, l[7], 0d, 0d, "", 0d, 0, "", "", "", l.Length > 8 && (bool)l[8], 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, "");
                    Invoices.InvoiceTests.Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
                }));
            }
            finally { Menu.Utils.FrParameters._isNotSendSmsFact = sms; }
        }

        /// <summary>The balance sheet Frm1 opens, displayed for <paramref name="day"/>: its rows.</summary>
        static string[] BalanceSheet(string day)
        {
            string[] rows = null;
            Ui.Run(() =>
            {
                var f = Titles.TransferTests.FromMain<Forms.Report2.Bilan.FrBilanKoli>("ToolAmalKardDorei_Click");
                try
                {
                    f._a_P_Date1 = f._a_P_Date2 = day;
                    Call(f, "_o_btnDisplay_Click");
                    rows = Texts(Grid(f));
                }
                finally { f.Close(); f.Dispose(); }
            });
            return rows;
        }

        const string SaleDay = "1404/09/10";
        static bool _sold;

        /// <summary>Once: two rings of 6 g (an item of a group of type کار تعدادی) with 900,000 labour sold on SaleDay to the buyer, the titles typed into the title windows, the invoice into the invoice window.</summary>
        static void Sale()
        {
            if (_sold) return;
            _sold = true;
            Editor("toolOnvan_Click", "23", null, null, j => Pick(j, "239211", "خریدار p21"));
            Editor("toolKala_Click", "24", "ساخته p31", g => TypeCell(g, "نوع", "کار تعدادی"), t => Pick(t, "2401", "انگشتر p31"));
            Invoice(SaleDay, new object[] { "پرداخت", "2401", "120000", 2d, 6d, 6d, 150000d, 900000d });
        }

        /// <summary>The report Frm1's <paramref name="menu"/> opens, displayed for SaleDay: the captions it shows, then each row's shown cells.</summary>
        static string[][] Shown<T>(string menu) where T : FrReport2
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                var f = Titles.TransferTests.FromMain<T>(menu);
                try
                {
                    f._a_P_Date1 = f._a_P_Date2 = SaleDay;
                    f._o_btnDisplay.PerformClick();
                    var cols = f._o_grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToArray();
                    rows = new[] { cols.Select(c => c.HeaderText).ToArray() }.Concat(f._o_grid.Rows.Cast<DataGridViewRow>().Select(r => cols.Select(c => Cell(r.Cells[c.Index].Value)).ToArray())).ToArray();
                }
                finally { f.Close(); f.Dispose(); }
            });
            return rows;
        }

        [Fact]
        public void BalanceSheetSumsTwoDaysOfInvoicesAndReceipts()
        {
            const string d1 = "1404/09/01", d2 = "1404/09/02", d3 = "1404/09/03";
            // the buyer, a gold item and a ring of a group of type کار تعدادی, typed into the title windows
            Editor("toolOnvan_Click", "23", null, null, j => AddTitle(j, "خریدار p21", "239211"));
            Editor("toolKala_Click", "11", null, null, t => AddTitle(t, "طلای p21", "1121"));
            Editor("toolKala_Click", "21", "ساخته p21", g => TypeCell(g, "نوع", "کار تعدادی"), t => AddTitle(t, "انگشتر p21", "2101"));
            // day 1: 10 g of gold and two rings of 6 g with 900,000 labour paid out, 2,000,000 received in cash
            Invoice(d1, new object[] { "پرداخت", "1121", "120000", 1d, 10d, 10d, 0d, 0d }, new object[] { "پرداخت", "2101", "120000", 2d, 6d, 6d, 150000d, 900000d },
                new object[] { "دریافت", "10", "100000", 0d, 0d, 0d, 0d, 2000000d });
            // day 2: 4 g of gold and 500,000 in cash received
            Invoice(d2, new object[] { "دریافت", "1121", "160001", 1d, 4d, 4d, 0d, 0d }, new object[] { "دریافت", "10", "100000", 0d, 0d, 0d, 0d, 500000d });
            // day 3, gold and cash only: 3 g of gold paid out, 2 g received and 300,000 in cash received
            Invoice(d3, new object[] { "پرداخت", "1121", "120000", 1d, 3d, 3d, 0d, 0d }, new object[] { "دریافت", "1121", "160001", 1d, 2d, 2d, 0d, 0d },
                new object[] { "دریافت", "10", "100000", 0d, 0d, 0d, 0d, 300000d });
            string[] sum = null, gold = null, lines = null;
            Ui.Run(() =>
            {
                var f = Titles.TransferTests.FromMain<Forms.Report2.Bilan.FrBilanKoli>("ToolAmalKardDorei_Click");
                try
                {
                    var g = Grid(f);
                    f._a_P_Date1 = d1; f._a_P_Date2 = d2;
                    Call(f, "_o_btnDisplay_Click");
                    sum = Texts(g);
                    f._a_P_Date1 = f._a_P_Date2 = d3;
                    Call(f, "_o_btnDisplay_Click");
                    gold = Texts(g);
                    // Enter on the gold payment row opens the lines behind it
                    g.CurrentCell = g[0, Array.FindIndex(gold, r => r.StartsWith("04;"))];
                    Ui.OnShown<Forms.Report2.Bilan.FrBilanKoli_Riz>(d => { lines = Texts(Grid(d)); d.Close(); });
                    Call(f, "KeyDownCtrls", g, new KeyEventArgs(Keys.Enter));
                }
                finally { f.Close(); f.Dispose(); }
            });
            Assert.StartsWith("03;دریافت طلا;4;750;4;", sum.Single(r => r.StartsWith("03;")));
            Assert.StartsWith("04;پرداخت طلا;10;750;10;", sum.Single(r => r.StartsWith("04;")));
            // the rings: 6 g, 900,000 labour, 150,000 a gram
            Assert.StartsWith("06;پرداخت کار ساخته;6;0;6;150000;", sum.Single(r => r.StartsWith("06;")));
            Assert.EndsWith(";900000", sum.Single(r => r.StartsWith("06;")));
            Assert.EndsWith(";2500000", sum.Single(r => r.StartsWith("12;")));
            // a range with no made-work sale: its rows all the same, the labour row empty
            Assert.StartsWith("03;دریافت طلا;2;750;2;", gold.Single(r => r.StartsWith("03;")));
            Assert.StartsWith("04;پرداخت طلا;3;750;3;", gold.Single(r => r.StartsWith("04;")));
            Assert.EndsWith(";300000", gold.Single(r => r.StartsWith("12;")));
            Assert.Contains(gold.Single(r => r.StartsWith("18;")).Split(';')[5], new[] { "", "0" });
            Assert.Contains(lines, r => r.Contains(";1121;") && r.Contains("239211") && r.Contains(d3));

            var riz = new Forms.Report2.Bilan.FrBilanKoli_Riz { _a_P_Row = 2, _a_P_Date1 = d1, _a_P_Date2 = d2, _a_P_TypeForm = false };
            Assert.Contains(Rows(riz, f => f._a_G_SetData()), r => r.Contains(";1121;") && r.Contains("239211"));
        }

        [Fact]
        public void BalanceSheetShowsADayWhoseGoldIsReturnedAndKeepsCashPaymentsApart()
        {
            const string d = "1404/09/05";
            Editor("toolOnvan_Click", "23", null, null, j => Pick(j, "239211", "خریدار p21"));
            Editor("toolKala_Click", "11", null, null, t => Pick(t, "1121", "طلای p21"));
            Editor("toolKala_Click", "1", null, null, t => Pick(t, "100", "وجه p41"));
            // 5 g of gold received and the same 5 g given back as a return; 300,000 received in cash (10),
            // 200,000 received and 700,000 paid out as item 100
            Invoice(d, new object[] { "دریافت", "1121", "160001", 1d, 5d, 5d, 0d, 0d }, new object[] { "پرداخت", "1121", "120000", 1d, 5d, 5d, 0d, 0d, true },
                new object[] { "دریافت", "10", "100000", 0d, 0d, 0d, 0d, 300000d }, new object[] { "دریافت", "100", "100000", 0d, 0d, 0d, 0d, 200000d },
                new object[] { "پرداخت", "100", "100000", 0d, 0d, 0d, 0d, 700000d });
            string[] sum = BalanceSheet(d);
            // the gold received nets to nothing, and the summary is still shown
            Assert.StartsWith("03;دریافت طلا;0;", sum.Single(r => r.StartsWith("03;")));
            // cash received: 300,000 and 200,000; cash paid: the 700,000 alone
            Assert.EndsWith(";500000", sum.Single(r => r.StartsWith("12;")));
            Assert.EndsWith(";700000", sum.Single(r => r.StartsWith("15;")));
            // the lines behind them: the item 100 receipt among the receipts, the payment among the payments
            var received = Rows(new Forms.Report2.Bilan.FrBilanKoli_Riz { _a_P_Row = 15, _a_P_Date1 = d, _a_P_Date2 = d, _a_P_TypeForm = false }, f => f._a_G_SetData());
            Assert.Contains("دریافت", received.Single(r => r.Contains(";100;")));
            var paid = Rows(new Forms.Report2.Bilan.FrBilanKoli_Riz { _a_P_Row = 18, _a_P_Date1 = d, _a_P_Date2 = d, _a_P_TypeForm = false }, f => f._a_G_SetData());
            Assert.Contains("پرداخت", paid.Single(r => r.Contains(";100;")));
        }

        /// <summary>An invoice of the cash box itself: its cash paid out counts against the cash received, and its cash received against the cash paid, as the lines behind the rows show.</summary>
        [Fact]
        public void BalanceSheetNetsTheCashBoxsOwnInvoiceAsItsLinesDo()
        {
            const string d = "1404/09/07";
            Editor("toolOnvan_Click", "23", null, null, j => Pick(j, "239211", "خریدار p21"));
            // 1,000,000 received from the buyer into the cash box, then the cash box's invoice: 400,000 paid and 150,000 received
            Invoice(d, new object[] { "دریافت", "10", "100000", 0d, 0d, 0d, 0d, 1000000d });
            Invoice(d, "3", "100000", new object[] { "پرداخت", "10", "239211", 0d, 0d, 0d, 0d, 400000d }, new object[] { "دریافت", "10", "239211", 0d, 0d, 0d, 0d, 150000d });
            string[] sum = BalanceSheet(d);
            // cash received: the 1,000,000 less the 400,000 the cash box paid; cash paid: the 150,000 it received taken off
            Assert.EndsWith(";600000", sum.Single(r => r.StartsWith("12;")));
            Assert.EndsWith(";-150000", sum.Single(r => r.StartsWith("15;")));
            var received = Rows(new Forms.Report2.Bilan.FrBilanKoli_Riz { _a_P_Row = 15, _a_P_Date1 = d, _a_P_Date2 = d, _a_P_TypeForm = false }, f => f._a_G_SetData());
            // the lines behind the cash received: the cash box's payment taken off
            Assert.EndsWith(";-400,000", received.Single(r => r.Contains(";پرداخت;")));
        }

        [Fact]
        public void ProfitOfAnAccountAndSalesStatisticsShowTheMadePieces()
        {
            var sood = Rows(Day(new Forms.Report2.Amalkard.FrSoodkarHesab { _a_P_KolNo = Data.Kh }), f => Call(f, "_o_btnDisplay_Click"));
            Assert.Equal("500000", sood.Single(r => r.StartsWith(Data.Kar + ";")).Split(';')[7]);

            // the sales statistics from the main window, the buyer's row read under its captions
            Sale();
            var amar = Shown<Forms.Report2.AmarForosh.FrAmarForosh>("آمارفروشکارساختهToolStripMenuItem_Click_1");
            Assert.Equal(new[] { "کد حساب", "عنوان حساب", "وزن بدهکار", "وزن بستانکار", "ریال بدهکار", "ریال بستانکار", "درصد بدهکار", "درصد بستانکار" }, amar[0]);
            var buyer = amar.Single(r => r[0] == "239211");
            Assert.Equal(new[] { "خریدار p21", "6", "900,000" }, new[] { buyer[1], buyer[2], buyer[4] });

            var joz = new Forms.Report2.AmarForosh.FrAmarForoshJoz { _a_P_TypeForm = false };
            var items = Rows(joz, f => f._a_G_SetData(Data.Kh, Data.Day, Data.Day, true));
            Assert.Contains(items, r => r.StartsWith(Data.Kar + ";") && r.Split(';')[8] == "3");
        }

        [Fact]
        public void ProfitOfAnAccountWhoseWeightWorkNetsToZeroShowsZeroRates()
        {
            const string day = "1404/09/14";
            // 5 g of an item of a group of type کار وزنی received from the buyer and paid back to him on one invoice
            Editor("toolOnvan_Click", "23", null, null, j => Pick(j, "239211", "خریدار p21"));
            Editor("toolKala_Click", "25", "ساخته p32", g => TypeCell(g, "نوع", "کار وزنی"), t => Pick(t, "2501", "دستبند p32"));
            Invoice(day, new object[] { "دریافت", "2501", "120000", 1d, 5d, 5d, 100000d, 500000d }, new object[] { "پرداخت", "2501", "120000", 1d, 5d, 5d, 100000d, 500000d });
            // on either side, the percent and the fee a gram of the netted item are 0
            foreach (int side in new[] { 0, 1 })
            {
                var sood = Rows(new Forms.Report2.Amalkard.FrSoodkarHesab { _a_P_KolNo = "239211", _a_P_Date1 = day, _a_P_Date2 = day }, f => { f._o_cmbType.SelectedIndex = side; Call(f, "_o_btnDisplay_Click"); });
                var row = sood.Single(r => r.StartsWith("2501;")).Split(';');
                Assert.Equal(new[] { "0", "0" }, new[] { row[5], row[6] });
            }
        }

        [Fact]
        public void GroupStockCardShowsTheWageOfTheCoins()
        {
            const string day = "1393/06/06";
            // two coins 150 paid out to the buyer on a day whose prices are 10,000,000 a mesghal of gold and 60,000,000 a coin 150
            Editor("toolOnvan_Click", "23", null, null, j => Pick(j, "239211", "خریدار p21"));
            try { new Classes.Db.Onvan.Kala._a_C_Grp_db()._a_G_Insert("15", "سکه p21", "طلا", "1"); } catch { }
            new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_Insert("امامی p21", "150", 750, 0, 0, 0, "15", 0, Data.Kala, 0, 0, 0, 0, 0, "", "", "", "", "ريال", "", "1");
            new Classes.Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_Insert(day, "10:00", 0, 10000000, 0, 0, 0, 60000000, 0, 0, 0, 0, 0, 0);
            Invoice(day, new object[] { "پرداخت", "150", "120000", 2d, 16.266d, 16.266d, 0d, 0d });
            double wage = -1;
            Ui.Run(() =>
            {
                var g = Titles.TransferTests.FromMain<Menu.Report.Kardex.FrKardexKolGrp>("موجودیگروهبندیکالاToolStripMenuItem_Click");
                try { g._a_P_Code = "239211"; g._a_P_Date1 = g._a_P_Date2 = day; Call(g, "_o_btnDisplay_Click"); wage = g._a_P_SumOjratSeke; }
                finally { g.Close(); g.Dispose(); }
            });
            // each coin 60,000,000 less the 22,530,116 its 8.133 g of gold are worth
            Assert.Equal(74939768d, wage);
        }

        [Fact]
        public void ProfitAndLossSumsTheDaysDebtors()
        {
            string debtors = null;
            Ui.Run(() => Ui.WithForm(new Forms.Report2.Sood.Koli.FrTarazName(), f =>
            {
                f._a_P_Date1 = f._a_P_Date2 = Data.Day;
                f._a_P_Fee = 1000000;
                Call(f, "_f_setData");
                debtors = ((Control)f.GetType().GetField("_o_lblSumBedRial", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text;
            }));
            Assert.Equal("2,120,000", debtors);
        }

        [Fact]
        public void BuyersSellersAndTheFeeCheckShowTheDaysPieces()
        {
            var sold = Rows(Day(new Forms.Report2.AmarForosh.FrAmarKhFr1 { _a_P_KolNo = Data.Fr }), f => Call(f, "_o_btnDisplay_Click"));
            Assert.StartsWith(Data.Jew + ";" + Data.Kar + ";انگشتر p11;1;2", sold.Single());
            var bought = Rows(Day(new Forms.Report2.AmarForosh.FrAmarKhFr2 { _a_P_KolNo = Data.Fr }), f => Call(f, "_o_btnDisplay_Click"));
            Assert.StartsWith(Data.Jew + ";" + Data.Kar + ";", bought.Single());

            var fee = Rows(Day(new Forms.Report2.Baresi.FrBaresiFee()), f => { f._o_cmbType.SelectedIndex = 1; Call(f, "_o_btnDisplay_Click"); });
            Assert.Contains(fee, r => r.StartsWith(Data.Kar + ";"));
        }

        [Fact]
        public void GoldDueTodayListsTheDebtorWithADayLimit()
        {
            var rows = Rows(new Forms.Report2.Dirkard.FrDirkardDaryaftTalaRooz { _a_P_TypeDirkard = true, _a_P_TypeForm = false }, f => f._a_G_SetData());
            // 10 g owed since Day, due after one day
            Assert.StartsWith(Data.Kh + ";خریدار p11;10;", rows.Single(r => r.StartsWith(Data.Kh)));
        }

        [Fact]
        public void DayBooksListTheDaysVouchersRialOfficialAndInCurrency()
        {
            // the daily day book from the main window (its question answered روزانه), the buyer's line read under its captions
            Sale();
            var daily = Shown<Forms.Report2.Roozname.FrRoozName>("دفترروزناToolStripMenuItem_Click");
            Assert.Equal(new[] { "سند", "کد حساب", "عنوان حساب", "شرح", "ریال بدهکار", "ریال بستانکار" }, daily[0]);
            var line = daily.Single(r => r[1] == "239211");
            Assert.Equal(new[] { "خریدار p21", "900,000", "0" }, new[] { line[2], line[4], line[5] });

            var official = Rows(Day(new Forms.Report2.Roozname.FrRoozNameAll()), f => Call(f, "_o_btnDisplay_Click"));
            Assert.Contains("611002;" + Data.Day + ";" + Data.Fr + ";فروشنده p11;فاکتور 611002;0;600,000", official);

            var arz = Rows(Day(new Forms.Report2.Roozname.FrRoozNameArz()), f => { f._o_cmbType.SelectedItem = Data.Arz; Call(f, "_o_btnDisplay_Click"); });
            Assert.Equal(new[] { "611003;" + Data.Kh + ";خریدار p11;ارز 611003;30;0", "611003;" + Data.Sandogh + ";صندوق p11;ارز 611003;0;30" }, arz);
            var arzAll = Rows(Day(new Forms.Report2.Roozname.FrRoozNameArz_All()), f => { f._o_cmbType.SelectedItem = Data.Arz; Call(f, "_o_btnDisplay_Click"); });
            Assert.Equal(2, arzAll.Length);
        }

        [Fact]
        public void OfficialCombinedDayBookKeepsTheLinesWithRialAndNoGold()
        {
            // the loan voucher's lines carry rial and no gold
            var both = Rows(Day(new Forms.Report2.Roozname.FrRoozNameAll()), f => { f._o_cmbType.SelectedIndex = 2; Call(f, "_o_btnDisplay_Click"); });
            Assert.Contains(both, r => r.StartsWith("611003;" + Data.Day + ";" + Data.Kh + ";خریدار p11;وام 611003;"));
        }

        [Fact]
        public void AllItemsAccountReportSumsTheMadePieces()
        {
            // no window opens this report: its query straight from the stock-card class
            var row = new Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetKardexKalaAllBed(Data.Kh, Data.Day, Data.Day).Rows.Cast<DataRow>().Single(r => r[0].ToString().Trim() == Data.Kar);
            Assert.Equal(new[] { "2", "3" }, new[] { Cell(row[11]), Cell(row[12]) });
        }

        [Fact]
        public void DiscrepancyReportsListTheLinesThatDisagree()
        {
            // Data's vouchers carry no type_arz_sanad, so each of their invoice lines is listed.
            var m = Rows(new Forms.Report2.Moghayerat.FrMFactor(), f => { });
            Func<string, bool> data = r => new[] { Data.Sanad1, Data.Sanad2, Data.Sanad3 }.Any(n => r.StartsWith(n + ";")); // not the invoices made in the window
            Assert.Equal(7, m.Count(data));
            Assert.Empty(Rows(new Forms.Report2.Moghayerat.FrMRoozName(), f => Call(f, "_o_btnDisplay_Click")).Where(data));
            // the received cheque line with no cheque record, and the line with no counter account
            Assert.Contains("611003;" + Data.Kh + ";خریدار p11;101;70000", Rows(new Forms.Report2.Moghayerat.FrMCheks(), f => { }));
            Assert.Single(Rows(new Forms.Report2.Moghayerat.FrMKardex(), f => { }), r => r.StartsWith("611003;" + Data.Kh + ";;"));
        }

        [Fact]
        public void LoanDebtorsListTheDueInstalmentAndEveryReportPrintsItsGrid()
        {
            var dir = Path.Combine(Path.GetTempPath(), "p11-prn-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            try
            {
                var vam = Rows(Day(new Forms.Report2.Vam.FrDirkardDaryaftVamRial()), f => Call(f, "_o_BtnPrn_Click"));
                Assert.Equal(Data.Kh + ";خریدار p11;0;2,020,000;20000;" + Data.Day + ";;;;;;;;;;", vam.Single(r => r.StartsWith(Data.Kh)));
                // each debtor's own instalments only, whatever the order of the debtors
                Assert.Equal(Data.Vam2 + ";وام گیرنده p11;0;100,000;50000;" + Data.Day + ";;;;;;;;;;", vam.Single(r => r.StartsWith(Data.Vam2)));
                Rows(Day(new Forms.Report2.AmarForosh.FrAmarKhFr2 { _a_P_KolNo = Data.Fr }), f => { Call(f, "_o_btnDisplay_Click"); Call(f, "_o_BtnPrn_Click"); });
                var files = Directory.GetFiles(dir).Select(File.ReadAllText).ToArray();
                Assert.Contains(files, t => t.Contains("لیست بدهکاران اقساطی") && t.Contains(Data.Kh));
                Assert.Contains(files, t => t.Contains("آمار") && t.Contains(Data.Jew + "\t" + Data.Kar + "\tانگشتر p11"));
            }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); }
        }

        [Fact]
        public void AverageBalanceDebtorsListShowsTheAccountUnderItsCaptions()
        {
            string[] kh = null;
            Ui.Run(() => Ui.WithForm(Day(new Forms.Report2.Dirkard.FrDirkardDaryaftiRialRaAs { _a_P_BedOrBes = true, _a_P_TypeForm = false }), f =>
            {
                Call(f, "_o_btnDisplay_Click");
                var g = Grid(f);
                var cols = new[] { "کد حساب", "عنوان حساب", "مانده ریال" }.Select(h => g.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == h).Index).ToArray();
                kh = g.Rows.Cast<DataGridViewRow>().Select(r => cols.Select(c => Cell(r.Cells[c].Value)).ToArray()).Single(r => r[0] == Data.Kh);
            }));
            Assert.Equal("خریدار p11", kh[1]);
            Assert.NotEqual("", kh[2]);
        }

        [Fact]
        public void ReceiptListsOpenWithoutData()
        {
            // Constructed as Frm1 does: the rial and gold lists bind an empty table before they are shown.
            Rows(new Forms.Report2.Dirkard.FrDirkardDaryaftRial { _a_P_TypeDirkard = true, _a_P_TypeForm = false }, f => { });
            Rows(new Forms.Report2.Dirkard.FrDirkardDaryaftTala { _a_P_TypeDirkard = true, _a_P_TypeForm = false }, f => { });
        }
    }
}
