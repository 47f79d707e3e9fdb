namespace Telbelio.Menu.Report.Cheks
{
    partial class FrPopGetDate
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
            this._o_btnGet = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_btnGet
            // 
            this._o_btnGet._a_P_isNextTab = true;
            this._o_btnGet.BackColor = System.Drawing.Color.White;
            this._o_btnGet.BackgroundImage = Telbelio.Properties.Resources.tik_icon;
            this._o_btnGet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnGet.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_btnGet.Location = new System.Drawing.Point(12, 4);
            this._o_btnGet.Name = "_o_btnGet";
            this._o_btnGet.Size = new System.Drawing.Size(45, 45);
            this._o_btnGet.TabIndex = 3;
            this._o_btnGet.UseVisualStyleBackColor = false;
            this._o_btnGet.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnGet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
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
            this._o_TxTDate1.Location = new System.Drawing.Point(71, 5);
            this._o_TxTDate1.Mask = "0000/00/00";
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.PromptChar = ' ';
            this._o_TxTDate1.Size = new System.Drawing.Size(242, 44);
            this._o_TxTDate1.TabIndex = 0;
            this._o_TxTDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.AutoSize = true;
            this._o_lblDate1.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(317, 9);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(75, 36);
            this._o_lblDate1.TabIndex = 3;
            this._o_lblDate1.Text = "تا تاریخ :";
            this._o_lblDate1.Click += new System.EventHandler(this._o_lblCode_Click);
            // 
            // FrPopGetDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(405, 58);
            this.Controls.Add(this._o_btnGet);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_lblDate1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopGetDate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnGet;
    }
}
