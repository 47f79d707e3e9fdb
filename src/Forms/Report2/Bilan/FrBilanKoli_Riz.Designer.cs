namespace Telbelio.Forms.Report2.Bilan
{
    partial class FrBilanKoli_Riz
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
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onvan_hes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noe_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn750 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam_sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = false;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = Telbelio.Properties.Resources.prn_icon;
            this._o_BtnPrn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(1302, 673);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(45, 45);
            this._o_BtnPrn.TabIndex = 41;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Visible = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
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
            this._o_grid._a_P_typeGrid = false;
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_factor,
            this.date_sanad,
            this.sho_sanad,
            this.code_kala,
            this.name_kala,
            this.kol_no,
            this.onvan_hes,
            this.noe_factor,
            this.tedad,
            this.vazn,
            this.ayar,
            this.vazn750,
            this.karmozd,
            this.darsad,
            this.fee,
            this.jam_sum});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.GridColor = System.Drawing.Color.Black;
            this._o_grid.Location = new System.Drawing.Point(-2, 1);
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(1349, 667);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.DoubleClick += new System.EventHandler(this._o_grid_DoubleClick);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // serial_factor
            // 
            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "س";
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.ReadOnly = true;
            this.serial_factor.Visible = false;
            this.serial_factor.Width = 30;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.ReadOnly = true;
            this.date_sanad.Width = 85;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.ReadOnly = true;
            this.sho_sanad.Width = 65;
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            this.code_kala.HeaderText = "کد کالا";
            this.code_kala.Name = "code_kala";
            this.code_kala.ReadOnly = true;
            this.code_kala.Width = 65;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "عنوان کالا";
            this.name_kala.Name = "name_kala";
            this.name_kala.ReadOnly = true;
            this.name_kala.Width = 120;
            // 
            // kol_no
            // 
            this.kol_no.DataPropertyName = "kol_no";
            this.kol_no.HeaderText = " حساب";
            this.kol_no.Name = "kol_no";
            this.kol_no.ReadOnly = true;
            this.kol_no.Width = 75;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            this.onvan_hes.HeaderText = "عنوان حساب";
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.ReadOnly = true;
            this.onvan_hes.Width = 120;
            // 
            // noe_factor
            // 
            this.noe_factor.DataPropertyName = "noe_factor";
            this.noe_factor.HeaderText = "نوع";
            this.noe_factor.Name = "noe_factor";
            this.noe_factor.ReadOnly = true;
            this.noe_factor.Width = 80;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.Width = 65;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن اصلی";
            this.vazn.Name = "vazn";
            this.vazn.ReadOnly = true;
            this.vazn.Width = 90;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.ReadOnly = true;
            this.ayar.Width = 70;
            // 
            // vazn750
            // 
            this.vazn750.DataPropertyName = "vazn750";
            this.vazn750.HeaderText = "وزن";
            this.vazn750.Name = "vazn750";
            this.vazn750.ReadOnly = true;
            this.vazn750.Width = 90;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            this.karmozd.HeaderText = "کارمزد";
            this.karmozd.Name = "karmozd";
            this.karmozd.ReadOnly = true;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.ReadOnly = true;
            this.darsad.Width = 60;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            this.fee.HeaderText = "فی";
            this.fee.Name = "fee";
            this.fee.ReadOnly = true;
            // 
            // jam_sum
            // 
            this.jam_sum.DataPropertyName = "jam";
            this.jam_sum.HeaderText = "جمع ریال";
            this.jam_sum.Name = "jam_sum";
            this.jam_sum.ReadOnly = true;
            this.jam_sum.Width = 230;
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new System.Drawing.Point(671, 673);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedad.Size = new System.Drawing.Size(100, 50);
            this._o_lblSumTedad.TabIndex = 42;
            this._o_lblSumTedad.Text = "0";
            this._o_lblSumTedad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumVazn750
            // 
            this._o_lblSumVazn750.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn750.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn750.Location = new System.Drawing.Point(399, 673);
            this._o_lblSumVazn750.Name = "_o_lblSumVazn750";
            this._o_lblSumVazn750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVazn750.Size = new System.Drawing.Size(125, 50);
            this._o_lblSumVazn750.TabIndex = 43;
            this._o_lblSumVazn750.Text = "0";
            this._o_lblSumVazn750.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(12, 673);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(330, 50);
            this._o_lblSumJam.TabIndex = 44;
            this._o_lblSumJam.Text = "0";
            this._o_lblSumJam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumVazn
            // 
            this._o_lblSumVazn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn.Location = new System.Drawing.Point(531, 673);
            this._o_lblSumVazn.Name = "_o_lblSumVazn";
            this._o_lblSumVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVazn.Size = new System.Drawing.Size(125, 50);
            this._o_lblSumVazn.TabIndex = 45;
            this._o_lblSumVazn.Text = "0";
            this._o_lblSumVazn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrBilanKoli_Riz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 730);
            this.Controls.Add(this._o_lblSumVazn);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumVazn750);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrBilanKoli_Riz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "گردش گزارش تجمیعی / بیلان";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumVazn750;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJam;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumVazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn onvan_hes;
        private System.Windows.Forms.DataGridViewTextBoxColumn noe_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn750;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn jam_sum;
    }
}
