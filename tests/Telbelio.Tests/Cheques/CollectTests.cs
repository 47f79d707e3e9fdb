using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Menu.Report.Cheks;
using WelriBex;
using Xunit;

namespace Telbelio.Tests.Cheques
{
    [Collection(ProgramCollection.Name)]
    public class CollectTests
    {
        readonly ProgramFixture _p;
        public CollectTests(ProgramFixture p) { _p = p; }
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;
        static string Today => new AriaDate().DateMbeSh(DateTime.Now, 5);

        string Q(string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            { c.Open(); return new SqlCommand(sql, c).ExecuteScalar()?.ToString().Trim(); }
        }
        static DataGridView Grid(Form f) => (DataGridView)f.GetType().GetField("_o_grid", F).GetValue(f);
        static void Call(Form f, string m, params object[] a) => f.GetType().GetMethod(m, F).Invoke(f, a.Length == 0 ? new object[] { null, EventArgs.Empty } : a);
        static void Key(Form f, Keys k) => Call(f, "_o_grid_KeyDown", null, new KeyEventArgs(k));
        static int Pick(Form f, string no)
        {
            var g = Grid(f);
            var r = g.Rows.Cast<DataGridViewRow>().First(x => !x.IsNewRow && (x.Cells[0].Value ?? "").ToString().Trim() == no);
            g.CurrentCell = r.Cells[0];
            return r.Index;
        }

        [Fact]
        public void ReceivedChequeInHandIsListedPickedThenCollectedFromTheNotCollectedList()
        {
            string picked = null;
            Ui.Run(() =>
            {
                new _a_C_Cheques_db()._a_G_Insert("P9-700", 99700, 99700, Today, "1", "p9", "ملت", "s", "j", Today, 4000, "1", "صدور", "p9", 0, "1");
                var v = new FrListCheksVosol101();
                v._a_G_SetData();
                Ui.WithForm(v, g => Pick(g, "P9-700"));
                var l = new FrListCheks { _a_P_TypeList = 0 };
                l._a_e_enterKey += s => picked = s;
                Ui.WithForm(l, g => { Pick(g, "P9-700"); Key(g, Keys.Return); });
                new _a_C_Cheques_db()._a_G_InsertGardesh(99701, "P9-700", 99701, Today, "2", "p9", "انتقال", "p9", 0, false, "1");
                var n = new FrChekListNotVosol { _a_P_id = "1", _a_P_TypeForm = false };
                Ui.WithForm(n, g =>
                {
                    Call(g, "_o_btnDisplay_Click");
                    Pick(g, "P9-700");
                    Key(g, Keys.F10);
                    Assert.DoesNotContain(Grid(g).Rows.Cast<DataGridViewRow>(), r => (r.Cells[0].Value ?? "").ToString().Trim() == "P9-700");
                });
            });
            Assert.Equal("P9-700", picked);
            Assert.Equal("وصول", Q("SELECT status_chek FROM CHEKS WHERE sho_chek='P9-700'"));
        }

        [Fact]
        public void F10InChequeListCollectsTheChequeInCollectionIntoTheBank()
        {
            Ui.Run(() =>
            {
                var j = new _a_C_OnvJoz_db();
                j._a_G_Insert("P9J1", "p9 در جریان وصول", "1");
                j._a_G_Insert("P9B1", "p9 بانک", "1");
                j._a_G_UpdateHesab("P9B1", "p9 بانک", 0, 0, 0, 0, "", "", "", "", false, 0, 0, 0, "P9J1", "", "", "", "", "", "", "", 0, "", "", "", "", "", 0, 0, "1");
                new _a_C_Cheques_db()._a_G_Insert("P9-710", 99710, 99710, "1399/01/01", "1", "p9", "ملت", "s", "j", "1399/02/01", 6000, "1", "صدور", "p9", 0, "1");
                new _a_C_Cheques_db()._a_G_InsertGardesh(99711, "P9-710", 99711, "1399/01/02", "P9B1", "p9 بانک", "درجريان", "p9", 0, false, "1");
                var t = new Timer { Interval = 50 };
                t.Tick += (s, e) => { var d = Application.OpenForms.OfType<FrPopGetDate>().FirstOrDefault(); if (d != null) { d._a_P_Date1 = "1399/02/05"; Call(d, "_o_btnSabt_Click"); } };
                t.Start();
                var f = new FrChekList { _a_P_id = "1", _a_P_TypeForm = false };
                Ui.WithForm(f, g =>
                {
                    g._a_P_Date1 = "1399/01/01"; g._a_P_Date2 = "1399/12/29";
                    g._a_P_IsMojod = false;
                    g._a_P_TypeStatus = 2;
                    g._a_P_TypeReport2 = 1;
                    g._a_P_ShoChekBankJari = "P9-710";
                    Call(g, "_o_btnDisplay_Click");
                    Pick(g, "P9-710");
                    Key(g, Keys.F10);
                });
                t.Stop();
            });
            Assert.Equal("وصول", Q("SELECT TOP 1 status_chek FROM CHEQUES WHERE sho_chek='P9-710' ORDER BY serial_cheque DESC"));
            Assert.Equal("6000", Q("SELECT CAST(SUM(bedbesnag) AS int) FROM MOEIN WHERE kol_no='P9B1' AND date_sanad='1399/02/05'"));
            Assert.Equal("6000", Q("SELECT CAST(SUM(bedbesnag) AS int) FROM MOEIN WHERE kol_no='P9J1' AND date_sanad='1399/02/05'"));
        }

