/*
 * Declares a delegate type nested in the FrJFactor form, which passes one item's codes, text,
 * numeric values and a flag to any handler as separate arguments.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Telbelio.Menu.Editor.Sanad
{
    /// <summary>
    /// Class FrJFactor.
    /// Implements the <see cref="System.Windows.Forms.Form" />
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class FrJFactor : Form
    {
       /// <summary>
       /// A handler must take all nineteen parameters in this exact order and return nothing.
       /// SerialCode is typed as double, not string.
       /// </summary>
       public delegate void _a_E_OnvEvents(string JewCode, string CodeKala, string Sharh, double Vazn, double Ayar, double Vazn750, double Tedad, double Karmozd, double Karmozd2, double Fee, double Darsad, double Darsad2, double DarsadKhroj, double KarzmodKhroj, double Jam, double SerialCode, bool IsNewForosh, string Taraf, string RFID);
    }
}
