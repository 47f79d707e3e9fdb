using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.OnvanKala
{
    /// <summary>
    /// Asks how the fee of item 110 is reckoned: Enter hands the chosen type's index (0 = per
    /// gram, 1 = whole) to _a_e_enterKey2 and closes; Escape closes without a choice.
    /// </summary>
    public partial class FrPopGetFeeType : Form
    {
        public delegate void _a_E_Key2(int TypeFee);
        public event _a_E_Key2 _a_e_enterKey2;

        public FrPopGetFeeType()
        {
            InitializeComponent();
            _o_lstType.SelectedIndex = 0;
        }

        private void _f_Enter()
        {
            if (_o_lstType.SelectedIndex < 0)
                return;
            if (_a_e_enterKey2 != null)
                _a_e_enterKey2(_o_lstType.SelectedIndex);
            Close();
        }

        private void _o_lstType_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                _f_Enter();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void _o_lstType_DoubleClick(object sender, EventArgs e)
        {
            _f_Enter();
        }
    }
}
