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

        protected override DataTable _f_getData()
        {
            return new _a_C_Kardex_db()._a_G_GetKardexKalaSanad(_o_cmbType.SelectedIndex, _a_P_Date1, _a_P_Date2);
        }
    }
}
