using System.Windows.Forms;

namespace Telbelio.Forms.Admin.Utils
{
    /// <summary>Lists the hot keys of the form that opened it; Escape or Enter closes it.</summary>
    public partial class FrHelpHotKeys : Form
    {
        public FrHelpHotKeys()
        {
            InitializeComponent();
        }

        /// <summary>Shows one hot key description per line.</summary>
        public void _a_G_SetHotKeys(params string[] HotKeys)
        {
            _o_lstKeys.Items.Clear();
            if (HotKeys != null)
                _o_lstKeys.Items.AddRange(HotKeys);
        }

        private void FrHelpHotKeys_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter)
                Close();
        }
    }
}
