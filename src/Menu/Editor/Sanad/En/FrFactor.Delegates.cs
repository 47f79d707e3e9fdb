/*
 * Declares a parameterless delegate type nested in the FrFactor form.
 */
namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : System.Windows.Forms.Form
    {
        public delegate void _a_E_OnvEvents();  // delegate method 
    }
} 
