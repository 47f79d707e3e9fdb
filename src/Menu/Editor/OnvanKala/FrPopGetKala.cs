/*
 * Shows a borderless popup where the user enters an item code and a date range. When the code box
 * loses focus, the code is looked up to fill in the name and, for type 0 items, the purity.
 * Pressing the button checks that the item exists, raises _a_e_enterKey with code, purity and both
 * dates, then closes the form. The form's position and size are scaled by Program.arz and
 * Program.tool before the controls are rescaled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Onvan.Kala;
using WelriBex.NormeLix.Editor;

namespace Telbelio.Menu.Editor.OnvanKala
{
    public partial class FrPopGetKala : Form
    {
        /// <summary>
        /// Handlers get the values read through the public properties, so the code is "-1" when the
        /// code text is zero.
        /// </summary>
        public delegate void _a_E_Key(string CodeKala, double Ayar, string Date1, string Date2);
        public event _a_E_Key _a_e_enterKey;
        /// <summary>
        /// Holds the last value given to _a_P_Length, which is also applied as the code box's
        /// maximum length.
        /// </summary>
        int _Length = 0;
        /// <summary>
        /// Both default to "-1" and are trimmed on set, so a null value throws.
        /// </summary>
        string _CodeCtrl1 = "-1", _CodeCtrl2 = "-1";
        public FrPopGetKala()
		{
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGet._a_G_SetCtrl(Program.arz, Program.tool);
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // With Location (100, 50), ZaribX 1.5 and ZaribY 2, the form moves to (150, 100).
            double X = Convert.ToDouble(Location.X) * ZaribX;
            double Y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The current size is ignored and a fixed 340 by 400 base is scaled: arz 1.5 and tool
            // 1.2 give 510 by 480.
            double X = 400;
            double Y = 340;
            double width = Convert.ToDouble(Y) * ZaribX;
            double height = Convert.ToDouble(X) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }

        public string _a_P_CodeCtrl1 { set { _CodeCtrl1 = value.Trim(); } get { return _CodeCtrl1; } }
        public string _a_P_CodeCtrl2 { set { _CodeCtrl2 = value.Trim(); } get { return _CodeCtrl2; } }
        public string _a_P_Code
        {
            set
            {
                _o_TxTCode.Text = value.Trim();
            }
            get
            {
                // When the helper gives 0 for the text, "-1" is returned instead of the typed
                // value.
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTCode.Text.Trim()) != 0)
                    return _o_TxTCode.Text.Trim();
                else
                    return "-1";
            }
        }
        public string _a_P_Name
        {
            set
            {
                _o_TxTName.Text = value.Trim();
            }
            get
            {
                return _o_TxTName.Text.Trim();
            }
        }
        public double _a_P_Ayar
        {
            set
            {
                _o_TxTAyar.Text = value.ToString();
            }
            get
            {
                try
                {
                    // Empty or non-numeric text returns 0 instead of throwing; parsing follows the
                    // current culture.
                    return Convert.ToDouble(_o_TxTAyar.Text.Trim());
                }
                catch
                {
                    return 0;
                }
            }
        }
        public int _a_P_Length
        {
            get { return _Length; }
            set
            {
                // Setting the length also reapplies the integer state, so the new maximum takes
                // effect on the code box.
                _Length = value;
                _o_TxTCode._a_p_MaxLength = _Length;
                _o_TxTCode._a_g_SetState(_a_C_AriaTxt._StateTxt.عددصحیح);
            }
        }
        public string _a_P_Date1
        {
            get
            {
                return _o_TxTDate1.Text.Trim();
            }
            set
            {
                _o_TxTDate1.Text = value.Trim();
            }
        }
        public string _a_P_Date2
        {
            get
            {
                return _o_TxTDate2.Text.Trim();
            }
            set
            {
                _o_TxTDate2.Text = value.Trim();
            }
        }
        public void _a_G_setSizeCode(int Digit)
        {
            // The code box gets Digit as its maximum length, and the purity box is reset to six
            // characters in decimal state.
            _o_TxTCode._a_p_MaxLength = Digit;
            _o_TxTCode._a_g_SetState(_a_C_AriaTxt._StateTxt.عددصحیح);
            _o_TxTAyar._a_p_int = 4;
            _o_TxTAyar._a_p_int = 1;
            _o_TxTAyar._a_p_MaxLength = 6;
            _o_TxTAyar._a_g_SetState(_a_C_AriaTxt._StateTxt.عدداعشاری);
        }

        private void _o_TxTName_KeyDown(object sender, KeyEventArgs e)
		{
			
		}
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            // Focus starts on the code box, so its Leave lookup runs before any other field is
            // used.
            _o_TxTCode.Focus();
        }
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The event is raised only for a code that exists, and a handler must already be
            // attached; otherwise focus returns to the code box.
            if(new _a_C_Tala_db()._a_G_isKala(_a_P_Code)==true)
            {
                _a_e_enterKey(_a_P_Code, _a_P_Ayar, _a_P_Date1, _a_P_Date2);
                Close();
            }
            else
            {
                _o_TxTCode.Focus();
            }
        }
		private void _o_btnCancel_Click(object sender, EventArgs e)
		{
            Close();
		}

		private void _o_lblCode_Click(object sender, EventArgs e)
		{

		}

        private void _o_TxTCode_Leave(object sender, EventArgs e)
        {
            string[] Data = new string[2];
            // The first element is the code and the second the name; an empty first element means
            // nothing matched, and the fields stay as they are.
            Data = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3,_a_P_Code,false,2);
            if (Data[0].Trim() != "")
            {
                _a_P_Code = Data[0];
                _a_P_Name = Data[1];
                // Only type 0 items get an editable purity loaded from the database. If that load
                // throws, the error is shown and the purity box is cleared.
                if (new Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_GetTypeCode(_a_P_Code) == 0)
                {
                    _o_TxTAyar.Enabled = true;
                    try
                    {
                        _a_P_Ayar = new Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetAyarKala(_a_P_Code);
                    }
                    catch (Exception ex)
                    {
                        _o_TxTAyar.Text = "";
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // Other item types skip the purity box, and focus jumps to the start date.
                    _o_TxTAyar.Enabled = false;
                    _o_TxTDate1.Focus();
                }
            }
        }
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any control wired to this handler; the date boxes are
            // not wired.
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
