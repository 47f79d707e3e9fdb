using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Forms.Report2.Roozname
{
    /// <summary>
    /// The daily currency day book: the days with lines in the chosen currency (_a_G_ListRoozArz)
    /// and the chosen day's journal in it (_a_G_DaftarRoozARZ).
    /// </summary>
    public class FrRoozNameArz : FrRoozName
    {
        public FrRoozNameArz()
        {
            Name = "FrRoozNameArz";
            Text = "دفتر روزنامه ارزی روزانه";
            _o_cmbType.Items.Clear();
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            _o_cmbType.SelectedIndex = 0;
        }

        /// <summary>The currency day books' captions, the currency's debit and credit as FrRizHesab names them; FrRoozNameArz_All shows the same.</summary>
        internal static readonly string[] _captionsArz = { "sho_sanad", "سند", "date_sanad", "تاریخ", "kol_no", "کد حساب", "onvan_hes", "عنوان حساب", "sharh", "شرح", "bed_gns", "بد ارزی",
                "bes_gns", "بس ارزی" };
        protected override string[] _f_Captions() { return _captionsArz; }

        protected override DataTable _f_getDays()
        {
            return new _a_C_Daftar_db()._a_G_ListRoozArz(_a_P_Date1, _a_P_Date2, _o_cmbType.Text);
        }

        protected override DataTable _f_getDay(string Date)
        {
            return new _a_C_Daftar_db()._a_G_DaftarRoozARZ(Date, "ARZ", _o_cmbType.Text);
        }
    }
}
