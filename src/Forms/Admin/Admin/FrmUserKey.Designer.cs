namespace Telbelio.Forms.Admin.Admin
{
    partial class FrmUserKey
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
            this._o_btnRestore = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_GrpUser = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_btnGetEmailPass = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblPswNewConfirm = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTPswNewConfirm = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTUserEmail = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTTelNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblUserEmail = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTelNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTUsername = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblUsername = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTUserID = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblPswNew = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTPasswordNew = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblUserID = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTPaswordOld = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblPswOld = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnSave = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_GrpUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // _o_btnRestore
            // 
            this._o_btnRestore._a_P_isNextTab = false;
            this._o_btnRestore.BackColor = System.Drawing.Color.FromArgb(190, 250, 240);
            this._o_btnRestore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._o_btnRestore.Font = new System.Drawing.Font("B Koodak", 15F, System.Drawing.FontStyle.Bold);
            this._o_btnRestore.Image = global::Telbelio.Properties.Resources.restore01;
            this._o_btnRestore.Location = new System.Drawing.Point(89, 6);
            this._o_btnRestore.Name = "_o_btnRestore";
            this._o_btnRestore.Size = new System.Drawing.Size(60, 60);
            this._o_btnRestore.TabIndex = 20;
            this._o_btnRestore.UseVisualStyleBackColor = false;
            this._o_btnRestore.Click += new System.EventHandler(this._o_btnRestore_Click);
            // 
            // _o_GrpUser
            // 
            this._o_GrpUser.Controls.Add(this._o_btnGetEmailPass);
            this._o_GrpUser.Controls.Add(this._o_lblPswNewConfirm);
            this._o_GrpUser.Controls.Add(this._o_TxTPswNewConfirm);
            this._o_GrpUser.Controls.Add(this._o_TxTUserEmail);
            this._o_GrpUser.Controls.Add(this._o_TxTTelNo);
            this._o_GrpUser.Controls.Add(this._o_lblUserEmail);
            this._o_GrpUser.Controls.Add(this._o_lblTelNo);
            this._o_GrpUser.Controls.Add(this._o_TxTUsername);
            this._o_GrpUser.Controls.Add(this._o_lblUsername);
            this._o_GrpUser.Controls.Add(this._o_TxTUserID);
            this._o_GrpUser.Controls.Add(this._o_lblPswNew);
            this._o_GrpUser.Controls.Add(this._o_TxTPasswordNew);
            this._o_GrpUser.Controls.Add(this._o_lblUserID);
            this._o_GrpUser.Controls.Add(this._o_TxTPaswordOld);
            this._o_GrpUser.Controls.Add(this._o_lblPswOld);
            this._o_GrpUser.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpUser.Location = new System.Drawing.Point(2, 72);
            this._o_GrpUser.Name = "_o_GrpUser";
            this._o_GrpUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpUser.Size = new System.Drawing.Size(392, 475);
            this._o_GrpUser.TabIndex = 0;
            this._o_GrpUser.TabStop = false;
            // 
            // _o_btnGetEmailPass
            // 
            this._o_btnGetEmailPass._a_P_isNextTab = false;
            this._o_btnGetEmailPass.BackColor = System.Drawing.Color.White;
            this._o_btnGetEmailPass.BackgroundImage = global::Telbelio.Properties.Resources.one_use_pass;
            this._o_btnGetEmailPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnGetEmailPass.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnGetEmailPass.Location = new System.Drawing.Point(361, 315);
            this._o_btnGetEmailPass.Name = "_o_btnGetEmailPass";
            this._o_btnGetEmailPass.Size = new System.Drawing.Size(25, 25);
            this._o_btnGetEmailPass.TabIndex = 100;
            this._o_btnGetEmailPass.UseVisualStyleBackColor = false;
            this._o_btnGetEmailPass.Click += new System.EventHandler(this._o_btnGetEmailPass_Click);
            // 
            // _o_lblPswNewConfirm
            // 
            this._o_lblPswNewConfirm.AutoSize = true;
            this._o_lblPswNewConfirm.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_lblPswNewConfirm.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblPswNewConfirm.Location = new System.Drawing.Point(265, 443);
            this._o_lblPswNewConfirm.Name = "_o_lblPswNewConfirm";
            this._o_lblPswNewConfirm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPswNewConfirm.Size = new System.Drawing.Size(125, 26);
            this._o_lblPswNewConfirm.TabIndex = 19;
            this._o_lblPswNewConfirm.Text = " تایید کلمه عبور جدید:";
            // 
            // _o_TxTPswNewConfirm
            // 
            this._o_TxTPswNewConfirm._a_p_float = 0;
            this._o_TxTPswNewConfirm._a_p_int = 0;
            this._o_TxTPswNewConfirm._a_P_isDateMiladi = true;
            this._o_TxTPswNewConfirm._a_P_isEnterNextTab = true;
            this._o_TxTPswNewConfirm._a_P_isFullSelectText = false;
            this._o_TxTPswNewConfirm._a_P_isNot0Digit = false;
            this._o_TxTPswNewConfirm._a_P_isNullTxt = false;
            this._o_TxTPswNewConfirm._a_P_isPassCtrl = false;
            this._o_TxTPswNewConfirm._a_P_isTitleTxt = false;
            this._o_TxTPswNewConfirm._a_p_lblvalue = false;
            this._o_TxTPswNewConfirm._a_p_MaxLength = 10;
            this._o_TxTPswNewConfirm._a_p_StateTxt = "بیحالت";
            this._o_TxTPswNewConfirm._a_P_ValueTitleTxT = "";
            this._o_TxTPswNewConfirm.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPswNewConfirm.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTPswNewConfirm.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTPswNewConfirm.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTPswNewConfirm.Location = new System.Drawing.Point(10, 440);
            this._o_TxTPswNewConfirm.Mask = "CCCCCCCCCC";
            this._o_TxTPswNewConfirm.Name = "_o_TxTPswNewConfirm";
            this._o_TxTPswNewConfirm.PasswordChar = '*';
            this._o_TxTPswNewConfirm.PromptChar = ' ';
            this._o_TxTPswNewConfirm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTPswNewConfirm.Size = new System.Drawing.Size(250, 35);
            this._o_TxTPswNewConfirm.TabIndex = 9;
            // 
            // _o_TxTUserEmail
            // 
            this._o_TxTUserEmail._a_p_float = 0;
            this._o_TxTUserEmail._a_p_int = 0;
            this._o_TxTUserEmail._a_P_isDateMiladi = true;
            this._o_TxTUserEmail._a_P_isEnterNextTab = true;
            this._o_TxTUserEmail._a_P_isFullSelectText = false;
            this._o_TxTUserEmail._a_P_isNot0Digit = false;
            this._o_TxTUserEmail._a_P_isNullTxt = false;
            this._o_TxTUserEmail._a_P_isPassCtrl = false;
            this._o_TxTUserEmail._a_P_isTitleTxt = false;
            this._o_TxTUserEmail._a_p_lblvalue = false;
            this._o_TxTUserEmail._a_p_MaxLength = 100;
            this._o_TxTUserEmail._a_p_StateTxt = "ایمیل";
            this._o_TxTUserEmail._a_P_ValueTitleTxT = "";
            this._o_TxTUserEmail.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTUserEmail.Enabled = false;
            this._o_TxTUserEmail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTUserEmail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTUserEmail.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTUserEmail.Location = new System.Drawing.Point(10, 245);
            this._o_TxTUserEmail.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTUserEmail.Name = "_o_TxTUserEmail";
            this._o_TxTUserEmail.PromptChar = ' ';
            this._o_TxTUserEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTUserEmail.Size = new System.Drawing.Size(250, 35);
            this._o_TxTUserEmail.TabIndex = 4;
            // 
            // _o_TxTTelNo
            // 
            this._o_TxTTelNo._a_p_float = 0;
            this._o_TxTTelNo._a_p_int = 0;
            this._o_TxTTelNo._a_P_isDateMiladi = true;
            this._o_TxTTelNo._a_P_isEnterNextTab = true;
            this._o_TxTTelNo._a_P_isFullSelectText = false;
            this._o_TxTTelNo._a_P_isNot0Digit = false;
            this._o_TxTTelNo._a_P_isNullTxt = false;
            this._o_TxTTelNo._a_P_isPassCtrl = false;
            this._o_TxTTelNo._a_P_isTitleTxt = false;
            this._o_TxTTelNo._a_p_lblvalue = false;
            this._o_TxTTelNo._a_p_MaxLength = 11;
            this._o_TxTTelNo._a_p_StateTxt = "همراه";
            this._o_TxTTelNo._a_P_ValueTitleTxT = "";
            this._o_TxTTelNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTelNo.Enabled = false;
            this._o_TxTTelNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTTelNo.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTTelNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTelNo.Location = new System.Drawing.Point(10, 180);
            this._o_TxTTelNo.Mask = "00000000000";
            this._o_TxTTelNo.Name = "_o_TxTTelNo";
            this._o_TxTTelNo.PromptChar = ' ';
            this._o_TxTTelNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTelNo.Size = new System.Drawing.Size(250, 35);
            this._o_TxTTelNo.TabIndex = 3;
            // 
            // _o_lblUserEmail
            // 
            this._o_lblUserEmail.AutoSize = true;
            this._o_lblUserEmail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_lblUserEmail.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUserEmail.Location = new System.Drawing.Point(269, 250);
            this._o_lblUserEmail.Name = "_o_lblUserEmail";
            this._o_lblUserEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUserEmail.Size = new System.Drawing.Size(46, 28);
            this._o_lblUserEmail.TabIndex = 17;
            this._o_lblUserEmail.Text = "ایمیل :";
            // 
            // _o_lblTelNo
            // 
            this._o_lblTelNo.AutoSize = true;
            this._o_lblTelNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_lblTelNo.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblTelNo.Location = new System.Drawing.Point(269, 185);
            this._o_lblTelNo.Name = "_o_lblTelNo";
            this._o_lblTelNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTelNo.Size = new System.Drawing.Size(76, 28);
            this._o_lblTelNo.TabIndex = 15;
            this._o_lblTelNo.Text = "تلفن همراه :";
            // 
            // _o_TxTUsername
            // 
            this._o_TxTUsername._a_p_float = 0;
            this._o_TxTUsername._a_p_int = 0;
            this._o_TxTUsername._a_P_isDateMiladi = true;
            this._o_TxTUsername._a_P_isEnterNextTab = true;
            this._o_TxTUsername._a_P_isFullSelectText = false;
            this._o_TxTUsername._a_P_isNot0Digit = false;
            this._o_TxTUsername._a_P_isNullTxt = false;
            this._o_TxTUsername._a_P_isPassCtrl = false;
            this._o_TxTUsername._a_P_isTitleTxt = false;
            this._o_TxTUsername._a_p_lblvalue = false;
            this._o_TxTUsername._a_p_MaxLength = 50;
            this._o_TxTUsername._a_p_StateTxt = "بیحالت";
            this._o_TxTUsername._a_P_ValueTitleTxT = "";
            this._o_TxTUsername.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTUsername.Enabled = false;
            this._o_TxTUsername.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTUsername.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTUsername.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTUsername.Location = new System.Drawing.Point(10, 115);
            this._o_TxTUsername.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTUsername.Name = "_o_TxTUsername";
            this._o_TxTUsername.PromptChar = ' ';
            this._o_TxTUsername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTUsername.Size = new System.Drawing.Size(250, 35);
            this._o_TxTUsername.TabIndex = 2;
            // 
            // _o_lblUsername
            // 
            this._o_lblUsername.AutoSize = true;
            this._o_lblUsername.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_lblUsername.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUsername.Location = new System.Drawing.Point(269, 120);
            this._o_lblUsername.Name = "_o_lblUsername";
            this._o_lblUsername.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUsername.Size = new System.Drawing.Size(63, 28);
            this._o_lblUsername.TabIndex = 13;
            this._o_lblUsername.Text = "نام کاربر :";
            // 
            // _o_TxTUserID
            // 
            this._o_TxTUserID._a_p_float = 0;
            this._o_TxTUserID._a_p_int = 0;
            this._o_TxTUserID._a_P_isDateMiladi = true;
            this._o_TxTUserID._a_P_isEnterNextTab = true;
            this._o_TxTUserID._a_P_isFullSelectText = false;
            this._o_TxTUserID._a_P_isNot0Digit = true;
            this._o_TxTUserID._a_P_isNullTxt = false;
            this._o_TxTUserID._a_P_isPassCtrl = false;
            this._o_TxTUserID._a_P_isTitleTxt = false;
            this._o_TxTUserID._a_p_lblvalue = false;
            this._o_TxTUserID._a_p_MaxLength = 10;
            this._o_TxTUserID._a_p_StateTxt = "عددصحیح";
            this._o_TxTUserID._a_P_ValueTitleTxT = "";
            this._o_TxTUserID.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTUserID.Enabled = false;
            this._o_TxTUserID.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTUserID.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTUserID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTUserID.Location = new System.Drawing.Point(10, 50);
            this._o_TxTUserID.Mask = "0000000000";
            this._o_TxTUserID.Name = "_o_TxTUserID";
            this._o_TxTUserID.PromptChar = ' ';
            this._o_TxTUserID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTUserID.Size = new System.Drawing.Size(250, 35);
            this._o_TxTUserID.TabIndex = 1;
            this._o_TxTUserID.Text = "0";
            this._o_TxTUserID.Enter += new System.EventHandler(this._o_TxTUsername_Enter);
            // 
            // _o_lblPswNew
            // 
            this._o_lblPswNew.AutoSize = true;
            this._o_lblPswNew.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_lblPswNew.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblPswNew.Location = new System.Drawing.Point(266, 380);
            this._o_lblPswNew.Name = "_o_lblPswNew";
            this._o_lblPswNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPswNew.Size = new System.Drawing.Size(98, 26);
            this._o_lblPswNew.TabIndex = 11;
            this._o_lblPswNew.Text = " کلمه عبور جدید:";
            // 
            // _o_TxTPasswordNew
            // 
            this._o_TxTPasswordNew._a_p_float = 0;
            this._o_TxTPasswordNew._a_p_int = 0;
            this._o_TxTPasswordNew._a_P_isDateMiladi = true;
            this._o_TxTPasswordNew._a_P_isEnterNextTab = true;
            this._o_TxTPasswordNew._a_P_isFullSelectText = false;
            this._o_TxTPasswordNew._a_P_isNot0Digit = false;
            this._o_TxTPasswordNew._a_P_isNullTxt = false;
            this._o_TxTPasswordNew._a_P_isPassCtrl = false;
            this._o_TxTPasswordNew._a_P_isTitleTxt = false;
            this._o_TxTPasswordNew._a_p_lblvalue = false;
            this._o_TxTPasswordNew._a_p_MaxLength = 10;
            this._o_TxTPasswordNew._a_p_StateTxt = "بیحالت";
            this._o_TxTPasswordNew._a_P_ValueTitleTxT = "";
            this._o_TxTPasswordNew.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPasswordNew.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTPasswordNew.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTPasswordNew.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTPasswordNew.Location = new System.Drawing.Point(10, 375);
            this._o_TxTPasswordNew.Mask = "CCCCCCCCCC";
            this._o_TxTPasswordNew.Name = "_o_TxTPasswordNew";
            this._o_TxTPasswordNew.PasswordChar = '*';
            this._o_TxTPasswordNew.PromptChar = ' ';
            this._o_TxTPasswordNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTPasswordNew.Size = new System.Drawing.Size(250, 35);
            this._o_TxTPasswordNew.TabIndex = 8;
            // 
            // _o_lblUserID
            // 
            this._o_lblUserID.AutoSize = true;
            this._o_lblUserID.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_lblUserID.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUserID.Location = new System.Drawing.Point(270, 55);
            this._o_lblUserID.Name = "_o_lblUserID";
            this._o_lblUserID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUserID.Size = new System.Drawing.Size(82, 28);
            this._o_lblUserID.TabIndex = 1;
            this._o_lblUserID.Text = "شناسه کاربر :";
            // 
            // _o_TxTPaswordOld
            // 
            this._o_TxTPaswordOld._a_p_float = 0;
            this._o_TxTPaswordOld._a_p_int = 0;
            this._o_TxTPaswordOld._a_P_isDateMiladi = true;
            this._o_TxTPaswordOld._a_P_isEnterNextTab = true;
            this._o_TxTPaswordOld._a_P_isFullSelectText = false;
            this._o_TxTPaswordOld._a_P_isNot0Digit = false;
            this._o_TxTPaswordOld._a_P_isNullTxt = false;
            this._o_TxTPaswordOld._a_P_isPassCtrl = false;
            this._o_TxTPaswordOld._a_P_isTitleTxt = false;
            this._o_TxTPaswordOld._a_p_lblvalue = false;
            this._o_TxTPaswordOld._a_p_MaxLength = 10;
            this._o_TxTPaswordOld._a_p_StateTxt = "بیحالت";
            this._o_TxTPaswordOld._a_P_ValueTitleTxT = "";
            this._o_TxTPaswordOld.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPaswordOld.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTPaswordOld.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTPaswordOld.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTPaswordOld.Location = new System.Drawing.Point(10, 310);
            this._o_TxTPaswordOld.Mask = "CCCCCCCCCC";
            this._o_TxTPaswordOld.Name = "_o_TxTPaswordOld";
            this._o_TxTPaswordOld.PasswordChar = '*';
            this._o_TxTPaswordOld.PromptChar = ' ';
            this._o_TxTPaswordOld.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTPaswordOld.Size = new System.Drawing.Size(250, 35);
            this._o_TxTPaswordOld.TabIndex = 7;
            this._o_TxTPaswordOld.Enter += new System.EventHandler(this._o_txtPasword_Enter);
            // 
            // _o_lblPswOld
            // 
            this._o_lblPswOld.AutoSize = true;
            this._o_lblPswOld.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_lblPswOld.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblPswOld.Location = new System.Drawing.Point(267, 314);
            this._o_lblPswOld.Name = "_o_lblPswOld";
            this._o_lblPswOld.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPswOld.Size = new System.Drawing.Size(93, 28);
            this._o_lblPswOld.TabIndex = 3;
            this._o_lblPswOld.Text = "کلمه عبور قبلی:";
            // 
            // _o_btnSave
            // 
            this._o_btnSave._a_P_isNextTab = false;
            this._o_btnSave.BackColor = System.Drawing.Color.FromArgb(190, 250, 240);
            this._o_btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._o_btnSave.Font = new System.Drawing.Font("B Koodak", 15F, System.Drawing.FontStyle.Bold);
            this._o_btnSave.Image = global::Telbelio.Properties.Resources.save02;
            this._o_btnSave.Location = new System.Drawing.Point(15, 6);
            this._o_btnSave.Name = "_o_btnSave";
            this._o_btnSave.Size = new System.Drawing.Size(60, 60);
            this._o_btnSave.TabIndex = 10;
            this._o_btnSave.UseVisualStyleBackColor = false;
            this._o_btnSave.Click += new System.EventHandler(this._o_btn_Click);
            // 
            // FrmUserKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this.ClientSize = new System.Drawing.Size(400, 600);
            this.Controls.Add(this._o_btnRestore);
            this.Controls.Add(this._o_GrpUser);
            this.Controls.Add(this._o_btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUserKey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ویرایش کاربر";
            this.Load += new System.EventHandler(this.FrmUserPop_Load);
            this.Shown += new System.EventHandler(this.FrmUserPop_Shown);
            this._o_GrpUser.ResumeLayout(false);
            this._o_GrpUser.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUserID;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUserID;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblPswOld;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTPaswordOld;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSave;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblPswNew;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTPasswordNew;
        private Telbelio.Classes.PUB.CTRL._a_C_Groups _o_GrpUser;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnRestore;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTelNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTelNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUsername;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUsername;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUserEmail;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUserEmail;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblPswNewConfirm;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTPswNewConfirm;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnGetEmailPass;
    }
}
