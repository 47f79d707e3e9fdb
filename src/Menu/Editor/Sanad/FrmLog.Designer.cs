namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrmLog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label _o_lblMsg;
        private System.Windows.Forms.Button _o_btnOk;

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
            this._o_lblMsg = new System.Windows.Forms.Label();
            this._o_btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this._o_lblMsg.Location = new System.Drawing.Point(12, 12);
            this._o_lblMsg.Name = "_o_lblMsg";
            this._o_lblMsg.Size = new System.Drawing.Size(360, 60);
            this._o_lblMsg.Text = "نسخه نمایشی به سقف تعداد فاکتور رسیده است و ثبت فاکتور جدید امکان پذیر نمی باشد. لطفا برای تهیه نسخه اصلی تماس بگیرید.";
            this._o_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._o_btnOk.Location = new System.Drawing.Point(147, 80);
            this._o_btnOk.Name = "_o_btnOk";
            this._o_btnOk.Size = new System.Drawing.Size(90, 30);
            this._o_btnOk.Text = "تایید";
            this._o_btnOk.Click += new System.EventHandler(this._o_btnOk_Click);
            this.AcceptButton = this._o_btnOk;
            this.ClientSize = new System.Drawing.Size(384, 120);
            this.Controls.Add(this._o_btnOk);
            this.Controls.Add(this._o_lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmLog";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "محدودیت نسخه نمایشی";
            this.ResumeLayout(false);
        }
    }
}
