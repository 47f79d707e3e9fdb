using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Report.Kardex;
using Telbelio.Menu.Utils;
using Xunit;
using static Telbelio.Tests.Cheques.StockAndSearchTests;

namespace Telbelio.Tests.Cheques
{
    [Collection(ProgramCollection.Name)]
    public class KardexTests
    {
        const string D = "1396/03/10", Party = "239970", Assayer = "239971";
        static bool _seeded;

        public KardexTests(ProgramFixture p)
        {
            Program.arz = Program.tool = 1;
            if (_seeded) return;
            _seeded = true;
            Ui.Run(() =>
            {
                try { new _a_C_Grp_db()._a_G_Insert("P9", "p9 ساخته", "کار وزنی", "1"); } catch { }
                new _a_C_Tala_db()._a_G_Insert("p9 النگو", "P9S1", 750, 0, 0, 0, "P9", 0, "10P9", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "", "1");
                new _a_C_Tala_db()._a_G_Insert("p9 اجرت", "P9S2", 0, 0, 0, 0, "P9", 0, "10P9", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "", "1");
                new _a_C_OnvJoz_db()._a_G_Insert(Party, "p9 طرف", "1");
                new _a_C_OnvJoz_db()._a_G_Insert(Assayer, "p9 ری گیر", "1");
                Line(99701, Party, "P9S1", "p9 خرید", 10, "خرید", D, 0, "R9S", Assayer);
                Line(99702, Party, "P9S1", "p9 فروش", 4, "فروش", D, 0, "R9S", Assayer);
                Line(99703, Party, "P9S2", "p9 دریافت", 5, "دريافت", D, 1000);
                Line(99704, Party, "113", "p9 آبشده", 7, "خرید", D, 0, "", "", "99704");
                Line(99705, Party, "101", "p9 چک", 50, "پرداخت", D);
                var j = new _a_C_JFactor_db();
                foreach (var c in new[] { "99101", "99102" })
                    j._a_G_InsertKharid(FrParameters._jewCode.Trim() + c, "P9S1", "p9 انگشتر " + c, 2, 750, 2, "", "", "موجود", 99706, "", D, Party, "p9 طرف", 0, 0, 0, 900000,
                        1, 0, 0, 0, 0, "ريال", "ريال", 0, "10P9", "E" + c, "", "1");
            });
        }

        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
        static object Call(object o, string m, params object[] a)
        {
            var t = o.GetType();
            MethodInfo mi = null;
            for (; mi == null && t != null; t = t.BaseType) mi = t.GetMethod(m, F | BindingFlags.DeclaredOnly, null, a.Length == 0 ? new[] { typeof(object), typeof(EventArgs) } : a.Select(x => x.GetType()).ToArray(), null) ?? t.GetMethod(m, F | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            return mi.Invoke(o, mi.GetParameters().Length == 2 && a.Length == 0 ? new object[] { null, EventArgs.Empty } : a);
        }
        static DataGridView Grid(Form f) { for (var t = f.GetType(); ; t = t.BaseType) { var fi = t.GetField("_o_grid", F | BindingFlags.Public | BindingFlags.DeclaredOnly); if (fi != null) return (DataGridView)fi.GetValue(f); } }
        static string[] Rows(Form f) => Grid(f).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => string.Join(";", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value).Trim()))).ToArray();

        static string[] Show<T>(T f, Action<T> act = null) where T : Form
        {
            string[] rows = null;
            Ui.Run(() => Ui.WithForm(f, g => { act?.Invoke(g); rows = Rows(g); }));
            return rows;
        }

        /// <summary>The grid's rows as a user reads them: the cells under the given captions, joined by ";".</summary>
        static string[] ByCaption(Form f, params string[] captions)
        {
            var g = Grid(f);
            var cols = captions.Select(h => g.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.HeaderText == h).Index).ToArray();
            return g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join(";", cols.Select(c => Convert.ToString(r.Cells[c].Value).Trim()))).ToArray();
        }

        /// <summary>The jewels in stock on the jewel card, then a count of them (barcode or RFID) with one piece scanned: the result lists the other.
        /// With foundLater, that piece ("" none) is scanned after the count and the count is made again; result reads the result window.</summary>
        static string[] CountOne(Func<Telbelio.Classes.Public.Db.DataSet, Form> list, string scanned, string foundLater = null, Action<Form> result = null)
        {
            string[] missing = null;
            Ui.Run(() => Ui.WithForm(new FrKardexJew { _a_P_id = "1", _a_P_TypeForm = false }, f =>
            {
                f._a_P_Date1 = D; f._a_P_Date2 = D; f._a_P_TypeReport3 = 1;
                Call(f, "_o_btnDisplay_Click");
                Assert.Equal(2, Rows(f).Count(r => r.Contains(";P9S1;")));
                Ui.WithForm(list((Telbelio.Classes.Public.Db.DataSet)f.GetType().GetField("_o_ds", F).GetValue(f)), g =>
                {
                    Call(g, "_f_setData2List", scanned);
                    Call(g, "_o_btnEqual_Click");
                    if (foundLater != null) { if (foundLater != "") Call(g, "_f_setData2List", foundLater); Call(g, "_o_btnEqual_Click"); }
                    var t = new Timer { Interval = 200 };
                    t.Tick += (s, e) => { foreach (var x in Application.OpenForms.OfType<FrListBarcode2>().ToList()) { missing = Rows(x); result?.Invoke(x); x.Close(); } };
                    t.Start();
                    Call(g, "_o_btnResult_Click");
                    t.Stop();
                });
            }));
            return missing;
        }

        [Fact]
        public void HeadGroupAndRialCardsNetThePartysStock()
        {
            var captions = new[] { "کد کالا", "نام کالا", "عیار", "وزن", "تعداد", "اجرت", "درصد" };
            string[] kol = null, grp = null;
            Show(new FrKardexKol { _a_P_id = "1", _a_P_TypeUsID = "", _a_P_TypeForm = false }, f => { f._a_P_Code = Party; f._a_P_Date1 = D; f._a_P_Date2 = D; Call(f, "_o_btnDisplay_Click"); kol = ByCaption(f, captions); });
            // the 7 g of the system item 113 (seeded) bought from the party
            Assert.Equal(new[] { "101;چک دریافتی;750.00;50.000;1.00;50000;0.0", "113;آبشده;750.00;-7.000;-1.00;0;0", "P9S1;p9 النگو;750.00;-6.000;0.00;0;0",
                "P9S2;p9 اجرت;750.00;-5.000;-1.00;0;0" }, kol);   // the receipt saved as 'دريافت' (Arabic yeh) counts
            Show(new FrKardexKolGrp { _a_P_id = "1", _a_P_TypeUsID = "", _a_P_TypeForm = false }, f => { f._a_P_Code = Party; f._a_P_Date1 = D; f._a_P_Date2 = D; Call(f, "_o_btnDisplay_Click"); grp = ByCaption(f, captions.Take(4).ToArray()); });
            Assert.Equal("P9;p9 ساخته;750.00;-11.000", grp.Single());
            // the group row opens the group's card for the party
            var jozGrp = new FrKardexJozGrp { _a_P_CodeTaraf = Party, _a_P_id = "1", _a_P_CodeKala = "P9", _a_P_Ayar = 750, _a_P_Date1 = D, _a_P_Date2 = D, _a_P_TypeForm = false };
            Assert.Equal(new[] { "-10", "-6", "-11" }, Show(jozGrp, f => f._a_G_SetData()).Select(r => r.Split(';')[10]));
            var rial = new FrKardexJozRial { _a_P_CodeKala = "101", _a_P_id = "1", _a_P_Date1 = D, _a_P_Date2 = D, _a_P_TypeForm = false };
            Assert.Equal("-50,000", Show(rial, f => f._a_G_SetData()).Single().Split(';')[10]);
        }

        [Fact]
        public void MarkingALineOnTheGroupCardKeepsTheGroupsLines()
        {
            var jozGrp = new FrKardexJozGrp { _a_P_CodeTaraf = Party, _a_P_id = "1", _a_P_CodeKala = "P9", _a_P_Ayar = 750, _a_P_Date1 = D, _a_P_Date2 = D, _a_P_TypeForm = false };
            string[] marked = null;
            Show(jozGrp, f =>
            {
                f._a_G_SetData();
                Grid(f).CurrentCell = Grid(f)[2, 0];
                Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Space));   // Space marks the line
                marked = Rows(f);
                Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Space));   // and clears it again
            });
            Assert.Equal(new[] { "*;-10", ";-6", ";-11" }, marked.Select(r => r.Split(';')[1] + ";" + r.Split(';')[10]));
        }

        [Fact]
        public void SellersCardsTakeOffTheMoneyPurchasesCountAndLeaveOutTheEvenedItem()
        {
            const string seller = "239972", stock = "239973";
            // the seller and two coins of a group of its own, typed into the title windows
            Titles.TitleTests.Editor("toolOnvan_Click", "23", "اشخاص", null, j => { Titles.TitleTests.Pick(j, seller, "p9 فروشنده پولی"); Titles.TitleTests.Pick(j, stock, "p9 موجودی سکه"); });
            Titles.TitleTests.Editor("toolKala_Click", "13", "p9 سکه ها", null, t =>
            {
                foreach (var c in new[] { "1301", "1302" })
                {
                    Titles.TitleTests.AddTitle(t, "p9 سکه " + c, c);
                    Titles.TitleTests.TypeCell(t, "عیار", "750");
                    Titles.TitleTests.TypeCell(t, "حساب", stock);
                }
            });
            // two pieces of 3 g bought from the seller for money (the purchase item 145), then 2 g of one coin taken and given back and 1 g of the other taken
            Reports.ReportsTests.Invoice(D, "4", seller, new object[] { "پولي خريد", "145", "160001", 2d, 3d, 3d, 0d, 600000d });
            Reports.ReportsTests.Invoice(D, "3", seller, new object[] { "دریافت", "1301", stock, 1d, 2d, 2d, 0d, 0d }, new object[] { "پرداخت", "1301", stock, 1d, 2d, 2d, 0d, 0d },
                new object[] { "دریافت", "1302", stock, 1d, 1d, 1d, 0d, 0d });
            string[] kol = null, grp = null;
            Ui.Run(() =>
            {
                var k = Titles.TransferTests.FromMain<FrKardexKol>("toolKardex_Click");
                try { k._a_P_Code = seller; k._a_P_Date1 = D; k._a_P_Date2 = D; Call(k, "_o_btnDisplay_Click"); kol = ByCaption(k, "کد کالا", "وزن", "تعداد"); }
                finally { k.Close(); k.Dispose(); }
                var g = Titles.TransferTests.FromMain<FrKardexKolGrp>("موجودیگروهبندیکالاToolStripMenuItem_Click");
                try { g._a_P_Code = seller; g._a_P_Date1 = D; g._a_P_Date2 = D; Call(g, "_o_btnDisplay_Click"); grp = ByCaption(g, "کد کالا", "نام کالا", "عیار", "وزن"); }
                finally { g.Close(); g.Dispose(); }
            });
            // the pieces left the seller with their weight
            Assert.Equal("145;-3.000;-2.00", kol.Single(r => r.StartsWith("145;")));
            // the coin given back nets to nothing and is not listed
            Assert.Equal(new[] { "1302;p9 سکه ها;750.00;-1.000" }, grp.Where(r => r.StartsWith("130")));
        }

        [Fact]
        public void HeadCardClearsItsTotalsWhenADisplayFindsNoRows()
        {
            var melted = new double[2];
            Ui.Run(() =>
            {
                var k = Titles.TransferTests.FromMain<FrKardexKol>("toolKardex_Click");
                try { k._a_P_Code = Party; foreach (var (d, i) in new[] { (D, 0), ("1396/03/09", 1) }) { k._a_P_Date1 = k._a_P_Date2 = d; Call(k, "_o_btnDisplay_Click"); melted[i] = k._a_P_SumAbshode; } }
                finally { k.Close(); k.Dispose(); }
            });
            // the melted gold of the party's day (the 7 g of item 113), then nothing for a day without movements
            Assert.Equal(new[] { -7d, 0 }, melted);
        }

        [Fact]
        public void GoldWorkshopStockAndConditionalCards()
        {
            var kargah = new Telbelio.Menu.Report.Kardex.KardexKargah.FrKardexKargah { _a_P_id = "1", _a_P_CodeKala = "P9S1", _a_P_Ayar = 750, _a_P_Date1 = D, _a_P_Date2 = D };
            Assert.Equal(new[] { "10", "6" }, Show(kargah, f => f._a_G_SetData()).Select(r => r.Split(';')[11]));
            // gold of code 113 by lot (daryaft_tala), as the invoice's pick list and the menu's list show it
            var tala = new FrKardexTala { _a_P_CodeKala = "113" };
            Assert.Contains("99704;7.000;750.00;99704;;;;;;", Show(tala, f => f._a_G_SetData()));
            // the gold list by lot, on screen under its captions and on paper with the same rows
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p9-prn-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            string[] listTala = null;
            try { Show(new Telbelio.Menu.Report.KardexTala.FrListKardexTala { _a_P_TypeForm = false }, f => { Call(f, "_f_setData"); listTala = ByCaption(f, "وزن طلا", "عیار", "عنوان حساب", "تاریخ"); Call(f, "_o_BtnPrn_Click"); }); }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); }
            Assert.Contains("7.000;750.00;99704;", listTala);
            Assert.Contains(System.IO.File.ReadAllText(System.IO.Directory.GetFiles(dir).Single()).Split('\n'), l => l.StartsWith("99704\t7") && l.Contains("\t750"));
            var list = new FrListKardex { _a_P_MojodOrNotMojod = true, _a_P_GetCode = "P9S1", _a_P_TypeForm = false };
            Assert.Equal("P9S1;p9 النگو;750.00;6.000;0.00;0;0", Show(list, f => f._a_G_SetData()).Single());
            var sharti = Show(new FrKardexSharti { _a_P_id = "1", _a_P_TypeUsID = "", _a_P_TypeForm = false }, f => { f._a_P_CodeKala = "P9S1"; Call(f, "_o_btnDisplay_Click"); });
            Assert.Equal(new[] { "10.000;;R9S;239971 p9 ری گیر", "-4.000;;R9S;239971 p9 ری گیر" }, sharti.Select(r => string.Join(";", r.Split(';').Skip(6).Take(4))));
        }

        [Fact]
        public void BarcodeAndRfidCountsListTheJewelNotScanned()
        {
            string Missing(string[] rows) => rows.Single().Split(';')[0];
            Assert.Equal("99102", Missing(CountOne(ds => new FrListBarcode { _a_P_DataSet = ds, _a_P_TypeForm = false, _a_P_id = "1" }, FrParameters._jewCode.Trim() + "99101")));
            Assert.Equal("99102", Missing(CountOne(ds => new FrListRFID { _a_P_DataSet = ds, _a_P_TypeForm = false, _a_P_id = "1" }, "E99101")));
            Assert.Equal("99102", Missing(CountOne(ds => new FrListRFID_EPC { _a_P_DataSet = ds, _a_P_TypeForm = false, _a_P_id = "1" }, "E99101")));
        }

        [Fact]
        public void ACountMadeAgainAfterTheMissingJewelIsScannedListsNothing()
        {
            Assert.Empty(CountOne(ds => new FrListBarcode { _a_P_DataSet = ds, _a_P_TypeForm = false, _a_P_id = "1" }, FrParameters._jewCode.Trim() + "99101", FrParameters._jewCode.Trim() + "99102"));
            Assert.Empty(CountOne(ds => new FrListRFID { _a_P_DataSet = ds, _a_P_TypeForm = false, _a_P_id = "1" }, "E99101", "E99102"));
            Assert.Empty(CountOne(ds => new FrListRFID_EPC { _a_P_DataSet = ds, _a_P_TypeForm = false, _a_P_id = "1" }, "E99101", "E99102"));
        }

        [Fact]
        public void ACountMadeTwiceStillListsTheMissingJewelWithItsPurchaseTotal()
        {
            string total = null;
            var missing = CountOne(ds => new FrListBarcode { _a_P_DataSet = ds, _a_P_TypeForm = false, _a_P_id = "1" }, FrParameters._jewCode.Trim() + "99101", "",
                x => total = x.Controls.Find("_o_lblSumJamKh", true).Single().Text);
            Assert.Equal("99102", missing.Single().Split(';')[0]);
            Assert.Equal("900,000", total);   // its jam1 (purchase total); its fee1 is 0
        }

        [Fact]
        public void FeeCheckCountsReceiptsSavedWithEitherYeh()
        {
            // the receipt line is saved as the program saves it, 'دريافت' with the Arabic yeh
            var fee = Show(new Telbelio.Forms.Report2.Baresi.FrBaresiFee { _a_P_id = "1", _a_P_TypeForm = false }, f => { f._a_P_Date1 = D; f._a_P_Date2 = D; Call(f, "_o_btnDisplay_Click"); });
            Assert.Equal("5000", fee.Single(r => r.StartsWith("P9S2;")).Split(';')[12]);
        }

        [Fact]
        public void HeadCardsPrintedRightAfterTheDatesChangeCarryTheTotalsOfTheirRows()
        {
            string Print(Form f)
            {
                var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p9-prn-" + Guid.NewGuid().ToString("N"));
                Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
                try { Call(f, "_o_BtnPrn_Click"); } finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); }
                return System.IO.File.ReadAllText(System.IO.Directory.GetFiles(dir).Single());
            }
            var prints = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                foreach (var f in new Form[] { Titles.TransferTests.FromMain<FrKardexKol>("toolKardex_Click"), Titles.TransferTests.FromMain<FrKardexKolGrp>("موجودیگروهبندیکالاToolStripMenuItem_Click") })
                    try
                    {
                        Action<string> dates = d => { foreach (var n in new[] { "_a_P_Date1", "_a_P_Date2" }) f.GetType().GetProperty(n).SetValue(f, d); };
                        f.GetType().GetProperty("_a_P_Code").SetValue(f, Party); dates(D); Call(f, "_o_btnDisplay_Click");
                        // the party's day shown, then a day without movements typed in and printed at once, and printed again after Display
                        dates("1396/03/09"); prints.Add(Print(f));
                        Call(f, "_o_btnDisplay_Click"); prints.Add(Print(f));
                    }
                    finally { f.Close(); f.Dispose(); }
            });
            Assert.Equal(prints[1], prints[0]);
            Assert.Equal(prints[3], prints[2]);
        }

        [Fact]
        public void SettlementShowsEachSidesTotalsAndPrintsThemInItsHeader()
        {
            const string buyer = "840401", seller = "840402", taraf = "840403", d = "1404/05/17";
            foreach (var (c, n) in new[] { (buyer, "خریدار تسویه p84"), (seller, "فروشنده تسویه p84"), (taraf, "طرف تسویه p84") }) Titles.TransferTests.Account(c, n);
            // 5 units transferred to the buyer and 2 from the seller on the day, confirmed in the transfer window's pop-up
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.Havale.HAVA.FrHavale { _a_P_id = "1", _a_P_TypeForm = true }, f =>
            {
                f._a_P_Taraf = taraf; f._a_P_Date = d;
                Titles.TransferTests.Set(f, "_TypeTrans", "INS");
                Titles.TransferTests.Call(f, "_o_frmHavalePop__a_e_enterKey", buyer, "خریدار تسویه p84", 5.0, 1000.0, 5000.0, 0.0, 0.0, 0, d);
                f._a_P_Type_KH_FR = 1;
                Titles.TransferTests.Call(f, "_o_frmHavalePop__a_e_enterKey", seller, "فروشنده تسویه p84", 2.0, 1000.0, 2000.0, 0.0, 0.0, 0, d);
            }));
            double[] shown = null; object[] header = null;
            Ui.Run(() =>
            {
                var f = Titles.TransferTests.FromMain<Telbelio.Menu.Editor.Tasvieh.FrTasvieh>("toolHavaleTasvieh_Click");
                try
                {
                    Func<string, Control> c = n => f.Controls.Find(n, true)[0];
                    f._a_P_TarafCode = taraf; c("_o_cmbTypeHavale").Focus(); c("_o_TxTFeeTasvieh").Focus();
                    f._a_P_Date1 = d; f._a_P_Date2 = d; f._a_P_DateTasvieh = d; f._a_P_FeeTasvieh = 1000; f._a_P_FeeBlock = 100;
                    c("_o_btnDisplay").Focus(); Call(f, "_o_btnDisplay_Click");
                    shown = new[] { f._a_P_SumMeghdarKH, f._a_P_SumMeghdarFR, f._a_P_AvgEjareFeeKH, f._a_P_AvgBlockFeeFR };
                    header = ((Telbelio.Classes.Public.Db.DataSet)f.GetType().GetField("_o_ds", F).GetValue(f))._a_C_Moasese.Rows[0].ItemArray;
                }
                finally { f.Close(); f.Dispose(); }
            });
            // each side's quantity, and the block type's first choice puts the rate on the buy side's rent and on the sale side's block
            Assert.Equal(new[] { 5d, 2d }, shown.Take(2));
            Assert.DoesNotContain(0d, shown);
            // the print header's rent average of the buy side and block average of the sale side are the ones shown
            Assert.Equal(shown.Skip(2), new[] { Convert.ToDouble(header[3]), Convert.ToDouble(header[10]) });
        }
    }
}
