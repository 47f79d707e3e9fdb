/*
 * Works out a melt correction from a target fineness the user types, checked against the average
 * fineness and total weight the caller supplies. The constructor scales the form and its controls
 * by Program.arz and Program.tool. The form then opens in a first stage where only the target
 * field and the select button take input. Clicking select locks that stage, picks an additive item
 * and its fineness, and computes the additive weight; for the tizabi choice, the weight is
 * computed later, when the user leaves the fineness field. The register button raises
 * _a_e_enterKey with the code, name, fineness and weight, then closes the form.
 */
namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrKoorePop : System.Windows.Forms.Form
    {
        /// <summary>
        /// Total weight supplied by the caller through _a_P_VaznKol; it multiplies both fineness
        /// terms in every weight formula.
        /// </summary>
        private double _VaznKol = 0;
        private double _VaznKol750 = 0;
        private double _AyarAvg = 0;
        private double _Ayar = 0;
        /// <summary>
        /// Set when the message box answer is neither Yes nor No; it makes leaving _o_TxTAyar
        /// recompute the weight from the fineness the user typed.
        /// </summary>
        private bool _tizabi = false;
        private string _codeKala = "";
        private string _nameKala = "";
        private double _ayarOk = 0;
        private double _vaznOk = 0;
        public FrKoorePop()
        {
            InitializeComponent();
            // Multiplies the form's current position by the two factors, rounding each coordinate
            // to the nearest integer.
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
               // Each control gets the same two factors through its own _a_G_SetCtrl.
               this._o_lblAyarZoob._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTAyarZoob._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_BtnSelect._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblNameKala._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTVazn._a_G_SetCtrl(Program.arz, Program.tool);
            // Runs last so that the form opens in the first stage, with fineness and weight reset
            // to 0.
            this._f_init();
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _locationX = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double _locationY = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(_locationX), System.Convert.ToInt32(_locationY));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _formWidth = 302;
            double _formHeight = 249;
            // The design client area is 249 wide and 302 tall, so width is 249 × ZaribX and height
            // is 302 × ZaribY despite the local names; factors 1.5 and 1.2 give 374 by 362, since
            // Convert.ToInt32 rounds 373.5 to the even 374.
            double _width = System.Convert.ToDouble(_formHeight) * ZaribX;
            double _height = System.Convert.ToDouble(_formWidth) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(_width), System.Convert.ToInt32(_height));
        }
        public double _a_P_Ayar
        {
            get
            {
                // Parses the trimmed target field only when _a_gToleReshteAdadi returns nonzero
                // for it; otherwise the target reads as 0.
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(this._o_TxTAyarZoob.Text.Trim()) != 0)
                    return System.Convert.ToDouble(this._o_TxTAyarZoob.Text.Trim());
                else
                    return 0;

            }
            set
            {
                this._o_TxTAyarZoob.Text = value.ToString();

            }
        }
        /// <summary>
        /// Average fineness of the gold being melted; select compares it with the target and uses
        /// it in every weight formula, so it must be set before select is clicked.
        /// </summary>
        public double _a_P_AyarAvg
        {
            get
            {
                return this._AyarAvg;

            }
            set
            {
                this._AyarAvg = value;

            }
        }
        public double _a_P_VaznKol
        {
            get
            {
                return this._VaznKol;

            }
            set
            {
                this._VaznKol = value;

            }
        }
        public double _a_P_VaznKol750
        {
            get
            {
                return this._VaznKol750;

            }
            set
            {
                this._VaznKol750 = value;

            }
        }
        public string _a_P_CodeKala
        {
            get
            {
                return this._codeKala;

            }
            set
            {
                this._codeKala = value;

            }
        }
        public string _a_P_NameKala
        {
            get
            {
                // The name is kept in the label itself, so setting it shows it at once, and
                // reading it trims spaces.
                return this._o_lblNameKala.Text.Trim();

            }
            set
            {
                this._o_lblNameKala.Text = value;

            }
        }
        public double _a_P_AyarOk
        {
            get
            {
                try
                {
                    return System.Convert.ToDouble(this._o_TxTAyar.Text.Trim());
                }
                catch
                {
                    return 0;
                }


            }
            set
            {
                this._o_TxTAyar.Text = value.ToString();

            }
        }
        public double _a_P_VaznOk
        {
            get
            {
                try
                {
                    return System.Convert.ToDouble(this._o_TxTVazn.Text.Trim());
                }
                catch
                {
                    return 0;
                }


            }
            set
            {
                this._o_TxTVazn.Text = value.ToString();

            }
        }

        private void _o_cmbTypeChk_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void _o_TxTCode2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// Raised by the register button with the chosen item code, name, fineness and weight.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;
        public delegate void _a_E_Key(string Code, string Name, double Ayar, double Vazn);
        private void FrFilterPop_Load(object sender, System.EventArgs e)
        {
            this._o_TxTAyarZoob.Focus();
        }
        private bool _f_chekAyar()
        {
            // The test is strict, so an average equal to the target takes the else branch, which
            // asks which item to melt in.
            if (this._a_P_AyarAvg > this._a_P_Ayar)
                return true;
            else
                return false;
        }
        /// <summary>
        /// First stage: only the target field and select button accept input, and the fineness
        /// field, weight field and register button stay disabled until select is clicked.
        /// </summary>
        private void _f_init()
        {
            this._o_TxTAyarZoob.Enabled = true;
            this._o_BtnSelect.Enabled = true;
            this._tizabi = false;
            this._a_P_AyarOk = 0;
            this._a_P_VaznOk = 0;
            this._o_TxTAyar.Enabled = false;
            this._o_TxTVazn.Enabled = false;
            this._o_BtnSabt.Enabled = false;
            this._o_TxTAyarZoob.Focus();

        }
        /// <summary>
        /// Second stage, the reverse of _f_init; nothing shown re-enables the first stage, so
        /// select takes effect once per form.
        /// </summary>
        private void _f_enterVaznZoob()
        {
            this._o_TxTAyarZoob.Enabled = false;
            this._o_BtnSelect.Enabled = false;
            this._o_TxTAyar.Enabled = true;
            this._o_TxTVazn.Enabled = true;
            this._o_BtnSabt.Enabled = true;
        }
        private void _o_BtnSelect_Click(object sender, System.EventArgs e)
        {
            this._f_enterVaznZoob();
            double _kharj = 0;
            if (this._f_chekAyar())
            {
                _kharj = new WelriBex.AriaFormat()._a_G_Rounding((this._a_P_VaznKol750 * this._a_P_Ayar) / Telbelio.Menu.Utils.FrParameters._ayarMabna, Telbelio.Menu.Utils.FrParameters._isNotRounding);
                // In this branch the additive has fineness 0, which makes the denominator below
                // equal to 0 minus the target.
                this._a_P_AyarOk = 0;
                // Dilutes with copper and silver when the melt is above target. Example: target
                // 750, average 800, total 100 gives (75000 − 80000) / (0 − 750) × 1000 / 1002 ≈
                // 6.653.
                this._a_P_VaznOk = new WelriBex.AriaFormat()._a_G_Rounding(((this._a_P_Ayar * this._a_P_VaznKol) - (this._a_P_AyarAvg * this._a_P_VaznKol)) / (this._a_P_AyarOk - this._a_P_Ayar) * 1000 / 1002, Telbelio.Menu.Utils.FrParameters._isNotRounding);
                // Code 120 and its label name the dilution additive that the register button
                // passes on.
                this._a_P_CodeKala = "120";
                this._a_P_NameKala = "مس و نقره";
                this._o_BtnSabt.Focus();
            }
            else
            {
                // The three custom captions map onto Yes, No and Cancel, and the result is
                // compared by its enum name, so Cancel or any other result falls through to the
                // tizabi branch.
                string _xKala = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "آیا طلاها پایین تر از عیار ذوب است از کدام کالا جهت ذوب استفاده شود؟", "!  کالا جهت ذوب ", "سکه900", "شمش995", "تیزابی", System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign).ToString();
                if (_xKala == "Yes")
                {
                    this._a_P_CodeKala = "113";
                    this._a_P_NameKala = "سکه";
                    this._a_P_AyarOk = 900;

                }
                else if (_xKala == "No")
                {
                    this._a_P_CodeKala = "112";
                    this._a_P_NameKala = "شمش";
                    this._a_P_AyarOk = 995;
                }
                else
                {
                    this._a_P_CodeKala = "113";
                    this._a_P_NameKala = "تیزابی";
                    // No fineness is set here; the user types it, and _o_TxTAyar_Leave computes
                    // the weight once it is known.
                    this._tizabi = true;

                }
                this._o_TxTAyar.Focus();
                // Additive at fineness F brings the melt up to target: (target − average) × total
                // / (F − target), times 1002/1000, before _a_G_Rounding. Example: target 750,
                // average 700, total 100 and F 900 give 5000 / 150 × 1.002 ≈ 33.4; with F 995 the
                // result is 5000 / 245 × 1.002 ≈ 20.449.
                if (_xKala == "Yes" || _xKala == "No")
                    this._a_P_VaznOk = new WelriBex.AriaFormat()._a_G_Rounding((((this._a_P_Ayar * this._a_P_VaznKol) - (this._a_P_AyarAvg * this._a_P_VaznKol)) / (this._a_P_AyarOk - this._a_P_Ayar)) * 1002 / 1000, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            }

        }
        private void _o_BtnSabt_Click(object sender, System.EventArgs e)
        {



            // Reads the current property values, so the handler receives any edits the user made
            // in the fineness and weight fields.
            this._a_e_enterKey(this._a_P_CodeKala, this._a_P_NameKala, this._a_P_AyarOk, this._a_P_VaznOk);
            this.Close();
        }
        private void _o_TxTAyar_Leave(object sender, System.EventArgs e)
        {
            // Runs on every exit from the fineness field in tizabi mode and applies the Yes/No
            // formula to the typed fineness; a fineness equal to the target makes the double
            // division yield infinity or NaN instead of throwing.
            if (this._tizabi)
                this._a_P_VaznOk = new WelriBex.AriaFormat()._a_G_Rounding((((this._a_P_Ayar * this._a_P_VaznKol) - (this._a_P_AyarAvg * this._a_P_VaznKol)) / (this._a_P_AyarOk - this._a_P_Ayar)) * 1002 / 1000, Telbelio.Menu.Utils.FrParameters._isNotRounding);

        }
    }
}
