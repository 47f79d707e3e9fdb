namespace Telbelio.Menu.Editor.OnvanHes.En
{
    partial class FrOnvJoz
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
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.Name = "FrOnvJoz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detail Accounts";
            this.ResumeLayout(false);
        }
    }
}
