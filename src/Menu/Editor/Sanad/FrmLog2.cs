namespace Telbelio.Menu.Editor.Sanad
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shown by the invoice form when the pay-as-you-go licence has used up its number of invoices (Program._NumberSanadNo); the invoice is not saved.
    /// </summary>
    public partial class FrmLog2 : Form
    {
        public FrmLog2()
        {
            InitializeComponent();
        }

        private void _o_btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
