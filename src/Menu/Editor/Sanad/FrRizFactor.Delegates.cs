/*
 * Declares four delegate types nested in the partial form class, fixing the callback signatures
 * other code can hold or invoke; no events or handlers are declared here.
 */
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Passes 41 positional arguments, so any matching handler must take them in exactly this
        /// order and type; adding or reordering one breaks every handler.
        /// </summary>
        public delegate void _a_E_myTransaction(double SerialFactor, int ShoSanad, string TypeFactor, string CodeKala, string NameKala, string TarafNo, string TarafOnv, string ShoChek, string TypeStatusChek, string BankOnv, string BankCode, string Shobe, string Jari, string Sarresid, double Tedad, double Vazn, double Ayar, double Vazn750, double Darsad, double Karmozd, double Fee, double Jam, double KarmozdBarcode, double FeeBarcode, string TalaRey, double Radif, int ReadBarcode, string TalaReygiri, string DaryaftTala, string DaryaftTalaOnv, bool Marjoei, double Arz, string TypeArz, string DateHavale, double KarmozdFr, double DarsadFr, bool TypeFee, double Ayar2, double Vazn750_2, double SerialCode, string RFID);
        public delegate void _a_E_myDisplay(string CodeKala, double Ayar, string Taraf, bool isDisplay);
        /// <summary>
        /// Takes no arguments, so it can only signal that something happened.
        /// </summary>
        public delegate void _a_E_myEventsRizFactor();
        /// <summary>
        /// The only delegate that needs System.Drawing.
        /// </summary>
        public delegate void _a_E_myEventsColor(Color myColor);
    }
}
