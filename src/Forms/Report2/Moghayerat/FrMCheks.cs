using System;
using System.Data;
using Telbelio.Classes.Db.Cheks.Cheques;

namespace Telbelio.Forms.Report2.Moghayerat
{
    /// <summary>
    /// Cheque discrepancies: cheque lines of invoices with no cheque record and cheque records
    /// with no invoice line (_a_G_getListMoghayeratCheks). Loaded when the form opens.
    /// </summary>
    public class FrMCheks : FrReport2
    {
        public FrMCheks()
        {
            Name = "FrMCheks";
            Text = "مغایرت چکها";
            _o_lbldate1.Visible = _o_txtDate1.Visible = _o_lbldate2.Visible = _o_txtDate2.Visible = false;
            Shown += (s, e) => _f_setData();
        }

        protected override string[] _f_Captions()
        {
            return new string[] { "sho_sanad", "سند", "kol_no", "کد حساب", "onvan_hes", "عنوان حساب", "sharh", "شرح", "mablagh", "مبلغ" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Cheques_db()._a_G_getListMoghayeratCheks();
        }
    }
}
