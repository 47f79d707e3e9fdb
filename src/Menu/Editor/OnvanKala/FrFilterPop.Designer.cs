namespace Telbelio.Menu.Editor.OnvanKala
{
    partial class FrFilterPop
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
            this._o_TxTCode2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblCode2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCode1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblCode1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_TxTCode2
            // 
            this._o_TxTCode2._a_p_float = 0;
            this._o_TxTCode2._a_p_int = 0;
            this._o_TxTCode2._a_P_isDateMiladi = true;
            this._o_TxTCode2._a_P_isEnterNextTab = false;
            this._o_TxTCode2._a_P_isFullSelectText = false;
            this._o_TxTCode2._a_P_isNot0Digit = false;
            this._o_TxTCode2._a_P_isNullTxt = false;
            this._o_TxTCode2._a_P_isPassCtrl = false;
            this._o_TxTCode2._a_P_isTitleTxt = false;
            this._o_TxTCode2._a_p_lblvalue = false;
            this._o_TxTCode2._a_p_MaxLength = 6;
            this._o_TxTCode2._a_p_StateTxt = "عددصحیح";
            this._o_TxTCode2._a_P_ValueTitleTxT = "";
            this._o_TxTCode2.BackColor = System.Drawing.Color.White;
            this._o_TxTCode2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCode2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCode2.Location = new System.Drawing.Point(12, 66);
            this._o_TxTCode2.Mask = "0000";
            this._o_TxTCode2.Name = "_o_TxTCode2";
            this._o_TxTCode2.PromptChar = ' ';
            this._o_TxTCode2.Size = new System.Drawing.Size(129, 44);
            this._o_TxTCode2.TabIndex = 1;
            this._o_TxTCode2.Text = "0";
            this._o_TxTCode2.Enter += new System.EventHandler(this._o_TxTCode2_Enter);
            this._o_TxTCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblCode2
            // 
            this._o_lblCode2.AutoSize = true;
            this._o_lblCode2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCode2.Location = new System.Drawing.Point(147, 71);
            this._o_lblCode2.Name = "_o_lblCode2";
            this._o_lblCode2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCode2.Size = new System.Drawing.Size(34, 36);
            this._o_lblCode2.TabIndex = 5;
            this._o_lblCode2.Text = "تا :";
            // 
            // _o_TxTCode1
            // 
            this._o_TxTCode1._a_p_float = 0;
            this._o_TxTCode1._a_p_int = 0;
            this._o_TxTCode1._a_P_isDateMiladi = true;
            this._o_TxTCode1._a_P_isEnterNextTab = true;
            this._o_TxTCode1._a_P_isFullSelectText = false;
            this._o_TxTCode1._a_P_isNot0Digit = false;
            this._o_TxTCode1._a_P_isNullTxt = false;
            this._o_TxTCode1._a_P_isPassCtrl = false;
            this._o_TxTCode1._a_P_isTitleTxt = false;
            this._o_TxTCode1._a_p_lblvalue = false;
            this._o_TxTCode1._a_p_MaxLength = 6;
            this._o_TxTCode1._a_p_StateTxt = "عددصحیح";
            this._o_TxTCode1._a_P_ValueTitleTxT = "";
            this._o_TxTCode1.BackColor = System.Drawing.Color.White;
            this._o_TxTCode1.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCode1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCode1.Location = new System.Drawing.Point(12, 9);
            this._o_TxTCode1.Mask = "0000";
            this._o_TxTCode1.Name = "_o_TxTCode1";
            this._o_TxTCode1.PromptChar = ' ';
            this._o_TxTCode1.Size = new System.Drawing.Size(129, 44);
            this._o_TxTCode1.TabIndex = 0;
            this._o_TxTCode1.Text = "0";
            this._o_TxTCode1.Enter += new System.EventHandler(this._o_TxTCode1_Enter);
            this._o_TxTCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblCode1
            // 
            this._o_lblCode1.AutoSize = true;
            this._o_lblCode1.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCode1.Location = new System.Drawing.Point(147, 13);
            this._o_lblCode1.Name = "_o_lblCode1";
            this._o_lblCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCode1.Size = new System.Drawing.Size(40, 36);
            this._o_lblCode1.TabIndex = 3;
            this._o_lblCode1.Text = "از  :";
            // 
            // FrFilterPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(214, 122);
            this.Controls.Add(this._o_TxTCode2);
            this.Controls.Add(this._o_lblCode2);
            this.Controls.Add(this._o_TxTCode1);
            this.Controls.Add(this._o_lblCode1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrFilterPop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCode1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCode1;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCode2;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCode2;
    }
}
