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

        /// <summary>The captions of the query's columns; c6, which repeats the gold credit, has none and stays hidden.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "kol_no", "کد حساب", "onvan", "عنوان حساب", "bed_gns", "وزن بدهکار", "bes_gns", "وزن بستانکار", "mbed_gns", "مانده وزن بدهکار", "mbes_gns", "مانده وزن بستانکار",
                "bed_nag", "ریال بدهکار", "bes_nag", "ریال بستانکار", "mbed_nag", "مانده ریال بدهکار", "mbes_nag", "مانده ریال بستانکار" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Taraz_db()._a_G_Taraz4(_a_P_Date1, _a_P_Date2, _o_cmbType.SelectedIndex == 1 ? "kol" : "moein", "118");
        }
    }
}
