using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report1.Taraz.Code
{
    /// <summary>
    /// The trial balance by item code: the debtors and creditors of each coin code (_a_G_TarazCode).
    /// </summary>
    public class FrTarazCode : Telbelio.Forms.Report2.FrReport2
    {
        public FrTarazCode()
        {
            Name = "FrTarazCode";
            Text = "بدهکاران و بستانکاران سکه";
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "150", "151", "152", "153", "154", "155", "156", "157", "158", "159", "160" });
            _o_cmbType.SelectedIndex = 0;
        }

        /// <summary>The captions of the query's columns; a column that none names stays hidden.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "kol_no", "کد حساب", "onvan", "عنوان حساب", "code", "کدکالا", "khroj", "وزن بدهکار", "vorod", "وزن بستانکار", "jkhroj", "ریال بدهکار", "jvorod", "ریال بستانکار" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Taraz_db()._a_G_TarazCode(_a_P_Date1, _a_P_Date2, new DataTable(), _o_cmbType.Text);
        }
    }
}
