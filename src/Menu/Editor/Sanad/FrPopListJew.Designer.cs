namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrPopListJew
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
            this._o_lblJewCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jew_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblJewCode
            // 
            this._o_lblJewCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblJewCode.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJewCode.Location = new System.Drawing.Point(5, 5);
            this._o_lblJewCode.Name = "_o_lblJewCode";
            this._o_lblJewCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJewCode.Size = new System.Drawing.Size(550, 40);
            this._o_lblJewCode.TabIndex = 1;
            this._o_lblJewCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_grid
            // 
            this._o_grid._a_P_CellAddIndex = 0;
            this._o_grid._a_P_CellMinIndex = 0;
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 2;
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
            this._o_grid.AutoGenerateColumns = false;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            this._o_grid.ColumnHeadersVisible = false;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_code,
            this.code_kala,
            this.name_kala,
            this.tedad,
            this.vazn,
            this.jew_code});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.Location = new System.Drawing.Point(5, 50);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.RowTemplate.Height = 45;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(550, 365);
            this._o_grid.TabIndex = 0;
            this._o_grid.DoubleClick += new System.EventHandler(this._o_grid_DoubleClick);
            // 
            // serial_code
            // 
            this.serial_code.DataPropertyName = "serial_code";
            this.serial_code.HeaderText = "serial_code";
            this.serial_code.Name = "serial_code";
            this.serial_code.ReadOnly = true;
            this.serial_code.Visible = false;
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            this.code_kala.HeaderText = "کد کالا";
            this.code_kala.Name = "code_kala";
            this.code_kala.ReadOnly = true;
            this.code_kala.Width = 70;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "شرح";
            this.name_kala.Name = "name_kala";
            this.name_kala.ReadOnly = true;
            this.name_kala.Width = 260;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.Width = 80;
            // 
            // vazn
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.vazn.DefaultCellStyle = dataGridViewCellStyle2;
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.Name = "vazn";
            this.vazn.ReadOnly = true;
            this.vazn.Width = 120;
            // 
            // jew_code
            // 
            this.jew_code.DataPropertyName = "jew_code";
            this.jew_code.HeaderText = "کد جواهر";
            this.jew_code.Name = "jew_code";
            this.jew_code.ReadOnly = true;
            this.jew_code.Visible = false;
            // 
            // FrPopListJew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblJewCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrPopListJew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست جواهر";
            this.Shown += new System.EventHandler(this.FrPopListJew_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJewCode;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jew_code;
    }
}
