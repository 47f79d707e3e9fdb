using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report2.Roozname
{
    /// <summary>
    /// The daily day book (روزنامه روزانه): the days of the range that have vouchers
    /// (_a_G_ListRooz) in the side list, and the chosen day's journal, rial, gold or both
    /// (_a_G_DaftarRooz / _a_G_DaftarRoozAll), in the grid.
    /// </summary>
    public class FrRoozName : FrReport2
    {
        public FrRoozName()
        {
            Name = "FrRoozName";
            Text = "دفتر روزنامه روزانه";
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "ریالی", "طلا", "تلفیقی" });
            _o_cmbType.SelectedIndex = 0;
            _o_grid2.Visible = true;
            _o_grid.Width = _o_grid2.Left - 4;
        }

        /// <summary>
        /// The day books' captions, the day list's too, as FrRizHesab and the debtor lists name the
        /// figures; FrRoozNameAll and FrMRoozName show the same.
        /// </summary>
        internal static readonly string[] _captions = { "sho_sanad", "سند", "date_sanad", "تاریخ", "kol_no", "کد حساب", "onvan_hes", "عنوان حساب", "sharh", "شرح", "bed_gns", "وزن بدهکار",
                "bes_gns", "وزن بستانکار", "bed_nag", "ریال بدهکار", "bes_nag", "ریال بستانکار" };
        protected override string[] _f_Captions() { return _captions; }

        protected virtual DataTable _f_getDays()
        {
            return new _a_C_Daftar_db()._a_G_ListRooz(_a_P_Date1, _a_P_Date2);
        }

        protected virtual DataTable _f_getDay(string Date)
        {
            if (_o_cmbType.SelectedIndex == 2)
                return new _a_C_Daftar_db()._a_G_DaftarRoozAll(Date);
            return new _a_C_Daftar_db()._a_G_DaftarRooz(Date, _o_cmbType.SelectedIndex == 1 ? "TALA" : "RIAL");
        }

        /// <summary>
        /// Display fills the day list; the grid follows the selected day.
        /// </summary>
        protected override DataTable _f_getData()
        {
            _o_grid2._a_P_isBinding = true;
            _o_grid2.DataSource = _f_getDays();
            _o_grid2._a_P_isBinding = false;
            if (_o_grid2.RowCount == 0)
                return null;
            return _f_getDay(_f_cell2(0));
        }

        protected override void _f_listRowEnter()
        {
            if (_f_cell2(0) == "")
                return;
            _o_grid._a_P_isBinding = true;
            _o_grid.DataSource = _f_getDay(_f_cell2(0));
            _o_lblSum.Text = _f_cell2(0) + " : " + _o_grid.RowCount;
            _o_grid._a_P_isBinding = false;
        }
    }
}
