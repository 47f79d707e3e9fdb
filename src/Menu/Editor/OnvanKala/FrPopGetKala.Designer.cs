namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrPopGetKala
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
            this._o_TxTName = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblName = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnGet = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this.SuspendLayout();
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
            this._o_TxTName.Enabled = false;
            this._o_TxTName.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTName.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTName.Location = new System.Drawing.Point(10, 69);
            this._o_TxTName.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTName.Name = "_o_TxTName";
            this._o_TxTName.PromptChar = ' ';
            this._o_TxTName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTName.Size = new System.Drawing.Size(242, 44);
            this._o_TxTName.TabIndex = 1;
            this._o_TxTName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._o_TxTName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblName
            // 
            this._o_lblName.AutoSize = true;
            this._o_lblName.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblName.Location = new System.Drawing.Point(263, 73);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblName.Size = new System.Drawing.Size(42, 36);
            this._o_lblName.TabIndex = 6;
            this._o_lblName.Text = "نام :";
            // 
            // _o_btnGet
            // 
            this._o_btnGet._a_P_isNextTab = true;
            this._o_btnGet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnGet.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnGet.Location = new System.Drawing.Point(11, 317);
            this._o_btnGet.Name = "_o_btnGet";
            this._o_btnGet.Size = new System.Drawing.Size(242, 68);
            this._o_btnGet.TabIndex = 5;
            this._o_btnGet.Text = "انتخاب";
            this._o_btnGet.UseVisualStyleBackColor = false;
            this._o_btnGet.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnGet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 1;
            this._o_TxTAyar._a_p_int = 4;
            this._o_TxTAyar._a_P_isDateMiladi = true;
            this._o_TxTAyar._a_P_isEnterNextTab = true;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNot0Digit = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 6;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(12, 130);
            this._o_TxTAyar.Mask = "CCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.Size = new System.Drawing.Size(242, 44);
            this._o_TxTAyar.TabIndex = 2;
            this._o_TxTAyar.Text = "0";
            this._o_TxTAyar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblAyar
            // 
            this._o_lblAyar.AutoSize = true;
            this._o_lblAyar.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAyar.Location = new System.Drawing.Point(261, 134);
            this._o_lblAyar.Name = "_o_lblAyar";
            this._o_lblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAyar.Size = new System.Drawing.Size(52, 36);
            this._o_lblAyar.TabIndex = 5;
            this._o_lblAyar.Text = "عیار :";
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
            this._o_TxTCode.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCode.Location = new System.Drawing.Point(12, 9);
            this._o_TxTCode.Mask = "0000";
            this._o_TxTCode.Name = "_o_TxTCode";
            this._o_TxTCode.PromptChar = ' ';
            this._o_TxTCode.Size = new System.Drawing.Size(242, 44);
            this._o_TxTCode.TabIndex = 0;
            this._o_TxTCode.Text = "0";
            this._o_TxTCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTCode.Leave += new System.EventHandler(this._o_TxTCode_Leave);
            // 
            // _o_lblCode
            // 
            this._o_lblCode.AutoSize = true;
            this._o_lblCode.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCode.Location = new System.Drawing.Point(263, 13);
            this._o_lblCode.Name = "_o_lblCode";
            this._o_lblCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCode.Size = new System.Drawing.Size(43, 36);
            this._o_lblCode.TabIndex = 3;
            this._o_lblCode.Text = "کد :";
            this._o_lblCode.Click += new System.EventHandler(this._o_lblCode_Click);
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.AutoSize = true;
            this._o_lblDate1.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(260, 197);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(36, 36);
            this._o_lblDate1.TabIndex = 7;
            this._o_lblDate1.Text = "از :";
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.AutoSize = true;
            this._o_lblDate2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new System.Drawing.Point(260, 258);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate2.Size = new System.Drawing.Size(34, 36);
            this._o_lblDate2.TabIndex = 8;
            this._o_lblDate2.Text = "تا :";
            // 
            // _o_TxTDate1
            // 
            this._o_TxTDate1._a_p_float = 0;
            this._o_TxTDate1._a_p_int = 0;
            this._o_TxTDate1._a_P_isDateMiladi = true;
            this._o_TxTDate1._a_P_isEnterNextTab = true;
            this._o_TxTDate1._a_P_isFullSelectText = false;
            this._o_TxTDate1._a_P_isNot0Digit = false;
            this._o_TxTDate1._a_P_isNullTxt = false;
            this._o_TxTDate1._a_P_isPassCtrl = false;
            this._o_TxTDate1._a_P_isTitleTxt = false;
            this._o_TxTDate1._a_p_lblvalue = false;
            this._o_TxTDate1._a_p_MaxLength = 10;
            this._o_TxTDate1._a_p_StateTxt = "تاریخ";
            this._o_TxTDate1._a_P_ValueTitleTxT = "";
            this._o_TxTDate1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate1.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate1.Location = new System.Drawing.Point(10, 193);
            this._o_TxTDate1.Mask = "0000/00/00";
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.PromptChar = ' ';
            this._o_TxTDate1.Size = new System.Drawing.Size(242, 44);
            this._o_TxTDate1.TabIndex = 3;
            // 
            // _o_TxTDate2
            // 
            this._o_TxTDate2._a_p_float = 0;
            this._o_TxTDate2._a_p_int = 0;
            this._o_TxTDate2._a_P_isDateMiladi = true;
            this._o_TxTDate2._a_P_isEnterNextTab = true;
            this._o_TxTDate2._a_P_isFullSelectText = false;
            this._o_TxTDate2._a_P_isNot0Digit = false;
            this._o_TxTDate2._a_P_isNullTxt = false;
            this._o_TxTDate2._a_P_isPassCtrl = false;
            this._o_TxTDate2._a_P_isTitleTxt = false;
            this._o_TxTDate2._a_p_lblvalue = false;
            this._o_TxTDate2._a_p_MaxLength = 10;
            this._o_TxTDate2._a_p_StateTxt = "تاریخ";
            this._o_TxTDate2._a_P_ValueTitleTxT = "";
            this._o_TxTDate2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate2.Location = new System.Drawing.Point(10, 255);
            this._o_TxTDate2.Mask = "0000/00/00";
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.PromptChar = ' ';
            this._o_TxTDate2.Size = new System.Drawing.Size(242, 44);
            this._o_TxTDate2.TabIndex = 4;
            // 
            // FrPopGetKala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 400);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_lblDate2);
            this.Controls.Add(this._o_lblDate1);
            this.Controls.Add(this._o_TxTName);
            this.Controls.Add(this._o_lblName);
            this.Controls.Add(this._o_btnGet);
            this.Controls.Add(this._o_TxTAyar);
            this.Controls.Add(this._o_lblAyar);
            this.Controls.Add(this._o_TxTCode);
            this.Controls.Add(this._o_lblCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopGetKala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالا";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCode;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCode;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnGet;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblName;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTName;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate2;
    }
}
