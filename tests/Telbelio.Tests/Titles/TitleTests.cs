using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Menu.Editor.OnvanKala;
using Xunit;
using static Telbelio.Tests.Titles.TransferTests;

namespace Telbelio.Tests.Titles
{
    [Collection(ProgramCollection.Name)]
    public class TitleTests
    {
        readonly ProgramFixture _p;
        public TitleTests(ProgramFixture p) { _p = p; }

        object Scalar(string sql)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        [Fact]
        public void AccountTitlesAtEachLevelAreDefinedRenamedAndDeleted()
        {
            Ui.Run(() =>
            {
                Ui.WithForm(new FrOnvKol { _a_P_TypeForm = true, _a_P_id = "1" }, f => f._a_G_Save(false, "81", "کل آزمون"));
                Ui.WithForm(new FrOnvJoz { _a_P_TypeForm = true, _a_P_id = "1", _a_P_KolCode = "81" }, f =>
                {
                    f._a_G_Save(false, "810001", "تفصیل آزمون");
                    f._a_G_Save(true, "810001", "تفصیل دوم");
                });
            });
            Assert.Equal("کل آزمون", Scalar("SELECT onvan_hes FROM ONVKOL WHERE kol_no='81'").ToString().Trim());
            Assert.Equal("تفصیل دوم", Scalar("SELECT onvan_hes FROM ONVJOZ WHERE kol_no='810001'").ToString().Trim());
            bool kolGone = true, jozGone = false;
            Ui.Run(() =>
            {
                Ui.WithForm(new FrOnvKol { _a_P_TypeForm = true, _a_P_id = "1" }, f => kolGone = f._a_G_DeleteCode("81", "کل آزمون"));
                Ui.WithForm(new FrOnvJoz { _a_P_TypeForm = true, _a_P_id = "1", _a_P_KolCode = "81" }, f => jozGone = f._a_G_DeleteCode("810001", "تفصیل دوم"));
            });
            Assert.False(kolGone); // a main account with detail accounts stays
            Assert.True(jozGone);
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM ONVJOZ WHERE kol_no='810001'"));
        }

        [Fact]
        public void GoodsGroupsAndItemsAreDefined()
        {
            Ui.Run(() =>
            {
                Ui.WithForm(new FrGrp { _a_P_TypeForm = true, _a_P_id = "1" }, f => f._a_G_Save(false, "81", "گروه آزمون"));
                Ui.WithForm(new FrTala { _a_P_TypeForm = true, _a_P_id = "1", _a_P_GroupNo = "81" }, f => f._a_G_Save(false, "8101", "انگشتر"));
            });
            Assert.Equal("گروه آزمون", Scalar("SELECT grp_name FROM GTALA WHERE grp='81'").ToString().Trim());
            Assert.Equal("81", Scalar("SELECT grp FROM TALA WHERE code_kala='8101'").ToString().Trim());
        }

        static void Click(Form f, string name = "_o_btnSabt_Click") { Call(f, name, null, EventArgs.Empty); }

