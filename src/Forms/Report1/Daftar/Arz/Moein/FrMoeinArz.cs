using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Forms.Report1.Daftar.Arz.Moein
{
    /// <summary>
    /// The ledger of a subsidiary account in the chosen currency (_a_G_DaftarKolMoeinArz).
    /// </summary>
    public class FrMoeinArz : Telbelio.Forms.Report2.FrReport2
    {
        public FrMoeinArz()
        {
            Name = "FrMoeinArz";
            Text = "دفتر معین ارزی";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            if (_o_cmbType.Items.Count > 0) _o_cmbType.SelectedIndex = 0;

        }

        /// <summary>The ledger's captions, the currency's debit, credit and balance as FrRizHesab names them.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "date_sanad", "تاریخ", "sho_sanad", "سند", "sharh", "شرح", "bed", "بد ارزی", "bes", "بس ارزی", "tmande", "ت",
                "mande", "مانده ارزی" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_DaftarKolMoeinArz(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, "ARZ", _o_cmbType.Text);
        }
    }
}
