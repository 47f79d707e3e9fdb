using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report2.Roozname
{
    /// <summary>
    /// The official day book (روزنامه رسمی): every journal line of the range in date order,
    /// rial, gold or both (_a_G_DaftarRooz / _a_G_DaftarRoozAll over two dates).
    /// </summary>
    public class FrRoozNameAll : FrReport2
    {
        public FrRoozNameAll()
        {
            Name = "FrRoozNameAll";
            Text = "دفتر روزنامه رسمی";
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "ریالی", "طلا", "تلفیقی" });
            _o_cmbType.SelectedIndex = 0;
        }

        protected override string[] _f_Captions() { return FrRoozName._captions; }

        protected override DataTable _f_getData()
        {
            if (_o_cmbType.SelectedIndex == 2)
                return new _a_C_Daftar_db()._a_G_DaftarRoozAll(_a_P_Date1, _a_P_Date2);
            return new _a_C_Daftar_db()._a_G_DaftarRooz(_a_P_Date1, _a_P_Date2, _o_cmbType.SelectedIndex == 1 ? "TALA" : "RIAL");
        }
    }
}
