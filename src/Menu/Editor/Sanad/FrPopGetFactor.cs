/*
 * Small borderless pop-up that lets the user pick a factor number and shows the account name tied
 * to it. On load the number box is filled from _a_C_Factor_db()._a_G_getIDSnd(). Each change of
 * its text runs the lookup chain factor number to account code to name through _a_C_Factor_db and
 * _a_C_OnvJoz_db. Up/PageUp and Down/PageDown step the number within bounds. Callers set
 * _a_P_CodeCtrl1 and the related strings before showing the form, and read _a_P_Code or
 * _a_P_CurrentSanad back in the _a_e_enterKey handler, which the confirm button raises just before
 * closing.
 */
using WelriBex;
using WelriBex.NormeLix.Editor;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using System;
using System.Windows.Forms;
namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrPopGetFactor : Form
    {

        /// <summary>
        /// Raised by the confirm button only while _a_P_CodeCtrl1 is still "-1". The handler runs
        /// before the form closes, so it can still read the number and name boxes.
        /// </summary>
        public delegate void _a_E_Key();
        public event _a_E_Key _a_e_enterKey;



        /// <summary>
        /// Holds the last value read or written through _a_P_CurrentSanad. The getter refreshes it
        /// from the text box on every read, so the box text is what counts.
        /// </summary>
        int _SanadNo = 0;
        int _Length = 0;

        /// <summary>
        /// All three code strings start as "-1", which _o_btnSabt_Click treats as not set.
        /// </summary>
        string _CodeGrp = "-1";
        string _CodeCtrl1 = "-1";
        string _CodeCtrl2 = "-1";





        /// <summary>
        /// Each control is rescaled after InitializeComponent, so the designer sizes already exist
        /// to multiply. Program.arz scales X and Program.tool scales Y.
        /// </summary>
        public FrPopGetFactor()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);


        }
               

        /// <summary>
        /// Multiplies the current location by the factors, e.g. (100, 80) with 1.5 and 1.2 gives
        /// (150, 96).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = (Convert.ToDouble(Location.X)) * (ZaribX);
            double y = (Convert.ToDouble(Location.Y)) * (ZaribY);

            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Ignores the designer size and scales a fixed 430 by 124 base: factors 1.5 and 1.2 give
        /// 645 wide and 149 high, since 148.8 rounds to 149.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {          
            double C_Height = 124;
            double C_Width = 430;

            double p_height = (Convert.ToDouble(C_Width)) * (ZaribX);
            double p_Width = (Convert.ToDouble(C_Height)) * (ZaribY);
            Size = new System.Drawing.Size(Convert.ToInt32(p_height), Convert.ToInt32(p_Width));
        }

        /// <summary>
        /// The setter trims, so assigning null throws.
        /// </summary>
        public string _a_P_Grp
        {
            get
            {
                return _CodeGrp;
            }
            set
            {
                _CodeGrp = value.Trim();
            }
        }

      
        /// <summary>
        /// Reads the box text as an integer on every get, giving -1 when it does not parse. Setting
        /// it writes the text, which fires _o_TxTCode_TextChanged and reloads the name when the
        /// text differs.
        /// </summary>
        public int _a_P_CurrentSanad
        {
            get
            {
                try
                {
                    _SanadNo = int.Parse(_o_TxTCode.Text);
                }
                catch
                {
                    _SanadNo = -1;
                }
                return _SanadNo;
            }
            set
            {
                _o_TxTCode.Text = value.ToString();
                _SanadNo = value;
            }
        }

        public string _a_P_CodeCtrl1
        {
            get
            {
                return _CodeCtrl1;
            }
            set
            {
                _CodeCtrl1 = value.Trim();
            }
        }
        public string _a_P_CodeCtrl2
        {
            get
            {
                return _CodeCtrl2;
            }
            set
            {
                _CodeCtrl2 = value.Trim();
            }
        }

        public string _a_P_Code
        {
            get
            {

                // Returns the trimmed text unless AriaFormat._a_gToleReshteAdadi yields 0 for it;
                // in that case "-1" stands for no code.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTCode.Text.Trim()) != 0)

                    return _o_TxTCode.Text.Trim();
                else
                    return "-1";

            }
            set
            {
                _o_TxTCode.Text = value.Trim();
            }
        }
        public string _a_P_Name
        {
            get
            {
                return _o_TxTName.Text.Trim();
            }
            set
            {
                _o_TxTName.Text = value.Trim();

            }
        }

        /// <summary>
        /// Setting the length also caps the code box to that many characters and puts it back into
        /// integer state. The getter only returns the stored value.
        /// </summary>
        public int _a_P_Length
        {
            get
            {
                return _Length;

            }
            set
            {
                _Length = value;
                _o_TxTCode._a_p_MaxLength = _Length;
                _o_TxTCode._a_g_SetState(_a_C_AriaTxt._StateTxt.عددصحیح);
            }
        }


        /// <summary>
        /// Resets both boxes: the code box to Digit characters in integer state, and the name box
        /// to 50 characters with no state.
        /// </summary>
        public void _a_G_setSizeCode(int Digit)
        {

            _o_TxTCode._a_p_MaxLength = Digit;
            _o_TxTCode._a_g_SetState(_a_C_AriaTxt._StateTxt.عددصحیح);

            _o_TxTName._a_p_MaxLength = 50;
            _o_TxTName._a_g_SetState(_a_C_AriaTxt._StateTxt.بیحالت);


        }

        private void _o_TxTName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Starts on the value _a_G_getIDSnd returns. Assigning it also triggers the name lookup
        /// through TextChanged.
        /// </summary>
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _a_P_CurrentSanad = new _a_C_Factor_db()._a_G_getIDSnd();
            _o_TxTCode.Focus();

        }
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The caller gets the event only when no first control code was set; in both cases the
            // form closes afterward.
            if (_a_P_CodeCtrl1 == "-1")
            {
                _a_e_enterKey();
                Close();
            }
            else
            {
                Close();
            }


        }
        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the number to its account code and then to its name. When the box does not parse,
        /// the lookups receive -1. Any exception in either lookup leaves the name blank.
        /// </summary>
        private void _o_TxTCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _a_P_Name = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(new _a_C_Factor_db()._a_G_GetCodeHesabFactor(_a_P_CurrentSanad));
            }
            catch
            {

                _a_P_Name = "";
            }
        }

        private void _o_TxTCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and PageUp step back only while the number is above 1, so 1 is the lowest
            // reachable value. At 1 a warning box is shown instead.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.PageUp)
            {
                if (_a_P_CurrentSanad > 1)
                {
                    _a_P_CurrentSanad--;
                    _a_P_Name = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(new _a_C_Factor_db()._a_G_GetCodeHesabFactor(_a_P_CurrentSanad));
                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "ابتدای لیست",
                       "! اخطار ", "تایید", "", "", MessageBoxButtons.OK,
                       MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                       MessageBoxOptions.RightAlign);
                }

            }
            else if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Next)
            {
                // Down and PageDown step forward only while the number stays below _a_G_getIDSnd()
                // minus 1, which is queried fresh on each press. If it returns 10, then 8 steps to
                // 9, and 9 shows the end-of-list warning.
                if (_a_P_CurrentSanad < new _a_C_Factor_db()._a_G_getIDSnd() - 1)
                {
                    _a_P_CurrentSanad++;
                    _a_P_Name = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(new _a_C_Factor_db()._a_G_GetCodeHesabFactor(_a_P_CurrentSanad));
                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "انتهای لیست",
                        "! اخطار ", "تایید", "", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                }
            }
        }
    }
}
