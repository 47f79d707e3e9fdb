/*
 * Declares the delegate types of the partial FrRizFactor form: one per kala display request, a
 * parameterless notification, and one that carries a complete factor row.
 */
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        #region Delegate 
        public delegate void _a_E_myDisplay(string CodeKala, double Ayar, string Taraf);
        public delegate void _a_E_myEventsRizFactor();
        /// <summary>
        /// Arguments are positional, and many neighbouring parameters share the string or double
        /// type, so swapping two of them still compiles and silently misroutes values.
        /// </summary>
        public delegate void _a_E_myTransaction(double SerialFactor, int ShoSanad, string TypeFactor, string CodeKala, string NameKala,
            string TarafNo, string TarafOnv, string ShoChek, string TypeStatusChek, string BankOnv, string BankCode, string Shobe, string Jari,
            string Sarresid, double Tedad, double Vazn, double Ayar, double Vazn750, double Darsad, double Karmozd, double Fee,
            double Jam, double KarmozdBarcode, double FeeBarcode, string TalaRey, double Radif, int ReadBarcode, string TalaReygiri, string DaryaftTala,
            string DaryaftTalaOnv, bool Marjoei, double Arz, string TypeArz, string DateHavale, string RFID);
        #endregion
    }
}
