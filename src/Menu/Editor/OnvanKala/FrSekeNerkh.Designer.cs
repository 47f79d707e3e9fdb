namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrSekeNerkh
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
            this._o_grid = new System.Windows.Forms.DataGridView();
            this._o_pnlBottom = new System.Windows.Forms.Panel();
            this._o_btnSabt = new System.Windows.Forms.Button();
            this._o_btnCancel = new System.Windows.Forms.Button();
            this._o_lblMazane = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this._o_pnlBottom.SuspendLayout();
            this.SuspendLayout();
            //
            // _o_grid
            //
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            this._o_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.TabIndex = 0;
            //
            // _o_pnlBottom
            //
            this._o_pnlBottom.Controls.Add(this._o_btnSabt);
            this._o_pnlBottom.Controls.Add(this._o_btnCancel);
            this._o_pnlBottom.Controls.Add(this._o_lblMazane);
            this._o_lblMazane.Location = new System.Drawing.Point(210, 12);
            this._o_lblMazane.Name = "_o_lblMazane";
            this._o_lblMazane.Size = new System.Drawing.Size(200, 20);
            this._o_pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._o_pnlBottom.Height = 40;
            this._o_pnlBottom.Name = "_o_pnlBottom";
            //
            // _o_btnSabt
            //
            this._o_btnSabt.Location = new System.Drawing.Point(8, 8);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(90, 26);
            this._o_btnSabt.TabIndex = 1;
            this._o_btnSabt.Text = "تایید F10";
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            //
            // _o_btnCancel
            //
            this._o_btnCancel.Location = new System.Drawing.Point(104, 8);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(90, 26);
            this._o_btnCancel.TabIndex = 2;
            this._o_btnCancel.Text = "انصراف Esc";
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            //
            // FrSekeNerkh
            //
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_pnlBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrSekeNerkh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرخ سکه ها";
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this._o_pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView _o_grid;
        private System.Windows.Forms.Panel _o_pnlBottom;
        private System.Windows.Forms.Button _o_btnSabt;
        private System.Windows.Forms.Button _o_btnCancel;
        private System.Windows.Forms.Label _o_lblMazane;
    }
}
