using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Forms.Report1.Taraz.Dolar.Moein
{
    /// <summary>
    /// The trial balance of the subsidiary accounts in the chosen currency (_a_G_TarazArzFilter over every account group).
    /// </summary>
    public class FrTarazMoeinArz : Telbelio.Forms.Report2.FrReport2
    {
        public FrTarazMoeinArz()
        {
            Name = "FrTarazMoeinArz";
            Text = "تراز آزمایشی ارزی";
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            if (_o_cmbType.Items.Count > 0) _o_cmbType.SelectedIndex = 0;

        }

        /// <summary>The trial balance's captions: the currency's and the rial's debtor and creditor balances.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "kol_no", "کد حساب", "onvan", "عنوان حساب", "mbed_gns", "مانده ارزی بدهکار", "mbes_gns", "مانده ارزی بستانکار", "mbed_nag", "مانده ریال بدهکار", "mbes_nag", "مانده ریال بستانکار" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Taraz_db()._a_G_TarazArzFilter(_a_P_Date1, _a_P_Date2, "00", "99", _o_cmbType.Text, "118");
        }
    }
}
