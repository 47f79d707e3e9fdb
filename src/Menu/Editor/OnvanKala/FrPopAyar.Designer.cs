namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrPopAyar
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
            this._o_lblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this.SuspendLayout();
            // 
            // _o_lblAyar
            // 
            this._o_lblAyar.AutoSize = true;
            this._o_lblAyar.BackColor = System.Drawing.Color.White;
            this._o_lblAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAyar.Location = new System.Drawing.Point(138, 16);
            this._o_lblAyar.Name = "_o_lblAyar";
            this._o_lblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAyar.Size = new System.Drawing.Size(49, 33);
            this._o_lblAyar.TabIndex = 5;
            this._o_lblAyar.Text = "عیار :";
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = true;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnCancel.Location = new System.Drawing.Point(12, 70);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(85, 50);
            this._o_btnCancel.TabIndex = 3;
            this._o_btnCancel.Text = "انصراف";
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(103, 70);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(85, 50);
            this._o_btnSabt.TabIndex = 2;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 1;
            this._o_TxTAyar._a_p_int = 4;
            this._o_TxTAyar._a_P_isDateMiladi = true;
            this._o_TxTAyar._a_P_isEnterNextTab = false;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNot0Digit = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 6;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.Color.White;
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(12, 15);
            this._o_TxTAyar.Mask = "CCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTAyar.Size = new System.Drawing.Size(120, 40);
            this._o_TxTAyar.TabIndex = 0;
            this._o_TxTAyar.Text = "0";
            this._o_TxTAyar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTAyar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrPopAyar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(208, 144);
            this.Controls.Add(this._o_TxTAyar);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_lblAyar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopAyar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
    }
}
