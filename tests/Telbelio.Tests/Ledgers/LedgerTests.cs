using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Forms.Report2;
using Xunit;

namespace Telbelio.Tests.Ledgers
{
    /// <summary>
    /// The account details, ledgers and trial balances as Frm1's menu handlers open them, over
    /// this part's own invoices and vouchers (Data).
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class LedgerTests
    {
        public LedgerTests(ProgramFixture p) { Data.Seed(); }

        static string[][] Rows(DataGridView g) =>
            g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (c.Value ?? "").ToString().Trim()).ToArray()).ToArray();

        /// <summary>An account detail from the menu (FrRizHesab and its siblings): the code and range typed, the display button, the carry question answered.</summary>
        internal static string[][] Riz(string answer = "Yes", Form form = null, string code = Data.Kh, Action<Form, Type> then = null, string from = Data.From, string to = Data.To, Action<Form, Type> first = null)
        {
            string[][] rows = null;
            form = form ?? new FrRizHesab();
            Ui.Run(() => Ui.WithForm(form, f =>
            {
                var t = f.GetType(); var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                foreach (var (p, v) in new[] { ("_a_P_sal", ProgramFixture.Year), ("_a_P_Code", code), ("_a_P_Date1", from), ("_a_P_Date2", to) })
                    t.GetProperty(p).SetValue(f, v);
                t.GetProperty("_a_P_TypeForm").SetValue(f, false);
                first?.Invoke(f, t);
                t.GetMethod("_o_btnDisplay_Click", flags).Invoke(f, new object[] { null, EventArgs.Empty });
                rows = Rows((DataGridView)t.GetField("_o_grid", flags).GetValue(f));
                then?.Invoke(f, t);
            }), answer);
            return rows;
        }

        /// <summary>A report on the shared report screen, with the code, the range and the type a user picks: its rows,
        /// the cells under the given captions (shown columns) or else all cells.</summary>
        static string[][] Report(FrReport2 form, string kol, string date1, object type = null, params string[] captions)
        {
            string[][] rows = null;
            Ui.Run(() => Ui.WithForm(form, f =>
            {
                f._a_P_TypeForm = false;
                f._a_P_KolNo = kol; f._a_P_Date1 = date1; f._a_P_Date2 = Data.To;
                if (type is int i) f._o_cmbType.SelectedIndex = i;
                else if (type is string s) f._o_cmbType.SelectedItem = s;
                f._a_G_SetData();
                var cols = captions.Select(h => f._o_grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.HeaderText == h).Index).ToArray();
                rows = captions.Length == 0 ? Rows(f._o_grid) : f._o_grid.Rows.Cast<DataGridViewRow>().Select(r => cols.Select(c => (r.Cells[c].Value ?? "").ToString().Trim()).ToArray()).ToArray();
            }));
            return rows;
        }

        /// <summary>The detail in rial and gold.</summary>
        [Fact]
        public void RizHesabBringsTheBalanceForwardAndRunsIt()
        {
            var r = Riz();
            Assert.Equal(3, r.Length);
            // 2 g and 1,000 rial before the range, then 0.5 g and 300 rial back, then 50 dollars given
            Assert.Equal(new[] { "مانده از قبل", "2", "1,000" }, new[] { r[0][5], r[0][18], r[0][26] });
            Assert.Equal(new[] { Data.Sanad2.ToString(), "1.5", "700" }, new[] { r[1][2], r[1][18], r[1][26] });
            Assert.Equal(new[] { Data.Sanad3.ToString(), "50", "700" }, new[] { r[2][2], r[2][22], r[2][26] });
        }

        /// <summary>Dollars given at a rate: the rate follows the line's description once.</summary>
        [Fact]
        public void RizHesabShowsTheRateOfACurrencyLineOnce()
        {
            var r = Riz(code: Data.Kh3);
            Assert.Equal("طلا فی 600,000.00", r.Single(x => x[2] == Data.Sanad6.ToString())[7]);
        }

        [Fact]
        public void RizHesabWithoutCarryStartsAtTheFirstRowOfTheRange()
        {
            var r = Riz("No");
            Assert.Equal(new[] { Data.Sanad2.ToString(), Data.Sanad3.ToString() }, r.Select(x => x[2]).ToArray());
            // nothing brought forward: the 0.5 g and 300 rial taken back leave Kh a creditor
            Assert.Equal(new[] { "بس", "0.5", "300" }, new[] { r[0][17], r[0][18], r[0][26] });
        }

        /// <summary>The document range ticked and typed: its last document stays in the detail.</summary>
        [Fact]
        public void RizHesabDocumentRangeKeepsItsLastDocument()
        {
            foreach (var (form, code) in new (Form, string)[] { (new FrRizHesab(), Data.Kh), (new FrRizHesabKol(), Data.Kol) })
            {
                var r = Riz(form: form, code: code, first: (f, t) =>
                {
                    ((CheckBox)t.GetField("_o_chkSanadNo1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Checked = true;
                    t.GetProperty("_a_P_SanadNo1").SetValue(f, Data.Sanad2);
                    t.GetProperty("_a_P_SanadNo2").SetValue(f, Data.Sanad3);
                });
                Assert.Equal(new[] { Data.Sanad2.ToString(), Data.Sanad3.ToString() }, new[] { r[0][2], r.Last()[2] });
            }
        }

        [Fact]
        public void RizHesabPerMainAccountNetsItsSubsidiaries()
        {
            var r = Riz(form: new FrRizHesabKol(), code: Data.Kol);
            // Kh and the cash box: nothing left before the range, both sides of 710002, then the dollars
            Assert.Equal(new[] { "0", Data.Sanad2.ToString(), Data.Sanad2.ToString(), Data.Sanad3.ToString() }, r.Select(x => x[2]).ToArray());
            Assert.Equal(new[] { "0", "0", "50" }, new[] { r[0][26], r[2][26], r[3][22] });
        }

        [Fact]
        public void TrialBalanceByCoinCode()
        {
            var t = Report(new Forms.Report1.Taraz.Code.FrTarazCode(), "", "1404/01/01", "151").Single(x => x[0] == Data.Kh);
            Assert.Equal(new[] { "151", "3", "0" }, new[] { t[2], t[3], t[4] });
        }

        /// <summary>A double-click on a row opens its invoice (FrFactor, modal) on that document.</summary>
        [Fact]
        public void RizHesabRowOpensItsInvoice()
        {
            int sanad = 0;
            Riz(then: (f, t) =>
            {
                var g = (DataGridView)t.GetField("_o_grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                g.CurrentCell = g[2, 1];
                var closer = new Timer { Interval = 200 };
                closer.Tick += (s, e) =>
                {
                    var opened = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.GetType().Name == "FrFactor");
                    if (opened == null) return;
                    sanad = (int)opened.GetType().GetProperty("_a_P_CurrentSanad").GetValue(opened);
                    opened.Close();
                };
                closer.Start();
                t.GetMethod("_o_grid_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                closer.Stop();
            });
            Assert.Equal(Data.Sanad2, sanad);
        }

        [Fact]
        public void RizHesabPrintsAndExportsToExcel()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p10-prn-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            bool cloud = Program.IsCloud; string desk = Program.MyDesktopUrl;
            Program.IsCloud = true; Program.MyDesktopUrl = dir;
            try
            {
                Riz(then: (f, t) =>
                {
                    t.GetMethod("_o_BtnPrn_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                    t.GetMethod("_f_set4Excel", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, null);
                });
            }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); Program.IsCloud = cloud; Program.MyDesktopUrl = desk; }
            // the print question answered Yes: the rate layout, to the printer and to an Excel file
            foreach (var file in new[] { "_a_C_rptRiz1_*", "RIZ*.xls" })
                Assert.Contains(Data.Sanad3.ToString(), System.IO.File.ReadAllText(System.IO.Directory.GetFiles(dir, file).Single()));
        }

        /// <summary>The returned line of a detail is shown in red, the line beside it is not.</summary>
        [Fact]
        public void RizHesabShowsTheReturnedLineInRed()
        {
            System.Drawing.Color[] colours = null;
            var r = Riz(code: Data.Kh4, then: (f, t) => colours = ((DataGridView)t.GetField("_o_grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))
                .Rows.Cast<DataGridViewRow>().Select(x => x.Cells[2].Style.BackColor).ToArray());
            Assert.Equal(System.Drawing.Color.Red, colours[Array.FindIndex(r, x => x[2] == Data.Sanad8.ToString())]);
            Assert.NotEqual(System.Drawing.Color.Red, colours[Array.FindIndex(r, x => x[2] == Data.Sanad7.ToString())]);
        }

        /// <summary>The second layout's detail printed (its rate layout): the coin line carries the two coins 160 given.</summary>
        [Fact]
        public void RizHesabSecondLayoutPrintsTheCoin160Balance()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p10-prn-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            try { Riz("Yes Yes", new FrRizHesab_Ayar2(), Data.Kh4, (f, t) => t.GetMethod("_o_BtnPrn_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty })); }
            finally { Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null); }
            Assert.Contains("*سکه160*2  بد/", System.IO.File.ReadAllText(System.IO.Directory.GetFiles(dir, "_a_C_rptRiz1_*").Single()));
        }

        [Fact]
        public void RizHesabInCurrencyShowsTheDollarRowsAndTheirBalance()
        {
            foreach (var f in new FrReport2[] { new FrRizHesabArzRial(), new FrRizHesabArzTala() })
            {
                var r = Report(f, Data.Kh, Data.From, Data.Dolar, "توسط", "سند", "مانده ارزی");
                Assert.Equal("مانده از قبل", r[0][0]);
                Assert.Equal(new[] { Data.Sanad3.ToString(), "50" }, new[] { r.Last()[1], r.Last()[2] });
            }
        }

        [Theory]
        [InlineData("FrMoein", 0, "مانده ریال", "700")]
        [InlineData("FrMoein", 1, "مانده وزن", "1.5")]
        [InlineData("FrMoein", 2, "مانده ریال", "700")]
        [InlineData("FrMoeinAyar2", 0, "مانده ریال", "700")]
        [InlineData("FrMoeinArz", -1, "مانده ارزی", "50")]
        [InlineData("FrMoeinArzAll", -1, "مانده ارزی", "50")]
        public void LedgerOfTheAccountEndsOnItsBalance(string form, int type, string caption, string balance)
        {
            FrReport2 f;
            switch (form)
            {
                case "FrMoein": f = new Forms.Report1.Daftar.Rial.Moein.FrMoein(); break;
                case "FrMoeinAyar2": f = new Forms.Report1.Daftar.Rial.Moein.FrMoeinAyar2(); break;
                case "FrMoeinArz": f = new Forms.Report1.Daftar.Arz.Moein.FrMoeinArz(); break;
                default: f = new Forms.Report1.Daftar.Arz.Moein.FrMoeinArzAll(); break;
            }
            var r = Report(f, Data.Kh, Data.From, type >= 0 ? (object)type : Data.Dolar, "شرح", caption);
            Assert.Equal("مانده از قبل", r[0][0]);
            Assert.Equal(balance, r.Last()[1]);
        }

        /// <summary>A return on the range's first day: the balance brought forward (7.75 g, fractional) still comes first.</summary>
        [Theory]
        [InlineData("FrMoein", Data.Kh2)]
        [InlineData("FrKol", Data.Kol2)]
        public void LedgerBringsTheFractionalGoldForwardBeforeAReturnOnTheFirstDay(string form, string code)
        {
            var r = Report(form == "FrKol" ? new Forms.Report1.Daftar.Rial.Kol.FrKol() : (FrReport2)new Forms.Report1.Daftar.Rial.Moein.FrMoein(), code, Data.From, 2, "شرح", "مانده وزن");
            Assert.Equal(new[] { "مانده از قبل", "7.75", "6.75" }, new[] { r[0][0], r[0][1], r[1][1] });
        }

        [Fact]
        public void LedgerOfTheMainAccountNetsItsSubsidiaries()
        {
            var r = Report(new Forms.Report1.Daftar.Rial.Kol.FrKol(), Data.Kol, Data.From, 0, "مانده ریال");
            // Kh and the cash box cancel out before the range and after each voucher
            Assert.Equal(new[] { "0", "300", "0" }, r.Select(x => x[0]).ToArray());
        }

        /// <summary>The day's open card balances (F5 on the cash transfers, then Down on the typed name): a card settled by two
        /// equal settlements has none left, a card settled by one of them has.</summary>
        [Fact]
        public void CardBalancesCountTwoEqualSettlementsOfADay()
        {
            const string day = "1404/10/21", name = "منبع p84";
            foreach (var (kol, hesab, card, tiks) in new[] { ("840101", "8401011", "8401012", 2), ("840103", "8401031", "8401032", 1) })
            {
                var db = new Classes.Db.Sanad.Malgardani._a_C_Malgardani_db();
                db._a_G_Insert(day, kol, name, "حساب p84", hesab, card, "بانک p84", "", "", "", "", "", "", "", "", "", "", 200000, "10", "DAR", 840101, "1");
                db._a_G_Insert(day, kol, name, "حساب p84", hesab, card, "بانک p84", "", "", "", "", "", "", "", "", "", "", 200000, "10", "PAR", 840101, "1");
                for (int i = 0; i < tiks; i++)
                    db._a_G_Insert(day, kol, name, "حساب p84", hesab, card, "بانک p84", "", "", "840102", "مقصد p84", "حساب p84", hesab, card, "بانک p84", "", "", 100000, "10", "TIK", 840102, "1");
            }
            string[] cards = null;
            Ui.Run(() => Ui.WithForm(new Telbelio.Menu.Editor.MalGardani.FrMalPop2 { _a_P_TypeTrans = true, _a_P_TypeCode = "10", _a_P_DAR_PAR = true, _a_P_Date = day, _a_P_ShoSanad = -1, _a_P_TypeTransMal = "TIK" }, f =>
            {
                f._a_P_KolOnvBes = name;
                f.GetType().GetMethod("_o_btnAddCtrls_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
                var list = f.GetType().GetField("_o_usCtrlList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                cards = Rows((DataGridView)list.GetType().GetField("_o_grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).Select(r => r[5]).Distinct().ToArray();
            }));
            Assert.Equal(new[] { "8401032" }, cards);
        }

        [Fact]
        public void TrialBalanceBySubsidiaryAndInCurrency()
        {
            // the trial balance as Frm1's menu opens it, Kh's row read under the captions shown
            string[] t = null;
            Ui.Run(() =>
            {
                var f = Titles.TransferTests.FromMain<Forms.Report1.Taraz.Rial.Moein.FrTarazMoein>("ترازآزمایشیToolStripMenuItem_Click");
                try
                {
                    f._a_P_Date1 = "1404/01/01"; f._a_P_Date2 = Data.To;
                    f._o_btnDisplay.PerformClick();
                    var row = f._o_grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().Trim() == Data.Kh);
                    t = f._o_grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText + "=" + row.Cells[c.Index].Value.ToString().Trim()).ToArray();
                }
                finally { f.Close(); f.Dispose(); }
            });
            Assert.Equal(new[] { "کد حساب", "عنوان حساب", "وزن بدهکار", "وزن بستانکار", "مانده وزن بدهکار", "مانده وزن بستانکار",
                "ریال بدهکار", "ریال بستانکار", "مانده ریال بدهکار", "مانده ریال بستانکار" }, t.Select(x => x.Split('=')[0]));
            foreach (var v in new[] { "عنوان حساب=مشتری p10", "وزن بدهکار=2", "ریال بدهکار=1,000", "ریال بستانکار=300", "مانده ریال بدهکار=700", "مانده ریال بستانکار=0" })
                Assert.Contains(v, t);
            var a = Report(new Forms.Report1.Taraz.Dolar.Moein.FrTarazMoeinArz(), "", "1404/01/01", Data.Dolar).Single(x => x[0] == Data.Kh);
            Assert.Equal(50, double.Parse(a[2]));
        }
    }
}
