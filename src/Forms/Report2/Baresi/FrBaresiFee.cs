using System;
using System.Data;
using Telbelio.Classes.Db.Report.Kardex;

namespace Telbelio.Forms.Report2.Baresi
{
    /// <summary>
    /// The fee check (بررسی فی): per item and rate, the percent and labour fee charged on the
    /// receipts or the payments of the range (_a_G_GetKardexKalaSanad), so that a line with an
    /// unusual rate stands out.
    /// </summary>
    public class FrBaresiFee : FrReport2
    {
        public FrBaresiFee()
        {
            Name = "FrBaresiFee";
            Text = "بررسی فی";
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "دریافت", "پرداخت" });
            _o_cmbType.SelectedIndex = 0;
        }

        /// <summary>The captions as FrDirkardRaas names the same columns, the chosen side's (receipts or payments) and its returns.</summary>
        protected override string[] _f_Captions()
        {
            string k = _o_cmbType.Text;
            return new string[] { "code_kala", "کدکالا", "sharh", "عنوان کالا", "ayar", "عیار", "tedad_daryaft", "تعداد", "daryaft", k, "tedad_b_daryaft", "تعداد",
                "b_daryaft", "برگشت " + k, "sum_tedad", "تعداد خالص", "sum_vazn", "وزن خالص", "darsad", "درصد", "karmozd", "اجرت", "jam_darsad", "جمع درصد",
                "jam_karmozd", "جمع اجرت" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Kardex_db()._a_G_GetKardexKalaSanad(_o_cmbType.SelectedIndex, _a_P_Date1, _a_P_Date2);
        }
    }
}
