using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;
using Xunit;

namespace Telbelio.Tests.Invoices
{
    /// <summary>
    /// Invoices on a fresh installation's first data and settings: the settings row loaded as the main
    /// window's Shown loads it (FrParameters), the system items as year.sql seeds them.
    /// </summary>
    [Collection(ProgramCollection.Name)]
    public class FirstDataTests
    {
        readonly InvoiceTests _i;
        public FirstDataTests(ProgramFixture p) { _i = new InvoiceTests(p); _i.Dispose(); }

        static object Call(object o, string name, params object[] args) => InvoiceTests.Call(o, name, args);

        /// <summary>Runs the action on the settings of the first MOASES row, as Frm1's Shown loads them; the
        /// settings the other tests run on come back afterwards.</summary>
        internal static void WithFreshSettings(Action action)
        {
            var fields = typeof(FrParameters).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Where(x => !x.IsLiteral && !x.IsInitOnly).ToArray();
            var saved = fields.Select(x => x.GetValue(null)).ToArray();
            try
            {
                Ui.Run(() => new FrParameters()._a_G_SetParametersUpdate());
                FrParameters._isNotSendSmsFact = true; // the invoice SMS pop-up is the SMS part's job
                action();
            }
            finally { for (int k = 0; k < fields.Length; k++) fields[k].SetValue(null, saved[k]); }
        }

        static string Today => new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);

        /// <summary>The grid of a report screen (FrReport2) after its display button, as "a;b;c" texts.</summary>
        static string[] Report(Forms.Report2.FrReport2 form, string date1, string date2, Action<Forms.Report2.FrReport2> show)
        {
            string[] rows = null;
            Ui.Run(() => Ui.WithForm(form, f =>
            {
                f._a_P_TypeForm = false; f._a_P_KolNo = ""; f._a_P_Date1 = date1; f._a_P_Date2 = date2;
                show(f);
                rows = f._o_grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(";", r.Cells.Cast<DataGridViewCell>().Select(c => (c.Value ?? "").ToString().Trim()))).ToArray();
            }));
            return rows;
        }

        /// <summary>A sale invoice turned into instalments (Ctrl+F12 on its lines, the loan window's calculate and save):
        /// the fee (item 104) posts to its account, so the trial balance balances and the day book lists the fee.</summary>
        [Fact]
        public void LoanOnASaleLeavesTheBooksBalanced()
        {
            int sanad = 0; string date = null; double karmozd = 0;
            WithFreshSettings(() => sanad = LoanSale("660691", "6691", 300000000, (d, k) => { date = d; karmozd = k; }));
            Assert.True(karmozd > 0);
            Assert.Equal(1, (int)_i.Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='104' AND taraf='120104'", sanad));
            Assert.Equal(0, (int)_i.Scalar("SELECT COUNT(*) FROM MOEIN WHERE sho_sanad=@p0 AND (kol_no IS NULL OR RTRIM(kol_no)='')", sanad));
            var taraz = Report(new Forms.Report1.Taraz.Rial.Moein.FrTarazMoein(), "1404/01/01", "1405/12/29", f => { f._o_cmbType.SelectedIndex = 0; f._a_G_SetData(); });
            Func<int, double> sum = c => taraz.Sum(r => double.TryParse(r.Split(';')[c].Replace(",", ""), out var d) ? d : 0);
            Assert.True(sum(7) > 0);
            Assert.Equal(sum(7), sum(8));
            var day = Report(new Forms.Report2.Roozname.FrRoozName(), date, date,
                f => typeof(Forms.Report2.FrReport2).GetMethod("_o_btnDisplay_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
            Assert.Contains(day, r => r.StartsWith(sanad + ";120104;") && r.Contains(karmozd.ToString("#,0")));
        }

        /// <summary>A sale saved with its lines turned into a loan of 3 instalments at 2%; the invoice's date and the fee go to <paramref name="seen"/>.</summary>
        static int LoanSale(string kol, string code, double amount, Action<string, double> seen = null) => InvoiceTests.SaveSale(kol, code, amount, (f, s) =>
        {
            Ui.OnShown<FrVam>(v =>
            {
                v._a_P_CurrentDarsad = 2; v._a_P_CurrentTedadGhest = 3;
                Call(v, "_o_btnCalc_Click", v, EventArgs.Empty);
                v._a_e_exitFrm += (no, jam, k, jv, sharh) => seen?.Invoke(f._a_P_Date, k);
                Call(v, "_o_btnSabt_Click", v, EventArgs.Empty);
            });
            Call(f, "_o_grid_KeyDown", f, new KeyEventArgs(Keys.Control | Keys.F12));
        });

        /// <summary>The account detail from the day after a loan sale, its carry answered Yes (and the loan view's question No):
        /// the customer's line 105 (the loan received) stays out of the carried balance as it does of the ledger, another customer's sale carries as before;
        /// the main account's detail carries the balance its run from the year's start ends on.</summary>
        [Fact]
        public void AccountDetailCarriesTheLedgersBalanceOfALoanCustomer()
        {
            WithFreshSettings(() => { LoanSale("660693", "6693", 424600000); InvoiceTests.SaveSale("660694", "6694", 95000000); });
            var next = new WelriBex.AriaDate()._a_G_AddByDate(Today, 1);
            foreach (var (kol, answer, owes) in new[] { ("660693", "No Yes", "450,076,000"), ("660694", "Yes", "95,000,000") })
            {
                Assert.Equal(owes, Convert.ToDouble(_i.Scalar("SELECT SUM(CASE WHEN flag=0 THEN bedbesnag ELSE -bedbesnag END) FROM MOEIN WHERE kol_no=@p0", kol)).ToString("#,0"));
                var r = Ledgers.LedgerTests.Riz(answer, code: kol, from: next, to: next);
                Assert.Equal(new[] { "مانده از قبل", "بد", owes }, new[] { r[0][5], r[0][25], r[0][26] });
            }
            Func<string, string[][]> kolRiz = from => Ledgers.LedgerTests.Riz("No Yes", new Forms.Report1.Riz.FrRizHesabKol(), "66", from: from, to: next);
            var year = kolRiz("1404/01/01").Last();
            Assert.Equal(new[] { year[25], year[26] }, kolRiz(next)[0].Skip(25).Take(2));
        }

        [Fact]
        public void NewInvoiceOpensOnTodaysPersianDate()
        {
            string date = null;
            WithFreshSettings(() => Ui.Run(() => Ui.WithForm(InvoiceTests.NewFactor(false), f => date = f._a_P_Date)));
            Assert.Equal(Today, date);
        }
    }
}
