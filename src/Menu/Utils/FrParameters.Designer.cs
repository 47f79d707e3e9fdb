namespace Telbelio.Menu.Utils
{
    partial class FrParameters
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
            this._o_usParameters = new Telbelio.Classes.Db.Utils.UsParameters();
            this.SuspendLayout();
            // 
            // _o_usParameters
            // 
            this._o_usParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this._o_usParameters.Location = new System.Drawing.Point(0, 0);
            this._o_usParameters.Name = "_o_usParameters";
            this._o_usParameters.TabIndex = 0;
            // 
            // FrParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1170, 892);
            this.Controls.Add(this._o_usParameters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrParameters";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشخصات و پارامترهای سیستم";
            this.ResumeLayout(false);
        }

        #endregion

        private Telbelio.Classes.Db.Utils.UsParameters _o_usParameters;
    }
}
