namespace Telbelio.Menu.Editor.Sanad.RFID
{
    partial class FrRFIDGet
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
            this._o_TxTRFID = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnClear = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_TxTRFID
            // 
            this._o_TxTRFID._a_p_float = 0;
            this._o_TxTRFID._a_p_int = 0;
            this._o_TxTRFID._a_P_isDateMiladi = true;
            this._o_TxTRFID._a_P_isEnterNextTab = true;
            this._o_TxTRFID._a_P_isFullSelectText = false;
            this._o_TxTRFID._a_P_isNot0Digit = false;
            this._o_TxTRFID._a_P_isNullTxt = false;
            this._o_TxTRFID._a_P_isPassCtrl = false;
            this._o_TxTRFID._a_P_isTitleTxt = false;
            this._o_TxTRFID._a_p_lblvalue = false;
            this._o_TxTRFID._a_p_MaxLength = 50;
            this._o_TxTRFID._a_p_StateTxt = "بیحالت";
            this._o_TxTRFID._a_P_ValueTitleTxT = "";
            this._o_TxTRFID.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTRFID.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTRFID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTRFID.Location = new System.Drawing.Point(110, 11);
            this._o_TxTRFID.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTRFID.Name = "_o_TxTRFID";
            this._o_TxTRFID.PromptChar = ' ';
            this._o_TxTRFID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTRFID.Size = new System.Drawing.Size(463, 40);
            this._o_TxTRFID.TabIndex = 0;
            // 
            // _o_BtnClear
            // 
            this._o_BtnClear._a_P_isNextTab = false;
            this._o_BtnClear.BackColor = System.Drawing.Color.White;
            this._o_BtnClear.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_BtnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnClear.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnClear.Location = new System.Drawing.Point(58, 8);
            this._o_BtnClear.Name = "_o_BtnClear";
            this._o_BtnClear.Size = new System.Drawing.Size(45, 45);
            this._o_BtnClear.TabIndex = 10;
            this._o_BtnClear.UseVisualStyleBackColor = false;
            this._o_BtnClear.Click += new System.EventHandler(this._o_BtnClear_Click);
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = false;
            this._o_BtnSabt.BackColor = System.Drawing.Color.White;
            this._o_BtnSabt.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_BtnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnSabt.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new System.Drawing.Point(7, 8);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new System.Drawing.Size(45, 45);
            this._o_BtnSabt.TabIndex = 1;
            this._o_BtnSabt.UseVisualStyleBackColor = false;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            // 
            // FrRFIDGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 61);
            this.Controls.Add(this._o_TxTRFID);
            this.Controls.Add(this._o_BtnClear);
            this.Controls.Add(this._o_BtnSabt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrRFIDGet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "RF ID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrRFIDGet_FormClosing);
            this.Load += new System.EventHandler(this.FrRFIDGet_Load);
            this.Shown += new System.EventHandler(this.Form4_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnClear;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTRFID;
    }
}
