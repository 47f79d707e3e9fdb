using Stimulsoft.Report;
using System.Net.Http;
using System.Windows.Forms;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJew : Form
    {
        /// <summary>
        /// Handlers receive no arguments and return nothing; listeners get no data.
        /// </summary>
        public delegate void _a_E_OnvEvents();
    }
}
