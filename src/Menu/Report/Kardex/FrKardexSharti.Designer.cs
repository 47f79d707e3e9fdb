namespace Telbelio.Menu.Report.Kardex
{
    partial class FrKardexSharti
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
            this._o_cmbTypeReport = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_LblCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnAddCode = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTOnvanKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblValue = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTValue = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_lblSTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daryaft_tala_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tala_rey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tala_reygiri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daryaft_tala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_cmbTypeReport
            // 
            this._o_cmbTypeReport._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeReport.Items.AddRange(new object[] {
            "فقط کالا",
            "یک ری",
            "یک حساب",
            "یک ری گیری"});
            this._o_cmbTypeReport.Location = new System.Drawing.Point(1150, 8);
            this._o_cmbTypeReport.Name = "_o_cmbTypeReport";
            this._o_cmbTypeReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeReport.Size = new System.Drawing.Size(200, 44);
            this._o_cmbTypeReport.TabIndex = 0;
            this._o_cmbTypeReport.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeReport_SelectedIndexChanged);
            this._o_cmbTypeReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_LblCodeKala
            // 
            this._o_LblCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeKala.Location = new System.Drawing.Point(1030, 8);
            this._o_LblCodeKala.Name = "_o_LblCodeKala";
            this._o_LblCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeKala.Size = new System.Drawing.Size(110, 44);
            this._o_LblCodeKala.Text = ": کد کالا";
            this._o_LblCodeKala.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_P_isEnterNextTab = true;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.Location = new System.Drawing.Point(920, 8);
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTCodeKala.Size = new System.Drawing.Size(100, 44);
            this._o_TxTCodeKala.TabIndex = 1;
            this._o_TxTCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnAddCode
            // 
            this._o_btnAddCode._a_P_isNextTab = true;
            this._o_btnAddCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddCode.Location = new System.Drawing.Point(870, 8);
            this._o_btnAddCode.Name = "_o_btnAddCode";
            this._o_btnAddCode.Size = new System.Drawing.Size(45, 46);
            this._o_btnAddCode.TabIndex = 2;
            this._o_btnAddCode.Text = "...";
            this._o_btnAddCode.UseVisualStyleBackColor = true;
            this._o_btnAddCode.Click += new System.EventHandler(this._o_btnAddCode_Click);
            // 
            // _o_TxTOnvanKala
            // 
            this._o_TxTOnvanKala._a_P_isEnterNextTab = true;
            this._o_TxTOnvanKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvanKala.Location = new System.Drawing.Point(620, 8);
            this._o_TxTOnvanKala.Name = "_o_TxTOnvanKala";
            this._o_TxTOnvanKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvanKala.Size = new System.Drawing.Size(240, 44);
            this._o_TxTOnvanKala.TabIndex = 3;
            this._o_TxTOnvanKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTOnvanKala.ReadOnly = true;
            // 
            // _o_lblValue
            // 
            this._o_lblValue.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblValue.Location = new System.Drawing.Point(480, 8);
            this._o_lblValue.Name = "_o_lblValue";
            this._o_lblValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblValue.Size = new System.Drawing.Size(130, 44);
            this._o_lblValue.Text = "";
            this._o_lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._o_lblValue.Visible = false;
            // 
            // _o_TxTValue
            // 
            this._o_TxTValue._a_P_isEnterNextTab = true;
            this._o_TxTValue.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTValue.Location = new System.Drawing.Point(300, 8);
            this._o_TxTValue.Name = "_o_TxTValue";
            this._o_TxTValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTValue.Size = new System.Drawing.Size(170, 44);
            this._o_TxTValue.TabIndex = 4;
            this._o_TxTValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTValue.Visible = false;
            this._o_TxTValue.Leave += new System.EventHandler(this._o_TxTValue_Leave);
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(20, 7);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(160, 46);
            this._o_btnDisplay.TabIndex = 5;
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
            this.serial_factor, this.date_sanad, this.sho_sanad, this.kol_no, this.kol_onv, this.ayar, this.vazn, this.daryaft_tala_onv, this.tala_rey, this.tala_reygiri, this.daryaft_tala});
            this._o_grid.Location = new System.Drawing.Point(6, 62);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_grid.RowTemplate.Height = 36;
            this._o_grid.Size = new System.Drawing.Size(1344, 580);
            this._o_grid.TabIndex = 6;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "سریال";
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.ReadOnly = true;
            this.serial_factor.Visible = false;
            this.serial_factor.Width = 80;
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.ReadOnly = true;
            this.date_sanad.Visible = true;
            this.date_sanad.Width = 110;
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "شماره سند";
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.ReadOnly = true;
            this.sho_sanad.Visible = true;
            this.sho_sanad.Width = 90;
            this.kol_no.DataPropertyName = "kol_no";
            this.kol_no.HeaderText = "کد حساب";
            this.kol_no.Name = "kol_no";
            this.kol_no.ReadOnly = true;
            this.kol_no.Visible = true;
            this.kol_no.Width = 110;
            this.kol_onv.DataPropertyName = "kol_onv";
            this.kol_onv.HeaderText = "عنوان حساب";
            this.kol_onv.Name = "kol_onv";
            this.kol_onv.ReadOnly = true;
            this.kol_onv.Visible = true;
            this.kol_onv.Width = 220;
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.ReadOnly = true;
            this.ayar.Visible = true;
            this.ayar.Width = 70;
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.Name = "vazn";
            this.vazn.ReadOnly = true;
            this.vazn.Visible = true;
            this.vazn.Width = 100;
            this.daryaft_tala_onv.DataPropertyName = "daryaft_tala_onv";
            this.daryaft_tala_onv.HeaderText = "عنوان طلا";
            this.daryaft_tala_onv.Name = "daryaft_tala_onv";
            this.daryaft_tala_onv.ReadOnly = true;
            this.daryaft_tala_onv.Visible = true;
            this.daryaft_tala_onv.Width = 180;
            this.tala_rey.DataPropertyName = "tala_rey";
            this.tala_rey.HeaderText = "ری";
            this.tala_rey.Name = "tala_rey";
            this.tala_rey.ReadOnly = true;
            this.tala_rey.Visible = true;
            this.tala_rey.Width = 90;
            this.tala_reygiri.DataPropertyName = "tala_reygiri";
            this.tala_reygiri.HeaderText = "ری گیری";
            this.tala_reygiri.Name = "tala_reygiri";
            this.tala_reygiri.ReadOnly = true;
            this.tala_reygiri.Visible = true;
            this.tala_reygiri.Width = 200;
            this.daryaft_tala.DataPropertyName = "daryaft_tala";
            this.daryaft_tala.HeaderText = "سریال طلا";
            this.daryaft_tala.Name = "daryaft_tala";
            this.daryaft_tala.ReadOnly = true;
            this.daryaft_tala.Visible = false;
            this.daryaft_tala.Width = 90;
            // 
            // _o_lblSTedad
            // 
            this._o_lblSTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedad.Location = new System.Drawing.Point(1230, 650);
            this._o_lblSTedad.Name = "_o_lblSTedad";
            this._o_lblSTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSTedad.Size = new System.Drawing.Size(120, 50);
            this._o_lblSTedad.Text = "تعداد ردیف";
            this._o_lblSTedad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new System.Drawing.Point(1120, 650);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedad.Size = new System.Drawing.Size(105, 50);
            this._o_lblSumTedad.Text = "0";
            this._o_lblSumTedad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._o_lblSumTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // _o_lblSVazn
            // 
            this._o_lblSVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSVazn.Location = new System.Drawing.Point(990, 650);
            this._o_lblSVazn.Name = "_o_lblSVazn";
            this._o_lblSVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSVazn.Size = new System.Drawing.Size(125, 50);
            this._o_lblSVazn.Text = "مانده وزن";
            this._o_lblSVazn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblSumVazn
            // 
            this._o_lblSumVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn.Location = new System.Drawing.Point(780, 650);
            this._o_lblSumVazn.Name = "_o_lblSumVazn";
            this._o_lblSumVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVazn.Size = new System.Drawing.Size(205, 50);
            this._o_lblSumVazn.Text = "0";
            this._o_lblSumVazn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._o_lblSumVazn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            // 
            // FrKardexSharti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1356, 710);
            this.Controls.Add(this._o_cmbTypeReport);
            this.Controls.Add(this._o_LblCodeKala);
            this.Controls.Add(this._o_TxTCodeKala);
            this.Controls.Add(this._o_btnAddCode);
            this.Controls.Add(this._o_TxTOnvanKala);
            this.Controls.Add(this._o_lblValue);
            this.Controls.Add(this._o_TxTValue);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSTedad);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_lblSVazn);
            this.Controls.Add(this._o_lblSumVazn);
            this.MaximizeBox = false;
            this.Name = "FrKardexSharti";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "گزارش شرطی";
            this.Shown += new System.EventHandler(this.FrKardexSharti_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeReport;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddCode;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTOnvanKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblValue;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumVazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol_onv;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn daryaft_tala_onv;
        private System.Windows.Forms.DataGridViewTextBoxColumn tala_rey;
        private System.Windows.Forms.DataGridViewTextBoxColumn tala_reygiri;
        private System.Windows.Forms.DataGridViewTextBoxColumn daryaft_tala;
    }
}
