namespace Telbelio.Forms.Admin.Admin
{
    partial class FrmSvbg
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
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTValue = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_CmbTypeValue = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbTypeTrans = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.svbg_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svbg_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svbg_sharh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.us_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_btnDisplay.Location = new System.Drawing.Point(9, 12);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(45, 45);
            this._o_btnDisplay.TabIndex = 3;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            this._o_btnDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_TxTValue
            // 
            this._o_TxTValue._a_p_float = 0;
            this._o_TxTValue._a_p_int = 0;
            this._o_TxTValue._a_P_isDateMiladi = true;
            this._o_TxTValue._a_P_isEnterNextTab = true;
            this._o_TxTValue._a_P_isFullSelectText = false;
            this._o_TxTValue._a_P_isNot0Digit = false;
            this._o_TxTValue._a_P_isNullTxt = false;
            this._o_TxTValue._a_P_isPassCtrl = false;
            this._o_TxTValue._a_P_isTitleTxt = false;
            this._o_TxTValue._a_p_lblvalue = false;
            this._o_TxTValue._a_p_MaxLength = 18;
            this._o_TxTValue._a_p_StateTxt = "بیحالت";
            this._o_TxTValue._a_P_ValueTitleTxT = "";
            this._o_TxTValue.BackColor = System.Drawing.Color.White;
            this._o_TxTValue.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTValue.Location = new System.Drawing.Point(60, 12);
            this._o_TxTValue.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTValue.Name = "_o_TxTValue";
            this._o_TxTValue.PromptChar = ' ';
            this._o_TxTValue.Size = new System.Drawing.Size(838, 44);
            this._o_TxTValue.TabIndex = 2;
            this._o_TxTValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_CmbTypeValue
            // 
            this._o_CmbTypeValue._a_P_isEnterNextTab = true;
            this._o_CmbTypeValue.BackColor = System.Drawing.Color.White;
            this._o_CmbTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbTypeValue.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_CmbTypeValue.FormattingEnabled = true;
            this._o_CmbTypeValue.Items.AddRange(new object[] {
            "همه موارد",
            "یک سند",
            "یک شخص",
            "یک کالا"});
            this._o_CmbTypeValue.Location = new System.Drawing.Point(906, 12);
            this._o_CmbTypeValue.Name = "_o_CmbTypeValue";
            this._o_CmbTypeValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbTypeValue.Size = new System.Drawing.Size(220, 44);
            this._o_CmbTypeValue.TabIndex = 1;
            this._o_CmbTypeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_cmbTypeTrans
            // 
            this._o_cmbTypeTrans._a_P_isEnterNextTab = true;
            this._o_cmbTypeTrans.BackColor = System.Drawing.Color.White;
            this._o_cmbTypeTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeTrans.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_cmbTypeTrans.FormattingEnabled = true;
            this._o_cmbTypeTrans.Items.AddRange(new object[] {
            "همه موارد",
            "اضافه ",
            "اصلاح",
            "حذف"});
            this._o_cmbTypeTrans.Location = new System.Drawing.Point(1132, 12);
            this._o_cmbTypeTrans.Name = "_o_cmbTypeTrans";
            this._o_cmbTypeTrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeTrans.Size = new System.Drawing.Size(210, 44);
            this._o_cmbTypeTrans.TabIndex = 0;
            this._o_cmbTypeTrans.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeTrans_KeyDown);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.svbg_date,
            this.svbg_time,
            this.svbg_sharh,
            this.us_id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.GridColor = System.Drawing.SystemColors.Control;
            this._o_grid.Location = new System.Drawing.Point(1, 72);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 41;
            this._o_grid.Size = new System.Drawing.Size(1354, 644);
            this._o_grid.TabIndex = 4;
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // svbg_date
            // 
            this.svbg_date.DataPropertyName = "svbg_date";
            this.svbg_date.HeaderText = "تاریخ ";
            this.svbg_date.MaxInputLength = 10;
            this.svbg_date.Name = "svbg_date";
            this.svbg_date.Width = 120;
            // 
            // svbg_time
            // 
            this.svbg_time.DataPropertyName = "svbg_time";
            this.svbg_time.HeaderText = "زمان";
            this.svbg_time.MaxInputLength = 40;
            this.svbg_time.Name = "svbg_time";
            this.svbg_time.Width = 120;
            // 
            // svbg_sharh
            // 
            this.svbg_sharh.DataPropertyName = "svbg_sharh";
            this.svbg_sharh.HeaderText = "شرح تراکنش";
            this.svbg_sharh.MaxInputLength = 8;
            this.svbg_sharh.Name = "svbg_sharh";
            this.svbg_sharh.Width = 1080;
            // 
            // us_id
            // 
            this.us_id.DataPropertyName = "username";
            this.us_id.HeaderText = "کاربر";
            this.us_id.Name = "us_id";
            // 
            // FrmSvbg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(150, 240, 240);
            this.ClientSize = new System.Drawing.Size(1354, 716);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTValue);
            this.Controls.Add(this._o_CmbTypeValue);
            this.Controls.Add(this._o_cmbTypeTrans);
            this.Controls.Add(this._o_grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSvbg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست سوابق کاربری";
            this.Load += new System.EventHandler(this.FrmSvbg_Load);
            this.Shown += new System.EventHandler(this.FrmSvbg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeTrans;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_CmbTypeValue;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn svbg_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn svbg_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn svbg_sharh;
        private System.Windows.Forms.DataGridViewTextBoxColumn us_id;
    }
}
