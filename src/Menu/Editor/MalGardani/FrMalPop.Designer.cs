namespace Telbelio.Menu.Editor.MalGardani
{
    partial class FrMalPop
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

        private void InitializeComponent()
        {
            this._o_btnShare = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTMandeRooz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblMandeRooz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamVarizRooz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamRooz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblSharh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTKolOnvBed = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnvBed = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_usCtrlList = new Telbelio.Classes.Db.Onvan._a_C_UsListAll();
            this._o_TxTKolOnvBes = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnvBes = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJam = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTBank = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblBank = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCardNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblCardNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTHesabNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblHesabNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTHesabOnv = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblHesabOnv = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnKolOnvBesAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnCardNoAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnHesabNoAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnBankAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnHesabOnvAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnKolOnvBedAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_btnShare
            // 
            this._o_btnShare._a_P_isNextTab = false;
            this._o_btnShare.BackColor = System.Drawing.Color.White;
            this._o_btnShare.BackgroundImage = global::Telbelio.Properties.Resources.share_icon;
            this._o_btnShare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnShare.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnShare.Location = new System.Drawing.Point(70, 426);
            this._o_btnShare.Name = "_o_btnShare";
            this._o_btnShare.Size = new System.Drawing.Size(50, 50);
            this._o_btnShare.TabIndex = 30;
            this._o_btnShare.UseVisualStyleBackColor = false;
            // 
            // _o_TxTMandeRooz
            // 
            this._o_TxTMandeRooz._a_p_float = 0;
            this._o_TxTMandeRooz._a_p_int = 0;
            this._o_TxTMandeRooz._a_P_isDateMiladi = true;
            this._o_TxTMandeRooz._a_P_isEnterNextTab = true;
            this._o_TxTMandeRooz._a_P_isFullSelectText = false;
            this._o_TxTMandeRooz._a_P_isNot0Digit = false;
            this._o_TxTMandeRooz._a_P_isNullTxt = false;
            this._o_TxTMandeRooz._a_P_isPassCtrl = false;
            this._o_TxTMandeRooz._a_P_isTitleTxt = false;
            this._o_TxTMandeRooz._a_p_lblvalue = false;
            this._o_TxTMandeRooz._a_p_MaxLength = 50;
            this._o_TxTMandeRooz._a_p_StateTxt = "بیحالت";
            this._o_TxTMandeRooz._a_P_ValueTitleTxT = "";
            this._o_TxTMandeRooz.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMandeRooz.Enabled = false;
            this._o_TxTMandeRooz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMandeRooz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMandeRooz.Location = new System.Drawing.Point(9, 305);
            this._o_TxTMandeRooz.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTMandeRooz.Name = "_o_TxTMandeRooz";
            this._o_TxTMandeRooz.PromptChar = ' ';
            this._o_TxTMandeRooz.ReadOnly = true;
            this._o_TxTMandeRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMandeRooz.Size = new System.Drawing.Size(284, 44);
            this._o_TxTMandeRooz.TabIndex = 60;
            this._o_TxTMandeRooz.Visible = false;
            // 
            // _o_lblMandeRooz
            // 
            this._o_lblMandeRooz.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMandeRooz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRooz.Location = new System.Drawing.Point(299, 305);
            this._o_lblMandeRooz.Name = "_o_lblMandeRooz";
            this._o_lblMandeRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRooz.Size = new System.Drawing.Size(150, 44);
            this._o_lblMandeRooz.TabIndex = 22;
            this._o_lblMandeRooz.Text = "مانده روز :";
            this._o_lblMandeRooz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._o_lblMandeRooz.Visible = false;
            // 
            // _o_TxTJamVarizRooz
            // 
            this._o_TxTJamVarizRooz._a_p_float = 0;
            this._o_TxTJamVarizRooz._a_p_int = 0;
            this._o_TxTJamVarizRooz._a_P_isDateMiladi = true;
            this._o_TxTJamVarizRooz._a_P_isEnterNextTab = true;
            this._o_TxTJamVarizRooz._a_P_isFullSelectText = false;
            this._o_TxTJamVarizRooz._a_P_isNot0Digit = false;
            this._o_TxTJamVarizRooz._a_P_isNullTxt = false;
            this._o_TxTJamVarizRooz._a_P_isPassCtrl = false;
            this._o_TxTJamVarizRooz._a_P_isTitleTxt = false;
            this._o_TxTJamVarizRooz._a_p_lblvalue = false;
            this._o_TxTJamVarizRooz._a_p_MaxLength = 50;
            this._o_TxTJamVarizRooz._a_p_StateTxt = "بیحالت";
            this._o_TxTJamVarizRooz._a_P_ValueTitleTxT = "";
            this._o_TxTJamVarizRooz.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamVarizRooz.Enabled = false;
            this._o_TxTJamVarizRooz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamVarizRooz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamVarizRooz.Location = new System.Drawing.Point(9, 255);
            this._o_TxTJamVarizRooz.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamVarizRooz.Name = "_o_TxTJamVarizRooz";
            this._o_TxTJamVarizRooz.PromptChar = ' ';
            this._o_TxTJamVarizRooz.ReadOnly = true;
            this._o_TxTJamVarizRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJamVarizRooz.Size = new System.Drawing.Size(284, 44);
            this._o_TxTJamVarizRooz.TabIndex = 50;
            this._o_TxTJamVarizRooz.Visible = false;
            // 
            // _o_lblJamRooz
            // 
            this._o_lblJamRooz.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblJamRooz.Enabled = false;
            this._o_lblJamRooz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamRooz.Location = new System.Drawing.Point(299, 255);
            this._o_lblJamRooz.Name = "_o_lblJamRooz";
            this._o_lblJamRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamRooz.Size = new System.Drawing.Size(150, 41);
            this._o_lblJamRooz.TabIndex = 20;
            this._o_lblJamRooz.Text = "واریزی روز :";
            this._o_lblJamRooz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._o_lblJamRooz.Visible = false;
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = true;
            this._o_TxTSharh._a_P_isEnterNextTab = true;
            this._o_TxTSharh._a_P_isFullSelectText = false;
            this._o_TxTSharh._a_P_isNot0Digit = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = false;
            this._o_TxTSharh._a_p_MaxLength = 200;
            this._o_TxTSharh._a_p_StateTxt = null;
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSharh.Location = new System.Drawing.Point(9, 355);
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(760, 44);
            this._o_TxTSharh.TabIndex = 12;
            this._o_TxTSharh.Enter += new System.EventHandler(this._o_TxTSharh_Enter);
            // 
            // _o_lblSharh
            // 
            this._o_lblSharh.AutoSize = true;
            this._o_lblSharh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSharh.Location = new System.Drawing.Point(775, 360);
            this._o_lblSharh.Name = "_o_lblSharh";
            this._o_lblSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSharh.Size = new System.Drawing.Size(94, 36);
            this._o_lblSharh.TabIndex = 18;
            this._o_lblSharh.Text = "شــــــرح :";
            // 
            // _o_TxTKolOnvBed
            // 
            this._o_TxTKolOnvBed._a_p_float = 0;
            this._o_TxTKolOnvBed._a_p_int = 0;
            this._o_TxTKolOnvBed._a_P_isDateMiladi = true;
            this._o_TxTKolOnvBed._a_P_isEnterNextTab = false;
            this._o_TxTKolOnvBed._a_P_isFullSelectText = false;
            this._o_TxTKolOnvBed._a_P_isNot0Digit = false;
            this._o_TxTKolOnvBed._a_P_isNullTxt = false;
            this._o_TxTKolOnvBed._a_P_isPassCtrl = false;
            this._o_TxTKolOnvBed._a_P_isTitleTxt = false;
            this._o_TxTKolOnvBed._a_p_lblvalue = false;
            this._o_TxTKolOnvBed._a_p_MaxLength = 100;
            this._o_TxTKolOnvBed._a_p_StateTxt = null;
            this._o_TxTKolOnvBed._a_P_ValueTitleTxT = "";
            this._o_TxTKolOnvBed.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnvBed.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolOnvBed.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnvBed.Location = new System.Drawing.Point(500, 305);
            this._o_TxTKolOnvBed.Name = "_o_TxTKolOnvBed";
            this._o_TxTKolOnvBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnvBed.Size = new System.Drawing.Size(269, 44);
            this._o_TxTKolOnvBed.TabIndex = 11;
            this._o_TxTKolOnvBed.Enter += new System.EventHandler(this._o_TxTKolOnvBed_Enter);
            this._o_TxTKolOnvBed.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnvBed_KeyDown);
            this._o_TxTKolOnvBed.Leave += new System.EventHandler(this._o_TxTKolOnvBed_Leave);
            // 
            // _o_lblKolOnvBed
            // 
            this._o_lblKolOnvBed.AutoSize = true;
            this._o_lblKolOnvBed.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvBed.Location = new System.Drawing.Point(775, 310);
            this._o_lblKolOnvBed.Name = "_o_lblKolOnvBed";
            this._o_lblKolOnvBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvBed.Size = new System.Drawing.Size(125, 36);
            this._o_lblKolOnvBed.TabIndex = 16;
            this._o_lblKolOnvBed.Text = "پرداخت کننده :";
            // 
            // _o_usCtrlList
            // 
            this._o_usCtrlList.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlList.Location = new System.Drawing.Point(9, 6);
            this._o_usCtrlList.Margin = new System.Windows.Forms.Padding(8);
            this._o_usCtrlList.Name = "_o_usCtrlList";
            this._o_usCtrlList.Size = new System.Drawing.Size(435, 240);
            this._o_usCtrlList.TabIndex = 2;
            this._o_usCtrlList.Visible = false;
            this._o_usCtrlList._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListAll._a_E_myEvents(this._o_usCtrlList__a_e_EnterValue);
            // 
            // _o_TxTKolOnvBes
            // 
            this._o_TxTKolOnvBes._a_p_float = 0;
            this._o_TxTKolOnvBes._a_p_int = 0;
            this._o_TxTKolOnvBes._a_P_isDateMiladi = true;
            this._o_TxTKolOnvBes._a_P_isEnterNextTab = false;
            this._o_TxTKolOnvBes._a_P_isFullSelectText = false;
            this._o_TxTKolOnvBes._a_P_isNot0Digit = false;
            this._o_TxTKolOnvBes._a_P_isNullTxt = false;
            this._o_TxTKolOnvBes._a_P_isPassCtrl = false;
            this._o_TxTKolOnvBes._a_P_isTitleTxt = false;
            this._o_TxTKolOnvBes._a_p_lblvalue = false;
            this._o_TxTKolOnvBes._a_p_MaxLength = 100;
            this._o_TxTKolOnvBes._a_p_StateTxt = "بیحالت";
            this._o_TxTKolOnvBes._a_P_ValueTitleTxT = "";
            this._o_TxTKolOnvBes.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnvBes.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolOnvBes.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnvBes.Location = new System.Drawing.Point(500, 6);
            this._o_TxTKolOnvBes.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnvBes.Name = "_o_TxTKolOnvBes";
            this._o_TxTKolOnvBes.PromptChar = ' ';
            this._o_TxTKolOnvBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnvBes.Size = new System.Drawing.Size(269, 44);
            this._o_TxTKolOnvBes.TabIndex = 0;
            this._o_TxTKolOnvBes.Text = "0";
            this._o_TxTKolOnvBes.TextChanged += new System.EventHandler(this._o_TxTKolOnvBes_TextChanged);
            this._o_TxTKolOnvBes.Enter += new System.EventHandler(this._o_TxTKolOnvBes_Enter);
            this._o_TxTKolOnvBes.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnvBes_KeyDown);
            this._o_TxTKolOnvBes.Leave += new System.EventHandler(this._o_TxTKolOnvBes_Leave);
            // 
            // _o_lblKolOnvBes
            // 
            this._o_lblKolOnvBes.AutoSize = true;
            this._o_lblKolOnvBes.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvBes.Location = new System.Drawing.Point(778, 10);
            this._o_lblKolOnvBes.Name = "_o_lblKolOnvBes";
            this._o_lblKolOnvBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvBes.Size = new System.Drawing.Size(119, 36);
            this._o_lblKolOnvBes.TabIndex = 12;
            this._o_lblKolOnvBes.Text = "دریافت کننده :";
            // 
            // _o_TxTJam
            // 
            this._o_TxTJam._a_p_float = 0;
            this._o_TxTJam._a_p_int = 0;
            this._o_TxTJam._a_P_isDateMiladi = true;
            this._o_TxTJam._a_P_isEnterNextTab = true;
            this._o_TxTJam._a_P_isFullSelectText = false;
            this._o_TxTJam._a_P_isNot0Digit = false;
            this._o_TxTJam._a_P_isNullTxt = false;
            this._o_TxTJam._a_P_isPassCtrl = false;
            this._o_TxTJam._a_P_isTitleTxt = false;
            this._o_TxTJam._a_p_lblvalue = false;
            this._o_TxTJam._a_p_MaxLength = 20;
            this._o_TxTJam._a_p_StateTxt = "قیمت";
            this._o_TxTJam._a_P_ValueTitleTxT = "";
            this._o_TxTJam.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJam.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJam.Location = new System.Drawing.Point(454, 255);
            this._o_TxTJam.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJam.Name = "_o_TxTJam";
            this._o_TxTJam.PromptChar = ' ';
            this._o_TxTJam.Size = new System.Drawing.Size(315, 44);
            this._o_TxTJam.TabIndex = 9;
            this._o_TxTJam.Text = "0";
            this._o_TxTJam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJam.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTJam_MaskInputRejected);
            this._o_TxTJam.Enter += new System.EventHandler(this._o_TxTJam_Enter);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = false;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(10, 426);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(50, 50);
            this._o_btnSabt.TabIndex = 20;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            // 
            // _o_TxTBank
            // 
            this._o_TxTBank._a_p_float = 0;
            this._o_TxTBank._a_p_int = 0;
            this._o_TxTBank._a_P_isDateMiladi = true;
            this._o_TxTBank._a_P_isEnterNextTab = true;
            this._o_TxTBank._a_P_isFullSelectText = false;
            this._o_TxTBank._a_P_isNot0Digit = false;
            this._o_TxTBank._a_P_isNullTxt = false;
            this._o_TxTBank._a_P_isPassCtrl = false;
            this._o_TxTBank._a_P_isTitleTxt = false;
            this._o_TxTBank._a_p_lblvalue = false;
            this._o_TxTBank._a_p_MaxLength = 20;
            this._o_TxTBank._a_p_StateTxt = null;
            this._o_TxTBank._a_P_ValueTitleTxT = "";
            this._o_TxTBank.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTBank.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTBank.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTBank.Location = new System.Drawing.Point(500, 155);
            this._o_TxTBank.Name = "_o_TxTBank";
            this._o_TxTBank.PromptChar = ' ';
            this._o_TxTBank.Size = new System.Drawing.Size(269, 44);
            this._o_TxTBank.TabIndex = 6;
            this._o_TxTBank.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTBank.Enter += new System.EventHandler(this._o_TxTBank_Enter);
            this._o_TxTBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTBank_KeyDown);
            // 
            // _o_lblBank
            // 
            this._o_lblBank.AutoSize = true;
            this._o_lblBank.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBank.Location = new System.Drawing.Point(779, 160);
            this._o_lblBank.Name = "_o_lblBank";
            this._o_lblBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBank.Size = new System.Drawing.Size(58, 36);
            this._o_lblBank.TabIndex = 5;
            this._o_lblBank.Text = "بانک :";
            // 
            // _o_TxTCardNo
            // 
            this._o_TxTCardNo._a_p_float = 0;
            this._o_TxTCardNo._a_p_int = 0;
            this._o_TxTCardNo._a_P_isDateMiladi = true;
            this._o_TxTCardNo._a_P_isEnterNextTab = true;
            this._o_TxTCardNo._a_P_isFullSelectText = false;
            this._o_TxTCardNo._a_P_isNot0Digit = false;
            this._o_TxTCardNo._a_P_isNullTxt = false;
            this._o_TxTCardNo._a_P_isPassCtrl = false;
            this._o_TxTCardNo._a_P_isTitleTxt = false;
            this._o_TxTCardNo._a_p_lblvalue = false;
            this._o_TxTCardNo._a_p_MaxLength = 16;
            this._o_TxTCardNo._a_p_StateTxt = null;
            this._o_TxTCardNo._a_P_ValueTitleTxT = "";
            this._o_TxTCardNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCardNo.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCardNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCardNo.Location = new System.Drawing.Point(500, 55);
            this._o_TxTCardNo.Name = "_o_TxTCardNo";
            this._o_TxTCardNo.PromptChar = ' ';
            this._o_TxTCardNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTCardNo.Size = new System.Drawing.Size(269, 44);
            this._o_TxTCardNo.TabIndex = 2;
            this._o_TxTCardNo.Enter += new System.EventHandler(this._o_TxTCardNo_Enter);
            this._o_TxTCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTCardNo_KeyDown);
            // 
            // _o_lblCardNo
            // 
            this._o_lblCardNo.AutoSize = true;
            this._o_lblCardNo.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCardNo.Location = new System.Drawing.Point(779, 60);
            this._o_lblCardNo.Name = "_o_lblCardNo";
            this._o_lblCardNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCardNo.Size = new System.Drawing.Size(110, 36);
            this._o_lblCardNo.TabIndex = 3;
            this._o_lblCardNo.Text = "شماره کارت :";
            // 
            // _o_TxTHesabNo
            // 
            this._o_TxTHesabNo._a_p_float = 3;
            this._o_TxTHesabNo._a_p_int = 7;
            this._o_TxTHesabNo._a_P_isDateMiladi = true;
            this._o_TxTHesabNo._a_P_isEnterNextTab = true;
            this._o_TxTHesabNo._a_P_isFullSelectText = false;
            this._o_TxTHesabNo._a_P_isNot0Digit = false;
            this._o_TxTHesabNo._a_P_isNullTxt = false;
            this._o_TxTHesabNo._a_P_isPassCtrl = false;
            this._o_TxTHesabNo._a_P_isTitleTxt = false;
            this._o_TxTHesabNo._a_p_lblvalue = false;
            this._o_TxTHesabNo._a_p_MaxLength = 50;
            this._o_TxTHesabNo._a_p_StateTxt = null;
            this._o_TxTHesabNo._a_P_ValueTitleTxT = "";
            this._o_TxTHesabNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTHesabNo.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTHesabNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTHesabNo.Location = new System.Drawing.Point(500, 105);
            this._o_TxTHesabNo.Name = "_o_TxTHesabNo";
            this._o_TxTHesabNo.PromptChar = ' ';
            this._o_TxTHesabNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTHesabNo.Size = new System.Drawing.Size(269, 44);
            this._o_TxTHesabNo.TabIndex = 4;
            this._o_TxTHesabNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTHesabNo.Enter += new System.EventHandler(this._o_TxTHesabNo_Enter);
            this._o_TxTHesabNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTHesabNo_KeyDown);
            // 
            // _o_lblHesabNo
            // 
            this._o_lblHesabNo.AutoSize = true;
            this._o_lblHesabNo.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblHesabNo.Location = new System.Drawing.Point(780, 110);
            this._o_lblHesabNo.Name = "_o_lblHesabNo";
            this._o_lblHesabNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHesabNo.Size = new System.Drawing.Size(117, 36);
            this._o_lblHesabNo.TabIndex = 6;
            this._o_lblHesabNo.Text = "شماره حساب :";
            // 
            // _o_lblJam
            // 
            this._o_lblJam.AutoSize = true;
            this._o_lblJam.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJam.Location = new System.Drawing.Point(778, 260);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJam.Size = new System.Drawing.Size(57, 36);
            this._o_lblJam.TabIndex = 8;
            this._o_lblJam.Text = "مبلغ  :";
            // 
            // _o_TxTHesabOnv
            // 
            this._o_TxTHesabOnv._a_p_float = 3;
            this._o_TxTHesabOnv._a_p_int = 7;
            this._o_TxTHesabOnv._a_P_isDateMiladi = true;
            this._o_TxTHesabOnv._a_P_isEnterNextTab = true;
            this._o_TxTHesabOnv._a_P_isFullSelectText = false;
            this._o_TxTHesabOnv._a_P_isNot0Digit = false;
            this._o_TxTHesabOnv._a_P_isNullTxt = false;
            this._o_TxTHesabOnv._a_P_isPassCtrl = false;
            this._o_TxTHesabOnv._a_P_isTitleTxt = false;
            this._o_TxTHesabOnv._a_p_lblvalue = false;
            this._o_TxTHesabOnv._a_p_MaxLength = 100;
            this._o_TxTHesabOnv._a_p_StateTxt = null;
            this._o_TxTHesabOnv._a_P_ValueTitleTxT = "";
            this._o_TxTHesabOnv.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTHesabOnv.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTHesabOnv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTHesabOnv.Location = new System.Drawing.Point(500, 205);
            this._o_TxTHesabOnv.Name = "_o_TxTHesabOnv";
            this._o_TxTHesabOnv.PromptChar = ' ';
            this._o_TxTHesabOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTHesabOnv.Size = new System.Drawing.Size(269, 44);
            this._o_TxTHesabOnv.TabIndex = 8;
            this._o_TxTHesabOnv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTHesabOnv.Enter += new System.EventHandler(this._o_TxTHesabOnv_Enter);
            this._o_TxTHesabOnv.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTHesabOnv_KeyDown);
            // 
            // _o_lblHesabOnv
            // 
            this._o_lblHesabOnv.AutoSize = true;
            this._o_lblHesabOnv.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblHesabOnv.Location = new System.Drawing.Point(777, 210);
            this._o_lblHesabOnv.Name = "_o_lblHesabOnv";
            this._o_lblHesabOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHesabOnv.Size = new System.Drawing.Size(122, 36);
            this._o_lblHesabOnv.TabIndex = 14;
            this._o_lblHesabOnv.Text = "صاحب حساب :";
            // 
            // _o_btnKolOnvBesAdd
            // 
            this._o_btnKolOnvBesAdd._a_P_isNextTab = false;
            this._o_btnKolOnvBesAdd.BackColor = System.Drawing.Color.White;
            this._o_btnKolOnvBesAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnKolOnvBesAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnKolOnvBesAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnKolOnvBesAdd.Location = new System.Drawing.Point(452, 5);
            this._o_btnKolOnvBesAdd.Name = "_o_btnKolOnvBesAdd";
            this._o_btnKolOnvBesAdd.Size = new System.Drawing.Size(45, 45);
            this._o_btnKolOnvBesAdd.TabIndex = 100;
            this._o_btnKolOnvBesAdd.UseVisualStyleBackColor = false;
            this._o_btnKolOnvBesAdd.Click += new System.EventHandler(this._o_btnKolOnvBesAdd_Click);
            // 
            // _o_btnCardNoAdd
            // 
            this._o_btnCardNoAdd._a_P_isNextTab = false;
            this._o_btnCardNoAdd.BackColor = System.Drawing.Color.White;
            this._o_btnCardNoAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnCardNoAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCardNoAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCardNoAdd.Location = new System.Drawing.Point(452, 55);
            this._o_btnCardNoAdd.Name = "_o_btnCardNoAdd";
            this._o_btnCardNoAdd.Size = new System.Drawing.Size(45, 45);
            this._o_btnCardNoAdd.TabIndex = 150;
            this._o_btnCardNoAdd.UseVisualStyleBackColor = false;
            this._o_btnCardNoAdd.Click += new System.EventHandler(this._o_btnCardNoAdd_Click);
            // 
            // _o_btnHesabNoAdd
            // 
            this._o_btnHesabNoAdd._a_P_isNextTab = false;
            this._o_btnHesabNoAdd.BackColor = System.Drawing.Color.White;
            this._o_btnHesabNoAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnHesabNoAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnHesabNoAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnHesabNoAdd.Location = new System.Drawing.Point(452, 105);
            this._o_btnHesabNoAdd.Name = "_o_btnHesabNoAdd";
            this._o_btnHesabNoAdd.Size = new System.Drawing.Size(45, 45);
            this._o_btnHesabNoAdd.TabIndex = 200;
            this._o_btnHesabNoAdd.UseVisualStyleBackColor = false;
            this._o_btnHesabNoAdd.Click += new System.EventHandler(this._o_btnHesabNoAdd_Click);
            // 
            // _o_btnBankAdd
            // 
            this._o_btnBankAdd._a_P_isNextTab = false;
            this._o_btnBankAdd.BackColor = System.Drawing.Color.White;
            this._o_btnBankAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnBankAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnBankAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnBankAdd.Location = new System.Drawing.Point(452, 154);
            this._o_btnBankAdd.Name = "_o_btnBankAdd";
            this._o_btnBankAdd.Size = new System.Drawing.Size(45, 45);
            this._o_btnBankAdd.TabIndex = 250;
            this._o_btnBankAdd.UseVisualStyleBackColor = false;
            this._o_btnBankAdd.Click += new System.EventHandler(this._o_btnBankAdd_Click);
            // 
            // _o_btnHesabOnvAdd
            // 
            this._o_btnHesabOnvAdd._a_P_isNextTab = false;
            this._o_btnHesabOnvAdd.BackColor = System.Drawing.Color.White;
            this._o_btnHesabOnvAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnHesabOnvAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnHesabOnvAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnHesabOnvAdd.Location = new System.Drawing.Point(452, 204);
            this._o_btnHesabOnvAdd.Name = "_o_btnHesabOnvAdd";
            this._o_btnHesabOnvAdd.Size = new System.Drawing.Size(45, 45);
            this._o_btnHesabOnvAdd.TabIndex = 300;
            this._o_btnHesabOnvAdd.UseVisualStyleBackColor = false;
            this._o_btnHesabOnvAdd.Click += new System.EventHandler(this._o_btnHesabOnvAdd_Click);
            // 
            // _o_btnKolOnvBedAdd
            // 
            this._o_btnKolOnvBedAdd._a_P_isNextTab = false;
            this._o_btnKolOnvBedAdd.BackColor = System.Drawing.Color.White;
            this._o_btnKolOnvBedAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnKolOnvBedAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnKolOnvBedAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnKolOnvBedAdd.Location = new System.Drawing.Point(452, 305);
            this._o_btnKolOnvBedAdd.Name = "_o_btnKolOnvBedAdd";
            this._o_btnKolOnvBedAdd.Size = new System.Drawing.Size(45, 45);
            this._o_btnKolOnvBedAdd.TabIndex = 350;
            this._o_btnKolOnvBedAdd.UseVisualStyleBackColor = false;
            this._o_btnKolOnvBedAdd.Click += new System.EventHandler(this._o_btnKolOnvBedAdd_Click);
            // 
            // FrMalPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(904, 501);
            this.Controls.Add(this._o_btnKolOnvBedAdd);
            this.Controls.Add(this._o_btnHesabOnvAdd);
            this.Controls.Add(this._o_btnBankAdd);
            this.Controls.Add(this._o_btnHesabNoAdd);
            this.Controls.Add(this._o_btnCardNoAdd);
            this.Controls.Add(this._o_btnKolOnvBesAdd);
            this.Controls.Add(this._o_btnShare);
            this.Controls.Add(this._o_TxTMandeRooz);
            this.Controls.Add(this._o_lblMandeRooz);
            this.Controls.Add(this._o_TxTJamVarizRooz);
            this.Controls.Add(this._o_lblJamRooz);
            this.Controls.Add(this._o_TxTSharh);
            this.Controls.Add(this._o_lblSharh);
            this.Controls.Add(this._o_TxTKolOnvBed);
            this.Controls.Add(this._o_lblKolOnvBed);
            this.Controls.Add(this._o_usCtrlList);
            this.Controls.Add(this._o_TxTKolOnvBes);
            this.Controls.Add(this._o_lblKolOnvBes);
            this.Controls.Add(this._o_TxTJam);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_TxTBank);
            this.Controls.Add(this._o_lblBank);
            this.Controls.Add(this._o_TxTCardNo);
            this.Controls.Add(this._o_lblCardNo);
            this.Controls.Add(this._o_TxTHesabNo);
            this.Controls.Add(this._o_lblHesabNo);
            this.Controls.Add(this._o_lblJam);
            this.Controls.Add(this._o_TxTHesabOnv);
            this.Controls.Add(this._o_lblHesabOnv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrMalPop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "مال گردان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telbelio.Classes.Db.Onvan._a_C_UsListAll _o_usCtrlList;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCardNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblBank;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTBank;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblHesabNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTHesabNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJam;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJam;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolOnvBes;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolOnvBes;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCardNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblHesabOnv;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTHesabOnv;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolOnvBed;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolOnvBed;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJamVarizRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJamRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMandeRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnShare;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnKolOnvBesAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCardNoAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnHesabNoAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnBankAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnHesabOnvAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnKolOnvBedAdd;
    }
}
