namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrPopTELEGRAM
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
            this._o_TxTTel = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblName = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTOnvan = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_TxTTel
            // 
            this._o_TxTTel._a_p_float = 0;
            this._o_TxTTel._a_p_int = 0;
            this._o_TxTTel._a_P_isDateMiladi = false;
            this._o_TxTTel._a_P_isEnterNextTab = true;
            this._o_TxTTel._a_P_isFullSelectText = false;
            this._o_TxTTel._a_P_isNot0Digit = false;
            this._o_TxTTel._a_P_isNullTxt = false;
            this._o_TxTTel._a_P_isPassCtrl = false;
            this._o_TxTTel._a_P_isTitleTxt = false;
            this._o_TxTTel._a_p_lblvalue = false;
            this._o_TxTTel._a_p_MaxLength = 20;
            this._o_TxTTel._a_p_StateTxt = "عددصحیح";
            this._o_TxTTel._a_P_ValueTitleTxT = "";
            this._o_TxTTel.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTel.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTel.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTel.Location = new System.Drawing.Point(63, 62);
            this._o_TxTTel.Mask = "00000000000000000000";
            this._o_TxTTel.Name = "_o_TxTTel";
            this._o_TxTTel.PromptChar = ' ';
            this._o_TxTTel.Size = new System.Drawing.Size(267, 44);
            this._o_TxTTel.TabIndex = 1;
            this._o_TxTTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblName
            // 
            this._o_lblName.AutoSize = true;
            this._o_lblName.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblName.Location = new System.Drawing.Point(331, 65);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblName.Size = new System.Drawing.Size(55, 36);
            this._o_lblName.TabIndex = 5;
            this._o_lblName.Text = "تلفن :";
            // 
            // _o_TxTOnvan
            // 
            this._o_TxTOnvan._a_p_float = 0;
            this._o_TxTOnvan._a_p_int = 0;
            this._o_TxTOnvan._a_P_isDateMiladi = false;
            this._o_TxTOnvan._a_P_isEnterNextTab = false;
            this._o_TxTOnvan._a_P_isFullSelectText = false;
            this._o_TxTOnvan._a_P_isNot0Digit = false;
            this._o_TxTOnvan._a_P_isNullTxt = false;
            this._o_TxTOnvan._a_P_isPassCtrl = false;
            this._o_TxTOnvan._a_P_isTitleTxt = false;
            this._o_TxTOnvan._a_p_lblvalue = false;
            this._o_TxTOnvan._a_p_MaxLength = 100;
            this._o_TxTOnvan._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvan._a_P_ValueTitleTxT = "";
            this._o_TxTOnvan.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvan.Enabled = false;
            this._o_TxTOnvan.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvan.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvan.Location = new System.Drawing.Point(63, 10);
            this._o_TxTOnvan.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvan.Name = "_o_TxTOnvan";
            this._o_TxTOnvan.PromptChar = ' ';
            this._o_TxTOnvan.Size = new System.Drawing.Size(267, 44);
            this._o_TxTOnvan.TabIndex = 0;
            this._o_TxTOnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblCode
            // 
            this._o_lblCode.AutoSize = true;
            this._o_lblCode.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCode.Location = new System.Drawing.Point(330, 15);
            this._o_lblCode.Name = "_o_lblCode";
            this._o_lblCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCode.Size = new System.Drawing.Size(63, 36);
            this._o_lblCode.TabIndex = 3;
            this._o_lblCode.Text = "عنوان :";
            this._o_lblCode.Click += new System.EventHandler(this._o_lblCode_Click);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(12, 7);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(45, 45);
            this._o_btnCancel.TabIndex = 3;
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(12, 61);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(45, 45);
            this._o_btnSabt.TabIndex = 2;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrPopTELEGRAM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 120);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_TxTTel);
            this.Controls.Add(this._o_lblName);
            this.Controls.Add(this._o_TxTOnvan);
            this.Controls.Add(this._o_lblCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopTELEGRAM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تلفن تماس";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.Shown += new System.EventHandler(this.FrPopTELEGRAM_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCode;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTOnvan;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblName;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
    }
}
