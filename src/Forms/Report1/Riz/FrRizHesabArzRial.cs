using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Forms.Report1.Riz
{
    /// <summary>
    /// The detail of an account in the chosen currency with its rial amounts and running balance (_a_G_RizFactorMoeinArz).
    /// </summary>
    public class FrRizHesabArzRial : Telbelio.Forms.Report2.FrReport2
    {
        public FrRizHesabArzRial()
        {
            Name = "FrRizHesabArzRial";
            Text = "ریز حساب ارزی ریالی";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            if (_o_cmbType.Items.Count > 0) _o_cmbType.SelectedIndex = 0;
            _sal = Frm1.dbName;

        }

        string _sal;
        /// <summary>
        /// Name of the year database the detail is read from.
        /// </summary>
        public string _a_P_sal
        {
            get { return _sal; }
            set { _sal = value; }
        }

        /// <summary>
        /// The detail's captions as FrRizHesab names its columns, the currency's beside the weight's
        /// and the rial's; FrRizHesabArzTala shows the same.
        /// </summary>
        internal static readonly string[] _captions = { "date_sanad", "تاریخ", "sho_sanad", "سند", "noe_factor", "نوع سند", "tavasot", "توسط", "sharh", "شرح", "karmozd", "اجرت",
                "vazn750_khroj", "وزن بدهکار", "vazn750_vorod", "وزن بستانکار", "tmande_tala", "ت", "mande_tala", "مانده وزن", "arz_bed", "بد ارزی", "arz_bes", "بس ارزی",
                "tmande_arz", "ت", "mande_arz", "مانده ارزی", "jam_khroj", "ریال بدهکار", "jam_vorod", "ریال بستانکار", "tmande_rial", "ت", "mande_rial", "ریال مانده" };
        protected override string[] _f_Captions() { return _captions; }

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_RizFactorMoeinArz(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, _o_cmbType.Text, _sal);
        }
    }
}
