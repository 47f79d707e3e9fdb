using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrBFactorGet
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
            this._o_lblVaznKhales = new _a_C_Lbl();
            this._o_TxTKhales = new _a_C_TxT();
            this._o_lblVaznSang = new _a_C_Lbl();
            this._o_BtnSabt = new _a_C_Btn();
            this._o_lblVaznKol = new _a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_lblVaznKhales
            // 
            this._o_lblVaznKhales.AutoSize = true;
            this._o_lblVaznKhales.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznKhales.Location = new Point(194, 127);
            this._o_lblVaznKhales.Name = "_o_lblVaznKhales";
            this._o_lblVaznKhales.Size = new Size(83, 33);
            this._o_lblVaznKhales.TabIndex = 30;
            this._o_lblVaznKhales.Text = "وزن خالص";
            // 
            // _o_TxTKhales
            // 
            this._o_TxTKhales._a_p_float = 2;
            this._o_TxTKhales._a_p_int = 3;
            this._o_TxTKhales._a_P_isDateMiladi = true;
            this._o_TxTKhales._a_P_isEnterNextTab = false;
            this._o_TxTKhales._a_P_isFullSelectText = false;
            this._o_TxTKhales._a_P_isNot0Digit = false;
            this._o_TxTKhales._a_P_isNullTxt = false;
            this._o_TxTKhales._a_P_isPassCtrl = false;
            this._o_TxTKhales._a_P_isTitleTxt = false;
            this._o_TxTKhales._a_p_lblvalue = false;
            this._o_TxTKhales._a_p_MaxLength = 6;
            this._o_TxTKhales._a_p_StateTxt = "عدداعشاری";
            this._o_TxTKhales._a_P_ValueTitleTxT = "";
            this._o_TxTKhales.BackColor = SystemColors.Window;
            this._o_TxTKhales.Enabled = false;
            this._o_TxTKhales.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKhales.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTKhales.Location = new Point(12, 124);
            this._o_TxTKhales.Mask = "CCCCCCCCCC";
            this._o_TxTKhales.Name = "_o_TxTKhales";
            this._o_TxTKhales.PromptChar = ' ';
            this._o_TxTKhales.Size = new Size(175, 40);
            this._o_TxTKhales.TabIndex = 2;
            this._o_TxTKhales.Text = "0";
            this._o_TxTKhales.KeyDown += new KeyEventHandler(this.Ctrl_Keydown);
            // 
            // _o_lblVaznSang
            // 
            this._o_lblVaznSang.AutoSize = true;
            this._o_lblVaznSang.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznSang.Location = new Point(195, 70);
            this._o_lblVaznSang.Name = "_o_lblVaznSang";
            this._o_lblVaznSang.Size = new Size(80, 33);
            this._o_lblVaznSang.TabIndex = 30;
            this._o_lblVaznSang.Text = "وزن سنگ";
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = false;
            this._o_BtnSabt.BackColor = Color.White;
            this._o_BtnSabt.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnSabt.Location = new Point(12, 183);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new Size(263, 39);
            this._o_BtnSabt.TabIndex = 3;
            this._o_BtnSabt.Text = "ثبت";
            this._o_BtnSabt.UseVisualStyleBackColor = false;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            this._o_BtnSabt.KeyDown += new KeyEventHandler(this.Ctrl_Keydown);
            // 
            // _o_lblVaznKol
            // 
            this._o_lblVaznKol.AutoSize = true;
            this._o_lblVaznKol.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVaznKol.Location = new Point(205, 15);
            this._o_lblVaznKol.Name = "_o_lblVaznKol";
            this._o_lblVaznKol.Size = new Size(65, 33);
            this._o_lblVaznKol.TabIndex = 20;
            this._o_lblVaznKol.Text = "وزن کل";
            // 
            // FrBFactorGet
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(286, 237);
            this.Controls.Add(this._o_lblVaznKhales);
            this.Controls.Add(this._o_TxTKhales);
            this.Controls.Add(this._o_lblVaznSang);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_lblVaznKol);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrBFactorGet";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "ثبت اطلاعات";
            this.FormClosed += new FormClosedEventHandler(this.Form4_FormClosed);
            this.Shown += new System.EventHandler(this.Form4_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
