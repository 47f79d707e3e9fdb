namespace Telbelio.Menu.Editor.Sanad
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Shown by the invoice form when this program version is past its support date; the invoice is not saved.
    /// </summary>
    public partial class FrmLogVersion : Form
    {
        public FrmLogVersion()
        {
            InitializeComponent();
        }

        private void _o_btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
