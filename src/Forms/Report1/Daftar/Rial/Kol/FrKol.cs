using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report1.Daftar.Rial.Kol
{
    /// <summary>
    /// The ledger of a main account (two-digit code) between two dates: rial, gold or both (_a_G_DaftarKolKol / _a_G_DaftarKolKolTalaRial).
    /// </summary>
    public class FrKol : Telbelio.Forms.Report2.FrReport2
    {
        public FrKol()
        {
            Name = "FrKol";
            Text = "دفتر کل";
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
                return new _a_C_Daftar_db()._a_G_DaftarKolKolTalaRial(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true);
            return new _a_C_Daftar_db()._a_G_DaftarKolKol(_a_P_KolNo, _a_P_Date1, _a_P_Date2, true, _o_cmbType.SelectedIndex == 1 ? "TALA" : "RIAL");
        }
    }
}
