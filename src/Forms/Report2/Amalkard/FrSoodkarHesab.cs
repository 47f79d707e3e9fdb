using System;
using System.Data;
using System.Drawing;
using Telbelio.Classes.Db.Report.Kardex;

namespace Telbelio.Forms.Report2.Amalkard
{
    /// <summary>
    /// Profit earned from one account (سود حاصل از یک حساب): the labour and stone items of the
    /// account's receipts or payments in the range, netted per item. Enter opens the account's
    /// item card (FrDirkardRaas) for the same side.
    /// </summary>
    public class FrSoodkarHesab : FrReport2
    {
        public FrSoodkarHesab()
        {
            Name = "FrSoodkarHesab";
            Text = "سود حاصل از یک حساب";
            _o_lblKolNo.Visible = true;
            _o_txtKolNo.Visible = true;
            _o_cmbType.Visible = true;
            _o_cmbType.Items.AddRange(new object[] { "دریافت", "پرداخت" });
            _o_cmbType.SelectedIndex = 0;
        }

        private bool _f_isBed()
        {
            return _o_cmbType.SelectedIndex == 0;
        }

        /// <summary>
        /// The captions as FrDirkardRaas and FrKardexJew name the figures; the second percent and
        /// fee are the other side's (receipts, ورود, for the debtor's profit; payments, خروج, else).
        /// </summary>
        protected override string[] _f_Captions()
        {
            string k = _f_isBed() ? "ورود" : "خروج";
            return new string[] { "code_kala", "کدکالا", "sharh", "عنوان کالا", "ayar", "عیار", "sum_tedad", "تعداد خالص", "sum_vazn", "وزن خالص", "darsad", "درصد",
                "karmozd", "اجرت", "jam", "جمع", "darsad2", "درصد " + k, "karmozd2", "کارمزد " + k, "sood_darsad", "سود درصد", "sood_karmozd", "سود کارمزد" };
        }

        protected override DataTable _f_getData()
        {
            if (_f_isBed())
                return new _a_C_Kardex_db()._a_G_GetKardexKarBedSood(_a_P_KolNo, _a_P_Date1, _a_P_Date2);
            return new _a_C_Kardex_db()._a_G_GetKardexKarBesSood(_a_P_KolNo, _a_P_Date1, _a_P_Date2);
        }

        protected override void _f_openRow()
        {
            FrDirkardRaas _o_frm = new FrDirkardRaas();
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_KolNo = _a_P_KolNo;
            _o_frm._a_P_Title = _a_P_KolNo + " " + _o_cmbType.Text;
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeForm = false;
            _o_frm._a_G_SetData(_a_P_KolNo, _a_P_Date1, _a_P_Date2, _f_isBed());
            _o_frm.ShowDialog();
        }
    }
}
