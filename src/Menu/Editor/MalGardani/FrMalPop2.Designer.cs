namespace Telbelio.Menu.Editor.MalGardani
{
    partial class FrMalPop2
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
            this._o_btnShare = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTJamVarizRooz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamVarizRooz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamTaahodRooz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamTaahodRooz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblSharh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_usCtrlList = new Telbelio.Classes.Db.Onvan._a_C_UsListAll();
            this._o_TxTKolOnvBes = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnvBes = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMande = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTBank = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblBank = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCardNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblCardNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTHesabNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblHesabNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMande = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTHesabOnv = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblHesabOnv = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnKolOnvBesAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnCardNoAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnHesabNoAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnBankAdd = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnDel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblAlert = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_btnShare
            // 
            this._o_btnShare._a_P_isNextTab = false;
            this._o_btnShare.BackColor = System.Drawing.Color.White;
            this._o_btnShare.BackgroundImage = global::Telbelio.Properties.Resources.share_icon;
            this._o_btnShare.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnShare.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnShare.Location = new System.Drawing.Point(105, 655);
            this._o_btnShare.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnShare.Name = "_o_btnShare";
            this._o_btnShare.Size = new System.Drawing.Size(75, 75);
            this._o_btnShare.TabIndex = 30;
            this._o_btnShare.UseVisualStyleBackColor = false;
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
            this._o_TxTJamVarizRooz.Location = new System.Drawing.Point(14, 470);
            this._o_TxTJamVarizRooz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamVarizRooz.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamVarizRooz.Name = "_o_TxTJamVarizRooz";
            this._o_TxTJamVarizRooz.PromptChar = ' ';
            this._o_TxTJamVarizRooz.ReadOnly = true;
            this._o_TxTJamVarizRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJamVarizRooz.Size = new System.Drawing.Size(424, 62);
            this._o_TxTJamVarizRooz.TabIndex = 60;
            // 
            // _o_lblJamVarizRooz
            // 
            this._o_lblJamVarizRooz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblJamVarizRooz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamVarizRooz.Location = new System.Drawing.Point(448, 470);
            this._o_lblJamVarizRooz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamVarizRooz.Name = "_o_lblJamVarizRooz";
            this._o_lblJamVarizRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamVarizRooz.Size = new System.Drawing.Size(225, 68);
            this._o_lblJamVarizRooz.TabIndex = 22;
            this._o_lblJamVarizRooz.Text = "واریزی روز :";
            this._o_lblJamVarizRooz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_TxTJamTaahodRooz
            // 
            this._o_TxTJamTaahodRooz._a_p_float = 0;
            this._o_TxTJamTaahodRooz._a_p_int = 0;
            this._o_TxTJamTaahodRooz._a_P_isDateMiladi = true;
            this._o_TxTJamTaahodRooz._a_P_isEnterNextTab = true;
            this._o_TxTJamTaahodRooz._a_P_isFullSelectText = false;
            this._o_TxTJamTaahodRooz._a_P_isNot0Digit = false;
            this._o_TxTJamTaahodRooz._a_P_isNullTxt = false;
            this._o_TxTJamTaahodRooz._a_P_isPassCtrl = false;
            this._o_TxTJamTaahodRooz._a_P_isTitleTxt = false;
            this._o_TxTJamTaahodRooz._a_p_lblvalue = false;
            this._o_TxTJamTaahodRooz._a_p_MaxLength = 50;
            this._o_TxTJamTaahodRooz._a_p_StateTxt = "بیحالت";
            this._o_TxTJamTaahodRooz._a_P_ValueTitleTxT = "";
            this._o_TxTJamTaahodRooz.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamTaahodRooz.Enabled = false;
            this._o_TxTJamTaahodRooz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamTaahodRooz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamTaahodRooz.Location = new System.Drawing.Point(14, 393);
            this._o_TxTJamTaahodRooz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamTaahodRooz.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamTaahodRooz.Name = "_o_TxTJamTaahodRooz";
            this._o_TxTJamTaahodRooz.PromptChar = ' ';
            this._o_TxTJamTaahodRooz.ReadOnly = true;
            this._o_TxTJamTaahodRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJamTaahodRooz.Size = new System.Drawing.Size(424, 62);
            this._o_TxTJamTaahodRooz.TabIndex = 50;
            // 
            // _o_lblJamTaahodRooz
            // 
            this._o_lblJamTaahodRooz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblJamTaahodRooz.Enabled = false;
            this._o_lblJamTaahodRooz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamTaahodRooz.Location = new System.Drawing.Point(448, 393);
            this._o_lblJamTaahodRooz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamTaahodRooz.Name = "_o_lblJamTaahodRooz";
            this._o_lblJamTaahodRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamTaahodRooz.Size = new System.Drawing.Size(225, 63);
            this._o_lblJamTaahodRooz.TabIndex = 20;
            this._o_lblJamTaahodRooz.Text = "تعهد روز :";
            this._o_lblJamTaahodRooz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this._o_TxTSharh.Location = new System.Drawing.Point(14, 547);
            this._o_TxTSharh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(1138, 62);
            this._o_TxTSharh.TabIndex = 12;
            this._o_TxTSharh.Enter += new System.EventHandler(this._o_TxTSharh_Enter);
            this._o_TxTSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTSharh_KeyDown);
            // 
            // _o_lblSharh
            // 
            this._o_lblSharh.AutoSize = true;
            this._o_lblSharh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSharh.Location = new System.Drawing.Point(1162, 554);
            this._o_lblSharh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSharh.Name = "_o_lblSharh";
            this._o_lblSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSharh.Size = new System.Drawing.Size(144, 55);
            this._o_lblSharh.TabIndex = 18;
            this._o_lblSharh.Text = "شــــــرح :";
            // 
            // _o_usCtrlList
            // 
            this._o_usCtrlList.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlList.Location = new System.Drawing.Point(14, 9);
            this._o_usCtrlList.Margin = new System.Windows.Forms.Padding(12);
            this._o_usCtrlList.Name = "_o_usCtrlList";
            this._o_usCtrlList.Size = new System.Drawing.Size(650, 367);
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
            this._o_TxTKolOnvBes.Location = new System.Drawing.Point(750, 10);
            this._o_TxTKolOnvBes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKolOnvBes.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnvBes.Name = "_o_TxTKolOnvBes";
            this._o_TxTKolOnvBes.PromptChar = ' ';
            this._o_TxTKolOnvBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnvBes.Size = new System.Drawing.Size(402, 62);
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
            this._o_lblKolOnvBes.Location = new System.Drawing.Point(1167, 15);
            this._o_lblKolOnvBes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKolOnvBes.Name = "_o_lblKolOnvBes";
            this._o_lblKolOnvBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvBes.Size = new System.Drawing.Size(184, 55);
            this._o_lblKolOnvBes.TabIndex = 12;
            this._o_lblKolOnvBes.Text = "دریافت کننده :";
            // 
            // _o_TxTMande
            // 
            this._o_TxTMande._a_p_float = 0;
            this._o_TxTMande._a_p_int = 0;
            this._o_TxTMande._a_P_isDateMiladi = true;
            this._o_TxTMande._a_P_isEnterNextTab = true;
            this._o_TxTMande._a_P_isFullSelectText = false;
            this._o_TxTMande._a_P_isNot0Digit = false;
            this._o_TxTMande._a_P_isNullTxt = false;
            this._o_TxTMande._a_P_isPassCtrl = false;
            this._o_TxTMande._a_P_isTitleTxt = false;
            this._o_TxTMande._a_p_lblvalue = false;
            this._o_TxTMande._a_p_MaxLength = 20;
            this._o_TxTMande._a_p_StateTxt = "قیمت";
            this._o_TxTMande._a_P_ValueTitleTxT = "";
            this._o_TxTMande.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMande.Enabled = false;
            this._o_TxTMande.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMande.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMande.Location = new System.Drawing.Point(681, 393);
            this._o_TxTMande.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTMande.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTMande.Name = "_o_TxTMande";
            this._o_TxTMande.PromptChar = ' ';
            this._o_TxTMande.Size = new System.Drawing.Size(470, 62);
            this._o_TxTMande.TabIndex = 9;
            this._o_TxTMande.Text = "0";
            this._o_TxTMande.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTMande.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTJam_MaskInputRejected);
            this._o_TxTMande.Enter += new System.EventHandler(this._o_TxTJam_Enter);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = false;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(15, 655);
            this._o_btnSabt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(75, 75);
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
            this._o_TxTBank.Location = new System.Drawing.Point(750, 239);
            this._o_TxTBank.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTBank.Name = "_o_TxTBank";
            this._o_TxTBank.PromptChar = ' ';
            this._o_TxTBank.Size = new System.Drawing.Size(402, 62);
            this._o_TxTBank.TabIndex = 6;
            this._o_TxTBank.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTBank.Enter += new System.EventHandler(this._o_TxTBank_Enter);
            this._o_TxTBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTBank_KeyDown);
            this._o_TxTBank.Leave += new System.EventHandler(this._o_TxTBank_Leave);
            // 
            // _o_lblBank
            // 
            this._o_lblBank.AutoSize = true;
            this._o_lblBank.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBank.Location = new System.Drawing.Point(1168, 246);
            this._o_lblBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBank.Name = "_o_lblBank";
            this._o_lblBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBank.Size = new System.Drawing.Size(89, 55);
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
            this._o_TxTCardNo.Location = new System.Drawing.Point(750, 86);
            this._o_TxTCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCardNo.Name = "_o_TxTCardNo";
            this._o_TxTCardNo.PromptChar = ' ';
            this._o_TxTCardNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTCardNo.Size = new System.Drawing.Size(402, 62);
            this._o_TxTCardNo.TabIndex = 2;
            this._o_TxTCardNo.Enter += new System.EventHandler(this._o_TxTCardNo_Enter);
            this._o_TxTCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTCardNo_KeyDown);
            this._o_TxTCardNo.Leave += new System.EventHandler(this._o_TxTCardNo_Leave);
            // 
            // _o_lblCardNo
            // 
            this._o_lblCardNo.AutoSize = true;
            this._o_lblCardNo.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCardNo.Location = new System.Drawing.Point(1168, 92);
            this._o_lblCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblCardNo.Name = "_o_lblCardNo";
            this._o_lblCardNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCardNo.Size = new System.Drawing.Size(170, 55);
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
            this._o_TxTHesabNo.Location = new System.Drawing.Point(750, 163);
            this._o_TxTHesabNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTHesabNo.Name = "_o_TxTHesabNo";
            this._o_TxTHesabNo.PromptChar = ' ';
            this._o_TxTHesabNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTHesabNo.Size = new System.Drawing.Size(402, 62);
            this._o_TxTHesabNo.TabIndex = 4;
            this._o_TxTHesabNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTHesabNo.Enter += new System.EventHandler(this._o_TxTHesabNo_Enter);
            this._o_TxTHesabNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTHesabNo_KeyDown);
            this._o_TxTHesabNo.Leave += new System.EventHandler(this._o_TxTHesabNo_Leave);
            // 
            // _o_lblHesabNo
            // 
            this._o_lblHesabNo.AutoSize = true;
            this._o_lblHesabNo.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblHesabNo.Location = new System.Drawing.Point(1170, 169);
            this._o_lblHesabNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblHesabNo.Name = "_o_lblHesabNo";
            this._o_lblHesabNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHesabNo.Size = new System.Drawing.Size(180, 55);
            this._o_lblHesabNo.TabIndex = 6;
            this._o_lblHesabNo.Text = "شماره حساب :";
            // 
            // _o_lblMande
            // 
            this._o_lblMande.AutoSize = true;
            this._o_lblMande.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMande.Location = new System.Drawing.Point(1167, 400);
            this._o_lblMande.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblMande.Name = "_o_lblMande";
            this._o_lblMande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMande.Size = new System.Drawing.Size(151, 55);
            this._o_lblMande.TabIndex = 8;
            this._o_lblMande.Text = "مبلغ مانده  :";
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
            this._o_TxTHesabOnv.Enabled = false;
            this._o_TxTHesabOnv.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTHesabOnv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTHesabOnv.Location = new System.Drawing.Point(681, 316);
            this._o_TxTHesabOnv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTHesabOnv.Name = "_o_TxTHesabOnv";
            this._o_TxTHesabOnv.PromptChar = ' ';
            this._o_TxTHesabOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTHesabOnv.Size = new System.Drawing.Size(471, 62);
            this._o_TxTHesabOnv.TabIndex = 8;
            this._o_TxTHesabOnv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTHesabOnv.Enter += new System.EventHandler(this._o_TxTHesabOnv_Enter);
            this._o_TxTHesabOnv.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTHesabOnv_KeyDown);
            // 
            // _o_lblHesabOnv
            // 
            this._o_lblHesabOnv.AutoSize = true;
            this._o_lblHesabOnv.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblHesabOnv.Location = new System.Drawing.Point(1166, 323);
            this._o_lblHesabOnv.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblHesabOnv.Name = "_o_lblHesabOnv";
            this._o_lblHesabOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHesabOnv.Size = new System.Drawing.Size(186, 55);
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
            this._o_btnKolOnvBesAdd.Location = new System.Drawing.Point(678, 8);
            this._o_btnKolOnvBesAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnKolOnvBesAdd.Name = "_o_btnKolOnvBesAdd";
            this._o_btnKolOnvBesAdd.Size = new System.Drawing.Size(68, 69);
            this._o_btnKolOnvBesAdd.TabIndex = 100;
            this._o_btnKolOnvBesAdd.UseVisualStyleBackColor = false;
            this._o_btnKolOnvBesAdd.Click += new System.EventHandler(this._o_btnAddCtrls_Click);
            // 
            // _o_btnCardNoAdd
            // 
            this._o_btnCardNoAdd._a_P_isNextTab = false;
            this._o_btnCardNoAdd.BackColor = System.Drawing.Color.White;
            this._o_btnCardNoAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnCardNoAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCardNoAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCardNoAdd.Location = new System.Drawing.Point(678, 85);
            this._o_btnCardNoAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnCardNoAdd.Name = "_o_btnCardNoAdd";
            this._o_btnCardNoAdd.Size = new System.Drawing.Size(68, 69);
            this._o_btnCardNoAdd.TabIndex = 150;
            this._o_btnCardNoAdd.UseVisualStyleBackColor = false;
            this._o_btnCardNoAdd.Click += new System.EventHandler(this._o_btnAddCtrls_Click);
            // 
            // _o_btnHesabNoAdd
            // 
            this._o_btnHesabNoAdd._a_P_isNextTab = false;
            this._o_btnHesabNoAdd.BackColor = System.Drawing.Color.White;
            this._o_btnHesabNoAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnHesabNoAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnHesabNoAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnHesabNoAdd.Location = new System.Drawing.Point(678, 162);
            this._o_btnHesabNoAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnHesabNoAdd.Name = "_o_btnHesabNoAdd";
            this._o_btnHesabNoAdd.Size = new System.Drawing.Size(68, 69);
            this._o_btnHesabNoAdd.TabIndex = 200;
            this._o_btnHesabNoAdd.UseVisualStyleBackColor = false;
            this._o_btnHesabNoAdd.Click += new System.EventHandler(this._o_btnAddCtrls_Click);
            // 
            // _o_btnBankAdd
            // 
            this._o_btnBankAdd._a_P_isNextTab = false;
            this._o_btnBankAdd.BackColor = System.Drawing.Color.White;
            this._o_btnBankAdd.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnBankAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnBankAdd.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnBankAdd.Location = new System.Drawing.Point(678, 237);
            this._o_btnBankAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnBankAdd.Name = "_o_btnBankAdd";
            this._o_btnBankAdd.Size = new System.Drawing.Size(68, 69);
            this._o_btnBankAdd.TabIndex = 250;
            this._o_btnBankAdd.UseVisualStyleBackColor = false;
            this._o_btnBankAdd.Click += new System.EventHandler(this._o_btnAddCtrls_Click);
            // 
            // _o_BtnDel
            // 
            this._o_BtnDel._a_P_isNextTab = false;
            this._o_BtnDel.BackColor = System.Drawing.Color.White;
            this._o_BtnDel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon90;
            this._o_BtnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnDel.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnDel.Location = new System.Drawing.Point(196, 655);
            this._o_BtnDel.Name = "_o_BtnDel";
            this._o_BtnDel.Size = new System.Drawing.Size(75, 75);
            this._o_BtnDel.TabIndex = 40;
            this._o_BtnDel.UseVisualStyleBackColor = false;
            this._o_BtnDel.Click += new System.EventHandler(this._o_BtnDel_Click);
            // 
            // _o_lblAlert
            // 
            this._o_lblAlert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblAlert.Enabled = false;
            this._o_lblAlert.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAlert.Location = new System.Drawing.Point(678, 667);
            this._o_lblAlert.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblAlert.Name = "_o_lblAlert";
            this._o_lblAlert.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAlert.Size = new System.Drawing.Size(469, 63);
            this._o_lblAlert.TabIndex = 251;
            this._o_lblAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrMalPop2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.ClientSize = new System.Drawing.Size(1356, 771);
            this.Controls.Add(this._o_lblAlert);
            this.Controls.Add(this._o_BtnDel);
            this.Controls.Add(this._o_btnBankAdd);
            this.Controls.Add(this._o_btnHesabNoAdd);
            this.Controls.Add(this._o_btnCardNoAdd);
            this.Controls.Add(this._o_btnKolOnvBesAdd);
            this.Controls.Add(this._o_btnShare);
            this.Controls.Add(this._o_TxTJamVarizRooz);
            this.Controls.Add(this._o_lblJamVarizRooz);
            this.Controls.Add(this._o_TxTJamTaahodRooz);
            this.Controls.Add(this._o_lblJamTaahodRooz);
            this.Controls.Add(this._o_TxTSharh);
            this.Controls.Add(this._o_lblSharh);
            this.Controls.Add(this._o_usCtrlList);
            this.Controls.Add(this._o_TxTKolOnvBes);
            this.Controls.Add(this._o_lblKolOnvBes);
            this.Controls.Add(this._o_TxTMande);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_TxTBank);
            this.Controls.Add(this._o_lblBank);
            this.Controls.Add(this._o_TxTCardNo);
            this.Controls.Add(this._o_lblCardNo);
            this.Controls.Add(this._o_TxTHesabNo);
            this.Controls.Add(this._o_lblHesabNo);
            this.Controls.Add(this._o_lblMande);
            this.Controls.Add(this._o_TxTHesabOnv);
            this.Controls.Add(this._o_lblHesabOnv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrMalPop2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تاییدیه روز";
            this.Shown += new System.EventHandler(this.FrMalPop2_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.Db.Onvan._a_C_UsListAll _o_usCtrlList;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCardNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblBank;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTBank;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblHesabNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTHesabNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMande;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMande;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolOnvBes;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolOnvBes;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCardNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblHesabOnv;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTHesabOnv;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJamTaahodRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJamTaahodRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJamVarizRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJamVarizRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnShare;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnKolOnvBesAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCardNoAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnHesabNoAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnBankAdd;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnDel;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAlert;
    }
}
