using System;
using System.Data;
using System.Drawing;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report2.AmarForosh
{
    /// <summary>
    /// Sales statistics (آمار فروش): labour and stone sold per account in the range
    /// (_a_G_SetAmalkard), limited to one two-digit account group when one is typed. Enter opens
    /// the account's items in FrAmarForoshJoz.
    /// </summary>
    public class FrAmarForosh : FrReport2
    {
        public FrAmarForosh()
        {
            Name = "FrAmarForosh";
            Text = "آمار فروش";
            _o_lblKolNo.Text = "گروه";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
        }

        /// <summary>The captions as FrRizHesab names the figures out (بدهکار) and in (بستانکار): weight, labour in rial and percent.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "kol_no", "کد حساب", "onvan", "عنوان حساب", "mbed_gns", "وزن بدهکار", "mbes_gns", "وزن بستانکار", "mbed_nag", "ریال بدهکار", "mbes_nag", "ریال بستانکار",
                "mbed_darsad", "درصد بدهکار", "mbes_darsad", "درصد بستانکار" };
        }

        protected override DataTable _f_getData()
        {
            if (_a_P_KolNo == "")
                return new _a_C_Taraz_db()._a_G_SetAmalkard(_a_P_Date1, _a_P_Date2, false);
            return new _a_C_Taraz_db()._a_G_SetAmalkard(_a_P_Date1, _a_P_Date2, _a_P_KolNo, _a_P_KolNo, false);
        }

        protected override void _f_openRow()
        {
            if (_f_cell(0) == "")
                return;
            FrAmarForoshJoz _o_frm = new FrAmarForoshJoz();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_KolNo = _f_cell(0);
            _o_frm._a_P_Title = _f_cell(1);
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm._a_G_SetData(_f_cell(0), _a_P_Date1, _a_P_Date2, true);
            _o_frm.ShowDialog();
        }
    }
}
