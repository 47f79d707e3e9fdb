namespace Telbelio
{
    partial class FrEnterExitSelect
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button _o_btnExit;
        private System.Windows.Forms.Button _o_btnEnter;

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
            this._o_btnExit = new System.Windows.Forms.Button();
            this._o_btnEnter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this._o_btnExit.Location = new System.Drawing.Point(12, 12);
            this._o_btnExit.Name = "_o_btnExit";
            this._o_btnExit.Size = new System.Drawing.Size(110, 40);
            this._o_btnExit.TabIndex = 0;
            this._o_btnExit.Text = "خروج (فروش)";
            this._o_btnExit.Click += new System.EventHandler(this._o_btnExit_Click);
            this._o_btnExit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_btnEnter.Location = new System.Drawing.Point(128, 12);
            this._o_btnEnter.Name = "_o_btnEnter";
            this._o_btnEnter.Size = new System.Drawing.Size(110, 40);
            this._o_btnEnter.TabIndex = 1;
            this._o_btnEnter.Text = "ورود (خرید)";
            this._o_btnEnter.Click += new System.EventHandler(this._o_btnEnter_Click);
            this._o_btnEnter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.ClientSize = new System.Drawing.Size(250, 64);
            this.Controls.Add(this._o_btnEnter);
            this.Controls.Add(this._o_btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrEnterExitSelect";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "نوع سند";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.ResumeLayout(false);
        }
    }
}
