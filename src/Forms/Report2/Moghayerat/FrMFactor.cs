using System;
using System.Data;
using Telbelio.Classes.Db.Daftar.Taraz;

namespace Telbelio.Forms.Report2.Moghayerat
{
    /// <summary>
    /// Invoice discrepancies: invoice lines whose type disagrees with their voucher, or whose
    /// counterpart or currency is missing (_a_G_MoghayeratFactor). Loaded when the form opens.
    /// </summary>
    public class FrMFactor : FrReport2
    {
        public FrMFactor()
        {
            Name = "FrMFactor";
            Text = "مغایرت فاکتور با معین";
            _o_lbldate1.Visible = _o_txtDate1.Visible = _o_lbldate2.Visible = _o_txtDate2.Visible = false;
            Shown += (s, e) => _f_setData();
        }

        /// <summary>The captions as FrFactor names the invoice's type and its lines' figures.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "sho_sanad", "سند", "date_sanad", "تاریخ", "noe_sanad", "نوع سند", "sharh", "شرح", "noe_factor", "نوع", "vazn750", "وزن750",
                "jam", "جمع" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Daftar_db()._a_G_MoghayeratFactor();
        }
    }
}
