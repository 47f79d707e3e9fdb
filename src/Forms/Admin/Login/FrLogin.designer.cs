using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu;
using Telbelio.Menu.Editor.Sanad;

namespace Telbelio.Forms.Admin.Login
{
    partial class FrLogin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_lblSupport = new _a_C_Lbl();
            this._o_CmbSal = new _a_C_Cmb();
            this._o_lblSal = new _a_C_Lbl();
            this._o_lblLogo = new _a_C_Lbl();
            this._o_btnLogin = new _a_C_Btn();
            this._o_lblPass = new _a_C_Lbl();
            this._o_txtPass = new _a_C_TxT();
            this._o_lblUsID = new _a_C_Lbl();
            this._o_txtUsID = new _a_C_TxT();
            this._o_btnGetEmailPass = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTNameUser = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblNameUser = new _a_C_Lbl();
            this.SuspendLayout();
            // 
            // lblSupport
            // 
            this._o_lblSupport.Font = new System.Drawing.Font("B Yekan", 9F);
            this._o_lblSupport.Location = new System.Drawing.Point(23, 343);
            this._o_lblSupport.Name = "_o_lblSupport";
            this._o_lblSupport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSupport.Size = new System.Drawing.Size(278, 28);
            this._o_lblSupport.TabIndex = 19;
            this._o_lblSupport.Text = "تلفن طراح و پشتیبانی سیستم 09000000000";
            this._o_lblSupport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CmbSal
            // 
            this._o_CmbSal._a_P_isEnterNextTab = true;
            this._o_CmbSal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbSal.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold);
            this._o_CmbSal.FormattingEnabled = true;
            this._o_CmbSal.Location = new System.Drawing.Point(20, 237);
            this._o_CmbSal.Name = "_o_CmbSal";
            this._o_CmbSal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbSal.Size = new System.Drawing.Size(192, 37);
            this._o_CmbSal.TabIndex = 2;
            this._o_CmbSal.SelectedIndexChanged += new System.EventHandler(this._o_CmbSal_SelectedIndexChanged);
            this._o_CmbSal.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_CmbSal_KeyDown);
            // 
            // lblSal
            // 
            this._o_lblSal.AutoSize = true;
            this._o_lblSal.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSal.Location = new System.Drawing.Point(218, 240);
            this._o_lblSal.Name = "_o_lblSal";
            this._o_lblSal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSal.Size = new System.Drawing.Size(80, 31);
            this._o_lblSal.TabIndex = 18;
            this._o_lblSal.Text = "دوره مالی :";
            // 
            // lblLogo
            // 
            this._o_lblLogo.Font = new System.Drawing.Font("B Morvarid", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblLogo.Location = new System.Drawing.Point(23, 4);
            this._o_lblLogo.Name = "_o_lblLogo";
            this._o_lblLogo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLogo.Size = new System.Drawing.Size(278, 55);
            this._o_lblLogo.TabIndex = 17;
            this._o_lblLogo.Text = "سامانه مدیریت مالی زمــرد 24";
            this._o_lblLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLogin
            // 
            this._o_btnLogin._a_P_isNextTab = true;
            this._o_btnLogin.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold);
            this._o_btnLogin.Location = new System.Drawing.Point(17, 293);
            this._o_btnLogin.Name = "_o_btnLogin";
            this._o_btnLogin.Size = new System.Drawing.Size(233, 47);
            this._o_btnLogin.TabIndex = 3;
            this._o_btnLogin.Text = "ورود";
            this._o_btnLogin.UseVisualStyleBackColor = true;
            this._o_btnLogin.Click += new System.EventHandler(this._o_btnLogin_Click);
            // 
            // lblPass
            // 
            this._o_lblPass.AutoSize = true;
            this._o_lblPass.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblPass.Location = new System.Drawing.Point(219, 183);
            this._o_lblPass.Name = "_o_lblPass";
            this._o_lblPass.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPass.Size = new System.Drawing.Size(82, 31);
            this._o_lblPass.TabIndex = 15;
            this._o_lblPass.Text = "کلمه عبور :";
            // 
            // txtPass
            // 
            this._o_txtPass._a_p_float = 0;
            this._o_txtPass._a_p_int = 0;
            this._o_txtPass._a_P_isDateMiladi = true;
            this._o_txtPass._a_P_isEnterNextTab = true;
            this._o_txtPass._a_P_isFullSelectText = false;
            this._o_txtPass._a_P_isNot0Digit = false;
            this._o_txtPass._a_P_isNullTxt = false;
            this._o_txtPass._a_P_isPassCtrl = false;
            this._o_txtPass._a_P_isTitleTxt = false;
            this._o_txtPass._a_p_lblvalue = false;
            this._o_txtPass._a_p_MaxLength = 10;
            this._o_txtPass._a_p_StateTxt = "بیحالت";
            this._o_txtPass._a_P_ValueTitleTxT = "";
            this._o_txtPass.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtPass.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtPass.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtPass.Location = new System.Drawing.Point(18, 180);
            this._o_txtPass.Mask = "CCCCCCCCCC";
            this._o_txtPass.Name = "_o_txtPass";
            this._o_txtPass.PasswordChar = '*';
            this._o_txtPass.PromptChar = ' ';
            this._o_txtPass.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_txtPass.Size = new System.Drawing.Size(194, 38);
            this._o_txtPass.TabIndex = 1;
            // 
            // lblUsID
            // 
            this._o_lblUsID.AutoSize = true;
            this._o_lblUsID.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblUsID.Location = new System.Drawing.Point(219, 73);
            this._o_lblUsID.Name = "_o_lblUsID";
            this._o_lblUsID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUsID.Size = new System.Drawing.Size(96, 31);
            this._o_lblUsID.TabIndex = 13;
            this._o_lblUsID.Text = "شناسه کاربر :";
            // 
            // txtUsID
            // 
            this._o_txtUsID._a_p_float = 0;
            this._o_txtUsID._a_p_int = 0;
            this._o_txtUsID._a_P_isDateMiladi = true;
            this._o_txtUsID._a_P_isEnterNextTab = true;
            this._o_txtUsID._a_P_isFullSelectText = false;
            this._o_txtUsID._a_P_isNot0Digit = false;
            this._o_txtUsID._a_P_isNullTxt = false;
            this._o_txtUsID._a_P_isPassCtrl = false;
            this._o_txtUsID._a_P_isTitleTxt = false;
            this._o_txtUsID._a_p_lblvalue = false;
            this._o_txtUsID._a_p_MaxLength = 10;
            this._o_txtUsID._a_p_StateTxt = "بیحالت";
            this._o_txtUsID._a_P_ValueTitleTxT = "";
            this._o_txtUsID.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtUsID.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtUsID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtUsID.Location = new System.Drawing.Point(19, 69);
            this._o_txtUsID.Mask = "CCCCCCCCCC";
            this._o_txtUsID.Name = "_o_txtUsID";
            this._o_txtUsID.PromptChar = ' ';
            this._o_txtUsID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_txtUsID.Size = new System.Drawing.Size(194, 38);
            this._o_txtUsID.TabIndex = 0;
            this._o_txtUsID.Enter += new System.EventHandler(this._o_txtUsID_Enter);
            this._o_txtUsID.Leave += new System.EventHandler(this._o_txtUsID_Leave);
            // 
            // _o_btnGetEmailPass
            // 
            this._o_btnGetEmailPass._a_P_isNextTab = false;
            this._o_btnGetEmailPass.BackColor = System.Drawing.Color.White;
            this._o_btnGetEmailPass.BackgroundImage = global::Telbelio.Properties.Resources.one_use_pass;
            this._o_btnGetEmailPass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnGetEmailPass.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnGetEmailPass.Location = new System.Drawing.Point(262, 293);
            this._o_btnGetEmailPass.Name = "_o_btnGetEmailPass";
            this._o_btnGetEmailPass.Size = new System.Drawing.Size(47, 47);
            this._o_btnGetEmailPass.TabIndex = 100;
            this._o_btnGetEmailPass.UseVisualStyleBackColor = false;
            this._o_btnGetEmailPass.Click += new System.EventHandler(this._o_btnGetEmailPass_Click);
            // 
            // _o_TxTNameUser
            // 
            this._o_TxTNameUser._a_p_float = 0;
            this._o_TxTNameUser._a_p_int = 0;
            this._o_TxTNameUser._a_P_isDateMiladi = true;
            this._o_TxTNameUser._a_P_isEnterNextTab = true;
            this._o_TxTNameUser._a_P_isFullSelectText = false;
            this._o_TxTNameUser._a_P_isNot0Digit = false;
            this._o_TxTNameUser._a_P_isNullTxt = false;
            this._o_TxTNameUser._a_P_isPassCtrl = false;
            this._o_TxTNameUser._a_P_isTitleTxt = false;
            this._o_TxTNameUser._a_p_lblvalue = false;
            this._o_TxTNameUser._a_p_MaxLength = 100;
            this._o_TxTNameUser._a_p_StateTxt = "بیحالت";
            this._o_TxTNameUser._a_P_ValueTitleTxT = "";
            this._o_TxTNameUser.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNameUser.Enabled = false;
            this._o_TxTNameUser.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNameUser.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNameUser.Location = new System.Drawing.Point(19, 122);
            this._o_TxTNameUser.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTNameUser.Name = "_o_TxTNameUser";
            this._o_TxTNameUser.PromptChar = ' ';
            this._o_TxTNameUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNameUser.Size = new System.Drawing.Size(194, 38);
            this._o_TxTNameUser.TabIndex = 101;
            // 
            // _o_lblNameUser
            // 
            this._o_lblNameUser.AutoSize = true;
            this._o_lblNameUser.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNameUser.Location = new System.Drawing.Point(219, 126);
            this._o_lblNameUser.Name = "_o_lblNameUser";
            this._o_lblNameUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNameUser.Size = new System.Drawing.Size(75, 31);
            this._o_lblNameUser.TabIndex = 102;
            this._o_lblNameUser.Text = "نام کاربر :";
            // 
            // FrLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(324, 381);
            this.Controls.Add(this._o_TxTNameUser);
            this.Controls.Add(this._o_lblNameUser);
            this.Controls.Add(this._o_btnGetEmailPass);
            this.Controls.Add(this._o_lblSupport);
            this.Controls.Add(this._o_CmbSal);
            this.Controls.Add(this._o_lblSal);
            this.Controls.Add(this._o_lblLogo);
            this.Controls.Add(this._o_btnLogin);
            this.Controls.Add(this._o_txtPass);
            this.Controls.Add(this._o_txtUsID);
            this.Controls.Add(this._o_lblUsID);
            this.Controls.Add(this._o_lblPass);
            this.MaximizeBox = false;
            this.Name = "FrLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ورود زمرد - ویرایش 1.1.8.7";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Frm1 _o_frmMain;
        private FrViewBarcode _o_frmFee;
        private _a_C_TxT _o_txtUsID;
        private _a_C_Lbl _o_lblUsID;
        private _a_C_Lbl _o_lblPass;
        private _a_C_TxT _o_txtPass;
        private _a_C_Btn _o_btnLogin;
        private _a_C_Lbl _o_lblLogo;
        private _a_C_Lbl _o_lblSal;
        private _a_C_Cmb _o_CmbSal;
        private _a_C_Lbl _o_lblSupport;
        public event _a_E_myLogin _a_e_login;
        public event _a_E_mySal _a_e_setSal;
        private _a_C_Btn _o_btnGetEmailPass;
        private _a_C_TxT _o_TxTNameUser;
        private _a_C_Lbl _o_lblNameUser;
    }
}
