namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrPopGetFactor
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
            this._o_TxTCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTName = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblName = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_TxTCode
            // 
            this._o_TxTCode._a_p_float = 0;
            this._o_TxTCode._a_p_int = 0;
            this._o_TxTCode._a_P_isDateMiladi = true;
            this._o_TxTCode._a_P_isEnterNextTab = true;
            this._o_TxTCode._a_P_isFullSelectText = false;
            this._o_TxTCode._a_P_isNot0Digit = false;
            this._o_TxTCode._a_P_isNullTxt = false;
            this._o_TxTCode._a_P_isPassCtrl = false;
            this._o_TxTCode._a_P_isTitleTxt = false;
            this._o_TxTCode._a_p_lblvalue = false;
            this._o_TxTCode._a_p_MaxLength = 6;
            this._o_TxTCode._a_p_StateTxt = "عددصحیح";
            this._o_TxTCode._a_P_ValueTitleTxT = "";
            this._o_TxTCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCode.Location = new System.Drawing.Point(69, 14);
            this._o_TxTCode.Mask = "000000";
            this._o_TxTCode.Name = "_o_TxTCode";
            this._o_TxTCode.PromptChar = ' ';
            this._o_TxTCode.Size = new System.Drawing.Size(242, 40);
            this._o_TxTCode.TabIndex = 0;
            this._o_TxTCode.Text = "0";
            this._o_TxTCode.TextChanged += new System.EventHandler(this._o_TxTCode_TextChanged);
            this._o_TxTCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTCode_KeyDown);
            // 
            // _o_TxTName
            // 
            this._o_TxTName._a_p_float = 0;
            this._o_TxTName._a_p_int = 0;
            this._o_TxTName._a_P_isDateMiladi = true;
            this._o_TxTName._a_P_isEnterNextTab = true;
            this._o_TxTName._a_P_isFullSelectText = false;
            this._o_TxTName._a_P_isNot0Digit = false;
            this._o_TxTName._a_P_isNullTxt = false;
            this._o_TxTName._a_P_isPassCtrl = false;
            this._o_TxTName._a_P_isTitleTxt = false;
            this._o_TxTName._a_p_lblvalue = false;
            this._o_TxTName._a_p_MaxLength = 50;
            this._o_TxTName._a_p_StateTxt = "بیحالت";
            this._o_TxTName._a_P_ValueTitleTxT = "";
            this._o_TxTName.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTName.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTName.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTName.Location = new System.Drawing.Point(69, 66);
            this._o_TxTName.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTName.Name = "_o_TxTName";
            this._o_TxTName.PromptChar = ' ';
            this._o_TxTName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTName.Size = new System.Drawing.Size(242, 40);
            this._o_TxTName.TabIndex = 1;
            this._o_TxTName.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTName_KeyDown);
            // 
            // _o_lblName
            // 
            this._o_lblName.AutoSize = true;
            this._o_lblName.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblName.Location = new System.Drawing.Point(313, 71);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblName.Size = new System.Drawing.Size(105, 33);
            this._o_lblName.TabIndex = 5;
            this._o_lblName.Text = "طرف حساب :";
            // 
            // _o_lblCode
            // 
            this._o_lblCode.AutoSize = true;
            this._o_lblCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCode.Location = new System.Drawing.Point(313, 19);
            this._o_lblCode.Name = "_o_lblCode";
            this._o_lblCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCode.Size = new System.Drawing.Size(105, 33);
            this._o_lblCode.TabIndex = 3;
            this._o_lblCode.Text = "شماره فاکتور :";
            this._o_lblCode.Click += new System.EventHandler(this._o_lblCode_Click);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(12, 12);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(40, 40);
            this._o_btnCancel.TabIndex = 3;
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(12, 65);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(40, 40);
            this._o_btnSabt.TabIndex = 2;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            // 
            // FrPopGetFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(430, 124);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_TxTName);
            this.Controls.Add(this._o_lblName);
            this.Controls.Add(this._o_TxTCode);
            this.Controls.Add(this._o_lblCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopGetFactor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCode;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCode;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblName;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTName;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
    }
}
