namespace WelriBex
{
    partial class AriaMsgFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button _o_btnNo;
        private System.Windows.Forms.Button _o_btnYes;
        private System.Windows.Forms.Button _o_btnCancel;
        private System.Windows.Forms.Label _o_TxT;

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
            this._o_TxT = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _o_TxT
            // 
            this._o_TxT.BackColor = System.Drawing.Color.White;
            this._o_TxT.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxT.Location = new System.Drawing.Point(4, 4);
            this._o_TxT.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this._o_TxT.Name = "_o_TxT";
            this._o_TxT.Size = new System.Drawing.Size(340, 103);
            this._o_TxT.TabIndex = 0;
            this._o_TxT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AriaMsgFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(349, 166);
            this.Controls.Add(this._o_TxT);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "AriaMsgFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AriaMsgFrm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AriaMsgFrm_FormClosed);
            this.Load += new System.EventHandler(this.AriaMsgFrm_Load);
            this.Shown += new System.EventHandler(this.AriaMsgFrm_Shown);
            this.ResumeLayout(false);
        }
    }
}
