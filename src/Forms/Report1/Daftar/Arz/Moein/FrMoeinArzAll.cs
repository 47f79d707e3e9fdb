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

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_DaftarKolMoeinTalaRialArzAll(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, _o_cmbType.Text);
        }
    }
}
