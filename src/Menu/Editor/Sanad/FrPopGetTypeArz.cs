/*
 * Borderless pop-up that offers a currency list in a combo box and reports the chosen entry. The
 * constructor scales the form, label and buttons by Program.arz and Program.tool, then fills the
 * combo from _a_C_Tala_db()._a_G_GetArzList(). The caller reads _a_P_TypeArzTitle and
 * _a_P_TypeArzID inside its _a_e_enterKey handler.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrPopGetTypeArz : Form
    {
        public delegate void _a_E_Key();
        public event _a_E_Key _a_e_enterKey;
        public FrPopGetTypeArz()
        {
            InitializeComponent();

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_lblTypeArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);

            _f_SetArzData();
        }

        public string _a_P_TypeArzTitle
        {
            get
            {
                return _o_cmbTypeArz.Text;
            }
        }

        /// <summary>
        /// Comes from the combo's _a_P_CurrentID rather than its text.
        /// </summary>
        public string _a_P_TypeArzID
        {

            get
            {
                return _o_cmbTypeArz._a_P_CurrentID;
            }
        }




        private void _o_btnSabt_Click(object sender, EventArgs e)
        {

            // A negative ID closes the form without raising the event. Otherwise the event fires
            // and the form stays open, so closing it is left to the handler.
            if (new AriaFormat()._a_gToleReshteAdadi(_a_P_TypeArzID) < 0)
                Close();
            else
                _a_e_enterKey();

        }
        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();            
        }

        /// <summary>
        /// Preselects the first entry. On an empty list, setting SelectedIndex to 0 throws, and the
        /// catch leaves nothing selected.
        /// </summary>
        private void _f_SetArzData()
        {
            _o_cmbTypeArz._a_G_SetData(new _a_C_Tala_db()._a_G_GetArzList(), 1, 0);
            try
            {
                _o_cmbTypeArz.SelectedIndex = 0;
            }
            catch
            {

            }

        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = (Convert.ToDouble(Location.X)) * (ZaribX);
            double y = (Convert.ToDouble(Location.Y)) * (ZaribY);

            Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Scales a fixed 388 by 204 base, e.g. factors 1.5 and 1.2 give 582 wide and 245 high,
        /// since 244.8 rounds to 245.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double C_Height = 204;
            double C_Width = 388;

            double p_height = (Convert.ToDouble(C_Width)) * (ZaribX);
            double p_Width = (Convert.ToDouble(C_Height)) * (ZaribY);
            Size = new Size(Convert.ToInt32(p_height), Convert.ToInt32(p_Width));
        }
    }
}
