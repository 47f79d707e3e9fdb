using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrJFactor : Form
    {
        /// <summary>
        /// Values of _currentIndex for the sale-side boxes: the sale total box sets 206 when it is
        /// entered (_o_TxTJamForo_Enter).
        /// </summary>
        private enum _e_NameAmalColAdd
        {
            مبلغ = 206
        }
    }
}
