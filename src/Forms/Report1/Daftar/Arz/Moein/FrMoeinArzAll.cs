using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Forms.Report1.Daftar.Arz.Moein
{
    /// <summary>
    /// The ledger of a subsidiary account in the chosen currency, rial and gold together (_a_G_DaftarKolMoeinTalaRialArzAll).
    /// </summary>
    public class FrMoeinArzAll : Telbelio.Forms.Report2.FrReport2
    {
        public FrMoeinArzAll()
        {
            Name = "FrMoeinArzAll";
            Text = "دفتر معین ارزی ، ریالی و طلا";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            if (_o_cmbType.Items.Count > 0) _o_cmbType.SelectedIndex = 0;

        }

        /// <summary>The ledger's captions, weight, rial and currency side by side as FrRizHesab names them.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "date_sanad", "تاریخ", "sho_sanad", "سند", "sharh", "شرح", "bed_g", "وزن بدهکار", "bes_g", "وزن بستانکار", "tmande_g", "ت",
                "mande_g", "مانده وزن", "bed_r", "ریال بدهکار", "bes_r", "ریال بستانکار", "tmande_r", "ت", "mande_r", "مانده ریال", "bed_a", "بد ارزی",
                "bes_a", "بس ارزی", "tmande_a", "ت", "mande_a", "مانده ارزی" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_DaftarKolMoeinTalaRialArzAll(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, _o_cmbType.Text);
        }
    }
}
