/*
 * Borderless pop-up that collects a numeric code and a name, scaled to the screen by the factors
 * in Program.arz and Program.tool. The caller configures it through the properties (code length,
 * group and an optional code range) and subscribes to _a_e_enterKey. The save button checks the
 * code. On success the event fires while the form is still open, so its handler can read _a_P_Code
 * and _a_P_Name, and then the form closes. Cancel or Escape closes without raising the event.
 */
using System;
using System.Windows.Forms;
using WelriBex;
namespace Telbelio.Menu.Editor.OnvanKala
{
    public partial class FrPopInsert : Form
    {
        public FrPopInsert()
        {
            InitializeComponent();
            // Scaling runs after InitializeComponent so every control already exists when
            // _a_G_SetCtrl resizes it.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
             double vX = System.Convert.ToDouble(Location.X) * ZaribX;
             double vY = System.Convert.ToDouble(Location.Y) * ZaribY;
             Location = new System.Drawing.Point(System.Convert.ToInt32(vX), System.Convert.ToInt32(vY));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
             // Base size matches the designer ClientSize of 370 by 110; with factors 1.5 and 1.2
             // the form becomes 555 by 132.
             double pHeight = 110.0;
             double pWidth = 370.0;
             double pWidthTmp = System.Convert.ToDouble(pWidth) * ZaribX;
             double pHeightTmp = System.Convert.ToDouble(pHeight) * ZaribY;
             Size = new System.Drawing.Size(System.Convert.ToInt32(pWidthTmp), System.Convert.ToInt32(pHeightTmp));
        }

        #region Decleration
        private int _Length = 0;
        /// <summary>
        /// "-1" marks a value as not set. Leaving _a_P_CodeCtrl1 at "-1" makes the save button use
        /// the length check instead of the range check.
        /// </summary>
        private string _CodeGrp = "-1";
        private string _CodeCtrl1 = "-1";
        private string _CodeCtrl2 = "-1";
        #endregion //Variable
        #region Property
        public string _a_P_Grp
        { get { return _CodeGrp; } set { _CodeGrp = value.Trim(); } }
        public string _a_P_CodeCtrl1
        { get { return _CodeCtrl1; } set { _CodeCtrl1 = value.Trim(); } }
        public string _a_P_CodeCtrl2
        { get { return _CodeCtrl2; } set { _CodeCtrl2 = value.Trim(); } }
        public string _a_P_Code
        {
            get 
            {
                // Yields "-1" whenever the helper returns zero for the trimmed text, so callers
                // test for "-1" rather than for an empty string.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTCode.Text.Trim()) != 0)
                    return _o_TxTCode.Text.Trim();
                return "-1";
            }
            set { _o_TxTCode.Text = value.Trim(); }
        }

        public string _a_P_Name
        {
            get { return _o_TxTName.Text.Trim(); }
            set { _o_TxTName.Text = value.Trim(); }
        }

        public int _a_P_Length
        {
            get { return _Length; }
            set
            {
                // Setting the length also caps the code box and reapplies its integer state.
                // _a_G_setSizeCode does the same, and also limits the name box to 50 characters
                // with no state.
                _Length = value;
                _o_TxTCode._a_p_MaxLength = _Length;
                _o_TxTCode._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
           }
        }
        #endregion //Property
        #region Event
        public event _a_E_Key _a_e_enterKey;
        #endregion //Event
        #region Function
        public void _a_G_setSizeCode(int Digit)
        {
            _o_TxTCode._a_p_MaxLength = Digit;
            _o_TxTCode._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
            
            _o_TxTName._a_p_MaxLength = 50;
            _o_TxTName._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.بیحالت);
        }
        #endregion //Function

        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTCode.Focus();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (_a_P_CodeCtrl1 == "-1")
            {
                // With no range set and a length of 4, "0123" can pass but "123" is rejected,
                // because the length must match exactly.
                if (_a_P_Code != "-1" && _a_P_Code.Length == _a_P_Length)
                {
                    _a_e_enterKey();
                    Close();
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "کد وارده صحیح نمی باشد ، لطفا اصلاح نمایید", "! کدینگ نادرست ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTCode.Focus();
                }
            }
            else
            {
                // The range is numeric and inclusive. With bounds "100" and "199", code "150"
                // passes and "200" fails, unless the group is "1" or "11", which skip the range.
                if (
                    (((Convert.ToDouble(_a_P_Code) >= Convert.ToDouble(_a_P_CodeCtrl1)) &&
                      (Convert.ToDouble(_a_P_Code) <= Convert.ToDouble(_a_P_CodeCtrl2)))) || (_a_P_Grp == "11") || (_a_P_Grp == "1")
                   )
                {
                    _a_e_enterKey();
                    Close();
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), "کد وارده صحیح نمی باشد ، لطفا اصلاح نمایید", "! کدینگ نادرست ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTCode.Focus();
                }
            }
        }
        public delegate void _a_E_Key();

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            // Wired to both text boxes and both buttons, so Escape closes the form from any of
            // them without raising the event.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
