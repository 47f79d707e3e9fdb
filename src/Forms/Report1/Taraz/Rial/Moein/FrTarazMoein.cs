using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report1.Taraz.Rial.Moein
{
    /// <summary>
    /// The trial balance between two dates, by subsidiary or by main account, gold and rial (_a_G_Taraz4).
    /// </summary>
    public class FrTarazMoein : Telbelio.Forms.Report2.FrReport2
    {
        public FrTarazMoein()
        {
            Name = "FrTarazMoein";
            Text = "تراز آزمایشی";
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "معین", "کل" });
            _o_cmbType.SelectedIndex = 0;
            _o_grid.ColumnAdded += (s, e) => { string[] cap = _f_Captions(); int i = e.Column.Index; e.Column.Visible = i < cap.Length && cap[i] != null; if (e.Column.Visible) e.Column.HeaderText = cap[i]; };
        }

        /// <summary>The captions of the query's columns in their order; c6, which repeats the gold credit, has none and stays hidden.</summary>
        protected string[] _f_Captions()
        {
            return new string[] { "کد حساب", "عنوان حساب", "وزن بدهکار", "وزن بستانکار", "مانده وزن بدهکار", "مانده وزن بستانکار", null, "ریال بدهکار", "ریال بستانکار", "مانده ریال بدهکار", "مانده ریال بستانکار" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Taraz_db()._a_G_Taraz4(_a_P_Date1, _a_P_Date2, _o_cmbType.SelectedIndex == 1 ? "kol" : "moein", "118");
        }
    }
}
