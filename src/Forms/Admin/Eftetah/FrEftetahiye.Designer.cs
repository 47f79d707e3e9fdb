using System;
using System.Windows.Forms;

namespace Telbelio.Forms.Admin.Eftetah
{
    public partial class FrEftetahiye : Form

    {
        private Classes.Db.Admin.Backup._a_C_bkup _o_cmd;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblLogo;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblUsID;
        private Classes.PUB.CTRL._a_C_TxT _o_txtUsID;
        private Classes.PUB.CTRL._a_C_ChkBox _a_C_ChkBox1;
        private Classes.PUB.CTRL._a_C_ChkBox _a_C_ChkBox2;
        private Classes.PUB.CTRL._a_C_ChkBox _a_C_ChkBox3;
        private Classes.PUB.CTRL._a_C_ChkBox _a_C_ChkBox4;
        private Classes.PUB.CTRL._a_C_Btn _o_btnDelete;
        private Classes.PUB.CTRL._a_C_Btn _o_btnInsert;
        private string DbName = "";
        private string FileName = "";
        bool backColorTitle = false;
        int time = 0;
        private System.ComponentModel.IContainer components = null;
        #region  "Global & Method"
        #endregion
        public FrEftetahiye()
        {
            InitializeComponent();
        }

        #region  "Declare"
        public string _a_P_DbName
        {
            get { return DbName; }
            set { DbName = value; }
        }
        public string _a_P_FileName
        {
            get { return FileName; }
            set { FileName = value; }
        }
        #endregion

        private void FrProgress_Shown(object sender, EventArgs e)
        {

        }

