/*
 * A borderless popup takes a karat value and works out a product code, name, result karat and
 * result weight, which it hands to its caller through the _a_e_enterKey event. Nothing in the form
 * assigns _AyarAvg, _VaznKol or _VaznKol750, so they must be set through their properties before
 * Select is pressed; otherwise they stay 0. The form runs in two stages. _f_init enables only the
 * karat box and Select. _o_BtnSelect_Click then calls _f_enterVaznZoob and fills the result
 * fields. Save raises the event with those fields and closes the form.
 */
using System;
using System.Windows.Forms;
using Telbelio.Menu.Utils;
using System.Drawing;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public class FrKoorePop : Form
    {
        /// <summary>
        /// Raised by _o_BtnSabt_Click just before the form closes.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;
        public delegate void _a_E_Key(string Code, string Name, double Ayar, double Vazn);  // delegate method 

        /// <summary>
        /// Caller-supplied totals, read through their properties in the Select calculations.
        /// </summary>
        double _VaznKol = 0, _VaznKol750 = 0, _AyarAvg = 0, _Ayar = 0;
        /// <summary>
        /// True only after the melted-gold answer in Select; it makes leaving the result karat box
        /// recompute the weight.
        /// </summary>
        bool _tizabi = false;
        string _codeKala = "";
        string _nameKala = "";
        double _ayarOk = 0, _vaznOk = 0;

        private System.ComponentModel.IContainer components = null;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyarZoob;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyarZoob;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSelect;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblNameKala;

        public FrKoorePop()
        {
            InitializeComponent();
            // Program.arz and Program.tool scale the form's location and size, and then each
            // control. _f_init runs last so the form opens in stage one.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblAyarZoob._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyarZoob._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSelect._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNameKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _f_init();
          
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Each coordinate is multiplied by its factor and rounded with Convert.ToInt32, which
            // rounds halves to even; for example, X 100 with factor 1.25 gives 125.
            double _X = Convert.ToDouble(Location.X) * ZaribX;
            double _Y = Convert.ToDouble(Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(_X), Convert.ToInt32(_Y));

        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // 249 and 302 match ClientSize in InitializeComponent; _H scaled by ZaribX becomes the
            // width and _W the height, so factors of 1 give 249×302.
            double _H = 249;
            double _W = 302;
            double _X = Convert.ToDouble(_H) * ZaribX;
            double _Y = Convert.ToDouble(_W) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(_X), Convert.ToInt32(_Y));

        }

        public double _a_P_Ayar
        {
            get
            {
                // Text is converted only when _a_gToleReshteAdadi returns non-zero; otherwise the
                // karat reads as 0.
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_TxTAyarZoob.Text.Trim()) != 0) return Convert.ToDouble(_o_TxTAyarZoob.Text.Trim()); else return 0;
            }
            set
            {
                _o_TxTAyarZoob.Text = value.ToString();
            }
        }
        public double _a_P_AyarAvg
        {
            get { return _AyarAvg; }
            set { _AyarAvg = value; }
        }
        public double _a_P_VaznKol
        {
            get { return _VaznKol; }
            set { _VaznKol = value; }
        }
        public double _a_P_VaznKol750
        {
            get { return _VaznKol750; }
            set { _VaznKol750 = value; }
        }
        public string _a_P_CodeKala { get { return _codeKala; } set { _codeKala = value; } }

        /// <summary>
        /// The name lives in the label, which starts as "-------", so reading it returns the
        /// displayed text trimmed.
        /// </summary>
        public string _a_P_NameKala { get { return _o_lblNameKala.Text.Trim(); } set { _o_lblNameKala.Text = value; } }
        public double _a_P_AyarOk
        {
            get
            {
                // Empty or unparseable text yields 0 instead of throwing, so the calculations see
                // 0.
                try { return Convert.ToDouble(_o_TxTAyar.Text.Trim()); }
                catch { return 0; }
            }
            set
            {
                _o_TxTAyar.Text = value.ToString();
            }
        }
        public double _a_P_VaznOk
        {
            get
            {
                try { return Convert.ToDouble(_o_TxTVazn.Text.Trim()); }
                catch { return 0; }
            }
            set
            {
                _o_TxTVazn.Text = value.ToString();
            }
        }


        void _o_cmbTypeChk_KeyDown(object sender, KeyEventArgs e)
        {
        }
        void _o_TxTCode2_KeyDown(object sender, KeyEventArgs e)
        {
            // Return does nothing and Escape closes the popup.
            if (e.KeyCode == Keys.Return)
            {
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTAyarZoob.Focus();
        }
        bool _f_chekAyar()
        {
            // Equal karats return false and so go to the message-box branch.
            if (_a_P_AyarAvg > _a_P_Ayar) return true;
            else return false;
        }
        void _f_init()
        {
            _o_TxTAyarZoob.Enabled = true;
            _o_BtnSelect.Enabled = true;
            _tizabi = false;
            _a_P_AyarOk = 0;
            _a_P_VaznOk = 0;
            _o_TxTAyar.Enabled = false;
            _o_TxTVazn.Enabled = false;
            _o_BtnSabt.Enabled = false;
            _o_TxTAyarZoob.Focus();
            
        }
      
        /// <summary>
        /// Stage two locks the karat entry and Select, so Select's calculation runs once per
        /// opening, and opens the result fields and Save.
        /// </summary>
        void _f_enterVaznZoob()
        {
            _o_TxTAyarZoob.Enabled = false;
            _o_BtnSelect.Enabled = false;
            _o_TxTAyar.Enabled = true;
            _o_TxTVazn.Enabled = true;
            _o_BtnSabt.Enabled = true;

        }

        private void _o_BtnSelect_Click(object sender, EventArgs e)
        {
            ///بعد از چک نوع طلا و ورود به مرحله ثبت
            _f_enterVaznZoob();
            ///تغییر کد کالا متناسب با عیار ورودی عنوان و کد و عیار خروجی

            double _ayarMaab = 0;
                if (_f_chekAyar())
                {
                    _ayarMaab = new WelriBex.AriaFormat()._a_G_Rounding((_a_P_VaznKol750 * _a_P_Ayar) / FrParameters._ayarMabna,
                            FrParameters._isNotRounding);
                    // AyarOk is zeroed first because the weight formula below divides by AyarOk −
                    // Ayar; with Ayar 750 the divisor is −750.
                    _a_P_AyarOk = 0;
                    // E.g. VaznKol 100, AyarAvg 800, Ayar 750: -5000 / -750 × 1000/1002 ≈ 6.653
                    // before rounding.
                    _a_P_VaznOk = new WelriBex.AriaFormat()._a_G_Rounding((_a_P_Ayar * _a_P_VaznKol -
                        _a_P_AyarAvg * _a_P_VaznKol) / (_a_P_AyarOk - _a_P_Ayar) * 1000 / 1002, FrParameters._isNotRounding);
                    _a_P_CodeKala = "120";
                    _a_P_NameKala = "Doping";

                    _o_BtnSabt.Focus();

                }
                else
                {
                    ///////////////////فراخوانی چک تایپ طلا//////////////////////
                    string Result = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "Gold Karat Has A Lower Karat For Melting Than The Selected Melting Karat Gold Please Select Type Gold? ", "Gold For Melting ", "Coin 900", "Bullion Gold 995", "Melted Gold", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                    // The answer is compared as text. "Yes" gives code 113 with karat 900, "No"
                    // gives 112 with 995, and any other answer means melted gold.
                    if (Result == "Yes")
                    {
                        _a_P_CodeKala = "113";
                        _a_P_NameKala = "Coin";
                        _a_P_AyarOk = 900;
                    }
                    else if (Result == "No")
                    {
                        _a_P_CodeKala = "112";
                        _a_P_NameKala = "Bullion";
                        _a_P_AyarOk = 995;
                    }
                    else
                    {
                        // Melted gold sets no karat; the user types it, and the weight is computed
                        // when _o_TxTAyar loses focus.
                        _a_P_CodeKala = "113";
                        _a_P_NameKala = "Melted Gold";
                        _tizabi = true;
                    }

                    _o_TxTAyar.Focus();
                      // Only the fixed-karat answers compute the weight here, scaled by 1002/1000;
                      // for example, VaznKol 100, AyarAvg 700, Ayar 750 and AyarOk 900 give 5000 /
                      // 150 ≈ 33.333, then 33.4.
                      if (Result == "Yes" | Result=="No" )
                      _a_P_VaznOk = new WelriBex.AriaFormat()._a_G_Rounding((_a_P_Ayar * _a_P_VaznKol - _a_P_AyarAvg * _a_P_VaznKol) / (_a_P_AyarOk - _a_P_Ayar) * 1002 / 1000, FrParameters._isNotRounding);

                }

        }




        private void _o_BtnSabt_Click(object sender, EventArgs e)
        {
            // Values are read back from the boxes, so any edits the user made after Select are
            // what the event receives.
            _a_e_enterKey(_a_P_CodeKala, _a_P_NameKala, _a_P_AyarOk, _a_P_VaznOk);
            this.Close();
        }

        private void _o_TxTAyar_Leave(object sender, EventArgs e)
        {
            // With AyarOk 850, VaznKol 100, AyarAvg 700 and Ayar 750: 5000 / 100 = 50, ×1.002 =
            // 50.1. Equal karats divide by zero, which for double gives Infinity or NaN rather
            // than an exception.
            if (_tizabi)
            _a_P_VaznOk = new WelriBex.AriaFormat()._a_G_Rounding((_a_P_Ayar * _a_P_VaznKol - _a_P_AyarAvg * _a_P_VaznKol) / (_a_P_AyarOk - _a_P_Ayar) * 1002 / 1000, FrParameters._isNotRounding);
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
        /// Tab order runs karat entry 0, Select 1, result karat 2, weight 3, Save 4; the three
        /// numeric boxes share a nine-character mask and start at "0".
        /// </summary>
        private void InitializeComponent()
        {
            this._o_lblNameKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTVazn = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_BtnSelect = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTAyarZoob = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblAyarZoob = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_lblNameKala
            // 
            this._o_lblNameKala.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNameKala.Location = new System.Drawing.Point(13, 113);
            this._o_lblNameKala.Name = "_o_lblNameKala";
            this._o_lblNameKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNameKala.Size = new System.Drawing.Size(225, 37);
            this._o_lblNameKala.TabIndex = 48;
            this._o_lblNameKala.Text = "-------";
            this._o_lblNameKala.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = true;
            this._o_BtnSabt.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new System.Drawing.Point(12, 250);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new System.Drawing.Size(228, 41);
            this._o_BtnSabt.TabIndex = 4;
            this._o_BtnSabt.Text = "Save";
            this._o_BtnSabt.UseVisualStyleBackColor = true;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 3;
            this._o_TxTAyar._a_p_int = 5;
            this._o_TxTAyar._a_P_isDateMiladi = true;
            this._o_TxTAyar._a_P_isEnterNextTab = true;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 9;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(111, 160);
            this._o_TxTAyar.Mask = "CCCCCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.Size = new System.Drawing.Size(129, 33);
            this._o_TxTAyar.TabIndex = 2;
            this._o_TxTAyar.Text = "0";
            this._o_TxTAyar.Leave += new System.EventHandler(this._o_TxTAyar_Leave);
            // 
            // _o_lblAyar
            // 
            this._o_lblAyar.AutoSize = true;
            this._o_lblAyar.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAyar.Location = new System.Drawing.Point(32, 171);
            this._o_lblAyar.Name = "_o_lblAyar";
            this._o_lblAyar.Size = new System.Drawing.Size(66, 19);
            this._o_lblAyar.TabIndex = 46;
            this._o_lblAyar.Text = "Karat   :";
            // 
            // _o_TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 5;
            this._o_TxTVazn._a_P_isDateMiladi = true;
            this._o_TxTVazn._a_P_isEnterNextTab = true;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 9;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = System.Drawing.SystemColors.Info;
            this._o_TxTVazn.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new System.Drawing.Point(111, 205);
            this._o_TxTVazn.Mask = "CCCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.Size = new System.Drawing.Size(129, 30);
            this._o_TxTVazn.TabIndex = 3;
            this._o_TxTVazn.Text = "0";
            // 
            // _o_lblVazn
            // 
            this._o_lblVazn.AutoSize = true;
            this._o_lblVazn.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn.Location = new System.Drawing.Point(24, 214);
            this._o_lblVazn.Name = "_o_lblVazn";
            this._o_lblVazn.Size = new System.Drawing.Size(74, 19);
            this._o_lblVazn.TabIndex = 44;
            this._o_lblVazn.Text = "Weight  :";
            // 
            // _o_BtnSelect
            // 
            this._o_BtnSelect._a_P_isNextTab = true;
            this._o_BtnSelect.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSelect.Location = new System.Drawing.Point(12, 59);
            this._o_BtnSelect.Name = "_o_BtnSelect";
            this._o_BtnSelect.Size = new System.Drawing.Size(228, 41);
            this._o_BtnSelect.TabIndex = 1;
            this._o_BtnSelect.Text = "Select";
            this._o_BtnSelect.UseVisualStyleBackColor = true;
            this._o_BtnSelect.Click += new System.EventHandler(this._o_BtnSelect_Click);
            // 
            // _o_TxTAyarZoob
            // 
            this._o_TxTAyarZoob._a_p_float = 3;
            this._o_TxTAyarZoob._a_p_int = 5;
            this._o_TxTAyarZoob._a_P_isDateMiladi = true;
            this._o_TxTAyarZoob._a_P_isEnterNextTab = true;
            this._o_TxTAyarZoob._a_P_isFullSelectText = false;
            this._o_TxTAyarZoob._a_P_isNullTxt = false;
            this._o_TxTAyarZoob._a_P_isPassCtrl = false;
            this._o_TxTAyarZoob._a_P_isTitleTxt = false;
            this._o_TxTAyarZoob._a_p_lblvalue = false;
            this._o_TxTAyarZoob._a_p_MaxLength = 9;
            this._o_TxTAyarZoob._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyarZoob._a_P_ValueTitleTxT = "";
            this._o_TxTAyarZoob.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyarZoob.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyarZoob.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyarZoob.Location = new System.Drawing.Point(111, 13);
            this._o_TxTAyarZoob.Mask = "CCCCCCCCC";
            this._o_TxTAyarZoob.Name = "_o_TxTAyarZoob";
            this._o_TxTAyarZoob.PromptChar = ' ';
            this._o_TxTAyarZoob.Size = new System.Drawing.Size(129, 30);
            this._o_TxTAyarZoob.TabIndex = 0;
            this._o_TxTAyarZoob.Text = "0";
            // 
            // _o_lblAyarZoob
            // 
            this._o_lblAyarZoob.AutoSize = true;
            this._o_lblAyarZoob.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAyarZoob.Location = new System.Drawing.Point(25, 16);
            this._o_lblAyarZoob.Name = "_o_lblAyarZoob";
            this._o_lblAyarZoob.Size = new System.Drawing.Size(61, 19);
            this._o_lblAyarZoob.TabIndex = 3;
            this._o_lblAyarZoob.Text = "Karat  :";
            this._o_lblAyarZoob.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FrKoorePop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(249, 302);
            this.Controls.Add(this._o_lblNameKala);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_TxTAyar);
            this.Controls.Add(this._o_lblAyar);
            this.Controls.Add(this._o_TxTVazn);
            this.Controls.Add(this._o_lblVazn);
            this.Controls.Add(this._o_BtnSelect);
            this.Controls.Add(this._o_TxTAyarZoob);
            this.Controls.Add(this._o_lblAyarZoob);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrKoorePop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
