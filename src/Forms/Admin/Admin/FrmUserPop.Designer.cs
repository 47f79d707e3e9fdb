namespace Telbelio.Forms.Admin.Admin
{
    partial class FrmUserPop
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
            this._o_GrpUser = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTUserEmail = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnPermissionUser = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTTelNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblUserEmail = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTelNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTUsername = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblUsername = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTUserID = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTUserTaraf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblPswConfirm = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblUserTaraf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_CmbUserType = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_TxTPasswordConfirm = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblUserID = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTPasword = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblPsw = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblUserLevel = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnRestore = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnSave = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_GrpUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // _o_GrpUser
            // 
            this._o_GrpUser.Controls.Add(this._o_TxTUserEmail);
            this._o_GrpUser.Controls.Add(this._o_btnPermissionUser);
            this._o_GrpUser.Controls.Add(this._o_TxTTelNo);
            this._o_GrpUser.Controls.Add(this._o_lblUserEmail);
            this._o_GrpUser.Controls.Add(this._o_lblTelNo);
            this._o_GrpUser.Controls.Add(this._o_TxTUsername);
            this._o_GrpUser.Controls.Add(this._o_lblUsername);
            this._o_GrpUser.Controls.Add(this._o_TxTUserID);
            this._o_GrpUser.Controls.Add(this._o_TxTUserTaraf);
            this._o_GrpUser.Controls.Add(this._o_lblPswConfirm);
            this._o_GrpUser.Controls.Add(this._o_lblUserTaraf);
            this._o_GrpUser.Controls.Add(this._o_CmbUserType);
            this._o_GrpUser.Controls.Add(this._o_TxTPasswordConfirm);
            this._o_GrpUser.Controls.Add(this._o_lblUserID);
            this._o_GrpUser.Controls.Add(this._o_TxTPasword);
            this._o_GrpUser.Controls.Add(this._o_lblPsw);
            this._o_GrpUser.Controls.Add(this._o_lblUserLevel);
            this._o_GrpUser.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpUser.Location = new System.Drawing.Point(2, 72);
            this._o_GrpUser.Name = "_o_GrpUser";
            this._o_GrpUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpUser.Size = new System.Drawing.Size(370, 583);
            this._o_GrpUser.TabIndex = 0;
            this._o_GrpUser.TabStop = false;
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
            this._o_TxTUserEmail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            // _o_btnPermissionUser
            // 
            this._o_btnPermissionUser._a_P_isNextTab = false;
            this._o_btnPermissionUser.BackColor = System.Drawing.Color.FromArgb(190, 250, 240);
            this._o_btnPermissionUser.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this._o_btnPermissionUser.Font = new System.Drawing.Font("B Koodak", 15F, System.Drawing.FontStyle.Bold);
            this._o_btnPermissionUser.Image = global::Telbelio.Properties.Resources.user_setting30_30;
            this._o_btnPermissionUser.Location = new System.Drawing.Point(10, 310);
            this._o_btnPermissionUser.Name = "_o_btnPermissionUser";
            this._o_btnPermissionUser.Size = new System.Drawing.Size(36, 36);
            this._o_btnPermissionUser.TabIndex = 50;
            this._o_btnPermissionUser.UseVisualStyleBackColor = false;
            this._o_btnPermissionUser.Click += new System.EventHandler(this._o_btnPermissionUser_Click);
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
            this._o_TxTTelNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this._o_lblUserEmail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblUserEmail.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUserEmail.Location = new System.Drawing.Point(270, 250);
            this._o_lblUserEmail.Name = "_o_lblUserEmail";
            this._o_lblUserEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUserEmail.Size = new System.Drawing.Size(46, 28);
            this._o_lblUserEmail.TabIndex = 17;
            this._o_lblUserEmail.Text = "ایمیل :";
            // 
            // _o_lblTelNo
            // 
            this._o_lblTelNo.AutoSize = true;
            this._o_lblTelNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTelNo.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblTelNo.Location = new System.Drawing.Point(270, 185);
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
            this._o_TxTUsername.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            this._o_lblUsername.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblUsername.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUsername.Location = new System.Drawing.Point(270, 120);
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
            this._o_TxTUserID.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            // _o_TxTUserTaraf
            // 
            this._o_TxTUserTaraf._a_p_float = 0;
            this._o_TxTUserTaraf._a_p_int = 0;
            this._o_TxTUserTaraf._a_P_isDateMiladi = true;
            this._o_TxTUserTaraf._a_P_isEnterNextTab = true;
            this._o_TxTUserTaraf._a_P_isFullSelectText = false;
            this._o_TxTUserTaraf._a_P_isNot0Digit = false;
            this._o_TxTUserTaraf._a_P_isNullTxt = false;
            this._o_TxTUserTaraf._a_P_isPassCtrl = false;
            this._o_TxTUserTaraf._a_P_isTitleTxt = false;
            this._o_TxTUserTaraf._a_p_lblvalue = false;
            this._o_TxTUserTaraf._a_p_MaxLength = 6;
            this._o_TxTUserTaraf._a_p_StateTxt = "بیحالت";
            this._o_TxTUserTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTUserTaraf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTUserTaraf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTUserTaraf.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTUserTaraf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTUserTaraf.Location = new System.Drawing.Point(10, 375);
            this._o_TxTUserTaraf.Mask = "CCCCCC";
            this._o_TxTUserTaraf.Name = "_o_TxTUserTaraf";
            this._o_TxTUserTaraf.PromptChar = ' ';
            this._o_TxTUserTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTUserTaraf.Size = new System.Drawing.Size(250, 35);
            this._o_TxTUserTaraf.TabIndex = 6;
            // 
            // _o_lblPswConfirm
            // 
            this._o_lblPswConfirm.AutoSize = true;
            this._o_lblPswConfirm.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblPswConfirm.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblPswConfirm.Location = new System.Drawing.Point(270, 510);
            this._o_lblPswConfirm.Name = "_o_lblPswConfirm";
            this._o_lblPswConfirm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPswConfirm.Size = new System.Drawing.Size(97, 28);
            this._o_lblPswConfirm.TabIndex = 11;
            this._o_lblPswConfirm.Text = "تایید کلمه عبور :";
            // 
            // _o_lblUserTaraf
            // 
            this._o_lblUserTaraf.AutoSize = true;
            this._o_lblUserTaraf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblUserTaraf.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUserTaraf.Location = new System.Drawing.Point(270, 380);
            this._o_lblUserTaraf.Name = "_o_lblUserTaraf";
            this._o_lblUserTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUserTaraf.Size = new System.Drawing.Size(85, 28);
            this._o_lblUserTaraf.TabIndex = 9;
            this._o_lblUserTaraf.Text = "حساب خزانه :";
            // 
            // _o_CmbUserType
            // 
            this._o_CmbUserType._a_P_isEnterNextTab = true;
            this._o_CmbUserType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbUserType.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_CmbUserType.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_CmbUserType.Items.AddRange(new object[] {
            "مدیرسیستم",
            "مدیرمالی",
            "مسئول حسابداری",
            "اپراتور",
            "کاربر گزارشی",
            "SYS",
            "کارگاه"});
            this._o_CmbUserType.Location = new System.Drawing.Point(54, 310);
            this._o_CmbUserType.Name = "_o_CmbUserType";
            this._o_CmbUserType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbUserType.Size = new System.Drawing.Size(206, 36);
            this._o_CmbUserType.TabIndex = 5;
            // 
            // _o_TxTPasswordConfirm
            // 
            this._o_TxTPasswordConfirm._a_p_float = 0;
            this._o_TxTPasswordConfirm._a_p_int = 0;
            this._o_TxTPasswordConfirm._a_P_isDateMiladi = true;
            this._o_TxTPasswordConfirm._a_P_isEnterNextTab = true;
            this._o_TxTPasswordConfirm._a_P_isFullSelectText = false;
            this._o_TxTPasswordConfirm._a_P_isNot0Digit = false;
            this._o_TxTPasswordConfirm._a_P_isNullTxt = false;
            this._o_TxTPasswordConfirm._a_P_isPassCtrl = false;
            this._o_TxTPasswordConfirm._a_P_isTitleTxt = false;
            this._o_TxTPasswordConfirm._a_p_lblvalue = false;
            this._o_TxTPasswordConfirm._a_p_MaxLength = 10;
            this._o_TxTPasswordConfirm._a_p_StateTxt = "بیحالت";
            this._o_TxTPasswordConfirm._a_P_ValueTitleTxT = "";
            this._o_TxTPasswordConfirm.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPasswordConfirm.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTPasswordConfirm.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTPasswordConfirm.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTPasswordConfirm.Location = new System.Drawing.Point(10, 505);
            this._o_TxTPasswordConfirm.Mask = "CCCCCCCCCC";
            this._o_TxTPasswordConfirm.Name = "_o_TxTPasswordConfirm";
            this._o_TxTPasswordConfirm.PasswordChar = '*';
            this._o_TxTPasswordConfirm.PromptChar = ' ';
            this._o_TxTPasswordConfirm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTPasswordConfirm.Size = new System.Drawing.Size(250, 35);
            this._o_TxTPasswordConfirm.TabIndex = 8;
            // 
            // _o_lblUserID
            // 
            this._o_lblUserID.AutoSize = true;
            this._o_lblUserID.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblUserID.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUserID.Location = new System.Drawing.Point(270, 55);
            this._o_lblUserID.Name = "_o_lblUserID";
            this._o_lblUserID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUserID.Size = new System.Drawing.Size(82, 28);
            this._o_lblUserID.TabIndex = 1;
            this._o_lblUserID.Text = "شناسه کاربر :";
            // 
            // _o_TxTPasword
            // 
            this._o_TxTPasword._a_p_float = 0;
            this._o_TxTPasword._a_p_int = 0;
            this._o_TxTPasword._a_P_isDateMiladi = true;
            this._o_TxTPasword._a_P_isEnterNextTab = true;
            this._o_TxTPasword._a_P_isFullSelectText = false;
            this._o_TxTPasword._a_P_isNot0Digit = false;
            this._o_TxTPasword._a_P_isNullTxt = false;
            this._o_TxTPasword._a_P_isPassCtrl = false;
            this._o_TxTPasword._a_P_isTitleTxt = false;
            this._o_TxTPasword._a_p_lblvalue = false;
            this._o_TxTPasword._a_p_MaxLength = 10;
            this._o_TxTPasword._a_p_StateTxt = "بیحالت";
            this._o_TxTPasword._a_P_ValueTitleTxT = "";
            this._o_TxTPasword.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPasword.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTPasword.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_TxTPasword.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTPasword.Location = new System.Drawing.Point(10, 440);
            this._o_TxTPasword.Mask = "CCCCCCCCCC";
            this._o_TxTPasword.Name = "_o_TxTPasword";
            this._o_TxTPasword.PasswordChar = '*';
            this._o_TxTPasword.PromptChar = ' ';
            this._o_TxTPasword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTPasword.Size = new System.Drawing.Size(250, 35);
            this._o_TxTPasword.TabIndex = 7;
            this._o_TxTPasword.Enter += new System.EventHandler(this._o_txtPasword_Enter);
            // 
            // _o_lblPsw
            // 
            this._o_lblPsw.AutoSize = true;
            this._o_lblPsw.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblPsw.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblPsw.Location = new System.Drawing.Point(270, 445);
            this._o_lblPsw.Name = "_o_lblPsw";
            this._o_lblPsw.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPsw.Size = new System.Drawing.Size(70, 28);
            this._o_lblPsw.TabIndex = 3;
            this._o_lblPsw.Text = "کلمه عبور :";
            // 
            // _o_lblUserLevel
            // 
            this._o_lblUserLevel.AutoSize = true;
            this._o_lblUserLevel.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblUserLevel.ForeColor = System.Drawing.Color.FromArgb(10, 10, 10);
            this._o_lblUserLevel.Location = new System.Drawing.Point(270, 315);
            this._o_lblUserLevel.Name = "_o_lblUserLevel";
            this._o_lblUserLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUserLevel.Size = new System.Drawing.Size(67, 28);
            this._o_lblUserLevel.TabIndex = 7;
            this._o_lblUserLevel.Text = "نوع کاربر :";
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
            // FrmUserPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this.ClientSize = new System.Drawing.Size(370, 680);
            this.Controls.Add(this._o_btnRestore);
            this.Controls.Add(this._o_GrpUser);
            this.Controls.Add(this._o_btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUserPop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ویرایش کاربر";
            this.Load += new System.EventHandler(this.FrmUserPop_Load);
            this.Shown += new System.EventHandler(this.FrmUserPop_Shown);
            this._o_GrpUser.ResumeLayout(false);
            this._o_GrpUser.PerformLayout();
            this.ResumeLayout(false);
        }

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUserID;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUserID;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblPsw;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTPasword;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUserLevel;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_CmbUserType;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSave;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUserTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUserTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblPswConfirm;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTPasswordConfirm;
        private Telbelio.Classes.PUB.CTRL._a_C_Groups _o_GrpUser;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnRestore;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTelNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTelNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUsername;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUsername;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTUserEmail;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblUserEmail;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnPermissionUser;
    }
}
