namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrPopSrchOnvan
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
            this._o_lblSrch = new System.Windows.Forms.Label();
            this._o_TxTSrch = new System.Windows.Forms.TextBox();
            this._o_grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblSrch
            // 
            this._o_lblSrch.Location = new System.Drawing.Point(380, 15);
            this._o_lblSrch.Name = "_o_lblSrch";
            this._o_lblSrch.Size = new System.Drawing.Size(90, 22);
            this._o_lblSrch.Text = "جستجو :";
            // 
            // _o_TxTSrch
            // 
            this._o_TxTSrch.Location = new System.Drawing.Point(12, 12);
            this._o_TxTSrch.Name = "_o_TxTSrch";
            this._o_TxTSrch.Size = new System.Drawing.Size(360, 27);
            this._o_TxTSrch.TabIndex = 0;
            this._o_TxTSrch.TextChanged += new System.EventHandler(this._o_TxTSrch_TextChanged);
            this._o_TxTSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_grid
            // 
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            this._o_grid.Location = new System.Drawing.Point(12, 48);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(460, 380);
            this._o_grid.TabIndex = 1;
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrPopSrchOnvan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(484, 440);
            this.Controls.Add(this._o_lblSrch);
            this.Controls.Add(this._o_TxTSrch);
            this.Controls.Add(this._o_grid);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrPopSrchOnvan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجوی حساب";
            this.Load += new System.EventHandler(this.FrPopSrchOnvan_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label _o_lblSrch;
        private System.Windows.Forms.TextBox _o_TxTSrch;
        private System.Windows.Forms.DataGridView _o_grid;
    }
}
