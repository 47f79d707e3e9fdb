namespace Telbelio.Utils.SMS
{
    partial class FrmSvbgSms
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
            this._o_cmbTypeTrans = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.svbg_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svbg_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.svbg_sharh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.us_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_TxTValue = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_CmbTypeValue = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._a_C_Lbl1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_TxT1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_btnDisplay.Location = new System.Drawing.Point(9, 13);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(114, 48);
            this._o_btnDisplay.TabIndex = 6;
            this._o_btnDisplay.Text = "نمایش";
            this._o_btnDisplay.UseVisualStyleBackColor = true;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            this._o_btnDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_cmbTypeTrans
            // 
            this._o_cmbTypeTrans._a_P_isEnterNextTab = true;
            this._o_cmbTypeTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeTrans.Font = new System.Drawing.Font("B Mitra", 20F, System.Drawing.FontStyle.Bold);
            this._o_cmbTypeTrans.FormattingEnabled = true;
            this._o_cmbTypeTrans.Items.AddRange(new object[] {
            "همه موارد",
            "فاکتور تکفروشی",
            "فاکتور عمده فروشی",
            "ارتباط با مشتری1",
            "ارتباط با مشتری2",
            "مانده حساب مشتری ریال",
            "مانده ساب مشتری طلا",
            "مانده اقساط",
            "آمار روزانه",
            "آمار ماهیانه ",
            "آمارفصلی"});
            this._o_cmbTypeTrans.Location = new System.Drawing.Point(1132, 12);
            this._o_cmbTypeTrans.Name = "_o_cmbTypeTrans";
            this._o_cmbTypeTrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeTrans.Size = new System.Drawing.Size(210, 49);
            this._o_cmbTypeTrans.TabIndex = 0;
            this._o_cmbTypeTrans.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeTrans_KeyDown);
            // 
            // _o_grid
            // 
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.svbg_date,
            this.svbg_time,
            this.svbg_sharh,
            this.us_id});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Mitra", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(1, 72);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 14F, System.Drawing.FontStyle.Bold);
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 41;
            this._o_grid.Size = new System.Drawing.Size(1354, 644);
            this._o_grid.TabIndex = 10;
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
            // _o_TxTValue
            // 
            this._o_TxTValue._a_p_float = 0;
            this._o_TxTValue._a_p_int = 0;
            this._o_TxTValue._a_P_isDateMiladi = true;
            this._o_TxTValue._a_P_isEnterNextTab = true;
            this._o_TxTValue._a_P_isFullSelectText = false;
            this._o_TxTValue._a_P_isNullTxt = false;
            this._o_TxTValue._a_P_isPassCtrl = false;
            this._o_TxTValue._a_P_isTitleTxt = false;
            this._o_TxTValue._a_p_lblvalue = false;
            this._o_TxTValue._a_p_MaxLength = 18;
            this._o_TxTValue._a_p_StateTxt = "بیحالت";
            this._o_TxTValue._a_P_ValueTitleTxT = "";
            this._o_TxTValue.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTValue.Font = new System.Drawing.Font("B Mitra", 20F, System.Drawing.FontStyle.Bold);
            this._o_TxTValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTValue.Location = new System.Drawing.Point(665, 12);
            this._o_TxTValue.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTValue.Name = "_o_TxTValue";
            this._o_TxTValue.PromptChar = ' ';
            this._o_TxTValue.Size = new System.Drawing.Size(236, 48);
            this._o_TxTValue.TabIndex = 2;
            this._o_TxTValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_CmbTypeValue
            // 
            this._o_CmbTypeValue._a_P_isEnterNextTab = true;
            this._o_CmbTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbTypeValue.Font = new System.Drawing.Font("B Mitra", 20F, System.Drawing.FontStyle.Bold);
            this._o_CmbTypeValue.FormattingEnabled = true;
            this._o_CmbTypeValue.Items.AddRange(new object[] {
            "همه موارد",
            "یک تلفن"});
            this._o_CmbTypeValue.Location = new System.Drawing.Point(906, 12);
            this._o_CmbTypeValue.Name = "_o_CmbTypeValue";
            this._o_CmbTypeValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbTypeValue.Size = new System.Drawing.Size(220, 49);
            this._o_CmbTypeValue.TabIndex = 1;
            this._o_CmbTypeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_lblDate
            // 
            this._o_lblDate.AutoSize = true;
            this._o_lblDate.BackColor = System.Drawing.Color.White;
            this._o_lblDate.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate.Location = new System.Drawing.Point(586, 16);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate.Size = new System.Drawing.Size(75, 42);
            this._o_lblDate.TabIndex = 9;
            this._o_lblDate.Text = "تاریخ :";
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = 0;
            this._o_TxTDate._a_p_int = 0;
            this._o_TxTDate._a_P_isDateMiladi = false;
            this._o_TxTDate._a_P_isEnterNextTab = false;
            this._o_TxTDate._a_P_isFullSelectText = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = 10;
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new System.Drawing.Point(397, 13);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new System.Drawing.Size(185, 50);
            this._o_TxTDate.TabIndex = 4;
            // 
            // _a_C_Lbl1
            // 
            this._a_C_Lbl1.AutoSize = true;
            this._a_C_Lbl1.BackColor = System.Drawing.Color.White;
            this._a_C_Lbl1.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Lbl1.Location = new System.Drawing.Point(318, 16);
            this._a_C_Lbl1.Name = "_a_C_Lbl1";
            this._a_C_Lbl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl1.Size = new System.Drawing.Size(75, 42);
            this._a_C_Lbl1.TabIndex = 11;
            this._a_C_Lbl1.Text = "تاریخ :";
            // 
            // _a_C_TxT1
            // 
            this._a_C_TxT1._a_p_float = 0;
            this._a_C_TxT1._a_p_int = 0;
            this._a_C_TxT1._a_P_isDateMiladi = false;
            this._a_C_TxT1._a_P_isEnterNextTab = false;
            this._a_C_TxT1._a_P_isFullSelectText = false;
            this._a_C_TxT1._a_P_isNullTxt = false;
            this._a_C_TxT1._a_P_isPassCtrl = false;
            this._a_C_TxT1._a_P_isTitleTxt = false;
            this._a_C_TxT1._a_p_lblvalue = false;
            this._a_C_TxT1._a_p_MaxLength = 10;
            this._a_C_TxT1._a_p_StateTxt = "تاریخ";
            this._a_C_TxT1._a_P_ValueTitleTxT = "";
            this._a_C_TxT1.BackColor = System.Drawing.SystemColors.Window;
            this._a_C_TxT1.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_TxT1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_TxT1.Location = new System.Drawing.Point(129, 13);
            this._a_C_TxT1.Mask = "0000/00/00";
            this._a_C_TxT1.Name = "_a_C_TxT1";
            this._a_C_TxT1.PromptChar = ' ';
            this._a_C_TxT1.Size = new System.Drawing.Size(185, 50);
            this._a_C_TxT1.TabIndex = 5;
            // 
            // FrmSvbgSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(1354, 716);
            this.Controls.Add(this._a_C_Lbl1);
            this.Controls.Add(this._a_C_TxT1);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTValue);
            this.Controls.Add(this._o_CmbTypeValue);
            this.Controls.Add(this._o_cmbTypeTrans);
            this.Controls.Add(this._o_grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSvbgSms";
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
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn svbg_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn svbg_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn svbg_sharh;
        private System.Windows.Forms.DataGridViewTextBoxColumn us_id;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_CmbTypeValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _a_C_Lbl1;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _a_C_TxT1;
    }
}
