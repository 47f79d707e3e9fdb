using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Menu.Editor.Sanad;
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

        internal static void Key(Form list, Keys k) =>
            typeof(_a_C_FrOnvList).GetMethod("_o_grid_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { list, new KeyEventArgs(k) });

        static Control Box(Form f, string name) => f.Controls.Find(name, true)[0];

        static DataGridView Grid(Form list) => (DataGridView)Box(list, "_o_grid");

        /// <summary>Insert on a title list in editor mode, and the name (and the code, when given, over the
        /// proposed one) typed into the code/name pop-up it opens, then its save button; returns the code saved.</summary>
        internal static string AddTitle(_a_C_FrOnvList list, string name, string code = null) => Pop(list, Keys.Insert, name, code);

        /// <summary>F2 on the current title and the new name typed into the pop-up.</summary>
        internal static void RenameTitle(_a_C_FrOnvList list, string name) => Pop(list, Keys.F2, name, null);

        static string Pop(_a_C_FrOnvList list, Keys key, string name, string code)
        {
            string saved = null;
            Action<Form> type = p =>
            {
                if (code != null) Box(p, "_o_TxTCode").Text = code;
                Box(p, "_o_TxTName").Text = name;
                saved = Box(p, "_o_TxTCode").Text.Trim();
                Call(p, "_o_btnSabt_Click", null, EventArgs.Empty);
                if (p.Visible) p.Close(); // a refused code keeps the pop-up open: left with Esc
            };
            if (list.GetType().Namespace.EndsWith(".En")) Ui.OnShown<Telbelio.Menu.Editor.OnvanKala.En.FrPopInsert>(type);
            else Ui.OnShown<FrPopInsert>(type);
            Key(list, key);
            return saved;
        }

        /// <summary>Types a value into the current title's cell under the caption, as a user edits the list's row.</summary>
        internal static void TypeCell(_a_C_FrOnvList list, string caption, string value)
        {
            var g = Grid(list);
            g.CurrentCell = g.CurrentRow.Cells[g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.HeaderText == caption).Index];
            g.BeginEdit(true);
            g.EditingControl.Text = value;
            g.EndEdit();
        }

        /// <summary>Moves to the title <paramref name="code"/> when the list holds it, else adds it (AddTitle); returns its code.</summary>
        internal static string Pick(_a_C_FrOnvList list, string code, string name)
        {
            int row = Grid(list).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value).Trim()).ToList().IndexOf(code ?? "");
            if (row < 0) return AddTitle(list, name, code);
            list._a_P_CurrentRow = row;
            return code;
        }

        /// <summary>Frm1's title editor, "toolOnvan_Click" (accounts) or "toolKala_Click" (goods), worked as a user does:
        /// the main account or group <paramref name="code"/> typed in when the list lacks it (null: the proposed code),
        /// <paramref name="top"/> on its row, Enter, <paramref name="lower"/> on its detail accounts or items, Esc, Esc.
        /// Returns the main account's or group's code.</summary>
        internal static string Editor(string menu, string code, string name, Action<_a_C_FrOnvList> top, Action<_a_C_FrOnvList> lower)
        {
            bool goods = menu == "toolKala_Click";
            Action<_a_C_FrOnvList> work = k =>
            {
                code = Pick(k, code, name);
                top?.Invoke(k);
                Action<_a_C_FrOnvList> inner = j =>
                {
                    lower(j);
                    if (goods) Ui.OnShown<FrGrp>(x => Key(x, Keys.Escape)); else Ui.OnShown<FrOnvKol>(x => Key(x, Keys.Escape));
                    Key(j, Keys.Escape);
                };
                if (goods) Ui.OnShown<FrTala>(inner); else Ui.OnShown<FrOnvJoz>(inner);
                Key(k, Keys.Enter);
            };
            Ui.Run(() =>
            {
                if (goods) Ui.OnShown<FrGrp>(work); else Ui.OnShown<FrOnvKol>(work);
                using (var main = new Frm1 { _a_P_id = "1" })
                    Call(main, menu, null, EventArgs.Empty);
            });
            return code;
        }

        /// <summary>A sale invoice to <paramref name="customer"/> in the invoice window: each item's code typed into the
        /// line window with 10 g at 30,000,000, then saved; returns the invoice's number.</summary>
        internal static int Sell(ProgramFixture p, string customer, params string[] codes)
        {
            int sanad = 0;
            using (new Invoices.InvoiceTests(p)) // the invoices' settings: Main's scale, no invoice SMS
            Ui.Run(() => Ui.WithForm(Invoices.InvoiceTests.NewFactor(false), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "3";
                f._a_P_KolNo = customer;
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                // the line window: each item's code, Enter, its weight, fee and total, save; Esc when done
                Ui.OnShown<FrRizFactor>(r =>
                {
                    foreach (var code in codes)
                    {
                        r._a_P_codeKala = code;
                        Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Return));
                        r._a_P_Vazn = 10;
                        r._a_P_Fee = 30000000;
                        r._a_P_Jam = 300000000;
                        // "a second carat for this item?" is answered Yes: the carat pop-up takes the item's 750
                        Ui.OnShown<FrPopAyar>(a => { a._a_P_Ayar = 750; Call(a, "_o_btnSabt_Click", a, EventArgs.Empty); });
                        Call(r, "_o_btnSabt_Click", r, EventArgs.Empty);
                    }
                    Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Escape));
                });
                Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            return sanad;
        }

        [Fact]
        public void AccountTitlesAtEachLevelAreDefinedRenamedAndDeleted()
        {
            Editor("toolOnvan_Click", "81", "کل آزمون", null, j => { AddTitle(j, "تفصیل آزمون", "810001"); RenameTitle(j, "تفصیل دوم"); });
            Assert.Equal("کل آزمون", Scalar("SELECT onvan_hes FROM ONVKOL WHERE kol_no='81'").ToString().Trim());
            Assert.Equal("تفصیل دوم", Scalar("SELECT onvan_hes FROM ONVJOZ WHERE kol_no='810001'").ToString().Trim());
            // Delete on each: a main account with detail accounts stays, the detail account goes once confirmed
            Editor("toolOnvan_Click", "81", null, k => Key(k, Keys.Delete), j => Key(j, Keys.Delete));
            Assert.Contains(Ui.Messages, m => m.Contains("حساب تفصیل"));
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM ONVKOL WHERE kol_no='81'"));
            Assert.Equal(0, (int)Scalar("SELECT COUNT(*) FROM ONVJOZ WHERE kol_no='810001'"));
        }

        /// <summary>Accounts, groups and items made in the title windows from the main window, then sold on an invoice.</summary>
        [Fact]
        public void TitlesAndGoodsTypedInTheWindowsAreSoldOnAnInvoice()
        {
            string customer = null, stock = null, ring = null, chain = null;
            Editor("toolOnvan_Click", "87", "مشتریان آزمون", null, j => customer = AddTitle(j, "خریدار آزمون"));
            Editor("toolOnvan_Click", "88", "موجودی آزمون", null, j => stock = AddTitle(j, "انبار آزمون"));
            Action<_a_C_FrOnvList> item = t => { TypeCell(t, "عیار", "750"); TypeCell(t, "حساب", stock); };
            string gold = Editor("toolKala_Click", null, "طلای آزمون", null, t => { ring = AddTitle(t, "انگشتر آزمون"); item(t); });
            string made = Editor("toolKala_Click", null, "ساخته آزمون", g => TypeCell(g, "نوع", "کار وزنی"), t => { chain = AddTitle(t, "زنجیر آزمون"); item(t); });
            Assert.Equal("خریدار آزمون", Scalar("SELECT onvan_hes FROM ONVJOZ WHERE kol_no='" + customer + "'").ToString().Trim());
            Assert.Equal(2, gold.Length);
            Assert.Equal("کار وزنی", Scalar("SELECT grp_type FROM GTALA WHERE grp='" + made + "'").ToString().Trim());
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) FROM TALA WHERE code_kala IN ('" + ring + "','" + chain + "') AND ayar=750 AND kol_no='" + stock + "'"));
            int sanad = Sell(_p, customer, ring, chain);
            string lines = "FROM FACTOR WHERE sho_sanad=" + sanad + " AND code_kala IN ('" + ring + "','" + chain + "') AND kol_no='" + customer + "' AND taraf='" + stock + "'";
            Assert.Equal(2, (int)Scalar("SELECT COUNT(*) " + lines));
            // posted: the customer is debited the lines' total, the items' account credited their 20 grams
            Assert.True(Convert.ToDouble(Scalar("SELECT SUM(jam) " + lines)) > 0);
            Assert.Equal(Convert.ToDouble(Scalar("SELECT SUM(jam) " + lines)), Convert.ToDouble(Scalar("SELECT SUM(bedbesnag) FROM MOEIN WHERE sho_sanad=" + sanad + " AND kol_no='" + customer + "' AND flag=0")));
            Assert.Equal(20d, Convert.ToDouble(Scalar("SELECT SUM(bedbesgns) FROM MOEIN WHERE sho_sanad=" + sanad + " AND kol_no='" + stock + "' AND flag=1")));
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
