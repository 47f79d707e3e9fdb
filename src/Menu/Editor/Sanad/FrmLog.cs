namespace Telbelio.Menu.Editor.Sanad
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shown by the invoice form when the demo licence (Program._typeZomorodLicence "#0$") has reached its limit of invoices; the invoice is not saved.
    /// </summary>
    public partial class FrmLog : Form
    {
        public FrmLog()
        {
            InitializeComponent();
        }

        private void _o_btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
