using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Forms.Report2;
using Xunit;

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
            Data.Seed();
        }

        static object Call(object o, string m)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var mi = t.GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null)
                      ?? t.GetMethod(m, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (mi != null) return mi.Invoke(o, mi.GetParameters().Length == 0 ? null : new object[] { null, null });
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

        /// <summary>The grid's rows as "a;b;c" texts, after the given action on the shown form.</summary>
        static string[] Rows<T>(T form, Action<T> act) where T : Form
        {
            string[] rows = null;
            Ui.Run(() => Ui.WithForm(form, f =>
            {
                if (f is FrReport2) ((FrReport2)(Form)f)._a_P_TypeForm = false;
                act(f);
                Application.DoEvents();
                var g = Grid(f);
                rows = Enumerable.Range(0, g.RowCount).Select(r => string.Join(";",
                    Enumerable.Range(0, g.ColumnCount).Select(c => Convert.ToString(g[c, r].Value).Trim()))).ToArray();
            }));
            return rows;
        }

        static T Day<T>(T f) where T : FrReport2 { f._a_P_Date1 = f._a_P_Date2 = Data.Day; return f; }

        [Fact]
        public void BalanceSheetSumsTheDayAndItsDetailListsTheLines()
        {
            var sum = Rows(Day(new Forms.Report2.Bilan.FrBilanKoli()), f => Call(f, "_o_btnDisplay_Click"));
            Assert.StartsWith("03;دریافت طلا;4;750;4;150000", sum.Single(r => r.StartsWith("03;")));
            Assert.StartsWith("04;پرداخت طلا;10;750;10;150000", sum.Single(r => r.StartsWith("04;")));
            Assert.StartsWith("06;پرداخت کار ساخته;3;", sum.Single(r => r.StartsWith("06;")));

            var riz = new Forms.Report2.Bilan.FrBilanKoli_Riz { _a_P_Row = 2, _a_P_Date1 = Data.Day, _a_P_Date2 = Data.Day, _a_P_TypeForm = false };
            var lines = Rows(riz, f => f._a_G_SetData());
            Assert.Contains(lines, r => r.Contains(";" + Data.Sanad2 + ";" + Data.Gold + ";") && r.Contains(Data.Fr) && r.EndsWith("600,000"));
        }

        [Fact]
        public void ProfitOfAnAccountAndSalesStatisticsShowTheMadePieces()
        {
            var sood = Rows(Day(new Forms.Report2.Amalkard.FrSoodkarHesab { _a_P_KolNo = Data.Kh }), f => Call(f, "_o_btnDisplay_Click"));
            Assert.Equal("500000", sood.Single(r => r.StartsWith(Data.Kar + ";")).Split(';')[7]);

            var amar = Rows(Day(new Forms.Report2.AmarForosh.FrAmarForosh()), f => Call(f, "_o_btnDisplay_Click"));
            Assert.StartsWith(Data.Kh + ";خریدار p11;3.000;0;500,000", amar.Single(r => r.StartsWith(Data.Kh)));

            var joz = new Forms.Report2.AmarForosh.FrAmarForoshJoz { _a_P_TypeForm = false };
            var items = Rows(joz, f => f._a_G_SetData(Data.Kh, Data.Day, Data.Day, true));
            Assert.Contains(items, r => r.StartsWith(Data.Kar + ";") && r.Split(';')[8] == "3");
        }

        [Fact]
        public void DayBooksListTheDaysVouchersRialAndOfficial()
        {
            var daily = Rows(Day(new Forms.Report2.Roozname.FrRoozName()), f => Call(f, "_o_btnDisplay_Click"));
            Assert.Equal(new[] { "611001;" + Data.Kh + ";خریدار p11;فاکتور 611001;2,000,000;0", "611001;" + Data.Kala + ";کالای p11;فاکتور 611001;0;2,000,000" },
                daily.Where(r => r.StartsWith("611001;")));

            var official = Rows(Day(new Forms.Report2.Roozname.FrRoozNameAll()), f => Call(f, "_o_btnDisplay_Click"));
            Assert.Contains("611002;" + Data.Day + ";" + Data.Fr + ";فروشنده p11;فاکتور 611002;0;600,000", official);
        }

        [Fact]
        public void InvoiceDiscrepanciesListLinesWhoseVoucherHasNoCurrency()
        {
            // Data's vouchers carry no type_arz_sanad, so each of their invoice lines is listed.
            var m = Rows(new Forms.Report2.Moghayerat.FrMFactor(), f => { });
            Assert.Equal(3, m.Count(r => r.StartsWith("61100")));
            Assert.Empty(Rows(new Forms.Report2.Moghayerat.FrMRoozName(), f => Call(f, "_o_btnDisplay_Click")).Where(r => r.StartsWith("61100")));
        }

        [Fact]
        public void ReceiptListsOpenWithoutDataAndPrintToTheStandInPrinter()
        {
            var dir = Path.Combine(Path.GetTempPath(), "p11-prn-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            try
            {
                // Constructed as Frm1 does: the rial and gold lists bind an empty table before they are shown.
                Rows(new Forms.Report2.Dirkard.FrDirkardDaryaftRial { _a_P_TypeDirkard = true, _a_P_TypeForm = false }, f => { });
                Rows(new Forms.Report2.Dirkard.FrDirkardDaryaftTala { _a_P_TypeDirkard = true, _a_P_TypeForm = false }, f => { });
                Rows(new Forms.Report2.Vam.FrDirkardDaryaftVamRial(), f => Call(f, "_o_BtnPrn_Click"));
                Assert.Single(Directory.GetFiles(dir));
                Assert.Contains("لیست بدهکاران اقساطی", File.ReadAllText(Directory.GetFiles(dir)[0]));
            }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); }
        }
    }
}
