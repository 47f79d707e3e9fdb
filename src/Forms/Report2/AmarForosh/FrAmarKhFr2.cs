using System;
using System.Data;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Report.Kardex;

namespace Telbelio.Forms.Report2.AmarForosh
{
    /// <summary>
    /// Sellers' statistics: the jewellery pieces bought from one account in the range, in one
    /// currency (_a_G_ListAllJFactorKharidarKharid).
    /// </summary>
    public class FrAmarKhFr2 : FrReport2
    {
        public FrAmarKhFr2()
        {
            Name = "FrAmarKhFr2";
            Text = "آمار فروشندگان";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new _a_C_Tala_db()._a_G_GetArzListArrayeString());
            _o_cmbType.SelectedIndex = _o_cmbType.Items.Count - 1;
        }

        protected override string[] _f_Captions() { return FrAmarKhFr1._captions; }

        protected override DataTable _f_getData()
        {
            return new _a_C_Kardex_db()._a_G_ListAllJFactorKharidarKharid(_a_P_Date1, _a_P_Date2, _a_P_KolNo, _o_cmbType.Text);
        }
    }
}
