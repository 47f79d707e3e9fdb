using System;
using System.Data;
using Telbelio.Classes.Db.Report.Kardex;

namespace Telbelio.Forms.Report2.Moghayerat
{
    /// <summary>
    /// Stock card discrepancies: invoice lines with no account or counterpart, or goods lines
    /// whose counterpart is not a goods account (_a_G_ListMoghayeratKardex). Loaded on opening.
    /// </summary>
    public class FrMKardex : FrReport2
    {
        public FrMKardex()
        {
            Name = "FrMKardex";
            Text = "مغایرت کاردکس";
            _o_lbldate1.Visible = _o_txtDate1.Visible = _o_lbldate2.Visible = _o_txtDate2.Visible = false;
            Shown += (s, e) => _f_setData();
        }

        /// <summary>The captions as the invoice and stock windows name the line's figures; taraf is the line's stock account (خزانه).</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "sho_sanad", "سند", "kol_no", "کد حساب", "taraf", "خزانه", "sharh", "شرح", "vazn", "وزن", "ayar", "عیار",
                "karmozd", "اجرت", "fee", "فی", "darsad", "درصد", "jam", "جمع" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Kardex_db()._a_G_ListMoghayeratKardex();
        }
    }
}
