/*
 * A borderless popup form that displays a Poorsant account number and title, the Darsad and
 * Karmozd values and their two Sum values, and hands them back to the form that opened it. The
 * opener writes values through the public properties and sets _a_P_TypeSanad to choose how the
 * Darsad box accepts input. The constructor scales the form's position, its size and every control
 * by Program.arz and Program.tool. The tick button raises _a_e_Sabt with all six values read back
 * from the boxes and then closes the form, while Escape or the cancel button closes it without
 * raising the event.
 */
using WelriBex;
using WelriBex.NormeLix.Editor;
using Telbelio.Classes;
using Telbelio.Classes.PUB.CTRL;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.OnvanKala
{
    public class FrPopPoorsant : Form
    {
        #region Events
        public delegate void _a_E_Key(string KolNo, string KolOnv, double PercentPoorsant, double SumPercentPoorsant, double KarmozdPoorsant, double SumKarmozdPoorsant);
        /// <summary>
        /// Raised only from _o_btnSabt_Click and invoked directly, so the opener subscribes before
        /// the form is shown.
        /// </summary>
        public event _a_E_Key _a_e_Sabt;
        #endregion
        /// <summary>
        /// Backing field for _a_P_TypeSanad, which stays empty until the setter runs.
        /// </summary>
        private string _typeSanad = "";

        private System.ComponentModel.IContainer components = null;
        private _a_C_Lbl _o_lblPoorsantKarmozd;
        private _a_C_TxT _o_TxTPoorsantKarmozd;
        private _a_C_Lbl _o_lblPoorsantDarsad;
        private _a_C_TxT _o_TxTPoorsantDarsad;
        private _a_C_Btn _o_btnGet;
        private _a_C_TxT _o_TxTSumPoorsantKarmozd;
        private _a_C_TxT _o_TxTSumPoorsantDarsad;
        private _a_C_Btn _o_btnCancel;
        private _a_C_Lbl _o_lblHesabPoorsant;
        private _a_C_TxT _o_TxTHesabNoPoorsant;
        private _a_C_TxT _o_TxTHesabOnvPoorsant;

        public string _a_P_TypeSanad
        {
            set
            {
                // Reconfigures the live Darsad box, so it takes effect only once
                // InitializeComponent has run. The three matched strings switch the box to a
                // decimal state with 3 fraction digits, 7 integer digits and length 11. Every
                // other value, including an empty string, switches it to the price state with
                // length 18.
                _typeSanad = value;
                if (_typeSanad == "دريافت" || _typeSanad == "دریافت" || _typeSanad == "پرداخت")
                {
                    _o_TxTPoorsantDarsad._a_p_float = 3;
                    _o_TxTPoorsantDarsad._a_p_int = 7;
                    _o_TxTPoorsantDarsad._a_p_MaxLength = 11;
                    _o_TxTPoorsantDarsad._a_g_SetState(_a_C_AriaTxt._StateTxt.عدداعشاری);
                }
                else
                {
                    _o_TxTPoorsantDarsad._a_p_MaxLength = 18;
                    _o_TxTPoorsantDarsad._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                }
            }
            get { return _typeSanad; }
        }
        public double _a_P_PoorsantDarsad
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTPoorsantDarsad.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                // Unlike the three Sum and Karmozd setters, which format with separators, this one
                // only converts the decimal point.
                _o_TxTPoorsantDarsad.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(value.ToString());
            }

        }
        public double _a_P_SumPoorsantDarsad
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTSumPoorsantDarsad.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                _o_TxTSumPoorsantDarsad.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_PoorsantKarmozd
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTPoorsantKarmozd.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                _o_TxTPoorsantKarmozd.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_SumPoorsantKarmozd
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTSumPoorsantKarmozd.Text.Trim()));
                }
                catch { return 0; }
            }
            set
            {
                _o_TxTSumPoorsantKarmozd.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public string _a_P_PoorsantHesabNo
        {
            get { return _o_TxTHesabNoPoorsant.Text.Trim(); }
            set
            {
                // Both the getter and the setter trim, so surrounding spaces never reach the
                // caller.
                _o_TxTHesabNoPoorsant.Text = value.Trim();
            }
        }
        public string _a_P_PoorsantHesabOnv
        {
            get { return _o_TxTHesabOnvPoorsant.Text.Trim(); }
            set
            {
                _o_TxTHesabOnvPoorsant.Text = value.Trim();
            }
        }
        public FrPopPoorsant()
        {
            // Must come first, because the scaling calls below read Location and the controls that
            // it creates.
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_lblHesabPoorsant._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPoorsantKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPoorsantDarsad._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTHesabNoPoorsant._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTHesabOnvPoorsant._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPoorsantKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSumPoorsantKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPoorsantDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSumPoorsantDarsad._a_G_SetCtrl(Program.arz, Program.tool);        

            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGet._a_G_SetCtrl(Program.arz, Program.tool);

        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Scales the current position. For example, (100, 50) with factors 1.5 and 1.2 becomes
            // (150, 60).
            double W = Convert.ToDouble(Location.X) * ZaribX;
            double H = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(W), Convert.ToInt32(H));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The fixed base 834 x 232 equals the designer ClientSize, which matches the outer
            // size because the form has no border.
            double H = 232;
            double W = 834;
            double X = Convert.ToDouble(W) * ZaribX;
            double W0 = Convert.ToDouble(H) * ZaribY;

            // Convert.ToInt32 rounds halves to even, so 834 x 1.25 = 1042.5 becomes 1042.
            Size = new System.Drawing.Size(Convert.ToInt32(X), Convert.ToInt32(W0));
        }
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // Values are read at click time, so any box that fails to parse is sent as 0.
            _a_e_Sabt(_a_P_PoorsantHesabNo, _a_P_PoorsantHesabOnv, _a_P_PoorsantDarsad, _a_P_SumPoorsantDarsad,
                _a_P_PoorsantKarmozd, _a_P_SumPoorsantKarmozd);
            Close();
        }

        /// <summary>
        /// Wired to the four numeric boxes and the tick button, but not to the two account boxes.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Darsad, Karmozd and both account boxes start disabled, so only the two Sum boxes and
        /// the buttons accept input unless other code enables them. Each mask is as long as its
        /// box's _a_p_MaxLength.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_TxTSumPoorsantDarsad = new _a_C_TxT();
            this._o_TxTSumPoorsantKarmozd = new _a_C_TxT();
            this._o_btnGet = new _a_C_Btn();
            this._o_TxTPoorsantDarsad = new _a_C_TxT();
            this._o_lblPoorsantDarsad = new _a_C_Lbl();
            this._o_TxTPoorsantKarmozd = new _a_C_TxT();
            this._o_lblPoorsantKarmozd = new _a_C_Lbl();
            this._o_btnCancel = new _a_C_Btn();
            this._o_lblHesabPoorsant = new _a_C_Lbl();
            this._o_TxTHesabNoPoorsant = new _a_C_TxT();
            this._o_TxTHesabOnvPoorsant = new _a_C_TxT();
            this.SuspendLayout();
            // 
            // _o_TxTSumPoorsantDarsad
            // 
            this._o_TxTSumPoorsantDarsad._a_p_float = 0;
            this._o_TxTSumPoorsantDarsad._a_p_int = 0;
            this._o_TxTSumPoorsantDarsad._a_P_isDateMiladi = true;
            this._o_TxTSumPoorsantDarsad._a_P_isEnterNextTab = true;
            this._o_TxTSumPoorsantDarsad._a_P_isFullSelectText = false;
            this._o_TxTSumPoorsantDarsad._a_P_isNot0Digit = false;
            this._o_TxTSumPoorsantDarsad._a_P_isNullTxt = false;
            this._o_TxTSumPoorsantDarsad._a_P_isPassCtrl = false;
            this._o_TxTSumPoorsantDarsad._a_P_isTitleTxt = false;
            this._o_TxTSumPoorsantDarsad._a_p_lblvalue = false;
            this._o_TxTSumPoorsantDarsad._a_p_MaxLength = 18;
            this._o_TxTSumPoorsantDarsad._a_p_StateTxt = "قیمت";
            this._o_TxTSumPoorsantDarsad._a_P_ValueTitleTxT = "";
            this._o_TxTSumPoorsantDarsad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSumPoorsantDarsad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSumPoorsantDarsad.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTSumPoorsantDarsad.Location = new System.Drawing.Point(104, 159);
            this._o_TxTSumPoorsantDarsad.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTSumPoorsantDarsad.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTSumPoorsantDarsad.Name = "_o_TxTSumPoorsantDarsad";
            this._o_TxTSumPoorsantDarsad.PromptChar = ' ';
            this._o_TxTSumPoorsantDarsad.Size = new System.Drawing.Size(337, 57);
            this._o_TxTSumPoorsantDarsad.TabIndex = 5;
            this._o_TxTSumPoorsantDarsad.Text = "0";
            this._o_TxTSumPoorsantDarsad.TextAlign = HorizontalAlignment.Center;
            this._o_TxTSumPoorsantDarsad.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTSumPoorsantKarmozd
            // 
            this._o_TxTSumPoorsantKarmozd._a_p_float = 0;
            this._o_TxTSumPoorsantKarmozd._a_p_int = 0;
            this._o_TxTSumPoorsantKarmozd._a_P_isDateMiladi = true;
            this._o_TxTSumPoorsantKarmozd._a_P_isEnterNextTab = true;
            this._o_TxTSumPoorsantKarmozd._a_P_isFullSelectText = false;
            this._o_TxTSumPoorsantKarmozd._a_P_isNot0Digit = false;
            this._o_TxTSumPoorsantKarmozd._a_P_isNullTxt = false;
            this._o_TxTSumPoorsantKarmozd._a_P_isPassCtrl = false;
            this._o_TxTSumPoorsantKarmozd._a_P_isTitleTxt = false;
            this._o_TxTSumPoorsantKarmozd._a_p_lblvalue = false;
            this._o_TxTSumPoorsantKarmozd._a_p_MaxLength = 18;
            this._o_TxTSumPoorsantKarmozd._a_p_StateTxt = "قیمت";
            this._o_TxTSumPoorsantKarmozd._a_P_ValueTitleTxT = "";
            this._o_TxTSumPoorsantKarmozd.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSumPoorsantKarmozd.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSumPoorsantKarmozd.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTSumPoorsantKarmozd.Location = new System.Drawing.Point(103, 87);
            this._o_TxTSumPoorsantKarmozd.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTSumPoorsantKarmozd.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTSumPoorsantKarmozd.Name = "_o_TxTSumPoorsantKarmozd";
            this._o_TxTSumPoorsantKarmozd.PromptChar = ' ';
            this._o_TxTSumPoorsantKarmozd.RightToLeft = RightToLeft.Yes;
            this._o_TxTSumPoorsantKarmozd.Size = new System.Drawing.Size(338, 57);
            this._o_TxTSumPoorsantKarmozd.TabIndex = 3;
            this._o_TxTSumPoorsantKarmozd.Text = "0";
            this._o_TxTSumPoorsantKarmozd.TextAlign = HorizontalAlignment.Center;
            this._o_TxTSumPoorsantKarmozd.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnGet
            // 
            this._o_btnGet._a_P_isNextTab = true;
            this._o_btnGet.BackColor = System.Drawing.Color.White;
            this._o_btnGet.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnGet.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnGet.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_btnGet.Location = new System.Drawing.Point(15, 150);
            this._o_btnGet.Margin = new Padding(4, 5, 4, 5);
            this._o_btnGet.Name = "_o_btnGet";
            this._o_btnGet.Size = new System.Drawing.Size(68, 69);
            this._o_btnGet.TabIndex = 6;
            this._o_btnGet.UseVisualStyleBackColor = false;
            this._o_btnGet.Click += new EventHandler(this._o_btnSabt_Click);
            this._o_btnGet.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTPoorsantDarsad
            // 
            this._o_TxTPoorsantDarsad._a_p_float = 2;
            this._o_TxTPoorsantDarsad._a_p_int = 3;
            this._o_TxTPoorsantDarsad._a_P_isDateMiladi = true;
            this._o_TxTPoorsantDarsad._a_P_isEnterNextTab = true;
            this._o_TxTPoorsantDarsad._a_P_isFullSelectText = false;
            this._o_TxTPoorsantDarsad._a_P_isNot0Digit = false;
            this._o_TxTPoorsantDarsad._a_P_isNullTxt = false;
            this._o_TxTPoorsantDarsad._a_P_isPassCtrl = false;
            this._o_TxTPoorsantDarsad._a_P_isTitleTxt = false;
            this._o_TxTPoorsantDarsad._a_p_lblvalue = false;
            this._o_TxTPoorsantDarsad._a_p_MaxLength = 6;
            this._o_TxTPoorsantDarsad._a_p_StateTxt = "عدداعشاری";
            this._o_TxTPoorsantDarsad._a_P_ValueTitleTxT = "";
            this._o_TxTPoorsantDarsad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPoorsantDarsad.Enabled = false;
            this._o_TxTPoorsantDarsad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTPoorsantDarsad.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTPoorsantDarsad.Location = new System.Drawing.Point(449, 159);
            this._o_TxTPoorsantDarsad.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTPoorsantDarsad.Mask = "CCCCCC";
            this._o_TxTPoorsantDarsad.Name = "_o_TxTPoorsantDarsad";
            this._o_TxTPoorsantDarsad.PromptChar = ' ';
            this._o_TxTPoorsantDarsad.Size = new System.Drawing.Size(173, 57);
            this._o_TxTPoorsantDarsad.TabIndex = 4;
            this._o_TxTPoorsantDarsad.Text = "0";
            this._o_TxTPoorsantDarsad.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblPoorsantDarsad
            // 
            this._o_lblPoorsantDarsad.AutoSize = true;
            this._o_lblPoorsantDarsad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblPoorsantDarsad.Location = new System.Drawing.Point(640, 159);
            this._o_lblPoorsantDarsad.Margin = new Padding(4, 0, 4, 0);
            this._o_lblPoorsantDarsad.Name = "_o_lblPoorsantDarsad";
            this._o_lblPoorsantDarsad.RightToLeft = RightToLeft.Yes;
            this._o_lblPoorsantDarsad.Size = new System.Drawing.Size(191, 50);
            this._o_lblPoorsantDarsad.TabIndex = 5;
            this._o_lblPoorsantDarsad.Text = "پورسانت درصدی";
            // 
            // _o_TxTPoorsantKarmozd
            // 
            this._o_TxTPoorsantKarmozd._a_p_float = 0;
            this._o_TxTPoorsantKarmozd._a_p_int = 0;
            this._o_TxTPoorsantKarmozd._a_P_isDateMiladi = true;
            this._o_TxTPoorsantKarmozd._a_P_isEnterNextTab = true;
            this._o_TxTPoorsantKarmozd._a_P_isFullSelectText = false;
            this._o_TxTPoorsantKarmozd._a_P_isNot0Digit = false;
            this._o_TxTPoorsantKarmozd._a_P_isNullTxt = false;
            this._o_TxTPoorsantKarmozd._a_P_isPassCtrl = false;
            this._o_TxTPoorsantKarmozd._a_P_isTitleTxt = false;
            this._o_TxTPoorsantKarmozd._a_p_lblvalue = false;
            this._o_TxTPoorsantKarmozd._a_p_MaxLength = 18;
            this._o_TxTPoorsantKarmozd._a_p_StateTxt = "قیمت";
            this._o_TxTPoorsantKarmozd._a_P_ValueTitleTxT = "";
            this._o_TxTPoorsantKarmozd.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPoorsantKarmozd.Enabled = false;
            this._o_TxTPoorsantKarmozd.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTPoorsantKarmozd.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTPoorsantKarmozd.Location = new System.Drawing.Point(449, 87);
            this._o_TxTPoorsantKarmozd.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTPoorsantKarmozd.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTPoorsantKarmozd.Name = "_o_TxTPoorsantKarmozd";
            this._o_TxTPoorsantKarmozd.PromptChar = ' ';
            this._o_TxTPoorsantKarmozd.Size = new System.Drawing.Size(175, 57);
            this._o_TxTPoorsantKarmozd.TabIndex = 2;
            this._o_TxTPoorsantKarmozd.Text = "0";
            this._o_TxTPoorsantKarmozd.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblPoorsantKarmozd
            // 
            this._o_lblPoorsantKarmozd.AutoSize = true;
            this._o_lblPoorsantKarmozd.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblPoorsantKarmozd.Location = new System.Drawing.Point(640, 85);
            this._o_lblPoorsantKarmozd.Margin = new Padding(4, 0, 4, 0);
            this._o_lblPoorsantKarmozd.Name = "_o_lblPoorsantKarmozd";
            this._o_lblPoorsantKarmozd.RightToLeft = RightToLeft.Yes;
            this._o_lblPoorsantKarmozd.Size = new System.Drawing.Size(175, 50);
            this._o_lblPoorsantKarmozd.TabIndex = 3;
            this._o_lblPoorsantKarmozd.Text = "پورسانت اجرتی";
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon90;
            this._o_btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_btnCancel.Location = new System.Drawing.Point(15, 80);
            this._o_btnCancel.Margin = new Padding(4, 5, 4, 5);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(68, 69);
            this._o_btnCancel.TabIndex = 20;
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new EventHandler((sender, e) => this.Close());
            // 
            // _o_lblHesabPoorsant
            // 
            this._o_lblHesabPoorsant.AutoSize = true;
            this._o_lblHesabPoorsant.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblHesabPoorsant.Location = new System.Drawing.Point(640, 17);
            this._o_lblHesabPoorsant.Margin = new Padding(4, 0, 4, 0);
            this._o_lblHesabPoorsant.Name = "_o_lblHesabPoorsant";
            this._o_lblHesabPoorsant.RightToLeft = RightToLeft.Yes;
            this._o_lblHesabPoorsant.Size = new System.Drawing.Size(181, 50);
            this._o_lblHesabPoorsant.TabIndex = 7;
            this._o_lblHesabPoorsant.Text = "حساب پورسانت";
            // 
            // _o_TxTHesabNoPoorsant
            // 
            this._o_TxTHesabNoPoorsant._a_p_float = 0;
            this._o_TxTHesabNoPoorsant._a_p_int = 0;
            this._o_TxTHesabNoPoorsant._a_P_isDateMiladi = true;
            this._o_TxTHesabNoPoorsant._a_P_isEnterNextTab = true;
            this._o_TxTHesabNoPoorsant._a_P_isFullSelectText = false;
            this._o_TxTHesabNoPoorsant._a_P_isNot0Digit = false;
            this._o_TxTHesabNoPoorsant._a_P_isNullTxt = false;
            this._o_TxTHesabNoPoorsant._a_P_isPassCtrl = false;
            this._o_TxTHesabNoPoorsant._a_P_isTitleTxt = false;
            this._o_TxTHesabNoPoorsant._a_p_lblvalue = false;
            this._o_TxTHesabNoPoorsant._a_p_MaxLength = 6;
            this._o_TxTHesabNoPoorsant._a_p_StateTxt = "عددصحیح";
            this._o_TxTHesabNoPoorsant._a_P_ValueTitleTxT = "";
            this._o_TxTHesabNoPoorsant.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTHesabNoPoorsant.Enabled = false;
            this._o_TxTHesabNoPoorsant.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTHesabNoPoorsant.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTHesabNoPoorsant.Location = new System.Drawing.Point(449, 15);
            this._o_TxTHesabNoPoorsant.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTHesabNoPoorsant.Mask = "000000";
            this._o_TxTHesabNoPoorsant.Name = "_o_TxTHesabNoPoorsant";
            this._o_TxTHesabNoPoorsant.PromptChar = ' ';
            this._o_TxTHesabNoPoorsant.Size = new System.Drawing.Size(175, 57);
            this._o_TxTHesabNoPoorsant.TabIndex = 0;
            this._o_TxTHesabNoPoorsant.Text = "0";
            // 
            // _o_TxTHesabOnvPoorsant
            // 
            this._o_TxTHesabOnvPoorsant._a_p_float = 0;
            this._o_TxTHesabOnvPoorsant._a_p_int = 0;
            this._o_TxTHesabOnvPoorsant._a_P_isDateMiladi = true;
            this._o_TxTHesabOnvPoorsant._a_P_isEnterNextTab = true;
            this._o_TxTHesabOnvPoorsant._a_P_isFullSelectText = false;
            this._o_TxTHesabOnvPoorsant._a_P_isNot0Digit = false;
            this._o_TxTHesabOnvPoorsant._a_P_isNullTxt = false;
            this._o_TxTHesabOnvPoorsant._a_P_isPassCtrl = false;
            this._o_TxTHesabOnvPoorsant._a_P_isTitleTxt = false;
            this._o_TxTHesabOnvPoorsant._a_p_lblvalue = false;
            this._o_TxTHesabOnvPoorsant._a_p_MaxLength = 100;
            this._o_TxTHesabOnvPoorsant._a_p_StateTxt = "بیحالت";
            this._o_TxTHesabOnvPoorsant._a_P_ValueTitleTxT = "";
            this._o_TxTHesabOnvPoorsant.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTHesabOnvPoorsant.Enabled = false;
            this._o_TxTHesabOnvPoorsant.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTHesabOnvPoorsant.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTHesabOnvPoorsant.Location = new System.Drawing.Point(15, 15);
            this._o_TxTHesabOnvPoorsant.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTHesabOnvPoorsant.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTHesabOnvPoorsant.Name = "_o_TxTHesabOnvPoorsant";
            this._o_TxTHesabOnvPoorsant.PromptChar = ' ';
            this._o_TxTHesabOnvPoorsant.RightToLeft = RightToLeft.Yes;
            this._o_TxTHesabOnvPoorsant.Size = new System.Drawing.Size(426, 57);
            this._o_TxTHesabOnvPoorsant.TabIndex = 1;
            this._o_TxTHesabOnvPoorsant.TextAlign = HorizontalAlignment.Right;
            // 
            // FrPopPoorsant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(834, 232);
            this.Controls.Add(this._o_TxTHesabOnvPoorsant);
            this.Controls.Add(this._o_TxTHesabNoPoorsant);
            this.Controls.Add(this._o_lblHesabPoorsant);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_TxTSumPoorsantDarsad);
            this.Controls.Add(this._o_TxTSumPoorsantKarmozd);
            this.Controls.Add(this._o_btnGet);
            this.Controls.Add(this._o_TxTPoorsantDarsad);
            this.Controls.Add(this._o_lblPoorsantDarsad);
            this.Controls.Add(this._o_TxTPoorsantKarmozd);
            this.Controls.Add(this._o_lblPoorsantKarmozd);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "FrPopPoorsant";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کالا";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
