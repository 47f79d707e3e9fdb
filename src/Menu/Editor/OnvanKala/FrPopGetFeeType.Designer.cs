namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrPopGetFeeType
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
            this._o_lstType = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            //
            // _o_lstType
            //
            this._o_lstType.Dock = System.Windows.Forms.DockStyle.Fill;
            this._o_lstType.Font = new System.Drawing.Font("Tahoma", 10F);
            this._o_lstType.Items.AddRange(new object[] { "اجرت هر گرم", "اجرت کل" });
            this._o_lstType.Name = "_o_lstType";
            this._o_lstType.TabIndex = 0;
            this._o_lstType.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_lstType_KeyDown);
            this._o_lstType.DoubleClick += new System.EventHandler(this._o_lstType_DoubleClick);
            //
            // FrPopGetFeeType
            //
            this.ClientSize = new System.Drawing.Size(220, 70);
            this.Controls.Add(this._o_lstType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrPopGetFeeType";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "نوع اجرت";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox _o_lstType;
    }
}
