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

        protected override DataTable _f_getData()
        {
            return new _a_C_Kardex_db()._a_G_ListAllJFactorKharidarForosh(_a_P_Date1, _a_P_Date2, _a_P_KolNo, _o_cmbType.Text);
        }
    }
}
