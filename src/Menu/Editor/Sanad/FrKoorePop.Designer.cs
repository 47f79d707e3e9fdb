namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrKoorePop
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this._o_lblNameKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTVazn = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_BtnSelect = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTAyarZoob = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblAyarZoob = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_lblNameKala
            // 
            this._o_lblNameKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNameKala.Location = new System.Drawing.Point(13, 113);
            this._o_lblNameKala.Name = "_o_lblNameKala";
            this._o_lblNameKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNameKala.Size = new System.Drawing.Size(225, 37);
            this._o_lblNameKala.TabIndex = 48;
            this._o_lblNameKala.Text = "-------";
            this._o_lblNameKala.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = true;
            this._o_BtnSabt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnSabt.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new System.Drawing.Point(12, 250);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new System.Drawing.Size(228, 41);
            this._o_BtnSabt.TabIndex = 4;
            this._o_BtnSabt.Text = "ثبت";
            this._o_BtnSabt.UseVisualStyleBackColor = false;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 3;
            this._o_TxTAyar._a_p_int = 5;
            this._o_TxTAyar._a_P_isDateMiladi = true;
            this._o_TxTAyar._a_P_isEnterNextTab = true;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNot0Digit = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 9;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(14, 159);
            this._o_TxTAyar.Mask = "CCCCCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.Size = new System.Drawing.Size(129, 40);
            this._o_TxTAyar.TabIndex = 2;
            this._o_TxTAyar.Text = "0";
            this._o_TxTAyar.Leave += new System.EventHandler(this._o_TxTAyar_Leave);
            // 
            // _o_lblAyar
            // 
            this._o_lblAyar.AutoSize = true;
            this._o_lblAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAyar.Location = new System.Drawing.Point(153, 161);
            this._o_lblAyar.Name = "_o_lblAyar";
            this._o_lblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAyar.Size = new System.Drawing.Size(57, 33);
            this._o_lblAyar.TabIndex = 46;
            this._o_lblAyar.Text = "عیار   :";
            // 
            // _o_TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 5;
            this._o_TxTVazn._a_P_isDateMiladi = true;
            this._o_TxTVazn._a_P_isEnterNextTab = true;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNot0Digit = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 9;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new System.Drawing.Point(14, 205);
            this._o_TxTVazn.Mask = "CCCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.Size = new System.Drawing.Size(129, 40);
            this._o_TxTVazn.TabIndex = 3;
            this._o_TxTVazn.Text = "0";
            // 
            // _o_lblVazn
            // 
            this._o_lblVazn.AutoSize = true;
            this._o_lblVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn.Location = new System.Drawing.Point(152, 210);
            this._o_lblVazn.Name = "_o_lblVazn";
            this._o_lblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVazn.Size = new System.Drawing.Size(53, 33);
            this._o_lblVazn.TabIndex = 44;
            this._o_lblVazn.Text = "وزن  :";
            // 
            // _o_BtnSelect
            // 
            this._o_BtnSelect._a_P_isNextTab = true;
            this._o_BtnSelect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnSelect.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSelect.Location = new System.Drawing.Point(12, 59);
            this._o_BtnSelect.Name = "_o_BtnSelect";
            this._o_BtnSelect.Size = new System.Drawing.Size(228, 41);
            this._o_BtnSelect.TabIndex = 1;
            this._o_BtnSelect.Text = "انتخاب";
            this._o_BtnSelect.UseVisualStyleBackColor = false;
            this._o_BtnSelect.Click += new System.EventHandler(this._o_BtnSelect_Click);
            // 
            // _o_TxTAyarZoob
            // 
            this._o_TxTAyarZoob._a_p_float = 3;
            this._o_TxTAyarZoob._a_p_int = 5;
            this._o_TxTAyarZoob._a_P_isDateMiladi = true;
            this._o_TxTAyarZoob._a_P_isEnterNextTab = true;
            this._o_TxTAyarZoob._a_P_isFullSelectText = false;
            this._o_TxTAyarZoob._a_P_isNot0Digit = false;
            this._o_TxTAyarZoob._a_P_isNullTxt = false;
            this._o_TxTAyarZoob._a_P_isPassCtrl = false;
            this._o_TxTAyarZoob._a_P_isTitleTxt = false;
            this._o_TxTAyarZoob._a_p_lblvalue = false;
            this._o_TxTAyarZoob._a_p_MaxLength = 9;
            this._o_TxTAyarZoob._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyarZoob._a_P_ValueTitleTxT = "";
            this._o_TxTAyarZoob.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyarZoob.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyarZoob.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyarZoob.Location = new System.Drawing.Point(12, 9);
            this._o_TxTAyarZoob.Mask = "CCCCCCCCC";
            this._o_TxTAyarZoob.Name = "_o_TxTAyarZoob";
            this._o_TxTAyarZoob.PromptChar = ' ';
            this._o_TxTAyarZoob.Size = new System.Drawing.Size(129, 40);
            this._o_TxTAyarZoob.TabIndex = 0;
            this._o_TxTAyarZoob.Text = "0";
            // 
            // _o_lblAyarZoob
            // 
            this._o_lblAyarZoob.AutoSize = true;
            this._o_lblAyarZoob.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAyarZoob.Location = new System.Drawing.Point(147, 9);
            this._o_lblAyarZoob.Name = "_o_lblAyarZoob";
            this._o_lblAyarZoob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAyarZoob.Size = new System.Drawing.Size(88, 33);
            this._o_lblAyarZoob.TabIndex = 3;
            this._o_lblAyarZoob.Text = "عیار ذوب  :";
            // 
            // FrKoorePop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(249, 302);
            this.Controls.Add(this._o_lblNameKala);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_TxTAyar);
            this.Controls.Add(this._o_lblAyar);
            this.Controls.Add(this._o_TxTVazn);
            this.Controls.Add(this._o_lblVazn);
            this.Controls.Add(this._o_BtnSelect);
            this.Controls.Add(this._o_TxTAyarZoob);
            this.Controls.Add(this._o_lblAyarZoob);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrKoorePop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyarZoob;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyarZoob;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSelect;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblNameKala;
    }
}
