using System;
using System.Data;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Sanad.Vam;

namespace Telbelio.Forms.Report2.Vam
{
    /// <summary>
    /// Instalment debtors (لیست بدهکاران اقساطی): each loan account's balance and the instalments
    /// due up to the date (_a_G_ListDirkardVamBed), printed with the rial list layout.
    /// </summary>
    public class FrDirkardDaryaftVamRial : FrReport2
    {
        public FrDirkardDaryaftVamRial()
        {
            Name = "FrDirkardDaryaftVamRial";
            Text = "لیست بدهکاران اقساطی";
            _o_lbldate1.Visible = false;
            _o_txtDate1.Visible = false;
            _o_BtnPrn.Visible = true;
        }

        /// <summary>The captions as the debtor lists and FrVam name the figures: each due instalment's amount and date; the gold balance, always 0 here, stays hidden.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "kol_no", "کد حساب", "onvan", "عنوان حساب", "bedbesnag", "مانده ریال", "vazn1", "مبلغ قسط", "rooz1", "تاریخ قسط", "vazn2", "مبلغ قسط",
                "rooz2", "تاریخ قسط", "vazn3", "مبلغ قسط", "rooz3", "تاریخ قسط", "vazn4", "مبلغ قسط", "rooz4", "تاریخ قسط", "vazn5", "مبلغ قسط",
                "rooz5", "تاریخ قسط", "vazn6", "مبلغ قسط", "rooz6", "تاریخ قسط" };
        }

        protected override DataTable _f_getData()
        {
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            return new _a_C_Vam_db()._a_G_ListDirkardVamBed(_o_ds._a_C_Dirkard, _a_P_Date2, false);
        }

        protected override void _f_print()
        {
            _f_setData();
            _f_prn(new _a_C_rptDirkardRial(), Text + " " + _a_P_Date2);
        }
    }
}
