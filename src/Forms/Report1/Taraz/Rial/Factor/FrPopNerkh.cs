/*
 * Shows a borderless popup that collects one rate and returns it to the caller through an event.
 * The constructor scales the form's position and size, and each control, by Program's arz and tool
 * factors. Load puts focus in the text box. Enter or the button raises _a_e_enterKey with the
 * parsed rate and closes; Escape closes without raising it.
 */
using System;
using System.Windows.Forms;
using WelriBex;
namespace Telbelio.Forms.Report1.Taraz.Rial.Factor
{
    public partial class FrPopNerkh : System.Windows.Forms.Form
    {
        public delegate void _a_E_Key(double Nerkh);
        /// <summary>
        /// Subscribe before the user confirms, because the handler invokes it directly with no
        /// subscriber check.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;
        public FrPopNerkh()
        {
            InitializeComponent();

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblNerkh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNerkh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGet._a_G_SetCtrl(Program.arz, Program.tool);
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;

            this.Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The base 364x145 matches the designer ClientSize; with factors 1.5 and 2 the form
            // becomes 546x290.
            double NowHight = 145;
            double NowWidth = 364;


            double Width = Convert.ToDouble(NowWidth) * ZaribX;
            double Hight = Convert.ToDouble(NowHight) * ZaribY;

            this.Size = new System.Drawing.Size(Convert.ToInt32(Width), Convert.ToInt32(Hight));
        }

        public double _a_P_Nerkh
        {
            get
            {
                try
                {
                    // Thousands separators are removed before parsing, and any text that fails to
                    // parse yields 0 instead of throwing.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTNerkh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _o_TxTNerkh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }

        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTNerkh.Focus();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            _a_e_enterKey(_a_P_Nerkh);
            Close();
        }


        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            // Enter reuses the button handler, so both paths raise the event and then close.
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Return)
            {
                _o_btnSabt_Click(null, null);
            }
        }

        private void _f_init()
        {
            _o_TxTNerkh.Focus();
        }

        private void _o_TxTCode_Leave(object sender, EventArgs e)
        {

        }
    }
}
