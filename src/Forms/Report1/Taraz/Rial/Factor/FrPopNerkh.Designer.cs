namespace Telbelio.Forms.Report1.Taraz.Rial.Factor
{
    partial class FrPopNerkh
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
            this._o_btnGet = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTNerkh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblNerkh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_btnGet
            // 
            this._o_btnGet._a_P_isNextTab = true;
            this._o_btnGet.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_btnGet.Location = new System.Drawing.Point(10, 69);
            this._o_btnGet.Name = "_o_btnGet";
            this._o_btnGet.Size = new System.Drawing.Size(340, 68);
            this._o_btnGet.TabIndex = 3;
            this._o_btnGet.Text = "انتخاب";
            this._o_btnGet.UseVisualStyleBackColor = true;
            this._o_btnGet.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnGet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTNerkh
            // 
            this._o_TxTNerkh._a_p_float = 0;
            this._o_TxTNerkh._a_p_int = 0;
            this._o_TxTNerkh._a_P_isEnterNextTab = false;
            this._o_TxTNerkh._a_P_isFullSelectText = false;
            this._o_TxTNerkh._a_p_lblvalue = false;
            this._o_TxTNerkh._a_p_MaxLength = 18;
            this._o_TxTNerkh._a_p_StateTxt = "قیمت";
            this._o_TxTNerkh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNerkh.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTNerkh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNerkh.Location = new System.Drawing.Point(12, 9);
            this._o_TxTNerkh.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTNerkh.Name = "_o_TxTNerkh";
            this._o_TxTNerkh.PromptChar = ' ';
            this._o_TxTNerkh.Size = new System.Drawing.Size(266, 54);
            this._o_TxTNerkh.TabIndex = 0;
            this._o_TxTNerkh.Text = "0";
            this._o_TxTNerkh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblNerkh
            // 
            this._o_lblNerkh.AutoSize = true;
            this._o_lblNerkh.Font = new System.Drawing.Font("B Titr", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkh.Location = new System.Drawing.Point(284, 12);
            this._o_lblNerkh.Name = "_o_lblNerkh";
            this._o_lblNerkh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkh.Size = new System.Drawing.Size(79, 47);
            this._o_lblNerkh.TabIndex = 3;
            this._o_lblNerkh.Text = "  نرخ :";
            this._o_lblNerkh.Click += new System.EventHandler(this._o_lblCode_Click);
            // 
            // FrPopNerkh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 145);
            this.Controls.Add(this._o_btnGet);
            this.Controls.Add(this._o_TxTNerkh);
            this.Controls.Add(this._o_lblNerkh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopNerkh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            this.Load += new System.EventHandler(this.FrFilterPop_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblNerkh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNerkh;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnGet;
    }
}
