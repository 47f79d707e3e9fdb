namespace Telbelio.Menu.Report.Kardex
{
    partial class FrKardexJozKar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_lblSumKTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaPardakht = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaDaryafti = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onvan_hes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.varedat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saderat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblSumKTedad
            // 
            this._o_lblSumKTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumKTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKTedad.Location = new System.Drawing.Point(217, 680);
            this._o_lblSumKTedad.Name = "_o_lblSumKTedad";
            this._o_lblSumKTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKTedad.Size = new System.Drawing.Size(103, 37);
            this._o_lblSumKTedad.TabIndex = 43;
            this._o_lblSumKTedad.Text = "0";
            // 
            // _o_lblSumVTedad
            // 
            this._o_lblSumVTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVTedad.Location = new System.Drawing.Point(323, 680);
            this._o_lblSumVTedad.Name = "_o_lblSumVTedad";
            this._o_lblSumVTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVTedad.Size = new System.Drawing.Size(103, 37);
            this._o_lblSumVTedad.TabIndex = 42;
            this._o_lblSumVTedad.Text = "0";
            // 
            // _o_lblTalaPardakht
            // 
            this._o_lblTalaPardakht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTalaPardakht.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaPardakht.Location = new System.Drawing.Point(625, 680);
            this._o_lblTalaPardakht.Name = "_o_lblTalaPardakht";
            this._o_lblTalaPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaPardakht.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaPardakht.TabIndex = 41;
            this._o_lblTalaPardakht.Text = "0";
            // 
            // _o_lblTalaDaryafti
            // 
            this._o_lblTalaDaryafti.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTalaDaryafti.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaDaryafti.Location = new System.Drawing.Point(776, 680);
            this._o_lblTalaDaryafti.Name = "_o_lblTalaDaryafti";
            this._o_lblTalaDaryafti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaDaryafti.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaDaryafti.TabIndex = 40;
            this._o_lblTalaDaryafti.Text = "0";
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitle.Location = new System.Drawing.Point(419, 0);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitle.Size = new System.Drawing.Size(105, 36);
            this._o_lblTitle.TabIndex = 23;
            this._o_lblTitle.Text = "=========";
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_factor,
            this.date_sanad,
            this.sho_sanad,
            this.onvan_hes,
            this.varedat,
            this.saderat,
            this.karmozd,
            this.fee,
            this.tedad,
            this.mande_vazn,
            this.mande_tedad,
            this.darsad});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 40);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1351, 637);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // serial_factor
            // 
            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "س";
            this.serial_factor.MaxInputLength = 20;
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.Visible = false;
            this.serial_factor.Width = 120;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.date_sanad.DefaultCellStyle = dataGridViewCellStyle5;
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 130;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.sho_sanad.DefaultCellStyle = dataGridViewCellStyle6;
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 80;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold);
            this.onvan_hes.DefaultCellStyle = dataGridViewCellStyle7;
            this.onvan_hes.HeaderText = "عنوان حساب";
            this.onvan_hes.MaxInputLength = 50;
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.Width = 160;
            // 
            // varedat
            // 
            this.varedat.DataPropertyName = "varedat";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.varedat.DefaultCellStyle = dataGridViewCellStyle8;
            this.varedat.HeaderText = "وارده";
            this.varedat.MaxInputLength = 12;
            this.varedat.Name = "varedat";
            this.varedat.Width = 135;
            // 
            // saderat
            // 
            this.saderat.DataPropertyName = "saderat";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.saderat.DefaultCellStyle = dataGridViewCellStyle9;
            this.saderat.HeaderText = "صادره";
            this.saderat.MaxInputLength = 12;
            this.saderat.Name = "saderat";
            this.saderat.Width = 135;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.karmozd.DefaultCellStyle = dataGridViewCellStyle10;
            this.karmozd.HeaderText = "مزدساخت";
            this.karmozd.Name = "karmozd";
            this.karmozd.Width = 120;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.fee.DefaultCellStyle = dataGridViewCellStyle11;
            this.fee.HeaderText = "فی";
            this.fee.MaxInputLength = 18;
            this.fee.Name = "fee";
            this.fee.Width = 130;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this.tedad.DefaultCellStyle = dataGridViewCellStyle12;
            this.tedad.HeaderText = "تعداد";
            this.tedad.MaxInputLength = 12;
            this.tedad.Name = "tedad";
            // 
            // mande_vazn
            // 
            this.mande_vazn.DataPropertyName = "mande_vazn";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.mande_vazn.DefaultCellStyle = dataGridViewCellStyle13;
            this.mande_vazn.HeaderText = "مانده وزن";
            this.mande_vazn.MaxInputLength = 12;
            this.mande_vazn.Name = "mande_vazn";
            this.mande_vazn.Width = 130;
            // 
            // mande_tedad
            // 
            this.mande_tedad.DataPropertyName = "mande_tedad";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.mande_tedad.DefaultCellStyle = dataGridViewCellStyle14;
            this.mande_tedad.HeaderText = "مانده تعداد";
            this.mande_tedad.MaxInputLength = 12;
            this.mande_tedad.Name = "mande_tedad";
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this.darsad.DefaultCellStyle = dataGridViewCellStyle15;
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.Width = 75;
            // 
            // FrKardexJozKar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 730);
            this.Controls.Add(this._o_lblSumKTedad);
            this.Controls.Add(this._o_lblSumVTedad);
            this.Controls.Add(this._o_lblTalaPardakht);
            this.Controls.Add(this._o_lblTalaDaryafti);
            this.Controls.Add(this._o_lblTitle);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrKardexJozKar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "گردش کالا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTitle;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumKTedad;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumVTedad;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTalaPardakht;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTalaDaryafti;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn onvan_hes;
        private System.Windows.Forms.DataGridViewTextBoxColumn varedat;
        private System.Windows.Forms.DataGridViewTextBoxColumn saderat;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
    }
}
