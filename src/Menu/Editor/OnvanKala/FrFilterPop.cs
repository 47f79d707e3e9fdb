/*
 * A borderless popup that reads a pair of integer codes from two masked fields, scaled on
 * construction by Program's arz and tool factors. Both fields share KeyDownCtrls: Escape closes
 * the form from either field, while Enter raises _a_e_enterKey and closes only when the second
 * field is current. Each field's Enter handler records which field is current in _currentCtrl, so
 * the Enter key's effect depends on focus order.
 */
using WelriBex;
using Telbelio.Classes.PUB.CTRL;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.OnvanKala
{
    public partial class FrFilterPop : Form
    {
        public delegate void _a_E_Key();
        public event _a_E_Key _a_e_enterKey;
        int _Length = 0;
        /// <summary>
        /// 0 while the first field has focus, 1 while the second does; it starts at 0 because Load
        /// focuses the first field.
        /// </summary>
        int _currentCtrl = 0;
        public FrFilterPop()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblCode1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblCode2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCode1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCode2._a_G_SetCtrl(Program.arz, Program.tool);
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = Convert.ToDouble(this.Location.X) * ZaribX;
            double Y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The design client area is 214 by 122, so the resulting width is 214 times ZaribX and
            // the height is 122 times ZaribY; for example, factors 1.5 and 1.0 give 321 by 122.
            double Width = 122;
            double Height = 214;
            double WidthX = Convert.ToDouble(Height) * ZaribX;
            double HeightY = Convert.ToDouble(Width) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(WidthX), Convert.ToInt32(HeightY));
        }       
        public int _a_P_Code1
        {
            get
            {
                // Yields -1 instead of parsing whenever AriaFormat's check on the trimmed text
                // returns 0.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTCode1.Text.Trim()) != 0)
                    return int.Parse(_o_TxTCode1.Text.Trim());
                else return -1;
            }
            set
            {
                _o_TxTCode1.Text = value.ToString();
            }
        }
        public int _a_P_Code2
        {
            get
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTCode2.Text.Trim()) != 0)
                    return int.Parse(_o_TxTCode2.Text.Trim());
                else return -1;
            }
            set
            {
                _o_TxTCode2.Text = value.ToString();
            }
        }
        public int _a_P_Length
        {
            get
            {
                return _Length;
            }
            set
            {
                // The same limit goes to both fields, and each gets the integer state again after
                // its new maximum length.
                _Length = value;
                _o_TxTCode1._a_p_MaxLength = _Length;
                _o_TxTCode1._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
                _o_TxTCode2._a_p_MaxLength = _Length;
                _o_TxTCode2._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
            }
        }      
        private void _o_cmbTypeChk_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
        private void _o_TxTCode2_KeyDown(object sender, KeyEventArgs e)
        {
            
        }
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTCode1.Focus();
        }
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if(e.KeyCode == Keys.Enter && _currentCtrl==1)
            {
                // The event is raised before Close, so handlers can still read the two code
                // properties while the form is open.
                _a_e_enterKey?.Invoke();
                this.Close();
            }
        }

        private void _o_TxTCode1_Enter(object sender, EventArgs e)
        {
            _currentCtrl = 0;
        }

        private void _o_TxTCode2_Enter(object sender, EventArgs e)
        {
            _currentCtrl = 1;
        }
    }
}