        [Fact]
        public void F10InChequeListPostsNothingWhenTheDateIsCancelled()
        {
            Ui.Run(() =>
            {
                var j = new _a_C_OnvJoz_db();
                j._a_G_Insert("P9J3", "p9 در جریان وصول", "1");
                j._a_G_Insert("P9B3", "p9 بانک", "1");
                j._a_G_UpdateHesab("P9B3", "p9 بانک", 0, 0, 0, 0, "", "", "", "", false, 0, 0, 0, "P9J3", "", "", "", "", "", "", "", 0, "", "", "", "", "", 0, 0, "1");
                new _a_C_Cheques_db()._a_G_Insert("P9-730", 99730, 99730, "1399/01/01", "1", "p9", "ملت", "s", "j", "1399/02/01", 6000, "1", "صدور", "p9", 0, "1");
                new _a_C_Cheques_db()._a_G_InsertGardesh(99731, "P9-730", 99731, "1399/01/02", "P9B3", "p9 بانک", "درجريان", "p9", 0, false, "1");
                Ui.OnShown<FrPopGetDate>(d => Call(d, "_o_btnCancel_Click"));
                Ui.WithForm(new FrChekList { _a_P_id = "1", _a_P_TypeForm = false }, g =>
                {
                    g._a_P_Date1 = "1399/01/01"; g._a_P_Date2 = "1399/12/29";
                    g._a_P_IsMojod = false;
                    g._a_P_TypeStatus = 2;
                    g._a_P_TypeReport2 = 1;
                    g._a_P_ShoChekBankJari = "P9-730";
                    Call(g, "_o_btnDisplay_Click");
                    Pick(g, "P9-730");
                    Key(g, Keys.F10);
                });
            });
            Assert.Equal("درجريان", Q("SELECT TOP 1 status_chek FROM CHEQUES WHERE sho_chek='P9-730' ORDER BY serial_cheque DESC"));
            Assert.Equal("0", Q("SELECT COUNT(*) FROM MOEIN WHERE kol_no IN ('P9B3', 'P9J3')"));
        }

        [Fact]
        public void PaidChequeDueIsCollectedFromTheBankOnlyWhenItHoldsEnough()
        {
            Ui.Run(() =>
            {
                new _a_C_OnvJoz_db()._a_G_Insert("P9B2", "p9 بانک پرداخت", "1");
                new _a_C_Cheques_db()._a_G_Insert("P9-720", 99720, 99720, Today, "2", "p9 دارنده", "ملت", "s", "j", Today, 3000, "P9B2", "صدور", "p9", 1, "1");
                var f = new FrListCheksVosol { _a_P_MyDate = Today, _a_P_id = "1" };
                f._a_G_SetData();
                Ui.WithForm(f, g =>
                {
                    // the row as a user reads it: the cheque's counter account under its caption
                    Assert.DoesNotContain(Grid(g).Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == c.DataPropertyName); // no raw field beside the designed columns
                    var cols = new[] { "شماره چک", "مبلغ", "طرف حساب" }.Select(h => Grid(g).Columns.Cast<DataGridViewColumn>().Single(c => c.Visible && c.HeaderText == h).Index).ToArray();
                    var row = Grid(g).Rows[Pick(g, "P9-720")];
                    Assert.Equal("P9-720;3,000;p9 دارنده", string.Join(";", cols.Select(c => Convert.ToString(row.Cells[c].Value).Trim())));
                    Pick(g, "P9-720");
                    Key(g, Keys.F10);
                    Call(g, "_o_btnSabtVosol_Click");
                    Assert.Equal("1", Q("SELECT COUNT(*) FROM CHEQUES WHERE sho_chek='P9-720'")); // the empty bank refuses it
                    new _a_C_Moein_db()._a_G_Insert(99721, Today, "P9B2", "p9", 0, 5000, 0, 0, 0, 0, 0, "دریافت", 0, Today, 0, "1");
                    Pick(g, "P9-720");
                    Key(g, Keys.F10);
                    Call(g, "_o_btnSabtVosol_Click");
                });
            });
            Assert.Equal("وصول", Q("SELECT TOP 1 status_chek FROM CHEQUES WHERE sho_chek='P9-720' ORDER BY serial_cheque DESC"));
            Assert.Equal("2000", Q("SELECT CAST(SUM(CASE flag WHEN 0 THEN bedbesnag ELSE -bedbesnag END) AS int) FROM MOEIN WHERE kol_no='P9B2'"));
        }
    }
}
