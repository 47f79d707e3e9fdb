using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        // =====================================================
        //  Nested Types
        // =====================================================
        public delegate void _a_E_OnvEvents(bool isEdit);
    }
}
