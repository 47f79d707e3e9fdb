using System;
using System.Data;
using System.Drawing;
using Telbelio.Classes.Db.Reports.Bilan;

namespace Telbelio.Forms.Report2.Bilan
{
    /// <summary>
    /// The period's performance summary (بیلان): one row per activity from _a_G_BilanAll. Enter
    /// or a double click opens the invoice lines behind the row in FrBilanKoli_Riz.
    /// </summary>
    public class FrBilanKoli : FrReport2
    {
        public FrBilanKoli()
        {
            Name = "FrBilanKoli";
            Text = "گزارش تجمیعی / بیلان";
        }

        /// <summary>The captions as the row's detail, FrBilanKoli_Riz, names the same figures.</summary>
        protected override string[] _f_Captions()
        {
            return new string[] { "radif", "ردیف", "sharh", "شرح", "vazn", "وزن اصلی", "ayar", "عیار", "vazn750", "وزن", "karmozd", "کارمزد",
                "darsad", "درصد", "fee", "فی", "jam_karmozd", "جمع کارمزد", "jam_darsad", "جمع درصد", "jam_fee", "جمع فی", "jam_sum", "جمع ریال" };
        }

        protected override DataTable _f_getData()
        {
            return new _a_C_Bilan_db()._a_G_BilanAll(_a_P_Date1, _a_P_Date2);
        }

        protected override void _f_openRow()
        {
            // radif '01' is case 0 of the detail query, '02' case 1 and so on.
            int _radif;
            if (!int.TryParse(_f_cell(0), out _radif))
                return;
            FrBilanKoli_Riz _o_frm = new FrBilanKoli_Riz();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_Row = _radif - 1;
            _o_frm._a_P_Date1 = _a_P_Date1;
            _o_frm._a_P_Date2 = _a_P_Date2;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm._a_G_SetData();
            _o_frm.ShowDialog();
        }
    }
}
