namespace Telbelio
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shown by the main window when the support period (FrParameters._DATE_MOBILE_TOKEN) has
    /// passed; the main window has already switched the online rates off.
    /// </summary>
    public partial class FrmWarning : Form
    {
        public FrmWarning()
        {
            InitializeComponent();
        }

        private void _o_btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
