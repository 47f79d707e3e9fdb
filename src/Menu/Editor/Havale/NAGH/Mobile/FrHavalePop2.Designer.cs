namespace Telbelio.Menu.Editor.Havale.NAGH.Mobile
{
    partial class FrHavalePop2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._o_usCtrlListKh = new Telbelio.Classes.Db.Onvan._a_C_UsListOnv();
            this._o_TxTKolOnvKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnvKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTFeeKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTitleKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblTitleKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMeghdarKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMeghdarKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_usCtrlListFr = new Telbelio.Classes.Db.Onvan._a_C_UsListOnv();
            this._o_TxTKolOnvFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTJamFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTFeeFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTTitleFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblTitleFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMeghdarFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMeghdarFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnvFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_usCtrlListKh
            // 
            this._o_usCtrlListKh.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlListKh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlListKh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlListKh.Location = new System.Drawing.Point(288, 63);
            this._o_usCtrlListKh.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._o_usCtrlListKh.Name = "_o_usCtrlListKh";
            this._o_usCtrlListKh.Size = new System.Drawing.Size(430, 146);
            this._o_usCtrlListKh.TabIndex = 2;
            this._o_usCtrlListKh.Visible = false;
            this._o_usCtrlListKh._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv._a_E_myEvents(this._o_usCtrlListKh__a_e_EnterValue);
            this._o_usCtrlListKh.Enter += new System.EventHandler(this._o_usCtrlListKh_Enter);
            this._o_usCtrlListKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTKolOnvKh
            // 
            this._o_TxTKolOnvKh._a_p_float = 0;
            this._o_TxTKolOnvKh._a_p_int = 0;
            this._o_TxTKolOnvKh._a_P_isDateMiladi = true;
            this._o_TxTKolOnvKh._a_P_isEnterNextTab = true;
            this._o_TxTKolOnvKh._a_P_isFullSelectText = false;
            this._o_TxTKolOnvKh._a_P_isNot0Digit = false;
            this._o_TxTKolOnvKh._a_P_isNullTxt = false;
            this._o_TxTKolOnvKh._a_P_isPassCtrl = false;
            this._o_TxTKolOnvKh._a_P_isTitleTxt = false;
            this._o_TxTKolOnvKh._a_p_lblvalue = false;
            this._o_TxTKolOnvKh._a_p_MaxLength = 50;
            this._o_TxTKolOnvKh._a_p_StateTxt = "بیحالت";
            this._o_TxTKolOnvKh._a_P_ValueTitleTxT = "";
            this._o_TxTKolOnvKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnvKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolOnvKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnvKh.Location = new System.Drawing.Point(362, 5);
            this._o_TxTKolOnvKh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnvKh.Name = "_o_TxTKolOnvKh";
            this._o_TxTKolOnvKh.PromptChar = ' ';
            this._o_TxTKolOnvKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnvKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTKolOnvKh.TabIndex = 0;
            this._o_TxTKolOnvKh.TextChanged += new System.EventHandler(this._o_TxTKolOnvKh_TextChanged);
            this._o_TxTKolOnvKh.DoubleClick += new System.EventHandler(this._o_TxTKolOnvKh_DoubleClick);
            this._o_TxTKolOnvKh.Enter += new System.EventHandler(this._o_TxTKolOnvKh_Enter);
            this._o_TxTKolOnvKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnvKh_KeyDown);
            this._o_TxTKolOnvKh.Leave += new System.EventHandler(this._o_TxTKolOnvKh_Leave);
            // 
            // _o_lblKolOnvKh
            // 
            this._o_lblKolOnvKh.AutoSize = true;
            this._o_lblKolOnvKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvKh.Location = new System.Drawing.Point(249, 8);
            this._o_lblKolOnvKh.Name = "_o_lblKolOnvKh";
            this._o_lblKolOnvKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvKh.Size = new System.Drawing.Size(86, 36);
            this._o_lblKolOnvKh.TabIndex = 12;
            this._o_lblKolOnvKh.Text = "فروش به :";
            // 
            // _o_TxTJamKh
            // 
            this._o_TxTJamKh._a_p_float = 0;
            this._o_TxTJamKh._a_p_int = 0;
            this._o_TxTJamKh._a_P_isDateMiladi = true;
            this._o_TxTJamKh._a_P_isEnterNextTab = true;
            this._o_TxTJamKh._a_P_isFullSelectText = false;
            this._o_TxTJamKh._a_P_isNot0Digit = false;
            this._o_TxTJamKh._a_P_isNullTxt = false;
            this._o_TxTJamKh._a_P_isPassCtrl = false;
            this._o_TxTJamKh._a_P_isTitleTxt = false;
            this._o_TxTJamKh._a_p_lblvalue = false;
            this._o_TxTJamKh._a_p_MaxLength = 20;
            this._o_TxTJamKh._a_p_StateTxt = "قیمت";
            this._o_TxTJamKh._a_P_ValueTitleTxT = "";
            this._o_TxTJamKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamKh.Location = new System.Drawing.Point(363, 279);
            this._o_TxTJamKh.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamKh.Name = "_o_TxTJamKh";
            this._o_TxTJamKh.PromptChar = ' ';
            this._o_TxTJamKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTJamKh.TabIndex = 5;
            this._o_TxTJamKh.Text = "0";
            this._o_TxTJamKh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJamKh.Enter += new System.EventHandler(this._o_TxTJamKh_Enter);
            this._o_TxTJamKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJamKh.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblJam
            // 
            this._o_lblJam.AutoSize = true;
            this._o_lblJam.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJam.Location = new System.Drawing.Point(603, 283);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJam.Size = new System.Drawing.Size(58, 36);
            this._o_lblJam.TabIndex = 8;
            this._o_lblJam.Text = "جمع  :";
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(11, 344);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(708, 68);
            this._o_btnSabt.TabIndex = 20;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTFeeKh
            // 
            this._o_TxTFeeKh._a_p_float = 0;
            this._o_TxTFeeKh._a_p_int = 0;
            this._o_TxTFeeKh._a_P_isDateMiladi = true;
            this._o_TxTFeeKh._a_P_isEnterNextTab = true;
            this._o_TxTFeeKh._a_P_isFullSelectText = false;
            this._o_TxTFeeKh._a_P_isNot0Digit = false;
            this._o_TxTFeeKh._a_P_isNullTxt = false;
            this._o_TxTFeeKh._a_P_isPassCtrl = false;
            this._o_TxTFeeKh._a_P_isTitleTxt = false;
            this._o_TxTFeeKh._a_p_lblvalue = false;
            this._o_TxTFeeKh._a_p_MaxLength = 12;
            this._o_TxTFeeKh._a_p_StateTxt = "قیمت";
            this._o_TxTFeeKh._a_P_ValueTitleTxT = "";
            this._o_TxTFeeKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeKh.Location = new System.Drawing.Point(363, 215);
            this._o_TxTFeeKh.Mask = "CCCCCCCCCCCC";
            this._o_TxTFeeKh.Name = "_o_TxTFeeKh";
            this._o_TxTFeeKh.PromptChar = ' ';
            this._o_TxTFeeKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTFeeKh.TabIndex = 4;
            this._o_TxTFeeKh.Text = "0";
            this._o_TxTFeeKh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTFeeKh.Enter += new System.EventHandler(this._o_TxTFeeKh_Enter);
            this._o_TxTFeeKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFeeKh.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblFee
            // 
            this._o_lblFee.AutoSize = true;
            this._o_lblFee.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFee.Location = new System.Drawing.Point(602, 218);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFee.Size = new System.Drawing.Size(54, 36);
            this._o_lblFee.TabIndex = 5;
            this._o_lblFee.Text = "نرخ  :";
            // 
            // _o_TxTTitleKh
            // 
            this._o_TxTTitleKh._a_p_float = 0;
            this._o_TxTTitleKh._a_p_int = 0;
            this._o_TxTTitleKh._a_P_isDateMiladi = true;
            this._o_TxTTitleKh._a_P_isEnterNextTab = true;
            this._o_TxTTitleKh._a_P_isFullSelectText = false;
            this._o_TxTTitleKh._a_P_isNot0Digit = false;
            this._o_TxTTitleKh._a_P_isNullTxt = false;
            this._o_TxTTitleKh._a_P_isPassCtrl = false;
            this._o_TxTTitleKh._a_P_isTitleTxt = false;
            this._o_TxTTitleKh._a_p_lblvalue = false;
            this._o_TxTTitleKh._a_p_MaxLength = 50;
            this._o_TxTTitleKh._a_p_StateTxt = "بیحالت";
            this._o_TxTTitleKh._a_P_ValueTitleTxT = "";
            this._o_TxTTitleKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTitleKh.Enabled = false;
            this._o_TxTTitleKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTitleKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTitleKh.Location = new System.Drawing.Point(362, 75);
            this._o_TxTTitleKh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTitleKh.Name = "_o_TxTTitleKh";
            this._o_TxTTitleKh.PromptChar = ' ';
            this._o_TxTTitleKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTitleKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTTitleKh.TabIndex = 2;
            this._o_TxTTitleKh.Enter += new System.EventHandler(this._o_TxTTitleKh_Enter);
            this._o_TxTTitleKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblTitleKh
            // 
            this._o_lblTitleKh.AutoSize = true;
            this._o_lblTitleKh.Enabled = false;
            this._o_lblTitleKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleKh.Location = new System.Drawing.Point(258, 78);
            this._o_lblTitleKh.Name = "_o_lblTitleKh";
            this._o_lblTitleKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleKh.Size = new System.Drawing.Size(48, 36);
            this._o_lblTitleKh.TabIndex = 3;
            this._o_lblTitleKh.Text = "کالا :";
            // 
            // _o_lblMeghdarKh
            // 
            this._o_lblMeghdarKh.AutoSize = true;
            this._o_lblMeghdarKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMeghdarKh.Location = new System.Drawing.Point(258, 149);
            this._o_lblMeghdarKh.Name = "_o_lblMeghdarKh";
            this._o_lblMeghdarKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMeghdarKh.Size = new System.Drawing.Size(60, 36);
            this._o_lblMeghdarKh.TabIndex = 6;
            this._o_lblMeghdarKh.Text = "مقدار :";
            // 
            // _o_TxTMeghdarKh
            // 
            this._o_TxTMeghdarKh._a_p_float = 3;
            this._o_TxTMeghdarKh._a_p_int = 7;
            this._o_TxTMeghdarKh._a_P_isDateMiladi = true;
            this._o_TxTMeghdarKh._a_P_isEnterNextTab = true;
            this._o_TxTMeghdarKh._a_P_isFullSelectText = false;
            this._o_TxTMeghdarKh._a_P_isNot0Digit = false;
            this._o_TxTMeghdarKh._a_P_isNullTxt = false;
            this._o_TxTMeghdarKh._a_P_isPassCtrl = false;
            this._o_TxTMeghdarKh._a_P_isTitleTxt = false;
            this._o_TxTMeghdarKh._a_p_lblvalue = false;
            this._o_TxTMeghdarKh._a_p_MaxLength = 11;
            this._o_TxTMeghdarKh._a_p_StateTxt = "عدداعشاری";
            this._o_TxTMeghdarKh._a_P_ValueTitleTxT = "";
            this._o_TxTMeghdarKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMeghdarKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMeghdarKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMeghdarKh.Location = new System.Drawing.Point(362, 145);
            this._o_TxTMeghdarKh.Mask = "CCCCCCCCCCC";
            this._o_TxTMeghdarKh.Name = "_o_TxTMeghdarKh";
            this._o_TxTMeghdarKh.PromptChar = ' ';
            this._o_TxTMeghdarKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMeghdarKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTMeghdarKh.TabIndex = 3;
            this._o_TxTMeghdarKh.Text = "0";
            this._o_TxTMeghdarKh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTMeghdarKh.Enter += new System.EventHandler(this._o_TxTMeghdarKh_Enter);
            this._o_TxTMeghdarKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTMeghdarKh.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_usCtrlListFr
            // 
            this._o_usCtrlListFr.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlListFr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlListFr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlListFr.Location = new System.Drawing.Point(12, 63);
            this._o_usCtrlListFr.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._o_usCtrlListFr.Name = "_o_usCtrlListFr";
            this._o_usCtrlListFr.Size = new System.Drawing.Size(430, 146);
            this._o_usCtrlListFr.TabIndex = 7;
            this._o_usCtrlListFr.Visible = false;
            this._o_usCtrlListFr._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv._a_E_myEvents(this._o_usCtrlListFr__a_e_EnterValue);
            this._o_usCtrlListFr.Enter += new System.EventHandler(this._o_usCtrlListFr_Enter);
            this._o_usCtrlListFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTKolOnvFr
            // 
            this._o_TxTKolOnvFr._a_p_float = 0;
            this._o_TxTKolOnvFr._a_p_int = 0;
            this._o_TxTKolOnvFr._a_P_isDateMiladi = true;
            this._o_TxTKolOnvFr._a_P_isEnterNextTab = true;
            this._o_TxTKolOnvFr._a_P_isFullSelectText = false;
            this._o_TxTKolOnvFr._a_P_isNot0Digit = false;
            this._o_TxTKolOnvFr._a_P_isNullTxt = false;
            this._o_TxTKolOnvFr._a_P_isPassCtrl = false;
            this._o_TxTKolOnvFr._a_P_isTitleTxt = false;
            this._o_TxTKolOnvFr._a_p_lblvalue = false;
            this._o_TxTKolOnvFr._a_p_MaxLength = 50;
            this._o_TxTKolOnvFr._a_p_StateTxt = "بیحالت";
            this._o_TxTKolOnvFr._a_P_ValueTitleTxT = "";
            this._o_TxTKolOnvFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnvFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolOnvFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnvFr.Location = new System.Drawing.Point(12, 5);
            this._o_TxTKolOnvFr.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnvFr.Name = "_o_TxTKolOnvFr";
            this._o_TxTKolOnvFr.PromptChar = ' ';
            this._o_TxTKolOnvFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnvFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTKolOnvFr.TabIndex = 6;
            this._o_TxTKolOnvFr.TextChanged += new System.EventHandler(this._o_TxTKolOnvFr_TextChanged);
            this._o_TxTKolOnvFr.DoubleClick += new System.EventHandler(this._o_TxTKolOnvFr_DoubleClick);
            this._o_TxTKolOnvFr.Enter += new System.EventHandler(this._o_TxTKolOnvFr_Enter);
            this._o_TxTKolOnvFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnvFr_KeyDown);
            this._o_TxTKolOnvFr.Leave += new System.EventHandler(this._o_TxTKolOnvFr_Leave);
            // 
            // _o_TxTJamFr
            // 
            this._o_TxTJamFr._a_p_float = 0;
            this._o_TxTJamFr._a_p_int = 0;
            this._o_TxTJamFr._a_P_isDateMiladi = true;
            this._o_TxTJamFr._a_P_isEnterNextTab = true;
            this._o_TxTJamFr._a_P_isFullSelectText = false;
            this._o_TxTJamFr._a_P_isNot0Digit = false;
            this._o_TxTJamFr._a_P_isNullTxt = false;
            this._o_TxTJamFr._a_P_isPassCtrl = false;
            this._o_TxTJamFr._a_P_isTitleTxt = false;
            this._o_TxTJamFr._a_p_lblvalue = false;
            this._o_TxTJamFr._a_p_MaxLength = 20;
            this._o_TxTJamFr._a_p_StateTxt = "قیمت";
            this._o_TxTJamFr._a_P_ValueTitleTxT = "";
            this._o_TxTJamFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamFr.Location = new System.Drawing.Point(12, 276);
            this._o_TxTJamFr.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamFr.Name = "_o_TxTJamFr";
            this._o_TxTJamFr.PromptChar = ' ';
            this._o_TxTJamFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTJamFr.TabIndex = 10;
            this._o_TxTJamFr.Text = "0";
            this._o_TxTJamFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJamFr.Enter += new System.EventHandler(this._o_TxTJamFr_Enter);
            this._o_TxTJamFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJamFr.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_TxTFeeFr
            // 
            this._o_TxTFeeFr._a_p_float = 0;
            this._o_TxTFeeFr._a_p_int = 0;
            this._o_TxTFeeFr._a_P_isDateMiladi = true;
            this._o_TxTFeeFr._a_P_isEnterNextTab = true;
            this._o_TxTFeeFr._a_P_isFullSelectText = false;
            this._o_TxTFeeFr._a_P_isNot0Digit = false;
            this._o_TxTFeeFr._a_P_isNullTxt = false;
            this._o_TxTFeeFr._a_P_isPassCtrl = false;
            this._o_TxTFeeFr._a_P_isTitleTxt = false;
            this._o_TxTFeeFr._a_p_lblvalue = false;
            this._o_TxTFeeFr._a_p_MaxLength = 12;
            this._o_TxTFeeFr._a_p_StateTxt = "قیمت";
            this._o_TxTFeeFr._a_P_ValueTitleTxT = "";
            this._o_TxTFeeFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeFr.Location = new System.Drawing.Point(12, 215);
            this._o_TxTFeeFr.Mask = "CCCCCCCCCCCC";
            this._o_TxTFeeFr.Name = "_o_TxTFeeFr";
            this._o_TxTFeeFr.PromptChar = ' ';
            this._o_TxTFeeFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTFeeFr.TabIndex = 9;
            this._o_TxTFeeFr.Text = "0";
            this._o_TxTFeeFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTFeeFr.Enter += new System.EventHandler(this._o_TxTFeeFr_Enter);
            this._o_TxTFeeFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFeeFr.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_TxTTitleFr
            // 
            this._o_TxTTitleFr._a_p_float = 0;
            this._o_TxTTitleFr._a_p_int = 0;
            this._o_TxTTitleFr._a_P_isDateMiladi = true;
            this._o_TxTTitleFr._a_P_isEnterNextTab = true;
            this._o_TxTTitleFr._a_P_isFullSelectText = false;
            this._o_TxTTitleFr._a_P_isNot0Digit = false;
            this._o_TxTTitleFr._a_P_isNullTxt = false;
            this._o_TxTTitleFr._a_P_isPassCtrl = false;
            this._o_TxTTitleFr._a_P_isTitleTxt = false;
            this._o_TxTTitleFr._a_p_lblvalue = false;
            this._o_TxTTitleFr._a_p_MaxLength = 50;
            this._o_TxTTitleFr._a_p_StateTxt = "بیحالت";
            this._o_TxTTitleFr._a_P_ValueTitleTxT = "";
            this._o_TxTTitleFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTitleFr.Enabled = false;
            this._o_TxTTitleFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTitleFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTitleFr.Location = new System.Drawing.Point(12, 75);
            this._o_TxTTitleFr.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTitleFr.Name = "_o_TxTTitleFr";
            this._o_TxTTitleFr.PromptChar = ' ';
            this._o_TxTTitleFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTitleFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTTitleFr.TabIndex = 17;
            this._o_TxTTitleFr.Enter += new System.EventHandler(this._o_TxTTitleFr_Enter);
            this._o_TxTTitleFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblTitleFr
            // 
            this._o_lblTitleFr.AutoSize = true;
            this._o_lblTitleFr.Enabled = false;
            this._o_lblTitleFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleFr.Location = new System.Drawing.Point(607, 79);
            this._o_lblTitleFr.Name = "_o_lblTitleFr";
            this._o_lblTitleFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleFr.Size = new System.Drawing.Size(48, 36);
            this._o_lblTitleFr.TabIndex = 18;
            this._o_lblTitleFr.Text = "کالا :";
            // 
            // _o_lblMeghdarFr
            // 
            this._o_lblMeghdarFr.AutoSize = true;
            this._o_lblMeghdarFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMeghdarFr.Location = new System.Drawing.Point(607, 149);
            this._o_lblMeghdarFr.Name = "_o_lblMeghdarFr";
            this._o_lblMeghdarFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMeghdarFr.Size = new System.Drawing.Size(60, 36);
            this._o_lblMeghdarFr.TabIndex = 20;
            this._o_lblMeghdarFr.Text = "مقدار :";
            // 
            // _o_TxTMeghdarFr
            // 
            this._o_TxTMeghdarFr._a_p_float = 3;
            this._o_TxTMeghdarFr._a_p_int = 7;
            this._o_TxTMeghdarFr._a_P_isDateMiladi = true;
            this._o_TxTMeghdarFr._a_P_isEnterNextTab = true;
            this._o_TxTMeghdarFr._a_P_isFullSelectText = false;
            this._o_TxTMeghdarFr._a_P_isNot0Digit = false;
            this._o_TxTMeghdarFr._a_P_isNullTxt = false;
            this._o_TxTMeghdarFr._a_P_isPassCtrl = false;
            this._o_TxTMeghdarFr._a_P_isTitleTxt = false;
            this._o_TxTMeghdarFr._a_p_lblvalue = false;
            this._o_TxTMeghdarFr._a_p_MaxLength = 11;
            this._o_TxTMeghdarFr._a_p_StateTxt = "عدداعشاری";
            this._o_TxTMeghdarFr._a_P_ValueTitleTxT = "";
            this._o_TxTMeghdarFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMeghdarFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMeghdarFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMeghdarFr.Location = new System.Drawing.Point(12, 145);
            this._o_TxTMeghdarFr.Mask = "CCCCCCCCCCC";
            this._o_TxTMeghdarFr.Name = "_o_TxTMeghdarFr";
            this._o_TxTMeghdarFr.PromptChar = ' ';
            this._o_TxTMeghdarFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMeghdarFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTMeghdarFr.TabIndex = 8;
            this._o_TxTMeghdarFr.Text = "0";
            this._o_TxTMeghdarFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTMeghdarFr.Enter += new System.EventHandler(this._o_TxTMeghdarFr_Enter);
            this._o_TxTMeghdarFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTMeghdarFr.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblKolOnvFr
            // 
            this._o_lblKolOnvFr.AutoSize = true;
            this._o_lblKolOnvFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvFr.Location = new System.Drawing.Point(600, 8);
            this._o_lblKolOnvFr.Name = "_o_lblKolOnvFr";
            this._o_lblKolOnvFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvFr.Size = new System.Drawing.Size(78, 36);
            this._o_lblKolOnvFr.TabIndex = 21;
            this._o_lblKolOnvFr.Text = "خرید از :";
            // 
            // FrHavalePop2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(730, 420);
            this.Controls.Add(this._o_usCtrlListKh);
            this.Controls.Add(this._o_usCtrlListFr);
            this.Controls.Add(this._o_TxTTitleFr);
            this.Controls.Add(this._o_lblTitleFr);
            this.Controls.Add(this._o_lblMeghdarFr);
            this.Controls.Add(this._o_TxTMeghdarFr);
            this.Controls.Add(this._o_TxTKolOnvFr);
            this.Controls.Add(this._o_TxTJamFr);
            this.Controls.Add(this._o_TxTFeeFr);
            this.Controls.Add(this._o_TxTKolOnvKh);
            this.Controls.Add(this._o_lblKolOnvKh);
            this.Controls.Add(this._o_TxTJamKh);
            this.Controls.Add(this._o_lblJam);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_TxTFeeKh);
            this.Controls.Add(this._o_lblFee);
            this.Controls.Add(this._o_TxTTitleKh);
            this.Controls.Add(this._o_lblTitleKh);
            this.Controls.Add(this._o_lblMeghdarKh);
            this.Controls.Add(this._o_TxTMeghdarKh);
            this.Controls.Add(this._o_lblKolOnvFr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrHavalePop2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrTypeChek";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telbelio.Classes.Db.Onvan._a_C_UsListOnv _o_usCtrlListKh;
        private Telbelio.Classes.Db.Onvan._a_C_UsListOnv _o_usCtrlListFr;
        private Telbelio.Menu.Editor.OnvanKala.FrPopGetDate _o_frmDate;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTitleKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblFee;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTFeeKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMeghdarKh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMeghdarKh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJamKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJam;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolOnvKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolOnvKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleKh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolOnvFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJamFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTFeeFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTitleFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMeghdarFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMeghdarFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolOnvFr;
    }
}
