using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Cheks.Cheques;
using Telbelio.Menu.Report.Cheks;
using Telbelio.Utils.RaasCheques;
using Xunit;

namespace Telbelio.Tests.Cheques
{
    [Collection(ProgramCollection.Name)]
    public class ChequeTests
    {
        readonly ProgramFixture _p;
        public ChequeTests(ProgramFixture p) { _p = p; }
        const BindingFlags F = BindingFlags.NonPublic | BindingFlags.Instance;

        static void Receive(string no, double serial, string due, double amount, string kol = "1") =>
            new _a_C_Cheques_db()._a_G_Insert(no, (int)serial, serial, "1399/01/01", kol, "p9", "ملت", "s", "j", due, amount, "1", "صدور", "p9", 0, "1");

        object[] Master(string no)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new SqlCommand("SELECT status_chek, mojod, (SELECT TOP 1 status_chek FROM CHEQUES WHERE sho_chek=@n ORDER BY serial_cheque DESC), (SELECT COUNT(*) FROM CHEQUES WHERE sho_chek=@n) FROM CHEKS WHERE sho_chek=@n", c);
                cmd.Parameters.AddWithValue("@n", no);
                using (var r = cmd.ExecuteReader()) { r.Read(); return new object[] { r[0].ToString().Trim(), Convert.ToInt32(r[1]), r[2].ToString().Trim(), r[3] }; }
            }
        }

        static DataGridView Grid(Form f) => (DataGridView)f.GetType().GetField("_o_grid", F).GetValue(f);
        static void Click(Form f, string handler) => f.GetType().GetMethod(handler, F).Invoke(f, new object[] { null, EventArgs.Empty });

        [Fact]
        public void ChequeListFindsPrintsAndF12ReturnsTheChequeInBothTables()
        {
            var dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p9-prn-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", dir);
            Ui.Run(() =>
            {
                Receive("P9-100", 99100, "1399/02/01", 5000);
                var f = new FrChekList { _a_P_id = "1", _a_P_TypeForm = false };
                Ui.WithForm(f, g =>
                {
                    g._a_P_TypeReport2 = 1;
                    g._a_P_ShoChekBankJari = "P9-100";
                    Click(g, "_o_btnDisplay_Click");
                    Assert.Equal("P9-100", Grid(g)[0, 0].Value.ToString().Trim());
                    Click(g, "_o_BtnPrn_Click");
                    g.GetType().GetMethod("_o_grid_KeyDown", F).Invoke(g, new object[] { null, new KeyEventArgs(Keys.F12) });
                });
                // by group: account 110001 under group 11, with an amount
                Receive("P9-110", 99110, "1399/02/01", 5000, "110001");
                Ui.WithForm(new FrChekList { _a_P_id = "1", _a_P_TypeForm = false }, g =>
                {
                    g._a_P_Date1 = "1399/01/01"; g._a_P_Date2 = "1399/12/29";
                    g._a_P_TypeReportVorod = 2;
                    g._a_P_CodeVorod = "11";
                    g._a_P_Mablagh = 5000;
                    Click(g, "_o_btnDisplay_Click");
                    Assert.Contains(Grid(g).Rows.Cast<DataGridViewRow>(), r => (r.Cells[0].Value ?? "").ToString().Trim() == "P9-110");
                });
            }, answer: "No");
            Assert.Equal(new object[] { "عودت", 1, "عودت", 1 }, Master("P9-100"));
            Environment.SetEnvironmentVariable("STUB_PRINTER_DIR", null);
            Assert.Contains("P9-100", System.IO.File.ReadAllText(System.IO.Directory.GetFiles(dir, "_o_C_rptChekList*").Single()));
        }

        [Fact]
        public void StatusPathsKeepMasterAndHistoryInStep()
        {
            var db = new _a_C_Cheques_db();
            Ui.Run(() => Receive("P9-200", 99200, "1399/02/01", 5000));
            db._a_G_UpdateStatus("P9-200", "وصول", "1");
            Assert.Equal(new object[] { "وصول", 0, "وصول", 1 }, Master("P9-200"));
            db._a_G_UpdateStatus("P9-200", "صدور", "1");
            // Spent: passed on to another party, a new history row.
            db._a_G_InsertGardesh(99201, "P9-200", 99201, "1399/01/05", "2", "p9", "انتقال", "p9", 0, false, "1");
            Assert.Equal(new object[] { "انتقال", 0, "انتقال", 2 }, Master("P9-200"));
            // Undoing the transfer brings back the status of the remaining history row.
            db._a_G_DeleteGardesh(99201, "P9-200", 99201, "1399/01/05", "2", "p9", "انتقال", "p9", 0, false, "1");
            Assert.Equal(new object[] { "صدور", 1, "صدور", 1 }, Master("P9-200"));
        }

        [Fact]
        public void ChequeSearchAndInHandListShowTheCheque()
        {
            Ui.Run(() =>
            {
                Receive("P9-300", 99300, "1399/03/01", 7000);
                var s = new FrChekSrch { _a_P_id = "1", _a_P_TypeForm = false };
                Ui.WithForm(s, g =>
                {
                    g._a_P_ChekNo = "P9-300";
                    Click(g, "_o_btnDisplay_Click");
                    Assert.Equal("P9-300", Grid(g)[0, 0].Value.ToString().Trim());
                    g._a_P_ChekNo = "P9-none"; // an empty result leaves an empty list
                    Click(g, "_o_btnDisplay_Click");
                    Assert.Empty(Grid(g).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow));
                });
                var l = new FrChekList2 { _a_P_id = "1", _a_P_TypeChek = 0, _a_P_TypeForm = false };
                Ui.WithForm(l, g =>
                {
                    Click(g, "_o_btnDisplay_Click");
                    Assert.Contains(Grid(g).Rows.Cast<DataGridViewRow>(), r => (r.Cells[0].Value ?? "").ToString().Trim() == "P9-300");
                });
            });
        }

        [Fact]
        public void AverageDueDateIsWeightedByAmount()
        {
            string raas = null;
            Ui.Run(() =>
            {
                Receive("P9-401", 99401, "1398/01/01", 100);
                Receive("P9-402", 99402, "1398/01/09", 300);
                var f = new FrRaAsChek { _a_P_id = "1", _a_P_myDate = "1398/01/30" };
                Ui.WithForm(f, g =>
                {
                    ((Control)g.GetType().GetField("_o_TxTDate1", F).GetValue(g)).Text = "1398/01/01";
                    Click(g, "_o_btnDisplay_Click");
                    raas = g._a_P_RaasDate;
                });
            });
            Assert.Equal("1398/01/07", raas);
        }
    }
}
