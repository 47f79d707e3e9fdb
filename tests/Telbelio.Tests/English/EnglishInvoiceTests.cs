using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Menu.Editor.Sanad.En;
using Xunit;

namespace Telbelio.Tests.English
{
    [Collection(ProgramCollection.Name)]
    public class EnglishInvoiceTests
    {
        readonly ProgramFixture _p;
        public EnglishInvoiceTests(ProgramFixture p) { _p = p; }

        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(o, args);

        object Scalar(string sql, params object[] values)
        {
            using (var c = new SqlConnection(_p.Sql.ConnectionString(ProgramFixture.Year)))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The English FrFactor as En.Frm1.toolFactor_Click opens it (sale).</summary>
        static FrFactor NewFactor()
        {
            var f = new FrFactor
            {
                _a_P_id = "1", _a_P_TypeUsID = "مدیر سیستم", _a_P_EnterOrExitSanad = false, _a_P_NoeSanad = "0",
                _a_P_isSetValue = true, _a_P_isFormCallOnReportForm = false, _a_P_isFactorList = true,
                _a_P_TypeForm = true, _a_P_TypeArz = "ريال"
            };
            f._a_e_escForm += () => { };
            return f;
        }

        /// <summary>Answers the modal line form (En FrRizFactor): the item's code, weight, wage and fee, saved.</summary>
        static void EnterLine(string code, double vazn, double karmozd, double fee)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form o in Application.OpenForms)
                    if (o is FrRizFactor r && r.Visible)
                    {
                        t.Stop();
                        r._a_P_codeKala = code;
                        Call(r, "_o_TxTCodeKala_KeyDown", r, new KeyEventArgs(Keys.Control | Keys.Return));
                        r._a_P_Vazn = vazn; r._a_P_Karmozd = karmozd; r._a_P_Fee = fee;
                        Call(r, "_o_btnSabt_Click", r, EventArgs.Empty);
                        r.Close();
                        return;
                    }
            };
            t.Start();
        }

        [Fact]
        public void EnglishSaleInvoiceIsRecorded()
        {
            new _a_C_OnvJoz_db()._a_G_Insert("770701", "Invoice customer", "1");
            new _a_C_OnvJoz_db()._a_G_Insert("770702", "Bangle stock", "1");
            new _a_C_Tala_db()._a_G_Insert("Test bangle", "7701", 750, 0, 0, 0, "", 0, "770702", 0, 0, 0, 0, 0, "", "", "", "", "ريال", "طلا", "1");
            int sanad = 0;
            EnglishMainTests.InEnglish(() => Ui.WithForm(NewFactor(), f =>
            {
                sanad = f._a_P_CurrentSanad;
                Call(f, "_o_TxTSndNo_KeyDown", f, new KeyEventArgs(Keys.Return));
                f._a_P_NoeSanad = "3";
                f._a_P_KolNo = "770701";
                Call(f, "_o_TxTTafNo_Leave", f, EventArgs.Empty);
                EnterLine("7701", 10, 500000, 30000000);
                Call(f, "_o_BtnInsFact_Click", f, EventArgs.Empty);
                Call(f, "_o_btnSabt_Click", f, EventArgs.Empty);
            }));
            
            Assert.True(sanad > 0);
            Assert.Equal(1, (int)Scalar("SELECT COUNT(*) FROM FACTOR WHERE sho_sanad=@p0 AND code_kala='7701' AND kol_no='770701'", sanad));
        }
    }
}
