/*
 * Dialog form showing a header label above a right-to-left list of fixed text entries.
 */
using System.Windows.Forms;

namespace Telbelio.Utils.Contact
{
    public partial class FrContact : Form
    {
        public FrContact()
        {
            // Creates both controls; they are null until this runs.
            InitializeComponent();
        }
    }
}
