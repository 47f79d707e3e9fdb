namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrPopGetTypeArz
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

        private void InitializeComponent()
        {
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblTypeArz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_cmbTypeArz = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this.SuspendLayout();
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon90;
            this._o_btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnCancel.Location = new System.Drawing.Point(11, 11);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(40, 40);
            this._o_btnCancel.TabIndex = 3;
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            // 
            // _o_lblTypeArz
            // 
            this._o_lblTypeArz.AutoSize = true;
            this._o_lblTypeArz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTypeArz.Location = new System.Drawing.Point(364, 14);
            this._o_lblTypeArz.Name = "_o_lblTypeArz";
            this._o_lblTypeArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTypeArz.Size = new System.Drawing.Size(69, 33);
            this._o_lblTypeArz.TabIndex = 3;
            this._o_lblTypeArz.Text = "نوع ارز :";
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            this._o_btnSabt.Location = new System.Drawing.Point(58, 11);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(40, 40);
            this._o_btnSabt.TabIndex = 2;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            // 
            // _o_cmbTypeArz
            // 
            this._o_cmbTypeArz._a_P_isEnterNextTab = true;
            this._o_cmbTypeArz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeArz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeArz.FormattingEnabled = true;
            this._o_cmbTypeArz.Location = new System.Drawing.Point(108, 11);
            this._o_cmbTypeArz.Name = "_o_cmbTypeArz";
            this._o_cmbTypeArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeArz.Size = new System.Drawing.Size(254, 41);
            this._o_cmbTypeArz.TabIndex = 0;
            // 
            // FrPopGetTypeArz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(458, 64);
            this.Controls.Add(this._o_cmbTypeArz);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_lblTypeArz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopGetTypeArz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTypeArz;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeArz;
    }
}
