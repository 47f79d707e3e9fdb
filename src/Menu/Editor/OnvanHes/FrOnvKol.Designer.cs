namespace Telbelio.Menu.Editor.OnvanHes
{
    partial class FrOnvKol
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
            this.Name = "FrOnvKol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عناوین حساب کل";
            this.ResumeLayout(false);
        }
    }
}
