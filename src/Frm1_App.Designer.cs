namespace Telbelio
{
    partial class Frm1_App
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
            this._o_btnMobile = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnGhimat = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnExit = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_btnMobile
            // 
            this._o_btnMobile.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnMobile.Location = new System.Drawing.Point(20, 40);
            this._o_btnMobile.Name = "_o_btnMobile";
            this._o_btnMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_btnMobile.Size = new System.Drawing.Size(245, 45);
            this._o_btnMobile.TabIndex = 0;
            this._o_btnMobile.Text = "ریز حساب موبایل";
            this._o_btnMobile.Click += new System.EventHandler(this._o_btnMobile_Click);
            // 
            // _o_btnGhimat
            // 
            this._o_btnGhimat.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnGhimat.Location = new System.Drawing.Point(20, 100);
            this._o_btnGhimat.Name = "_o_btnGhimat";
            this._o_btnGhimat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_btnGhimat.Size = new System.Drawing.Size(245, 45);
            this._o_btnGhimat.TabIndex = 1;
            this._o_btnGhimat.Text = "نرخ طلا ، سکه و ارز";
            this._o_btnGhimat.Click += new System.EventHandler(this._o_btnGhimat_Click);
            // 
            // _o_btnExit
            // 
            this._o_btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnExit.Location = new System.Drawing.Point(20, 160);
            this._o_btnExit.Name = "_o_btnExit";
            this._o_btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_btnExit.Size = new System.Drawing.Size(245, 45);
            this._o_btnExit.TabIndex = 2;
            this._o_btnExit.Text = "خروج";
            this._o_btnExit.Click += new System.EventHandler(this._o_btnExit_Click);
            // 
            // Frm1_App
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 461);
            this.Controls.Add(this._o_btnMobile);
            this.Controls.Add(this._o_btnGhimat);
            this.Controls.Add(this._o_btnExit);
            this.Name = "Frm1_App";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زمرد";
            this.ResumeLayout(false);
        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnMobile;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnGhimat;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnExit;
    }
}
