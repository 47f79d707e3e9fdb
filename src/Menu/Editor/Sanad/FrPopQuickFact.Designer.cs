namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrPopQuickFact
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
            this._o_lblOnvan = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblNameKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblValue = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSharh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTValue = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_lblOnvan
            // 
            this._o_lblOnvan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblOnvan.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvan.Location = new System.Drawing.Point(5, 5);
            this._o_lblOnvan.Name = "_o_lblOnvan";
            this._o_lblOnvan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvan.Size = new System.Drawing.Size(470, 44);
            this._o_lblOnvan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblNameKala
            // 
            this._o_lblNameKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNameKala.Location = new System.Drawing.Point(10, 160);
            this._o_lblNameKala.Name = "_o_lblNameKala";
            this._o_lblNameKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNameKala.Size = new System.Drawing.Size(330, 40);
            // 
            // _o_lblDate
            // 
            this._o_lblDate.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate.Location = new System.Drawing.Point(350, 62);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate.Size = new System.Drawing.Size(110, 40);
            this._o_lblDate.Text = "تاریخ :";
            // 
            // _o_lblCodeKala
            // 
            this._o_lblCodeKala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCodeKala.Location = new System.Drawing.Point(350, 112);
            this._o_lblCodeKala.Name = "_o_lblCodeKala";
            this._o_lblCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCodeKala.Size = new System.Drawing.Size(110, 40);
            this._o_lblCodeKala.Text = "کالا :";
            // 
            // _o_lblValue
            // 
            this._o_lblValue.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblValue.Location = new System.Drawing.Point(350, 212);
            this._o_lblValue.Name = "_o_lblValue";
            this._o_lblValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblValue.Size = new System.Drawing.Size(110, 40);
            this._o_lblValue.Text = "مبلغ :";
            // 
            // _o_lblSharh
            // 
            this._o_lblSharh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSharh.Location = new System.Drawing.Point(350, 262);
            this._o_lblSharh.Name = "_o_lblSharh";
            this._o_lblSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSharh.Size = new System.Drawing.Size(110, 40);
            this._o_lblSharh.Text = "شرح :";
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = 0;
            this._o_TxTDate._a_p_int = 0;
            this._o_TxTDate._a_P_isDateMiladi = false;
            this._o_TxTDate._a_P_isEnterNextTab = true;
            this._o_TxTDate._a_P_isFullSelectText = true;
            this._o_TxTDate._a_P_isNot0Digit = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = 10;
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new System.Drawing.Point(10, 58);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTDate.Size = new System.Drawing.Size(330, 44);
            this._o_TxTDate.TabIndex = 0;
            this._o_TxTDate.Text = "";
            this._o_TxTDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_float = 0;
            this._o_TxTCodeKala._a_p_int = 0;
            this._o_TxTCodeKala._a_P_isDateMiladi = false;
            this._o_TxTCodeKala._a_P_isEnterNextTab = true;
            this._o_TxTCodeKala._a_P_isFullSelectText = true;
            this._o_TxTCodeKala._a_P_isNot0Digit = false;
            this._o_TxTCodeKala._a_P_isNullTxt = false;
            this._o_TxTCodeKala._a_P_isPassCtrl = false;
            this._o_TxTCodeKala._a_P_isTitleTxt = false;
            this._o_TxTCodeKala._a_p_lblvalue = false;
            this._o_TxTCodeKala._a_p_MaxLength = 4;
            this._o_TxTCodeKala._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeKala._a_P_ValueTitleTxT = "";
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeKala.Location = new System.Drawing.Point(10, 108);
            this._o_TxTCodeKala.Mask = "0000";
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.PromptChar = ' ';
            this._o_TxTCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTCodeKala.Size = new System.Drawing.Size(330, 44);
            this._o_TxTCodeKala.TabIndex = 1;
            this._o_TxTCodeKala.Text = "";
            this._o_TxTCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTCodeKala.Leave += new System.EventHandler(this._o_TxTCodeKala_Leave);
            // 
            // _o_TxTValue
            // 
            this._o_TxTValue._a_p_float = 0;
            this._o_TxTValue._a_p_int = 0;
            this._o_TxTValue._a_P_isDateMiladi = false;
            this._o_TxTValue._a_P_isEnterNextTab = true;
            this._o_TxTValue._a_P_isFullSelectText = true;
            this._o_TxTValue._a_P_isNot0Digit = false;
            this._o_TxTValue._a_P_isNullTxt = false;
            this._o_TxTValue._a_P_isPassCtrl = false;
            this._o_TxTValue._a_P_isTitleTxt = false;
            this._o_TxTValue._a_p_lblvalue = false;
            this._o_TxTValue._a_p_MaxLength = 18;
            this._o_TxTValue._a_p_StateTxt = "قیمت";
            this._o_TxTValue._a_P_ValueTitleTxT = "";
            this._o_TxTValue.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTValue.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTValue.Location = new System.Drawing.Point(10, 208);
            this._o_TxTValue.Mask = "";
            this._o_TxTValue.Name = "_o_TxTValue";
            this._o_TxTValue.PromptChar = ' ';
            this._o_TxTValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTValue.Size = new System.Drawing.Size(330, 44);
            this._o_TxTValue.TabIndex = 2;
            this._o_TxTValue.Text = "0";
            this._o_TxTValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = false;
            this._o_TxTSharh._a_P_isEnterNextTab = true;
            this._o_TxTSharh._a_P_isFullSelectText = true;
            this._o_TxTSharh._a_P_isNot0Digit = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = false;
            this._o_TxTSharh._a_p_MaxLength = 100;
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSharh.Location = new System.Drawing.Point(10, 258);
            this._o_TxTSharh.Mask = "";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(330, 44);
            this._o_TxTSharh.TabIndex = 3;
            this._o_TxTSharh.Text = "";
            this._o_TxTSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(240, 325);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(200, 56);
            this._o_btnSabt.TabIndex = 4;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(20, 325);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(200, 56);
            this._o_btnCancel.TabIndex = 5;
            this._o_btnCancel.Text = "انصراف";
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrPopQuickFact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Controls.Add(this._o_lblOnvan);
            this.Controls.Add(this._o_lblNameKala);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_lblCodeKala);
            this.Controls.Add(this._o_lblValue);
            this.Controls.Add(this._o_lblSharh);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_TxTCodeKala);
            this.Controls.Add(this._o_TxTValue);
            this.Controls.Add(this._o_TxTSharh);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopQuickFact";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاکتور سریع";
            this.Shown += new System.EventHandler(this.FrPopQuickFact_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblOnvan;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblNameKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTValue;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
    }
}
