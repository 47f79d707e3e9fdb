using System;
using System.Data;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Report.Kardex;

namespace Telbelio.Forms.Report2.AmarForosh
{
    /// <summary>
    /// Buyers' statistics: the jewellery pieces bought from one account that were sold in the
    /// range, in one currency (_a_G_ListAllJFactorKharidarForosh).
    /// </summary>
    public class FrAmarKhFr1 : FrReport2
    {
        public FrAmarKhFr1()
        {
            Name = "FrAmarKhFr1";
            Text = "آمار خریداران";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            _o_cmbType.SelectedIndex = _o_cmbType.Items.Count - 1;
        }

        /// <summary>
        /// The jewels' captions as FrKardexJew and FrListBarcode2 name the same columns, those both
        /// show; FrAmarKhFr2 shows the same.
        /// </summary>
        internal static readonly string[] _captions = { "jew_code", "کد جواهر", "code_kala", "کد کالا", "sharh_kala", "شرح", "tedad", "تعداد", "vazn", "وزن", "ayar", "عیار",
                "vazn750", "وزن750", "vaziat", "وضعیت", "sho_sanad1", "سند ورود", "madrak_sanad1", "مدرک ورود", "date_sanad1", "تاریخ ورود", "kol_no1", "کد حساب ورود",
                "kol_onv1", "عنوان حساب ورود", "darsad", "درصد ورود", "karmozd1", "کارمزد ورود", "fee1", "نرخ ورود", "jam1", "جمع ورود", "sho_sanad2", "سند خروج",
                "madrak_sanad2", "مدرک خروج", "date_sanad2", "تاریخ سند خروج", "kol_no2", "کد حساب خروج", "kol_onv2", "عنوان حساب خروج", "karmozd2", "کارمزد خروج", "darsad2", "درصد خروج",
                "fee2", "نرخ خروج", "jam2", "جمع خروج", "sood_karmozd", "سود کارمزد", "sood_fee", "سود نرخ", "sood_jam", "جمع سود", "marjoei", "م",
                "type_arz_fr", "ارز خروج", "taraf", "خزانه" };
        protected override string[] _f_Captions() { return _captions; }

        protected override DataTable _f_getData()
        {
            return new _a_C_Kardex_db()._a_G_ListAllJFactorKharidarForosh(_a_P_Date1, _a_P_Date2, _a_P_KolNo, _o_cmbType.Text);
        }
    }
}
