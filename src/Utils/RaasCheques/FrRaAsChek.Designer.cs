namespace Telbelio.Utils.RaasCheques
{
    partial class FrRaAsChek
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
            this._o_cmbTypeChek = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_lblSTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSRaas = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblRaas = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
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
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_cmbTypeChek
            // 
            this._o_cmbTypeChek._a_P_isEnterNextTab = true;
            this._o_cmbTypeChek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeChek.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeChek.Items.AddRange(new object[] {
            "چک های دریافتی",
            "چک های پرداختی"});
            this._o_cmbTypeChek.Location = new System.Drawing.Point(790, 8);
            this._o_cmbTypeChek.Name = "_o_cmbTypeChek";
            this._o_cmbTypeChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeChek.Size = new System.Drawing.Size(200, 44);
            this._o_cmbTypeChek.TabIndex = 0;
            this._o_cmbTypeChek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(660, 8);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(120, 44);
            this._o_lblDate1.Text = "از سررسید :";
            this._o_lblDate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_TxTDate1
            // 
            this._o_TxTDate1._a_P_isEnterNextTab = true;
            this._o_TxTDate1._a_p_MaxLength = 10;
            this._o_TxTDate1._a_p_StateTxt = "تاریخ";
            this._o_TxTDate1.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate1.Location = new System.Drawing.Point(495, 8);
            this._o_TxTDate1.Mask = "0000/00/00";
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.PromptChar = ' ';
            this._o_TxTDate1.Size = new System.Drawing.Size(160, 44);
            this._o_TxTDate1.TabIndex = 1;
            this._o_TxTDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new System.Drawing.Point(365, 8);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate2.Size = new System.Drawing.Size(120, 44);
            this._o_lblDate2.Text = "تا سررسید :";
            this._o_lblDate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_TxTDate2
            // 
            this._o_TxTDate2._a_P_isEnterNextTab = true;
            this._o_TxTDate2._a_p_MaxLength = 10;
            this._o_TxTDate2._a_p_StateTxt = "تاریخ";
            this._o_TxTDate2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate2.Location = new System.Drawing.Point(200, 8);
            this._o_TxTDate2.Mask = "0000/00/00";
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.PromptChar = ' ';
            this._o_TxTDate2.Size = new System.Drawing.Size(160, 44);
            this._o_TxTDate2.TabIndex = 2;
            this._o_TxTDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(20, 6);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(160, 48);
            this._o_btnDisplay.TabIndex = 3;
            this._o_btnDisplay.Text = "نمایش";
            this._o_btnDisplay.UseVisualStyleBackColor = true;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_grid
            // 
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AutoGenerateColumns = false;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            this._o_grid.ColumnHeadersHeight = 50;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sho_chek, this.bank, this.shobe, this.sarresid, this.mablagh, this.status_chek, this.sho_sanad, this.date_sanad, this.kol_onv, this.sharh_chek});
            this._o_grid.Location = new System.Drawing.Point(6, 62);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_grid.RowTemplate.Height = 36;
            this._o_grid.Size = new System.Drawing.Size(984, 520);
            this._o_grid.TabIndex = 4;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.sho_chek.DataPropertyName = "sho_chek";
            this.sho_chek.HeaderText = "شماره چک";
            this.sho_chek.Name = "sho_chek";
            this.sho_chek.ReadOnly = true;
            this.sho_chek.Width = 110;
            this.bank.DataPropertyName = "bank";
            this.bank.HeaderText = "بانک";
            this.bank.Name = "bank";
            this.bank.ReadOnly = true;
            this.bank.Width = 120;
            this.shobe.DataPropertyName = "shobe";
            this.shobe.HeaderText = "شعبه";
            this.shobe.Name = "shobe";
            this.shobe.ReadOnly = true;
            this.shobe.Width = 100;
            this.sarresid.DataPropertyName = "sarresid";
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.Name = "sarresid";
            this.sarresid.ReadOnly = true;
            this.sarresid.Width = 110;
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.Name = "mablagh";
            this.mablagh.ReadOnly = true;
            this.mablagh.Width = 150;
            this.status_chek.DataPropertyName = "status_chek";
            this.status_chek.HeaderText = "وضعیت";
            this.status_chek.Name = "status_chek";
            this.status_chek.ReadOnly = true;
            this.status_chek.Width = 90;
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "شماره سند";
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.ReadOnly = true;
            this.sho_sanad.Width = 80;
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ سند";
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.ReadOnly = true;
            this.date_sanad.Width = 110;
            this.kol_onv.DataPropertyName = "kol_onv";
            this.kol_onv.HeaderText = "طرف حساب";
            this.kol_onv.Name = "kol_onv";
            this.kol_onv.ReadOnly = true;
            this.kol_onv.Width = 200;
            this.sharh_chek.DataPropertyName = "sharh_chek";
            this.sharh_chek.HeaderText = "شرح";
            this.sharh_chek.Name = "sharh_chek";
            this.sharh_chek.ReadOnly = true;
            this.sharh_chek.Width = 200;
            // 
            // _o_lblSTedad
            // 
            this._o_lblSTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedad.Location = new System.Drawing.Point(880, 592);
            this._o_lblSTedad.Name = "_o_lblSTedad";
            this._o_lblSTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSTedad.Size = new System.Drawing.Size(110, 50);
            this._o_lblSTedad.Text = "تعداد چک";
            this._o_lblSTedad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new System.Drawing.Point(790, 592);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedad.Size = new System.Drawing.Size(85, 50);
            this._o_lblSumTedad.Text = "0";
            this._o_lblSumTedad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._o_lblSumTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // _o_lblSJam
            // 
            this._o_lblSJam.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJam.Location = new System.Drawing.Point(670, 592);
            this._o_lblSJam.Name = "_o_lblSJam";
            this._o_lblSJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSJam.Size = new System.Drawing.Size(115, 50);
            this._o_lblSJam.Text = "جمع مبلغ";
            this._o_lblSJam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(430, 592);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(235, 50);
            this._o_lblSumJam.Text = "0";
            this._o_lblSumJam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // _o_lblSRaas
            // 
            this._o_lblSRaas.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSRaas.Location = new System.Drawing.Point(225, 592);
            this._o_lblSRaas.Name = "_o_lblSRaas";
            this._o_lblSRaas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSRaas.Size = new System.Drawing.Size(200, 50);
            this._o_lblSRaas.Text = "تاریخ راس چک ها";
            this._o_lblSRaas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblRaas
            // 
            this._o_lblRaas.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblRaas.Location = new System.Drawing.Point(20, 592);
            this._o_lblRaas.Name = "_o_lblRaas";
            this._o_lblRaas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRaas.Size = new System.Drawing.Size(200, 50);
            this._o_lblRaas.Text = "-";
            this._o_lblRaas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._o_lblRaas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // FrRaAsChek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(996, 650);
            this.Controls.Add(this._o_cmbTypeChek);
            this.Controls.Add(this._o_lblDate1);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_lblDate2);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSTedad);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_lblSJam);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSRaas);
            this.Controls.Add(this._o_lblRaas);
            this.KeyPreview = false;
            this.MaximizeBox = false;
            this.Name = "FrRaAsChek";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "راس گیری چک ها";
            this.Shown += new System.EventHandler(this.FrRaAsChek_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeChek;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSJam;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJam;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSRaas;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblRaas;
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
