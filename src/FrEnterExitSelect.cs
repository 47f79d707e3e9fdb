namespace Telbelio
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Asks which direction a new invoice takes before the invoice form opens: 0 is an entry
    /// (receipt/purchase) document, 1 an exit (payment/sale) document. Escape or closing leaves _a_P_isSelect false.
    /// </summary>
    public partial class FrEnterExitSelect : Form
    {
        int _currentSanad = 0;
        bool _isSelect = false;
        public int _a_P_CurrentSanad
        {
            get { return _currentSanad; }
        }
        public bool _a_P_isSelect
        {
            get { return _isSelect; }
        }

        public FrEnterExitSelect()
        {
            InitializeComponent();
        }

        void _f_select(int mySanad)
        {
            _currentSanad = mySanad;
            _isSelect = true;
            Close();
        }

        private void _o_btnExit_Click(object sender, EventArgs e)
        {
            _f_select(1);
        }

        private void _o_btnEnter_Click(object sender, EventArgs e)
        {
            _f_select(0);
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
