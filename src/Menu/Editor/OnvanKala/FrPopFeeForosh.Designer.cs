namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrPopFeeForosh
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
            this._o_lblCodeT = new System.Windows.Forms.Label();
            this._o_lblCode = new System.Windows.Forms.Label();
            this._o_lblNameT = new System.Windows.Forms.Label();
            this._o_lblName = new System.Windows.Forms.Label();
            this._o_lblFeeTalaT = new System.Windows.Forms.Label();
            this._o_lblFeeTala = new System.Windows.Forms.Label();
            this._o_lblKarmozdKhT = new System.Windows.Forms.Label();
            this._o_lblKarmozdKh = new System.Windows.Forms.Label();
            this._o_lblDarsadKhT = new System.Windows.Forms.Label();
            this._o_lblDarsadKh = new System.Windows.Forms.Label();
            this._o_lblKarmozdT = new System.Windows.Forms.Label();
            this._o_TxTKarmozd = new System.Windows.Forms.TextBox();
            this._o_lblDarsadT = new System.Windows.Forms.Label();
            this._o_TxTDarsad = new System.Windows.Forms.TextBox();
            this._o_btnSabt = new System.Windows.Forms.Button();
            this._o_btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this._o_lblCodeT.Location = new System.Drawing.Point(190, 10);
            this._o_lblCodeT.Name = "_o_lblCodeT";
            this._o_lblCodeT.Size = new System.Drawing.Size(90, 22);
            this._o_lblCodeT.Text = "کد کالا";
            this._o_lblCode.Location = new System.Drawing.Point(10, 10);
            this._o_lblCode.Name = "_o_lblCode";
            this._o_lblCode.Size = new System.Drawing.Size(170, 22);
            this._o_lblNameT.Location = new System.Drawing.Point(190, 38);
            this._o_lblNameT.Name = "_o_lblNameT";
            this._o_lblNameT.Size = new System.Drawing.Size(90, 22);
            this._o_lblNameT.Text = "نام کالا";
            this._o_lblName.Location = new System.Drawing.Point(10, 38);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.Size = new System.Drawing.Size(170, 22);
            this._o_lblFeeTalaT.Location = new System.Drawing.Point(190, 66);
            this._o_lblFeeTalaT.Name = "_o_lblFeeTalaT";
            this._o_lblFeeTalaT.Size = new System.Drawing.Size(90, 22);
            this._o_lblFeeTalaT.Text = "نرخ طلا";
            this._o_lblFeeTala.Location = new System.Drawing.Point(10, 66);
            this._o_lblFeeTala.Name = "_o_lblFeeTala";
            this._o_lblFeeTala.Size = new System.Drawing.Size(170, 22);
            this._o_lblKarmozdKhT.Location = new System.Drawing.Point(190, 94);
            this._o_lblKarmozdKhT.Name = "_o_lblKarmozdKhT";
            this._o_lblKarmozdKhT.Size = new System.Drawing.Size(90, 22);
            this._o_lblKarmozdKhT.Text = "اجرت خرید";
            this._o_lblKarmozdKh.Location = new System.Drawing.Point(10, 94);
            this._o_lblKarmozdKh.Name = "_o_lblKarmozdKh";
            this._o_lblKarmozdKh.Size = new System.Drawing.Size(170, 22);
            this._o_lblDarsadKhT.Location = new System.Drawing.Point(190, 122);
            this._o_lblDarsadKhT.Name = "_o_lblDarsadKhT";
            this._o_lblDarsadKhT.Size = new System.Drawing.Size(90, 22);
            this._o_lblDarsadKhT.Text = "درصد خرید";
            this._o_lblDarsadKh.Location = new System.Drawing.Point(10, 122);
            this._o_lblDarsadKh.Name = "_o_lblDarsadKh";
            this._o_lblDarsadKh.Size = new System.Drawing.Size(170, 22);
            this._o_lblKarmozdT.Location = new System.Drawing.Point(190, 150);
            this._o_lblKarmozdT.Name = "_o_lblKarmozdT";
            this._o_lblKarmozdT.Size = new System.Drawing.Size(90, 22);
            this._o_lblKarmozdT.Text = "اجرت فروش";
            this._o_TxTKarmozd.Location = new System.Drawing.Point(10, 150);
            this._o_TxTKarmozd.Name = "_o_TxTKarmozd";
            this._o_TxTKarmozd.Size = new System.Drawing.Size(170, 22);
            this._o_TxTKarmozd.TabIndex = 5;
            this._o_TxTKarmozd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_lblDarsadT.Location = new System.Drawing.Point(190, 178);
            this._o_lblDarsadT.Name = "_o_lblDarsadT";
            this._o_lblDarsadT.Size = new System.Drawing.Size(90, 22);
            this._o_lblDarsadT.Text = "درصد فروش";
            this._o_TxTDarsad.Location = new System.Drawing.Point(10, 178);
            this._o_TxTDarsad.Name = "_o_TxTDarsad";
            this._o_TxTDarsad.Size = new System.Drawing.Size(170, 22);
            this._o_TxTDarsad.TabIndex = 6;
            this._o_TxTDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_btnSabt.Location = new System.Drawing.Point(10, 210);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(90, 26);
            this._o_btnSabt.TabIndex = 10;
            this._o_btnSabt.Text = "تایید";
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnCancel.Location = new System.Drawing.Point(106, 210);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(90, 26);
            this._o_btnCancel.TabIndex = 11;
            this._o_btnCancel.Text = "انصراف";
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this.Controls.Add(this._o_lblCodeT);
            this.Controls.Add(this._o_lblCode);
            this.Controls.Add(this._o_lblNameT);
            this.Controls.Add(this._o_lblName);
            this.Controls.Add(this._o_lblFeeTalaT);
            this.Controls.Add(this._o_lblFeeTala);
            this.Controls.Add(this._o_lblKarmozdKhT);
            this.Controls.Add(this._o_lblKarmozdKh);
            this.Controls.Add(this._o_lblDarsadKhT);
            this.Controls.Add(this._o_lblDarsadKh);
            this.Controls.Add(this._o_lblKarmozdT);
            this.Controls.Add(this._o_TxTKarmozd);
            this.Controls.Add(this._o_lblDarsadT);
            this.Controls.Add(this._o_TxTDarsad);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.ClientSize = new System.Drawing.Size(290, 246);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrPopFeeForosh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اجرت فروش";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label _o_lblCodeT;
        private System.Windows.Forms.Label _o_lblCode;
        private System.Windows.Forms.Label _o_lblNameT;
        private System.Windows.Forms.Label _o_lblName;
        private System.Windows.Forms.Label _o_lblFeeTalaT;
        private System.Windows.Forms.Label _o_lblFeeTala;
        private System.Windows.Forms.Label _o_lblKarmozdKhT;
        private System.Windows.Forms.Label _o_lblKarmozdKh;
        private System.Windows.Forms.Label _o_lblDarsadKhT;
        private System.Windows.Forms.Label _o_lblDarsadKh;
        private System.Windows.Forms.Label _o_lblKarmozdT;
        private System.Windows.Forms.TextBox _o_TxTKarmozd;
        private System.Windows.Forms.Label _o_lblDarsadT;
        private System.Windows.Forms.TextBox _o_TxTDarsad;
        private System.Windows.Forms.Button _o_btnSabt;
        private System.Windows.Forms.Button _o_btnCancel;
    }
}
