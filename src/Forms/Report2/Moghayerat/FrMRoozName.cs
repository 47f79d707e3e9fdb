using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report2.Moghayerat
{
    /// <summary>
    /// Day book discrepancies: the journal lines of the unbalanced gold or rial documents
    /// (_a_G_MoghayeratDaftarRooz), with no date filter.
    /// </summary>
    public class FrMRoozName : FrReport2
    {
        public FrMRoozName()
        {
            Name = "FrMRoozName";
            Text = "مغایرت روزنامه";
            _o_lbldate1.Visible = _o_txtDate1.Visible = _o_lbldate2.Visible = _o_txtDate2.Visible = false;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "ریالی", "طلا" });
            _o_cmbType.SelectedIndex = 0;
        }

        protected override string[] _f_Captions() { return Roozname.FrRoozName._captions; }

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_MoghayeratDaftarRooz(_o_cmbType.SelectedIndex == 1 ? "TALA" : "RIAL");
        }
    }
}