        [Fact]
        public void PickPopUpsHandThePickedValueToTheirEvent()
        {
            var got = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                Ui.WithForm(new FrPopGetKala(), f =>
                {
                    f._a_e_enterKey += (c, a, d1, d2) => got.Add(c + " " + a + " " + d1 + " " + d2);
                    f._a_P_Code = "99999"; Click(f); // an unknown item keeps the pop-up open, nothing handed on
                    f._a_P_Code = "101"; f._a_P_Ayar = 750; f._a_P_Date1 = "1404/01/01"; f._a_P_Date2 = "1404/12/29"; Click(f);
                });
                Ui.WithForm(new FrPopGetDateKala(), f => { f._a_e_enterKeyDate += (a, b) => got.Add(a + "-" + b); f._a_P_Date1 = "1404/02/01"; f._a_P_Date2 = "1404/02/10"; Click(f); });
                Ui.WithForm(new FrPopAyar(), f => { f._a_e_enterKey += a => got.Add("ayar " + a); f._a_P_Ayar = 740; Click(f); });
                Ui.WithForm(new FrPopOunce(), f => { f._a_e_enterKey += a => got.Add("ounce " + a); f._a_P_Ounce = 2650; Click(f); });
                Ui.WithForm(new FrPopPoorsant(), f =>
                {
                    f._a_e_Sabt += (k, o, p1, p2, k1, k2) => got.Add(k + " " + p1);
                    f._a_P_PoorsantHesabNo = "830001"; f._a_P_PoorsantDarsad = 2; Click(f);
                });
                Ui.WithForm(new FrPopGetSharhType(), f =>
                {
                    f._a_e_enterKey2 += v => got.Add(v);
                    ((ComboBox)f.Controls.Find("_o_cmbTypeSharh", true)[0]).SelectedIndex = 2; Click(f);
                });
            });
            Assert.Equal(new[] { "101 750 1404/01/01 1404/12/29", "1404/02/01-1404/02/10", "ayar 740", "ounce 2650", "830001 2", "تسویه" }, got);
        }

        [Fact]
        public void RatePopUpsReturnTheTypedRatesAndFees()
        {
            double coins = -1; int feeType = -1; string fee = null; object arz = null;
            Func<DataTable> table = () =>
            {
                var t = new DataTable();
                foreach (var c in new[] { "code", "name", "mande", "nerkh" }) t.Columns.Add(c);
                t.Rows.Add("140", "سکه", "3", "0"); t.Rows.Add("145", "نیم سکه", "2", "0");
                return t;
            };
            Ui.Run(() =>
            {
                Ui.WithForm(new FrSekeNerkh(), f =>
                {
                    f._a_e_enterKey += v => coins = v;
                    f._a_P_Data = table();
                    var g = (DataGridView)f.Controls.Find("_o_grid", true)[0];
                    g.Rows[0].Cells[3].Value = "1000"; g.Rows[1].Cells[3].Value = "600";
                    Click(f);
                });
                Ui.WithForm(new FrArzNerkh(), f =>
                {
                    f._a_e_enterKey += () => arz = f._a_P_Data.Rows[1][3];
                    f._a_P_Data = table();
                    ((DataGridView)f.Controls.Find("_o_grid", true)[0]).Rows[1].Cells[3].Value = "420000";
                    Click(f);
                });
                Ui.WithForm(new FrPopFeeForosh(), f => { f._a_e_enterKey += (c, k, d) => fee = c + " " + k + " " + d; f._a_P_Code = "101"; f._a_P_Karmozd = 150000; f._a_P_Darsad = 7; Click(f); });
                Ui.WithForm(new FrPopGetFeeType(), f =>
                {
                    f._a_e_enterKey2 += t => feeType = t;
                    var l = (ListBox)f.Controls.Find("_o_lstType", true)[0];
                    l.SelectedIndex = 1;
                    Call(f, "_o_lstType_DoubleClick", null, EventArgs.Empty);
                });
            });
            Assert.Equal(4200, coins);
            Assert.Equal("420000", Convert.ToString(arz));
            Assert.Equal("101 150000 7", fee);
            Assert.Equal(1, feeType);
        }

        [Fact]
        public void SearchPopUpsHandOnTheTextAndCheckTheCode()
        {
            var got = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                Ui.WithForm(new FrPopOnvan(), f => { f._a_e_enterKey += v => got.Add(v); f._a_P_Name = "مشتری"; Click(f); }); // as typed, then on confirm
                Ui.WithForm(new FrPopSrch(), f =>
                {
                    f._a_e_enterKey += (v, i) => got.Add(v + " " + i);
                    ((ComboBox)f.Controls.Find("_o_cmbSrchItems", true)[0]).SelectedIndex = 1;
                    f._a_P_Value = "12"; Click(f);
                });
                Ui.WithForm(new FrPopInsert { _a_P_Length = 6 }, f =>
                {
                    f._a_e_enterKey += () => got.Add(f._a_P_Code);
                    f._a_P_Code = "8301"; Click(f); // four digits for a six-digit code: refused
                    f._a_P_Code = "830101"; Click(f);
                });
                Ui.WithForm(new FrFilterPop { _a_P_Length = 6 }, f =>
                {
                    f._a_e_enterKey += () => got.Add(f._a_P_Code1 + "-" + f._a_P_Code2);
                    f._a_P_Code1 = 830001; f._a_P_Code2 = 830009;
                    Set(f, "_currentCtrl", 1);
                    Call(f, "KeyDownCtrls", null, new KeyEventArgs(Keys.Enter));
                });
            });
            Assert.Contains("صحیح", Ui.Messages[0]);
            Assert.Equal(new[] { "مشتری", "مشتری", "12 1", "830101", "830001-830009" }, got);
        }
    }
}
