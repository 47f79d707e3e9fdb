using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Report.Kardex;
using Telbelio.Menu.Report2.Search;
using Xunit;

namespace Telbelio.Tests.Cheques
{
    [Collection(ProgramCollection.Name)]
    public class StockAndSearchTests
    {
        public StockAndSearchTests(ProgramFixture p) { }
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        internal static void Line(int sanad, string kol, string code, string sharh, double vazn, string noe, string date = "1398/05/01", double karmozd = 0, string rey = "", string reygiri = "", string tala = "") =>
            new _a_C_Factor_db()._a_G_Insert(sanad, "", kol, "1", "10P9", date, "", code, sharh, 1, vazn, 750, 0, 0, vazn * 1000,
                "0", 0, 0, 0, karmozd, 0, "0", 0, "", "", "10:00", 0, 0, "", null, 0, 0, noe, 0, 0, rey, reygiri, 0, 0, tala, tala, "ريال", 0,
                "", date, "ريال", 0, 0, "", 0, 0, 0, "", "1");

        static DataGridView Grid(Form f) => (DataGridView)f.GetType().GetField("_o_grid", F).GetValue(f);

        [Fact]
        public void ItemStockCardRunsTheBalance()
        {
            Ui.Run(() =>
            {
                new _a_C_OnvJoz_db()._a_G_Insert("P9K1", "p9 مشتری", "1");
                Line(99501, "P9K1", "P9G", "p9 خرید", 10, "خرید");
                Line(99502, "P9K1", "P9G", "p9 فروش", 4, "فروش");
                var f = new FrKardexJoz { _a_P_CodeKala = "P9G", _a_P_Ayar = 750, _a_P_Date1 = "1398/01/01", _a_P_Date2 = "1398/12/29", _a_P_id = "1", _a_P_TypeForm = false };
                f._a_G_SetData();
                Ui.WithForm(f, g =>
                {
                    var rows = Grid(g).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                    Assert.Equal(2, rows.Count);
                    Assert.Equal(6.0, Convert.ToDouble(rows[1].Cells[10].Value));
                });
            });
        }

        [Fact]
        public void DocumentSearchFindsTheInvoiceLineByDescription()
        {
            Ui.Run(() =>
            {
                new _a_C_OnvJoz_db()._a_G_Insert("P9K2", "p9 جستجو", "1");
                Line(99601, "P9K2", "P9S", "p9-یافتنی", 2, "خرید");
                var f = new FrSrch { _a_P_id = "1", _a_P_TypeForm = false };
                Ui.WithForm(f, g =>
                {
                    g._a_P_TypeReport1 = 1;
                    g._a_P_Value = "p9-یافتنی";
                    g.GetType().GetMethod("_o_btnDisplay_Click", F).Invoke(g, new object[] { null, EventArgs.Empty });
                    var rows = Grid(g).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                    Assert.Single(rows);
                    Assert.Equal("99601", rows[0].Cells[1].Value.ToString().Trim());
                });
            });
        }

        [Fact]
        public void WeightSearchWithTheValueLeftEmptyListsTheLinesWithoutWeight()
        {
            Ui.Run(() =>
            {
                new _a_C_OnvJoz_db()._a_G_Insert("P9K3", "p9 بی وزن", "1");
                Line(99602, "P9K3", "P9S", "p9 بی وزن", 0, "خرید");
                Ui.WithForm(new FrSrch { _a_P_id = "1", _a_P_TypeForm = false }, g =>
                {
                    g._a_P_TypeReport1 = 3;   // the weight search, the value box left empty
                    g.GetType().GetMethod("_o_btnDisplay_Click", F).Invoke(g, new object[] { null, EventArgs.Empty });
                    Assert.Contains(Grid(g).Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow && r.Cells[1].Value.ToString().Trim() == "99602");
                });
            });
        }

        [Fact]
        public void WeightSearchFindsAFractionalWeightTypedInTheShopsLocale()
        {
            // a sale with a second line of 2.375 g, saved in the invoice window
            var sms = Telbelio.Menu.Utils.FrParameters._isNotSendSmsFact;
            Telbelio.Menu.Utils.FrParameters._isNotSendSmsFact = true; // the invoice SMS pop-up is the SMS part's job
            int sanad;
            try
            {
                sanad = Invoices.InvoiceTests.SaveSale("660695", "6695", 1000000, (f, s) => Invoices.InvoiceTests.Call(f, "_o_frmRizFactor__a_e_Insert", 0d, s, "فروش", "6695", "کالا 6695", "660603", "موجودی فروش", "", "", "", "", "", "", "",
                    1d, 2.375d, 750d, 2.375d, 0d, 0d, 0d, 2000000d, 0d, 0d, "", 0d, 0, "", "", "", false, 0d, "ريال", "", 0d, 0d, false, 0d, 0d, 0d, ""));
            }
            finally { Telbelio.Menu.Utils.FrParameters._isNotSendSmsFact = sms; }
            Ui.Run(() =>
            {
                // the shop's Persian locale, whose decimal separator is not a period: the weight typed as it shows numbers
                var fa = new CultureInfo("fa-IR");
                Thread.CurrentThread.CurrentCulture = fa;
                Ui.WithForm(new FrSrch { _a_P_id = "1", _a_P_TypeForm = false }, g =>
                {
                    g._a_P_TypeReport1 = 3;
                    g._a_P_Value = 2.375.ToString(fa);
                    g._a_P_Range = 0;
                    g.GetType().GetMethod("_o_btnDisplay_Click", F).Invoke(g, new object[] { null, EventArgs.Empty });
                    var rows = Grid(g).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                    Assert.Contains(rows, r => r.Cells[1].Value.ToString().Trim() == sanad.ToString());
                });
            });
        }
    }
}
