using Stimulsoft.Report;
using System.Net.Http;
using System.Windows.Forms;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJew : Form
    {
    }
}
