namespace Telbelio.ZMD.Mobile
{
    partial class FrMobile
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
            this._o_lblKolNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTKolNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblAlert = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_lblKolNo
            // 
            this._o_lblKolNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolNo.Location = new System.Drawing.Point(190, 15);
            this._o_lblKolNo.Name = "_o_lblKolNo";
            this._o_lblKolNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolNo.Size = new System.Drawing.Size(95, 26);
            this._o_lblKolNo.Text = "کد حساب :";
            // 
            // _o_TxTKolNo
            // 
            this._o_TxTKolNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolNo.Location = new System.Drawing.Point(20, 15);
            this._o_TxTKolNo.Name = "_o_TxTKolNo";
            this._o_TxTKolNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolNo.Size = new System.Drawing.Size(165, 26);
            this._o_TxTKolNo.TabIndex = 0;
            this._o_TxTKolNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(190, 55);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(95, 26);
            this._o_lblDate1.Text = "از تاریخ :";
            // 
            // _o_TxTDate1
            // 
            this._o_TxTDate1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.Location = new System.Drawing.Point(20, 55);
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTDate1.Size = new System.Drawing.Size(165, 26);
            this._o_TxTDate1.TabIndex = 1;
            this._o_TxTDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new System.Drawing.Point(190, 95);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate2.Size = new System.Drawing.Size(95, 26);
            this._o_lblDate2.Text = "تا تاریخ :";
            // 
            // _o_TxTDate2
            // 
            this._o_TxTDate2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.Location = new System.Drawing.Point(20, 95);
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTDate2.Size = new System.Drawing.Size(165, 26);
            this._o_TxTDate2.TabIndex = 2;
            this._o_TxTDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(20, 135);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_btnSabt.Size = new System.Drawing.Size(265, 34);
            this._o_btnSabt.TabIndex = 3;
            this._o_btnSabt.Text = "ساخت فایل موبایل";
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblAlert
            // 
            this._o_lblAlert.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAlert.Location = new System.Drawing.Point(5, 180);
            this._o_lblAlert.Name = "_o_lblAlert";
            this._o_lblAlert.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAlert.Size = new System.Drawing.Size(280, 40);
            this._o_lblAlert.Text = "";
            // 
            // FrMobile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 225);
            this.Controls.Add(this._o_lblKolNo);
            this.Controls.Add(this._o_TxTKolNo);
            this.Controls.Add(this._o_lblDate1);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_lblDate2);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_lblAlert);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrMobile";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ریز حساب موبایل";
            this.Load += new System.EventHandler(this.FrMobile_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolNo;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAlert;
    }
}