        private void FrProgress_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region General Initialisation
        private void InitializeComponent()
        {
            this._o_lblLogo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblUsID = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_txtUsID = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._a_C_ChkBox1 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._a_C_ChkBox2 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._a_C_ChkBox3 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._a_C_ChkBox4 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_btnDelete = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnInsert = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.SuspendLayout();
            // 
            // _o_lblLogo
            // 
            this._o_lblLogo.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblLogo.Location = new System.Drawing.Point(41, 9);
            this._o_lblLogo.Name = "_o_lblLogo";
            this._o_lblLogo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLogo.Size = new System.Drawing.Size(224, 55);
            this._o_lblLogo.TabIndex = 24;
            this._o_lblLogo.Text = "دوره مالی جدید";
            this._o_lblLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblUsID
            // 
            this._o_lblUsID.AutoSize = true;
            this._o_lblUsID.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblUsID.Location = new System.Drawing.Point(182, 79);
            this._o_lblUsID.Name = "_o_lblUsID";
            this._o_lblUsID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblUsID.Size = new System.Drawing.Size(134, 37);
            this._o_lblUsID.TabIndex = 22;
            this._o_lblUsID.Text = "نام دوره  مالی :";
            // 
            // _o_txtUsID
            // 
            this._o_txtUsID._a_p_float = 0;
            this._o_txtUsID._a_p_int = 0;
            this._o_txtUsID._a_P_isEnterNextTab = true;
            this._o_txtUsID._a_p_lblvalue = false;
            this._o_txtUsID._a_p_MaxLength = 10;
            this._o_txtUsID._a_p_StateTxt = "بیحالت";
            this._o_txtUsID.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtUsID.Font = new System.Drawing.Font("B Mitra", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtUsID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtUsID.Location = new System.Drawing.Point(4, 78);
            this._o_txtUsID.Mask = "CCCCCCCCCC";
            this._o_txtUsID.Name = "_o_txtUsID";
            this._o_txtUsID.PromptChar = ' ';
            this._o_txtUsID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_txtUsID.Size = new System.Drawing.Size(181, 39);
            this._o_txtUsID.TabIndex = 19;
            // 
            // _a_C_ChkBox1
            // 
            this._a_C_ChkBox1.AutoSize = true;
            this._a_C_ChkBox1.Checked = true;
            this._a_C_ChkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this._a_C_ChkBox1.Location = new System.Drawing.Point(41, 149);
            this._a_C_ChkBox1.Name = "_a_C_ChkBox1";
            this._a_C_ChkBox1.Size = new System.Drawing.Size(85, 17);
            this._a_C_ChkBox1.TabIndex = 25;
            this._a_C_ChkBox1.Text = "موجودی کالا";
            this._a_C_ChkBox1.UseVisualStyleBackColor = true;
            // 
            // _a_C_ChkBox2
            // 
            this._a_C_ChkBox2.AutoSize = true;
            this._a_C_ChkBox2.Checked = true;
            this._a_C_ChkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this._a_C_ChkBox2.Location = new System.Drawing.Point(163, 149);
            this._a_C_ChkBox2.Name = "_a_C_ChkBox2";
            this._a_C_ChkBox2.Size = new System.Drawing.Size(118, 17);
            this._a_C_ChkBox2.TabIndex = 26;
            this._a_C_ChkBox2.Text = "مانده حساب اشخاص";
            this._a_C_ChkBox2.UseVisualStyleBackColor = true;
            // 
            // _a_C_ChkBox3
            // 
            this._a_C_ChkBox3.AutoSize = true;
            this._a_C_ChkBox3.Checked = true;
            this._a_C_ChkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            this._a_C_ChkBox3.Location = new System.Drawing.Point(41, 184);
            this._a_C_ChkBox3.Name = "_a_C_ChkBox3";
            this._a_C_ChkBox3.Size = new System.Drawing.Size(92, 17);
            this._a_C_ChkBox3.TabIndex = 27;
            this._a_C_ChkBox3.Text = "موجودی چکها";
            this._a_C_ChkBox3.UseVisualStyleBackColor = true;
            // 
            // _a_C_ChkBox4
            // 
            this._a_C_ChkBox4.AutoSize = true;
            this._a_C_ChkBox4.Checked = true;
            this._a_C_ChkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this._a_C_ChkBox4.Location = new System.Drawing.Point(163, 184);
            this._a_C_ChkBox4.Name = "_a_C_ChkBox4";
            this._a_C_ChkBox4.Size = new System.Drawing.Size(134, 17);
            this._a_C_ChkBox4.TabIndex = 28;
            this._a_C_ChkBox4.Text = "بستن حسابها به سرمایه";
            this._a_C_ChkBox4.UseVisualStyleBackColor = true;
            // 
            // _o_btnDelete
            // 
            this._o_btnDelete._a_P_isNextTab = false;
            this._o_btnDelete.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_btnDelete.Location = new System.Drawing.Point(12, 241);
            this._o_btnDelete.Name = "_o_btnDelete";
            this._o_btnDelete.Size = new System.Drawing.Size(121, 57);
            this._o_btnDelete.TabIndex = 30;
            this._o_btnDelete.Text = "انصراف";
            this._o_btnDelete.UseVisualStyleBackColor = true;
            this._o_btnDelete.Click += new System.EventHandler(this._o_btnDelete_Click);
            // 
            // _o_btnInsert
            // 
            this._o_btnInsert._a_P_isNextTab = false;
            this._o_btnInsert.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_btnInsert.Location = new System.Drawing.Point(177, 241);
            this._o_btnInsert.Name = "_o_btnInsert";
            this._o_btnInsert.Size = new System.Drawing.Size(124, 57);
            this._o_btnInsert.TabIndex = 29;
            this._o_btnInsert.Text = "ثبت";
            this._o_btnInsert.UseVisualStyleBackColor = true;
            this._o_btnInsert.Click += new System.EventHandler(this._o_btnInsert_Click);
            // 
            // FrEftetahiye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(314, 310);
            this.Controls.Add(this._o_btnDelete);
            this.Controls.Add(this._o_btnInsert);
            this.Controls.Add(this._a_C_ChkBox4);
            this.Controls.Add(this._a_C_ChkBox3);
            this.Controls.Add(this._a_C_ChkBox2);
            this.Controls.Add(this._a_C_ChkBox1);
            this.Controls.Add(this._o_lblLogo);
            this.Controls.Add(this._o_txtUsID);
            this.Controls.Add(this._o_lblUsID);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrProgress";
            this.Load += new System.EventHandler(this.FrProgress_Load);
            this.Shown += new System.EventHandler(this.FrProgress_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
