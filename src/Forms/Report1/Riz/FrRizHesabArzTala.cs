using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Forms.Report1.Riz
{
    /// <summary>
    /// The detail of an account in the chosen currency by weight, buy and sell rows with their running balance (_a_G_RizFactorMoeinKhFrArz).
    /// </summary>
    public class FrRizHesabArzTala : Telbelio.Forms.Report2.FrReport2
    {
        public FrRizHesabArzTala()
        {
            Name = "FrRizHesabArzTala";
            Text = "ریز حساب ارزی گرمی";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            if (_o_cmbType.Items.Count > 0) _o_cmbType.SelectedIndex = 0;

        }

        protected override string[] _f_Captions() { return FrRizHesabArzRial._captions; }

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_RizFactorMoeinKhFrArz(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, _o_cmbType.Text, Frm1.dbName);
        }
    }
}
