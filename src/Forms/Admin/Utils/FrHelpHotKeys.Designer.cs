namespace Telbelio.Forms.Admin.Utils
{
    partial class FrHelpHotKeys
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
            this._o_lstKeys = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // _o_lstKeys
            // 
            this._o_lstKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this._o_lstKeys.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lstKeys.IntegralHeight = false;
            this._o_lstKeys.Location = new System.Drawing.Point(0, 0);
            this._o_lstKeys.Name = "_o_lstKeys";
            this._o_lstKeys.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lstKeys.Size = new System.Drawing.Size(560, 480);
            this._o_lstKeys.TabIndex = 0;
            // 
            // FrHelpHotKeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(560, 480);
            this.Controls.Add(this._o_lstKeys);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrHelpHotKeys";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راهنمای کلیدها";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrHelpHotKeys_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox _o_lstKeys;
    }
}
