namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrBTestGet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_lblVaznKhales = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTVaznKhales = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblVaznBarcode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTVaznBarcode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this.SuspendLayout();
            // 
            // _o_lblVaznKhales
            // 
            this._o_lblVaznKhales.AutoSize = true;
            this._o_lblVaznKhales.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznKhales.Location = new System.Drawing.Point(377, 68);
            this._o_lblVaznKhales.Name = "_o_lblVaznKhales";
            this._o_lblVaznKhales.Size = new System.Drawing.Size(83, 33);
            this._o_lblVaznKhales.TabIndex = 30;
            this._o_lblVaznKhales.Text = "وزن خالص";
            // 
            // _o_TxTVaznKhales
            // 
            this._o_TxTVaznKhales._a_p_float = 2;
            this._o_TxTVaznKhales._a_p_int = 2;
            this._o_TxTVaznKhales._a_P_isDateMiladi = true;
            this._o_TxTVaznKhales._a_P_isEnterNextTab = false;
            this._o_TxTVaznKhales._a_P_isFullSelectText = false;
            this._o_TxTVaznKhales._a_P_isNot0Digit = false;
            this._o_TxTVaznKhales._a_P_isNullTxt = false;
            this._o_TxTVaznKhales._a_P_isPassCtrl = false;
            this._o_TxTVaznKhales._a_P_isTitleTxt = false;
            this._o_TxTVaznKhales._a_p_lblvalue = false;
            this._o_TxTVaznKhales._a_p_MaxLength = 5;
            this._o_TxTVaznKhales._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVaznKhales._a_P_ValueTitleTxT = "";
            this._o_TxTVaznKhales.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVaznKhales.Enabled = false;
            this._o_TxTVaznKhales.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVaznKhales.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVaznKhales.Location = new System.Drawing.Point(12, 65);
            this._o_TxTVaznKhales.Mask = "CCCCCCCCC";
            this._o_TxTVaznKhales.Name = "_o_TxTVaznKhales";
            this._o_TxTVaznKhales.PromptChar = ' ';
            this._o_TxTVaznKhales.Size = new System.Drawing.Size(363, 40);
            this._o_TxTVaznKhales.TabIndex = 1;
            this._o_TxTVaznKhales.Text = "0";
            this._o_TxTVaznKhales.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ctrl_Keydown);
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = false;
            this._o_BtnSabt.BackColor = System.Drawing.Color.White;
            this._o_BtnSabt.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new System.Drawing.Point(12, 122);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new System.Drawing.Size(455, 40);
            this._o_BtnSabt.TabIndex = 3;
            this._o_BtnSabt.Text = "تست";
            this._o_BtnSabt.UseVisualStyleBackColor = false;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            this._o_BtnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ctrl_Keydown);
            // 
            // _o_lblVaznBarcode
            // 
            this._o_lblVaznBarcode.AutoSize = true;
            this._o_lblVaznBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznBarcode.Location = new System.Drawing.Point(381, 13);
            this._o_lblVaznBarcode.Name = "_o_lblVaznBarcode";
            this._o_lblVaznBarcode.Size = new System.Drawing.Size(50, 33);
            this._o_lblVaznBarcode.TabIndex = 20;
            this._o_lblVaznBarcode.Text = "بارکد";
            // 
            // _o_TxTVaznBarcode
            // 
            this._o_TxTVaznBarcode._a_p_float = 0;
            this._o_TxTVaznBarcode._a_p_int = 0;
            this._o_TxTVaznBarcode._a_P_isDateMiladi = true;
            this._o_TxTVaznBarcode._a_P_isEnterNextTab = false;
            this._o_TxTVaznBarcode._a_P_isFullSelectText = true;
            this._o_TxTVaznBarcode._a_P_isNot0Digit = false;
            this._o_TxTVaznBarcode._a_P_isNullTxt = false;
            this._o_TxTVaznBarcode._a_P_isPassCtrl = false;
            this._o_TxTVaznBarcode._a_P_isTitleTxt = false;
            this._o_TxTVaznBarcode._a_p_lblvalue = false;
            this._o_TxTVaznBarcode._a_p_MaxLength = 100;
            this._o_TxTVaznBarcode._a_p_StateTxt = "بیحالت";
            this._o_TxTVaznBarcode._a_P_ValueTitleTxT = "";
            this._o_TxTVaznBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVaznBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVaznBarcode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVaznBarcode.Location = new System.Drawing.Point(12, 10);
            this._o_TxTVaznBarcode.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC" +
    "CCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTVaznBarcode.Name = "_o_TxTVaznBarcode";
            this._o_TxTVaznBarcode.PromptChar = ' ';
            this._o_TxTVaznBarcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTVaznBarcode.Size = new System.Drawing.Size(363, 40);
            this._o_TxTVaznBarcode.TabIndex = 0;
            this._o_TxTVaznBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Ctrl_Keydown);
            // 
            // FrBTestGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(479, 172);
            this.Controls.Add(this._o_lblVaznKhales);
            this.Controls.Add(this._o_TxTVaznKhales);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_lblVaznBarcode);
            this.Controls.Add(this._o_TxTVaznBarcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrBTestGet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ثبت اطلاعات";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form4_FormClosed);
            this.Shown += new System.EventHandler(this.Form4_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Classes.PUB.CTRL._a_C_TxT _o_TxTVaznBarcode;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblVaznBarcode;
        private Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblVaznKhales;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTVaznKhales;
    }
}
