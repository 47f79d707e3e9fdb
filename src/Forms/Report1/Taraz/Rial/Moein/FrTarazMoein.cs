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

        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Taraz_db()._a_G_Taraz4(_a_P_Date1, _a_P_Date2, _o_cmbType.SelectedIndex == 1 ? "kol" : "moein", "118");
        }
    }
}
