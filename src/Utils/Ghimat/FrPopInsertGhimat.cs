using Telbelio.Classes.Db.Utils.Ghimat;
using System;
using System.Windows.Forms;


namespace Telbelio.Utils.Ghimat
{
    public partial class FrPopInsertGhimat : Form
    {
        public FrPopInsertGhimat()
        {
            // This must run first, because every control referenced below is created inside it and
            // would still be null before this call.
            InitializeComponent();

            // Both helpers multiply by the same pair of factors that every control receives below,
            // so the form and its controls use the same values.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _a_C_Tab1._a_G_SetCtrl(Program.arz, Program.tool);


            _o_LblMTala17._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblGTala18._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblGTalaTaviz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblMNogh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblGTala20._a_G_SetCtrl(Program.arz, Program.tool);

            _o_LblEmam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblAzadi._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblNim._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblRob._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblGerami._a_G_SetCtrl(Program.arz, Program.tool);

            _o_LblDolar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblDerham._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTMTala17._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTGTala18._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTGTalaTaviz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMNogh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTGTala20._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTEmam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAzadi._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNim._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTRob._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTGerami._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTDolar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDerham._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);


            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);

        }

        /// <summary>
        /// Arguments are positional. Dolar comes third and Tala20 last, so a handler that reads
        /// them in on-screen order will mix up the values.
        /// </summary>
        public delegate void _a_E_Key(string DateGhimat, string TimeGhimat, double Dolar, double Tala17,
            double Tala18, double Tavizi, double Nogh, double Emami, double Azadi, double Nim, double Rob, double Gerami, double Derham, double Tala20);
        /// <summary>
        /// Raised only from _o_btnSabt_Click, exactly once per confirmed entry.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;

        #region P_

        /// <summary>
        /// The twelve price properties all share this shape. The getter strips the text, passes it
        /// through _a_g_DeleteKama and converts it. The setter passes value.ToString() through
        /// _a_g_SetSeprator.
        /// </summary>
        public double _a_P_MTala17
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTMTala17.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    // value.ToString() also uses the current culture, so a fractional price can
                    // come out with a culture-specific decimal mark before formatting.
                    _o_TxTMTala17.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    // Any failure in formatting leaves the box showing "0" rather than stale text.
                    _o_TxTMTala17.Text = "0";
                }
            }
        }

        public double _a_P_GTala18
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTGTala18.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTGTala18.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTGTala18.Text = "0";
                }
            }
        }

        public double _a_P_GTalaTaviz
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTGTalaTaviz.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTGTalaTaviz.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTGTalaTaviz.Text = "0";
                }
            }
        }

        public double _a_P_MNoghre
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTMNogh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTMNogh.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTMNogh.Text = "0";
                }
            }
        }

        public double _a_P_GTala20
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTGTala20.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTGTala20.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTGTala20.Text = "0";
                }
            }
        }

        public double _a_P_Emam
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTEmam.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTEmam.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTEmam.Text = "0";
                }
            }
        }

        public double _a_P_Azadi
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTAzadi.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTAzadi.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTAzadi.Text = "0";
                }
            }
        }

        public double _a_P_Nim
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTNim.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTNim.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTNim.Text = "0";
                }
            }
        }

        public double _a_P_Rob
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTRob.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTRob.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTRob.Text = "0";
                }
            }
        }

        public double _a_P_Gerami
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTGerami.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTGerami.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTGerami.Text = "0";
                }
            }
        }

        public double _a_P_Dolar
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTDolar.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTDolar.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTDolar.Text = "0";
                }
            }
        }

        public double _a_P_Derham
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTDerham.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _o_TxTDerham.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
                }
                catch
                {
                    _o_TxTDerham.Text = "0";
                }
            }
        }

        /// <summary>
        /// Unlike the prices, the date goes in and out as raw text with no conversion. The box's
        /// "0000/00/00" mask shapes what the user can type.
        /// </summary>
        public string _a_P_Date
        {
            get
            {

                return _o_TxTDate.Text.Trim();
            }
            set
            {
                // A null value throws here, because Trim is called on it.
                _o_TxTDate.Text = value.Trim();
            }
        }

        public string _a_P_Time
        {
            // This is computed on every read, so the time sent with the event is taken at the
            // moment the confirm button is clicked, not when the form opened.
            get => new WelriBex.AriaDate()._a_g_GetTimeNow();
        }

        public double _a_P_CurrentSerial
        {
            get
            {
                try
                {
                    // A new _a_C_Ghimat_db is built on every read. Any exception from it yields 0,
                    // so 0 means either no id or a failed lookup.
                    return new _a_C_Ghimat_db()._a_G_getID();
                }
                catch
                {
                    return 0;
                }
            }
        }

        #region Event

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The event is raised directly, without a null check, so a handler must be attached
            // before this button can be clicked. Every property getter runs here, at click time.
            _a_e_enterKey(_a_P_Date, _a_P_Time, _a_P_Dolar, _a_P_MTala17,
                _a_P_GTala18, _a_P_GTalaTaviz, _a_P_MNoghre, _a_P_Emam,
                _a_P_Azadi, _a_P_Nim, _a_P_Rob, _a_P_Gerami, _a_P_Derham, _a_P_GTala20);
            // The form closes only after all handlers have returned. An exception in a handler
            // leaves the form open.
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            // The form closes without raising the event, so nothing entered is passed on.
            Close();
        }

        /// <summary>
        /// This is wired to the first label's Click in InitializeComponent. The body is empty, so
        /// clicking that label does nothing.
        /// </summary>
        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is attached to the KeyDown of the two buttons only, so these keys act only while a
        /// button has focus.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Right)
            {
                // Right steps back one tab and wraps from the first tab to the last. With three
                // tabs, index 0 goes to 2 and index 2 goes to 1.
                if (_a_C_Tab1.SelectedIndex == 0)
                    _a_C_Tab1.SelectedIndex = _a_C_Tab1.TabCount - 1;
                else
                    _a_C_Tab1.SelectedIndex -= 1;
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left steps forward one tab and wraps from the last to the first. With three
                // tabs, index 2 goes to 0 and index 0 goes to 1.
                if (_a_C_Tab1.SelectedIndex == _a_C_Tab1.TabCount - 1)
                    _a_C_Tab1.SelectedIndex = 0;
                else
                    _a_C_Tab1.SelectedIndex += 1;
            }
        }

        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            // On load, focus is put on the first box of the first tab, so the user starts typing
            // at the top of the first price list.
            _o_TxTMTala17.Select();
        }
        #endregion


        /// <summary>
        /// This scales the form's current top-left corner by the two factors. For example, (100,
        /// 50) with factors 2 and 1.5 becomes (200, 75). Convert.ToInt32 rounds halves to the
        /// nearest even number.
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = Convert.ToDouble(Location.X) * ZaribX;
            double Y = Convert.ToDouble(Location.Y) * ZaribY;

            Location = new System.Drawing.Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }

        /// <summary>
        /// The size is rebuilt from a fixed base of 310 wide by 400 high, not from the designer's
        /// ClientSize. For example, factors 1.25 and 1.2 give 387.5 and 480; 387.5 rounds to even,
        /// giving 388 by 480.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double hz = 400;
            double wz = 310;

            double w = Convert.ToDouble(wz) * ZaribX;
            double h = Convert.ToDouble(hz) * ZaribY;

            Size = new System.Drawing.Size(Convert.ToInt32(w), Convert.ToInt32(h));
        }

        /// <summary>
        /// This resets every price through its property setter, so each box shows the formatted
        /// form of 0. The date is then filled from AriaDate.DateMbeSh with the current time.
        /// </summary>
        void _f_init()
        {
            _a_P_MTala17 = 0;
            _a_P_GTala18 = 0;
            _a_P_GTalaTaviz = 0;
            _a_P_MNoghre = 0;
            _a_P_GTala20 = 0;
            _a_P_Emam = 0;
            _a_P_Azadi = 0;
            _a_P_Nim = 0;
            _a_P_Rob = 0;
            _a_P_Gerami = 0;
            _a_P_Dolar = 0;
            _a_P_Derham = 0;
            _a_P_Date = new WelriBex.AriaDate().DateMbeSh(DateTime.Now, 5);

            // The tab control gets focus first, and then the first text box. The last Focus call
            // decides where the caret ends up.
            _a_C_Tab1.Focus();
            _o_TxTMTala17.Focus();
        }
        #endregion


    }
}
