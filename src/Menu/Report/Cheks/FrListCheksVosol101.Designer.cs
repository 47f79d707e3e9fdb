namespace Telbelio.Menu.Report.Cheks
{
    partial class FrListCheksVosol101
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSarresid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.sho_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shobe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarresid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mablagh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblSSarresid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSJamKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(9, 1057);
            this._o_lblSumJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(306, 57);
            this._o_lblSumJam.TabIndex = 53;
            this._o_lblSumJam.Text = "0";
            this._o_lblSumJam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumSarresid
            // 
            this._o_lblSumSarresid.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSarresid.Location = new System.Drawing.Point(452, 1057);
            this._o_lblSumSarresid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSarresid.Name = "_o_lblSumSarresid";
            this._o_lblSumSarresid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSarresid.Size = new System.Drawing.Size(180, 57);
            this._o_lblSumSarresid.TabIndex = 52;
            this._o_lblSumSarresid.Text = "0";
            this._o_lblSumSarresid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumTedadChek
            // 
            this._o_lblSumTedadChek.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedadChek.Location = new System.Drawing.Point(758, 1057);
            this._o_lblSumTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTedadChek.Name = "_o_lblSumTedadChek";
            this._o_lblSumTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedadChek.Size = new System.Drawing.Size(150, 57);
            this._o_lblSumTedadChek.TabIndex = 37;
            this._o_lblSumTedadChek.Text = "0";
            this._o_lblSumTedadChek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_grid
            // 
            this._o_grid._a_P_CellAddIndex = 0;
            this._o_grid._a_P_CellMinIndex = 0;
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isSumCell = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sho_chek,
            this.bank,
            this.shobe,
            this.sarresid,
            this.mablagh,
            this.status_chek,
            this.sho_sanad,
            this.date_sanad,
            this.kol_onv,
            this.sharh_chek});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 12.5F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 3);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1470, 1046);
            this._o_grid.TabIndex = 14;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // sho_chek
            // 
            this.sho_chek.DataPropertyName = "sho_chek";
            this.sho_chek.HeaderText = "شماره چک";
            this.sho_chek.MaxInputLength = 15;
            this.sho_chek.Name = "sho_chek";
            this.sho_chek.Width = 150;
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bank.DefaultCellStyle = dataGridViewCellStyle5;
            this.bank.HeaderText = "بانک";
            this.bank.MaxInputLength = 50;
            this.bank.Name = "bank";
            this.bank.Width = 150;
            // 
            // shobe
            // 
            this.shobe.DataPropertyName = "shobe";
            this.shobe.HeaderText = "شعبه";
            this.shobe.MaxInputLength = 100;
            this.shobe.Name = "shobe";
            // 
            // sarresid
            // 
            this.sarresid.DataPropertyName = "sarresid";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sarresid.DefaultCellStyle = dataGridViewCellStyle6;
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.MaxInputLength = 10;
            this.sarresid.Name = "sarresid";
            this.sarresid.Width = 150;
            // 
            // mablagh
            // 
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.MaxInputLength = 18;
            this.mablagh.Name = "mablagh";
            this.mablagh.Width = 200;
            // 
            // status_chek
            // 
            this.status_chek.DataPropertyName = "status_chek";
            this.status_chek.HeaderText = "وضعیت";
            this.status_chek.MaxInputLength = 20;
            this.status_chek.Name = "status_chek";
            this.status_chek.Visible = false;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Visible = false;
            this.sho_sanad.Width = 50;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Visible = false;
            // 
            // kol_onv
            // 
            this.kol_onv.DataPropertyName = "kol_onv";
            this.kol_onv.HeaderText = "طرف حساب";
            this.kol_onv.MaxInputLength = 50;
            this.kol_onv.Name = "kol_onv";
            this.kol_onv.Width = 200;
            // 
            // sharh_chek
            // 
            this.sharh_chek.DataPropertyName = "sharh_chek";
            this.sharh_chek.HeaderText = "شرح";
            this.sharh_chek.MaxInputLength = 100;
            this.sharh_chek.Name = "sharh_chek";
            this.sharh_chek.Visible = false;
            this.sharh_chek.Width = 200;
            // 
            // _o_lblSSarresid
            // 
            this._o_lblSSarresid.AutoSize = true;
            this._o_lblSSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSSarresid.Location = new System.Drawing.Point(630, 1065);
            this._o_lblSSarresid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSSarresid.Name = "_o_lblSSarresid";
            this._o_lblSSarresid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSSarresid.Size = new System.Drawing.Size(96, 42);
            this._o_lblSSarresid.TabIndex = 62;
            this._o_lblSSarresid.Text = "سررسید :";
            // 
            // _o_lblSTedadChek
            // 
            this._o_lblSTedadChek.AutoSize = true;
            this._o_lblSTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedadChek.Location = new System.Drawing.Point(906, 1065);
            this._o_lblSTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSTedadChek.Name = "_o_lblSTedadChek";
            this._o_lblSTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSTedadChek.Size = new System.Drawing.Size(112, 42);
            this._o_lblSTedadChek.TabIndex = 39;
            this._o_lblSTedadChek.Text = "تعداد چک :";
            // 
            // _o_lblSJamKol
            // 
            this._o_lblSJamKol.AutoSize = true;
            this._o_lblSJamKol.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJamKol.Location = new System.Drawing.Point(314, 1065);
            this._o_lblSJamKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSJamKol.Name = "_o_lblSJamKol";
            this._o_lblSJamKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSJamKol.Size = new System.Drawing.Size(93, 42);
            this._o_lblSJamKol.TabIndex = 51;
            this._o_lblSJamKol.Text = "جمع کل :";
            // 
            // FrListCheksVosol101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1476, 1123);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumSarresid);
            this.Controls.Add(this._o_lblSumTedadChek);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSSarresid);
            this.Controls.Add(this._o_lblSTedadChek);
            this.Controls.Add(this._o_lblSJamKol);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrListCheksVosol101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست چکها قابل وصول تا 3 روز آینده";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumTedadChek;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSTedadChek;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSJamKol;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJam;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumSarresid;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSSarresid;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_chek;
        private System.Windows.Forms.DataGridViewTextBoxColumn bank;
        private System.Windows.Forms.DataGridViewTextBoxColumn shobe;
        private System.Windows.Forms.DataGridViewTextBoxColumn sarresid;
        private System.Windows.Forms.DataGridViewTextBoxColumn mablagh;
        private System.Windows.Forms.DataGridViewTextBoxColumn status_chek;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol_onv;
        private System.Windows.Forms.DataGridViewTextBoxColumn sharh_chek;
    }
}
