/*
 * Declares a parameterless delegate type with no return value, nested in the partial FrChekList
 * form.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;

namespace Telbelio.Menu.Report.Cheks
{
    public partial class FrChekList : Form
    {
        public delegate void _a_E_OnvEvents();
    }
}
