/*
 * A small dialog that holds a barcode text box and a read-only numeric text box, with a button
 * whose click checks that number. The constructor builds the controls, scales the form's position
 * and size by Program.arz and Program.tool, scales each control, then clears both boxes with
 * _f_init. _f_init runs again in Shown, which puts focus on the barcode box. In any control,
 * Escape closes the form. The Down arrow can fill the numeric box from FrParameters settings
 * through the _a_P_CurrentVaznKhales setter. That setter and its getter turn unusable input into
 * 0, and the button's check relies on this.
 */
namespace Telbelio.Menu.Editor.OnvanKala
{
    #region "like imports on vb"

    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using Telbelio.Menu.Utils;
    using Telbelio.Menu.Editor.OnvanKala;
    using System.Management;
    #endregion



    public partial class FrBTestGet : Form
    {
        #region "Delegat"
        public delegate void _a_E_deleEvents(int IndexInt, int IndexFloat);
        public event _a_E_deleEvents _a_e_ins;
        #endregion

        #region "Variable"
        string _us_id = "1";
        /// <summary>
        /// Holds the last value parsed by the _a_P_CurrentVaznKhales getter; it is written only on
        /// a successful parse.
        /// </summary>
        double _Vazn = 0;
        double _VaznFloat = 0;
        double _VaznInt = 0;
        string _VaznBarcode = "0";

        /// <summary>
        /// Both factors start at 1 and are read and written only through _a_P_ZaribX and
        /// _a_P_ZaribY.
        /// </summary>
        decimal _zaribX = 1;
        decimal _zaribY = 1;
        #endregion

        public FrBTestGet()
        {
            // This must run first: it creates the controls that the scaling and _f_init calls
            // below use, and they would otherwise be null.
            InitializeComponent();

            // Program.arz is passed as the horizontal factor and Program.tool as the vertical one,
            // to the form here and to each control below.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_TxTVaznBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVaznKhales._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVaznBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVaznKhales._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);

            _f_init();
        }

        #region "Property"
        public decimal _a_P_ZaribX
        {
            get { return _zaribX; }
            set { _zaribX = value; }
        }
        public decimal _a_P_ZaribY
        {
            get { return _zaribY; }
            set { _zaribY = value; }
        }

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }

        public string _a_P_CurrentVaznBarcode
        {
            get
            {
                // Any exception while reading the text gives "" instead of propagating.
                try
                {
                   
                    return _o_TxTVaznBarcode.Text.Trim();
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                // The value is trimmed before it is stored, so a null value throws here.
                _o_TxTVaznBarcode.Text = value.Trim();
            }
        }

        public double _a_P_CurrentVaznKhales
        {
            get
            {
                try
                {
                    if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTVaznKhales.Text.Trim()) != 0)
                    {
                        _Vazn = System.Convert.ToDouble(_o_TxTVaznKhales.Text.ToString().Trim());
                        
                        return _Vazn;
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    // A failed conversion also yields 0, so callers cannot tell bad input from a
                    // typed zero.
                    return 0;
                }
            }
            set
            {
                try
                {
                    // The check runs on value.ToString(). For example, 3.25 is written as "3.25"
                    // when the check is nonzero, and as "0" otherwise.
                    if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(value.ToString()) != 0)
                        _o_TxTVaznKhales.Text =(value.ToString());
                    else
                        _o_TxTVaznKhales.Text =("0");
                }
                catch
                {
                    _o_TxTVaznKhales.Text = ("0");
                }
            }
        }
        #endregion

        #region "Event"
        private void Ctrl_Keydown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode==Keys.Down)
            {
                

                // The Down arrow does nothing unless FrParameters._isTarazzoo is set.
                if (FrParameters._isTarazzoo)
                {
                    try
                    {
                        string val = new WelriBex.BelvaTro()._f_getVaznTarazoo(FrParameters._TarazzooModel, 3);
                        // A result of "0" counts as no reading. Any other string goes through the
                        // _a_P_CurrentVaznKhales setter, which checks it again.
                        if (val != "0")
                        {
                            _a_P_CurrentVaznKhales =Convert.ToDouble( val);
                        }
                        else
                        {
                            MessageBox.Show("وزن را وارد کنید");
                        }
                    }
                    catch
                    {
                        MessageBox.Show("وزن را وارد کنید");
                    }
                }
                return;
            }
        }

        #endregion

        #region "Function"
        #region "Menu"
        #region "Barcode"

        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            // Empty, zero and unparseable text all read as 0 here, so each of them takes the
            // warning path.
            if (_a_P_CurrentVaznKhales == 0)
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),

                           "وزن ها خالی می باشد و مشخصات بارکد ثبت نمی شود",
                           "! وزن خالی ",

                           "تایید",
                           "",
                           "",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Warning,
                           MessageBoxDefaultButton.Button1,
                           MessageBoxOptions.RightAlign);
                // After the warning, selection and focus return to the barcode box.
                _o_TxTVaznBarcode.SelectAll();
                _o_TxTVaznBarcode.Focus();
            }

        }

        #endregion

        #endregion
        #endregion

        #region "Event"
        private void Form4_Shown(object sender, EventArgs e)
        {
            _f_init();
            // Focus takes effect once the form is visible, so it is set again here after _f_init.
            _o_TxTVaznBarcode.Focus();
        }
        private void Form4_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        #endregion

        #region "Function"

        void _f_setLocation(double ZaribX, double ZaribY)
        {
            // The current location is scaled. For example, (100, 50) with factors 1.5 and 2
            // becomes (150, 100). Convert.ToInt32 rounds halves to even, so 150.5 becomes 150.
            double x = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(x), System.Convert.ToInt32(y));
        }
        void _f_setSize(double ZaribX, double ZaribY)
        {
            // The fixed base size is 485 by 200. With factors of 1.25, it becomes 606.25 by 250,
            // which rounds to 606 by 250.
            double h = 200;
            double w = 485;
            double neww = System.Convert.ToDouble(w) * ZaribX;
            double newh = System.Convert.ToDouble(h) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(neww), System.Convert.ToInt32(newh));
        }

        private int []_f_IsValidBarcodeValues()
        {
            int [] a = new int[3];
            a[0] = -1;
            a[1] = -1;
            a[2] = -1;

            double a1 = Convert.ToDouble(Convert.ToString(_a_P_CurrentVaznKhales).Split('.')[0]);

            double a3 = Math.Floor(_a_P_CurrentVaznKhales);

            return a;
        }
        void _f_init()
        {

            // Both setter branches write "0" when given 0, so the box always starts at "0".
            _a_P_CurrentVaznKhales = 0;
            _a_P_CurrentVaznBarcode = "";
            _o_TxTVaznBarcode.SelectAll();
            _o_TxTVaznBarcode.Focus();
        }

        #endregion
    }
}
