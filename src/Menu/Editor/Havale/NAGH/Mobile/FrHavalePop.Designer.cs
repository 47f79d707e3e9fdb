using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor.OnvanKala;

namespace Telbelio.Menu.Editor.Havale.NAGH.Mobile
{
    partial class FrHavalePop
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

        private _a_C_UsListOnv _o_usCtrlList;
        private FrPopGetDate _o_frmDate;
        private _a_C_TxT _o_TxTTitle;
        private _a_C_Lbl _o_lblFee;
        private _a_C_TxT _o_TxTFee;
        private _a_C_Btn _o_btnSabt;
        private _a_C_Lbl _o_lblMeghdar;
        private _a_C_TxT _o_TxTMeghdar;
        private _a_C_TxT _o_TxTJam;
        private _a_C_Lbl _o_lblJam;
        private _a_C_TxT _o_TxTKolOnv;
        private _a_C_Lbl _o_lblKolOnv;
        private _a_C_Lbl _o_lblTitle;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_usCtrlList = new Telbelio.Classes.Db.Onvan._a_C_UsListOnv();
            this._o_TxTKolOnv = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnv = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJam = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTFee = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTitle = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMeghdar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMeghdar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this.SuspendLayout();
            // 
            // _o_usCtrlList
            // 
            this._o_usCtrlList.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlList.Location = new System.Drawing.Point(3, 59);
            this._o_usCtrlList.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._o_usCtrlList.Name = "_o_usCtrlList";
            this._o_usCtrlList.Size = new System.Drawing.Size(430, 146);
            this._o_usCtrlList.TabIndex = 2;
            this._o_usCtrlList.Visible = false;
            this._o_usCtrlList._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv._a_E_myEvents(this._o_usCtrlList__a_e_EnterValue);
            this._o_usCtrlList.Enter += new System.EventHandler(this._o_usCtrlList_Enter);
            this._o_usCtrlList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTKolOnv
            // 
            this._o_TxTKolOnv._a_p_float = 0;
            this._o_TxTKolOnv._a_p_int = 0;
            this._o_TxTKolOnv._a_P_isDateMiladi = true;
            this._o_TxTKolOnv._a_P_isEnterNextTab = true;
            this._o_TxTKolOnv._a_P_isFullSelectText = false;
            this._o_TxTKolOnv._a_P_isNot0Digit = false;
            this._o_TxTKolOnv._a_P_isNullTxt = false;
            this._o_TxTKolOnv._a_P_isPassCtrl = false;
            this._o_TxTKolOnv._a_P_isTitleTxt = false;
            this._o_TxTKolOnv._a_p_lblvalue = false;
            this._o_TxTKolOnv._a_p_MaxLength = 50;
            this._o_TxTKolOnv._a_p_StateTxt = "بیحالت";
            this._o_TxTKolOnv._a_P_ValueTitleTxT = "";
            this._o_TxTKolOnv.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnv.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolOnv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnv.Location = new System.Drawing.Point(12, 5);
            this._o_TxTKolOnv.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnv.Name = "_o_TxTKolOnv";
            this._o_TxTKolOnv.PromptChar = ' ';
            this._o_TxTKolOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnv.Size = new System.Drawing.Size(333, 44);
            this._o_TxTKolOnv.TabIndex = 0;
            this._o_TxTKolOnv.TextChanged += new System.EventHandler(this._o_TxTKolOnv_TextChanged);
            this._o_TxTKolOnv.DoubleClick += new System.EventHandler(this._o_TxTKolOnv_DoubleClick);
            this._o_TxTKolOnv.Enter += new System.EventHandler(this._o_TxTKolOnv_Enter);
            this._o_TxTKolOnv.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnv_KeyDown);
            this._o_TxTKolOnv.Leave += new System.EventHandler(this._o_TxTKolOnv_Leave);
            // 
            // _o_lblKolOnv
            // 
            this._o_lblKolOnv.AutoSize = true;
            this._o_lblKolOnv.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnv.Location = new System.Drawing.Point(346, 9);
            this._o_lblKolOnv.Name = "_o_lblKolOnv";
            this._o_lblKolOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnv.Size = new System.Drawing.Size(70, 36);
            this._o_lblKolOnv.TabIndex = 12;
            this._o_lblKolOnv.Text = "حساب :";
            // 
            // _o_TxTJam
            // 
            this._o_TxTJam._a_p_float = 0;
            this._o_TxTJam._a_p_int = 0;
            this._o_TxTJam._a_P_isDateMiladi = true;
            this._o_TxTJam._a_P_isEnterNextTab = true;
            this._o_TxTJam._a_P_isFullSelectText = false;
            this._o_TxTJam._a_P_isNot0Digit = false;
            this._o_TxTJam._a_P_isNullTxt = false;
            this._o_TxTJam._a_P_isPassCtrl = false;
            this._o_TxTJam._a_P_isTitleTxt = false;
            this._o_TxTJam._a_p_lblvalue = false;
            this._o_TxTJam._a_p_MaxLength = 20;
            this._o_TxTJam._a_p_StateTxt = "قیمت";
            this._o_TxTJam._a_P_ValueTitleTxT = "";
            this._o_TxTJam.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJam.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJam.Location = new System.Drawing.Point(12, 265);
            this._o_TxTJam.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJam.Name = "_o_TxTJam";
            this._o_TxTJam.PromptChar = ' ';
            this._o_TxTJam.Size = new System.Drawing.Size(333, 44);
            this._o_TxTJam.TabIndex = 5;
            this._o_TxTJam.Text = "0";
            this._o_TxTJam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJam.Enter += new System.EventHandler(this._o_TxTJam_Enter);
            this._o_TxTJam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJam.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblJam
            // 
            this._o_lblJam.AutoSize = true;
            this._o_lblJam.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJam.Location = new System.Drawing.Point(347, 269);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJam.Size = new System.Drawing.Size(58, 36);
            this._o_lblJam.TabIndex = 8;
            this._o_lblJam.Text = "جمع  :";
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(12, 332);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(429, 68);
            this._o_btnSabt.TabIndex = 6;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTFee
            // 
            this._o_TxTFee._a_p_float = 0;
            this._o_TxTFee._a_p_int = 0;
            this._o_TxTFee._a_P_isDateMiladi = true;
            this._o_TxTFee._a_P_isEnterNextTab = true;
            this._o_TxTFee._a_P_isFullSelectText = false;
            this._o_TxTFee._a_P_isNot0Digit = false;
            this._o_TxTFee._a_P_isNullTxt = false;
            this._o_TxTFee._a_P_isPassCtrl = false;
            this._o_TxTFee._a_P_isTitleTxt = false;
            this._o_TxTFee._a_p_lblvalue = false;
            this._o_TxTFee._a_p_MaxLength = 12;
            this._o_TxTFee._a_p_StateTxt = "قیمت";
            this._o_TxTFee._a_P_ValueTitleTxT = "";
            this._o_TxTFee.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFee.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFee.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFee.Location = new System.Drawing.Point(12, 200);
            this._o_TxTFee.Mask = "CCCCCCCCCCCC";
            this._o_TxTFee.Name = "_o_TxTFee";
            this._o_TxTFee.PromptChar = ' ';
            this._o_TxTFee.Size = new System.Drawing.Size(333, 44);
            this._o_TxTFee.TabIndex = 4;
            this._o_TxTFee.Text = "0";
            this._o_TxTFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTFee.Enter += new System.EventHandler(this._o_TxTFee_Enter);
            this._o_TxTFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFee.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblFee
            // 
            this._o_lblFee.AutoSize = true;
            this._o_lblFee.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFee.Location = new System.Drawing.Point(349, 205);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFee.Size = new System.Drawing.Size(46, 36);
            this._o_lblFee.TabIndex = 5;
            this._o_lblFee.Text = "فی  :";
            // 
            // _o_TxTTitle
            // 
            this._o_TxTTitle._a_p_float = 0;
            this._o_TxTTitle._a_p_int = 0;
            this._o_TxTTitle._a_P_isDateMiladi = true;
            this._o_TxTTitle._a_P_isEnterNextTab = true;
            this._o_TxTTitle._a_P_isFullSelectText = false;
            this._o_TxTTitle._a_P_isNot0Digit = false;
            this._o_TxTTitle._a_P_isNullTxt = false;
            this._o_TxTTitle._a_P_isPassCtrl = false;
            this._o_TxTTitle._a_P_isTitleTxt = false;
            this._o_TxTTitle._a_p_lblvalue = false;
            this._o_TxTTitle._a_p_MaxLength = 50;
            this._o_TxTTitle._a_p_StateTxt = "بیحالت";
            this._o_TxTTitle._a_P_ValueTitleTxT = "";
            this._o_TxTTitle.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTitle.Enabled = false;
            this._o_TxTTitle.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTitle.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTitle.Location = new System.Drawing.Point(12, 69);
            this._o_TxTTitle.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTitle.Name = "_o_TxTTitle";
            this._o_TxTTitle.PromptChar = ' ';
            this._o_TxTTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTitle.Size = new System.Drawing.Size(333, 44);
            this._o_TxTTitle.TabIndex = 2;
            this._o_TxTTitle.Enter += new System.EventHandler(this._o_TxTTitle_Enter);
            this._o_TxTTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Enabled = false;
            this._o_lblTitle.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitle.Location = new System.Drawing.Point(349, 74);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitle.Size = new System.Drawing.Size(48, 36);
            this._o_lblTitle.TabIndex = 3;
            this._o_lblTitle.Text = "کالا :";
            // 
            // _o_lblMeghdar
            // 
            this._o_lblMeghdar.AutoSize = true;
            this._o_lblMeghdar.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMeghdar.Location = new System.Drawing.Point(349, 139);
            this._o_lblMeghdar.Name = "_o_lblMeghdar";
            this._o_lblMeghdar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMeghdar.Size = new System.Drawing.Size(60, 36);
            this._o_lblMeghdar.TabIndex = 6;
            this._o_lblMeghdar.Text = "مقدار :";
            // 
            // _o_TxTMeghdar
            // 
            this._o_TxTMeghdar._a_p_float = 3;
            this._o_TxTMeghdar._a_p_int = 7;
            this._o_TxTMeghdar._a_P_isDateMiladi = true;
            this._o_TxTMeghdar._a_P_isEnterNextTab = true;
            this._o_TxTMeghdar._a_P_isFullSelectText = false;
            this._o_TxTMeghdar._a_P_isNot0Digit = false;
            this._o_TxTMeghdar._a_P_isNullTxt = false;
            this._o_TxTMeghdar._a_P_isPassCtrl = false;
            this._o_TxTMeghdar._a_P_isTitleTxt = false;
            this._o_TxTMeghdar._a_p_lblvalue = false;
            this._o_TxTMeghdar._a_p_MaxLength = 11;
            this._o_TxTMeghdar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTMeghdar._a_P_ValueTitleTxT = "";
            this._o_TxTMeghdar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMeghdar.Enabled = false;
            this._o_TxTMeghdar.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMeghdar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMeghdar.Location = new System.Drawing.Point(12, 135);
            this._o_TxTMeghdar.Mask = "CCCCCCCCCCC";
            this._o_TxTMeghdar.Name = "_o_TxTMeghdar";
            this._o_TxTMeghdar.PromptChar = ' ';
            this._o_TxTMeghdar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMeghdar.Size = new System.Drawing.Size(333, 44);
            this._o_TxTMeghdar.TabIndex = 3;
            this._o_TxTMeghdar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTMeghdar.Enter += new System.EventHandler(this._o_TxTMeghdar_Enter);
            this._o_TxTMeghdar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTMeghdar.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // FrHavalePop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(450, 420);
            this.Controls.Add(this._o_usCtrlList);
            this.Controls.Add(this._o_TxTKolOnv);
            this.Controls.Add(this._o_lblKolOnv);
            this.Controls.Add(this._o_TxTJam);
            this.Controls.Add(this._o_lblJam);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_TxTFee);
            this.Controls.Add(this._o_lblFee);
            this.Controls.Add(this._o_TxTTitle);
            this.Controls.Add(this._o_lblTitle);
            this.Controls.Add(this._o_lblMeghdar);
            this.Controls.Add(this._o_TxTMeghdar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrHavalePop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrHavalePop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion




    }
}
