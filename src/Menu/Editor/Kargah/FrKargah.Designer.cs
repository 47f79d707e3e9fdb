namespace Telbelio.Menu.Editor.Kargah
{
    partial class FrKargah
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._o_pnlTop = new System.Windows.Forms.Panel();
            this._o_lblDate = new System.Windows.Forms.Label();
            this._o_TxTDate = new System.Windows.Forms.TextBox();
            this._o_lblKargah = new System.Windows.Forms.Label();
            this._o_TxTKargahCode = new System.Windows.Forms.TextBox();
            this._o_lblKargahOnv = new System.Windows.Forms.Label();
            this._o_btnIn = new System.Windows.Forms.Button();
            this._o_btnOut = new System.Windows.Forms.Button();
            this._o_btnDelete = new System.Windows.Forms.Button();
            this._o_grid = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this._o_pnlTop.SuspendLayout();
            this.SuspendLayout();
            //
            // _o_pnlTop
            //
            this._o_pnlTop.Controls.Add(this._o_lblDate);
            this._o_pnlTop.Controls.Add(this._o_TxTDate);
            this._o_pnlTop.Controls.Add(this._o_lblKargah);
            this._o_pnlTop.Controls.Add(this._o_TxTKargahCode);
            this._o_pnlTop.Controls.Add(this._o_lblKargahOnv);
            this._o_pnlTop.Controls.Add(this._o_btnIn);
            this._o_pnlTop.Controls.Add(this._o_btnOut);
            this._o_pnlTop.Controls.Add(this._o_btnDelete);
            this._o_pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._o_pnlTop.Height = 70;
            this._o_pnlTop.Name = "_o_pnlTop";
            //
            // header
            //
            this._o_lblDate.Location = new System.Drawing.Point(880, 10);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.Size = new System.Drawing.Size(60, 22);
            this._o_lblDate.Text = "تاریخ";
            this._o_TxTDate.Location = new System.Drawing.Point(770, 8);
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.Size = new System.Drawing.Size(100, 22);
            this._o_TxTDate.TabIndex = 0;
            this._o_TxTDate.Leave += new System.EventHandler(this._o_TxT_Leave);
            this._o_lblKargah.Location = new System.Drawing.Point(680, 10);
            this._o_lblKargah.Name = "_o_lblKargah";
            this._o_lblKargah.Size = new System.Drawing.Size(80, 22);
            this._o_lblKargah.Text = "کارگاه";
            this._o_TxTKargahCode.Location = new System.Drawing.Point(590, 8);
            this._o_TxTKargahCode.Name = "_o_TxTKargahCode";
            this._o_TxTKargahCode.Size = new System.Drawing.Size(80, 22);
            this._o_TxTKargahCode.TabIndex = 1;
            this._o_TxTKargahCode.Leave += new System.EventHandler(this._o_TxT_Leave);
            this._o_lblKargahOnv.Location = new System.Drawing.Point(380, 10);
            this._o_lblKargahOnv.Name = "_o_lblKargahOnv";
            this._o_lblKargahOnv.Size = new System.Drawing.Size(200, 22);
            this._o_btnIn.Location = new System.Drawing.Point(10, 38);
            this._o_btnIn.Name = "_o_btnIn";
            this._o_btnIn.Size = new System.Drawing.Size(100, 26);
            this._o_btnIn.TabIndex = 2;
            this._o_btnIn.Text = "ورود از کارگاه";
            this._o_btnIn.Click += new System.EventHandler(this._o_btnIn_Click);
            this._o_btnOut.Location = new System.Drawing.Point(116, 38);
            this._o_btnOut.Name = "_o_btnOut";
            this._o_btnOut.Size = new System.Drawing.Size(100, 26);
            this._o_btnOut.TabIndex = 3;
            this._o_btnOut.Text = "خروج به کارگاه";
            this._o_btnOut.Click += new System.EventHandler(this._o_btnOut_Click);
            this._o_btnDelete.Location = new System.Drawing.Point(222, 38);
            this._o_btnDelete.Name = "_o_btnDelete";
            this._o_btnDelete.Size = new System.Drawing.Size(100, 26);
            this._o_btnDelete.TabIndex = 4;
            this._o_btnDelete.Text = "حذف ردیف";
            this._o_btnDelete.Click += new System.EventHandler(this._o_btnDelete_Click);
            //
            // _o_grid
            //
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            this._o_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.TabIndex = 5;
            //
            // FrKargah
            //
            this.ClientSize = new System.Drawing.Size(950, 520);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_pnlTop);
            this.Name = "FrKargah";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "کارگاه";
            this.Load += new System.EventHandler(this.FrKargah_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this._o_pnlTop.ResumeLayout(false);
            this._o_pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel _o_pnlTop;
        private System.Windows.Forms.Label _o_lblDate;
        private System.Windows.Forms.TextBox _o_TxTDate;
        private System.Windows.Forms.Label _o_lblKargah;
        private System.Windows.Forms.TextBox _o_TxTKargahCode;
        private System.Windows.Forms.Label _o_lblKargahOnv;
        private System.Windows.Forms.Button _o_btnIn;
        private System.Windows.Forms.Button _o_btnOut;
        private System.Windows.Forms.Button _o_btnDelete;
        private System.Windows.Forms.DataGridView _o_grid;
    }
}
