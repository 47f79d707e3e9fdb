using System;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin.Eftetah;

namespace Telbelio.Forms.Admin.Eftetah
{
    public partial class FrEftetahiye
    {
        /// <summary>
        /// Opens the financial year typed in the box as database "tala" + name, made from
        /// _a_P_DbName; the check boxes choose the balances carried and the closing to capital.
        /// </summary>
        private void _o_btnInsert_Click(object sender, EventArgs e)
        {
            string sal = _o_txtUsID.Text.Trim();
            if (sal == "") return;
            bool result = new _a_C_Eftetah_db()._a_G_CREATE_DB("tala" + sal, _a_P_DbName, _a_C_ChkBox2.Checked, _a_C_ChkBox4.Checked,
                new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5), false, false, false, false);
            if (result)
            {
                _a_P_DbName = "tala" + sal;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                MessageBox.Show("عملیات انجام نشد");
        }

        private void _o_btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
