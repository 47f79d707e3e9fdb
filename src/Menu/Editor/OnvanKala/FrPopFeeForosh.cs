using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.OnvanKala
{
    /// <summary>
    /// Selling fee of an item on a receipt: shows the purchase fee and percent beside the gold
    /// rate and takes the selling fee and percent; Enter hands (code, fee, percent) to
    /// _a_e_enterKey and closes, Escape closes.
    /// </summary>
    public partial class FrPopFeeForosh : Form
    {
        public delegate void _a_E_Key(string CodeKala, double Fee, double Darsad);
        public event _a_E_Key _a_e_enterKey;
        private string _code = "";

        public FrPopFeeForosh()
        {
            InitializeComponent();
        }

        private static double _f_Num(string Text)
        {
            double d;
            return double.TryParse(Text.Replace(",", "").Trim(), out d) ? d : 0;
        }

        public string _a_P_Code { get { return _code; } set { _code = (value ?? "").Trim(); _o_lblCode.Text = _code; } }
        public string _a_P_Name { get { return _o_lblName.Text; } set { _o_lblName.Text = (value ?? "").Trim(); } }
        public double _a_P_KarmozdKh { get { return _f_Num(_o_lblKarmozdKh.Text); } set { _o_lblKarmozdKh.Text = value.ToString("#,0.##"); } }
        public double _a_P_DarsadKh { get { return _f_Num(_o_lblDarsadKh.Text); } set { _o_lblDarsadKh.Text = value.ToString("0.##"); } }
        public double _a_P_FeeTala { get { return _f_Num(_o_lblFeeTala.Text); } set { _o_lblFeeTala.Text = value.ToString("#,0.##"); } }
        public double _a_P_Karmozd { get { return _f_Num(_o_TxTKarmozd.Text); } set { _o_TxTKarmozd.Text = value.ToString("0.##"); } }
        public double _a_P_Darsad { get { return _f_Num(_o_TxTDarsad.Text); } set { _o_TxTDarsad.Text = value.ToString("0.##"); } }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (_a_e_enterKey != null)
                _a_e_enterKey(_a_P_Code, _a_P_Karmozd, _a_P_Darsad);
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Enter)
            {
                if (sender == _o_TxTKarmozd) _o_TxTDarsad.Focus();
                else _o_btnSabt_Click(sender, e);
            }
        }
    }
}
