using System;
using System.Data;
using System.Windows.Forms;

namespace Telbelio.Forms.Admin.Utils
{
    /// <summary>
    /// A calculator: an expression such as 12.5*3+4 is typed in the box and Enter shows its
    /// value; Escape closes the form.
    /// </summary>
    public partial class FrCalc : Form
    {
        public FrCalc()
        {
            InitializeComponent();
        }

        /// <summary>The value of Expression with + - * / and brackets; thousand separators are dropped.</summary>
        private static double _a_G_Calc(string Expression)
        {
            object value = new DataTable().Compute(Expression.Replace(",", "").Replace("×", "*").Replace("÷", "/"), "");
            return Convert.ToDouble(value);
        }

        private void _o_txtExpr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    _o_lblResult.Text = _a_G_Calc(_o_txtExpr.Text).ToString("#,##0.###");
                }
                catch
                {
                    _o_lblResult.Text = "خطا";
                }
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
