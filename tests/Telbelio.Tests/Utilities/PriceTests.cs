using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Utils.Ghimat;
using Xunit;
using static Telbelio.Tests.Utilities.SmsTests;

namespace Telbelio.Tests.Utilities
{
    [Collection(ProgramCollection.Name)]
    public class PriceTests
    {
        public PriceTests(ProgramFixture p) { }

        [Fact]
        public void OnlinePricesShowOnTheMainScreenAndFeedTheFeeDisplayStart()
        {
            using (var prices = new StandIn("PriceService"))
            {
                prices.Post("set", "gram18=" + Uri.EscapeDataString("12,345,000") + "&dollar=600000&emami=" + Uri.EscapeDataString("98,000,000"));
                string saved = Program.NerkhUrlApi;
                Program.NerkhUrlApi = prices.Url + "prices";
                try
                {
                    Ui.Run(() =>
                    {
                        var nerkh = new _a_C_NerkhOnline();
                        nerkh._a_G_SetOnlineFee();
                        Assert.Equal("12,345,000", Field<Control>(nerkh, "_o_lblSumFee18G").Text);
                        Assert.Equal("98,000,000", Field<Control>(nerkh, "_o_lblSumFeeEmam").Text);
                        Assert.Equal("600000", Field<Control>(nerkh, "_o_lblSumDolar").Text);
                    });
                    // Fee_App: the login hands the year to FrViewBarcode, whose database _a_C_mydb then uses.
                    Program.TypeApp = "Fee_App";
                    Frm1.dbName = Frm1.currentDbName = "tala_none";
                    double tala = 0, arz = 0; int rows = -1;
                    Ui.Run(() =>
                    {
                        var fee = new FrViewBarcode();
                        fee._a_P_DbName = ProgramFixture.Year;
                        fee._a_P_TypeForm = false;
                        fee._a_P_id = "1";
                        Ui.WithForm(fee, f => { tala = f._a_P_NerkhTala; arz = f._a_P_NerkhArz; rows = new _a_C_Ghimat_db()._a_G_ListAll().Columns.Count;
                            Program.TypeApp = "Desktop_App"; }); // closing the fee window under Fee_App ends the process
                    });
                    Assert.Equal(12345000, tala);
                    Assert.Equal(600000, arz);
                    Assert.True(rows > 0);
                }
                finally
                {
                    Program.TypeApp = "Desktop_App"; Program.NerkhUrlApi = saved;
                    Frm1.dbName = Frm1.currentDbName = ProgramFixture.Year;
                }
            }
        }

        [Fact]
        public void PricesEnteredByHandAreListedAndDeleted()
        {
            DataTable after = null, afterDelete = null;
            Ui.Run(() => Ui.WithForm(new FrListGhimat(), list =>
            {
                // The pop-up FrPopInsertGhimat opens modal from the list's New button: fill and save it as a user does.
                var t = new Timer { Interval = 200 };
                t.Tick += (s, e) =>
                {
                    var pop = Application.OpenForms.OfType<FrPopInsertGhimat>().FirstOrDefault();
                    if (pop == null) return;
                    t.Stop();
                    Field<Control>(pop, "_o_TxTGTala18").Text = "13,131,313";
                    Field<Control>(pop, "_o_TxTDolar").Text = "1313";
                    Call(pop, "_o_btnSabt_Click");
                };
                t.Start();
                Call(list, "_o_btnNew_Click");
                var grid = Field<DataGridView>(list, "_o_grid");
                after = ((DataTable)grid.DataSource).Copy();
                int i = after.Rows.IndexOf(after.Select("GTALA18 = 13131313").Single());
                grid.CurrentCell = grid[0, i];
                Call(list, "_o_btnDelete_Click");
                afterDelete = (DataTable)grid.DataSource;
            }));
            Assert.Equal(1313m, Convert.ToDecimal(after.Select("GTALA18 = 13131313").Single()["DOLAR"]));
            Assert.Empty(afterDelete.Select("GTALA18 = 13131313"));
        }
    }
}
