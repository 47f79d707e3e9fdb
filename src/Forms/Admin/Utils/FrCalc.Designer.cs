namespace Telbelio.Forms.Admin.Utils
{
    partial class FrCalc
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
            this._o_txtExpr = new System.Windows.Forms.TextBox();
            this._o_lblResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _o_txtExpr
            // 
            this._o_txtExpr.Font = new System.Drawing.Font("Tahoma", 14F);
            this._o_txtExpr.Location = new System.Drawing.Point(12, 12);
            this._o_txtExpr.Name = "_o_txtExpr";
            this._o_txtExpr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_txtExpr.Size = new System.Drawing.Size(336, 30);
            this._o_txtExpr.TabIndex = 0;
            this._o_txtExpr.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtExpr_KeyDown);
            // 
            // _o_lblResult
            // 
            this._o_lblResult.BackColor = System.Drawing.Color.White;
            this._o_lblResult.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this._o_lblResult.Location = new System.Drawing.Point(12, 54);
            this._o_lblResult.Name = "_o_lblResult";
            this._o_lblResult.Size = new System.Drawing.Size(336, 40);
            this._o_lblResult.TabIndex = 1;
            this._o_lblResult.Text = "0";
            this._o_lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(360, 106);
            this.Controls.Add(this._o_lblResult);
            this.Controls.Add(this._o_txtExpr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ماشین حساب";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox _o_txtExpr;
        private System.Windows.Forms.Label _o_lblResult;
    }
}
