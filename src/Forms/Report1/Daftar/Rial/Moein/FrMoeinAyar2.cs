using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report1.Daftar.Rial.Moein
{
    /// <summary>
    /// The ledger of a subsidiary account by the second carat (AYAR2): rial, gold or both (_a_G_DaftarKolMoeinAyar2 / _a_G_DaftarKolMoeinTalaRialAyar2).
    /// </summary>
    public class FrMoeinAyar2 : Telbelio.Forms.Report2.FrReport2
    {
        public FrMoeinAyar2()
        {
            Name = "FrMoeinAyar2";
            Text = "دفتر معین عیار دوم";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "ریالی", "طلا", "تلفیقی" });
            _o_cmbType.SelectedIndex = 0;

        }

        protected override string[] _f_Captions() { return Telbelio.Forms.Report1.Daftar.Rial.Moein.FrMoein._a_G_Captions(_o_cmbType.SelectedIndex); }

        protected override DataTable _f_getData()
        {
            if (_o_cmbType.SelectedIndex == 2)
                return new _a_C_Daftar_db()._a_G_DaftarKolMoeinTalaRialAyar2(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true);
            return new _a_C_Daftar_db()._a_G_DaftarKolMoeinAyar2(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, _o_cmbType.SelectedIndex == 1 ? "TALA" : "RIAL");
        }
    }
}
