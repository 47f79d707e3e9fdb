using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report1.Daftar.Rial.Moein
{
    /// <summary>
    /// The ledger of a subsidiary account between two dates with the balance brought forward: rial, gold or both (_a_G_DaftarKolMoein / _a_G_DaftarKolMoeinTalaRial).
    /// </summary>
    public class FrMoein : Telbelio.Forms.Report2.FrReport2
    {
        public FrMoein()
        {
            Name = "FrMoein";
            Text = "دفتر معین";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "ریالی", "طلا", "تلفیقی" });
            _o_cmbType.SelectedIndex = 0;

        }

        string _onvan = "";
        public string _a_P_Code
        {
            get { return _a_P_KolNo; }
            set { _a_P_KolNo = value; }
        }
        /// <summary>
        /// Account title, shown in the window title.
        /// </summary>
        public string _a_P_Onvan
        {
            get { return _onvan; }
            set { _onvan = value; Text = "دفتر معین " + value; }
        }

        /// <summary>
        /// Shows the ledger of the account and dates the caller has set.
        /// </summary>
        public void _a_G_setDaftar4Taraz()
        {
            _f_setData();
        }

        /// <summary>
        /// The ledger's captions as FrRizHesab names the same figures: the chosen type's (0 rial, 1
        /// weight) debit, credit and balance, or weight and rial side by side; FrMoeinAyar2 and
        /// FrKol show the same.
        /// </summary>
        internal static string[] _a_G_Captions(int Type)
        {
            string k = Type == 1 ? "وزن" : "ریال";
            return new string[] { "date_sanad", "تاریخ", "sho_sanad", "سند", "sharh", "شرح", "bed", k + " بدهکار", "bes", k + " بستانکار", "tmande", "ت",
                "mande", "مانده " + k, "bed_g", "وزن بدهکار", "bes_g", "وزن بستانکار", "tmande_g", "ت", "mande_g", "مانده وزن", "bed_r", "ریال بدهکار",
                "bes_r", "ریال بستانکار", "tmande_r", "ت", "mande_r", "مانده ریال" };
        }
        protected override string[] _f_Captions() { return _a_G_Captions(_o_cmbType.SelectedIndex); }

        protected override DataTable _f_getData()
        {
            if (_o_cmbType.SelectedIndex == 2)
                return new _a_C_Daftar_db()._a_G_DaftarKolMoeinTalaRial(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true);
            return new _a_C_Daftar_db()._a_G_DaftarKolMoein(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, _o_cmbType.SelectedIndex == 1 ? "TALA" : "RIAL", false);
        }
    }
}
