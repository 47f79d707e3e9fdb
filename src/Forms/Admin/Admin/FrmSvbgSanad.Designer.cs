namespace Telbelio.Forms.Admin.Admin
{
    partial class FrmSvbgSanad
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTValue = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_CmbTypeValue = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbTypeTrans = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.date_log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.time_log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onvan_hes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.log_prn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trans_log = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(9, 13);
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
            this._o_TxTValue.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTValue.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTValue.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTValue.Location = new System.Drawing.Point(60, 15);
            this._o_TxTValue.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTValue.Name = "_o_TxTValue";
            this._o_TxTValue.PromptChar = ' ';
            this._o_TxTValue.Size = new System.Drawing.Size(833, 40);
            this._o_TxTValue.TabIndex = 2;
            this._o_TxTValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_CmbTypeValue
            // 
            this._o_CmbTypeValue._a_P_isEnterNextTab = true;
            this._o_CmbTypeValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbTypeValue.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_CmbTypeValue.FormattingEnabled = true;
            this._o_CmbTypeValue.Items.AddRange(new object[] {
            "همه موارد",
            "یک سند",
            "یک شخص",
            "یک کالا"});
            this._o_CmbTypeValue.Location = new System.Drawing.Point(899, 14);
            this._o_CmbTypeValue.Name = "_o_CmbTypeValue";
            this._o_CmbTypeValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbTypeValue.Size = new System.Drawing.Size(220, 41);
            this._o_CmbTypeValue.TabIndex = 1;
            this._o_CmbTypeValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_cmbTypeTrans
            // 
            this._o_cmbTypeTrans._a_P_isEnterNextTab = true;
            this._o_cmbTypeTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeTrans.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeTrans.FormattingEnabled = true;
            this._o_cmbTypeTrans.Items.AddRange(new object[] {
            "همه موارد",
            "اضافه ",
            "اصلاح",
            "حذف"});
            this._o_cmbTypeTrans.Location = new System.Drawing.Point(1132, 13);
            this._o_cmbTypeTrans.Name = "_o_cmbTypeTrans";
            this._o_cmbTypeTrans.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeTrans.Size = new System.Drawing.Size(210, 41);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date_log,
            this.time_log,
            this.sho_sanad_2,
            this.sho_sanad,
            this.kol_no,
            this.onvan_hes,
            this.kala,
            this.log_prn,
            this.trans_log,
            this.user_code});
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 41;
            this._o_grid.Size = new System.Drawing.Size(1354, 644);
            this._o_grid.TabIndex = 4;
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // date_log
            // 
            this.date_log.DataPropertyName = "date_log";
            this.date_log.HeaderText = "تاریخ ";
            this.date_log.MaxInputLength = 10;
            this.date_log.Name = "date_log";
            this.date_log.Width = 135;
            // 
            // time_log
            // 
            this.time_log.DataPropertyName = "time_log";
            this.time_log.HeaderText = "زمان";
            this.time_log.MaxInputLength = 40;
            this.time_log.Name = "time_log";
            this.time_log.Width = 135;
            // 
            // sho_sanad_2
            // 
            this.sho_sanad_2.DataPropertyName = "sho_sanad_2";
            this.sho_sanad_2.HeaderText = "ش";
            this.sho_sanad_2.MaxInputLength = 8;
            this.sho_sanad_2.Name = "sho_sanad_2";
            this.sho_sanad_2.Visible = false;
            this.sho_sanad_2.Width = 80;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.Name = "sho_sanad";
            // 
            // kol_no
            // 
            this.kol_no.DataPropertyName = "kol_no";
            this.kol_no.HeaderText = "کدحساب";
            this.kol_no.Name = "kol_no";
            this.kol_no.Width = 120;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            this.onvan_hes.HeaderText = "عنوان";
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.Width = 250;
            // 
            // kala
            // 
            this.kala.DataPropertyName = "kala";
            this.kala.HeaderText = "کالا";
            this.kala.Name = "kala";
            this.kala.Width = 250;
            // 
            // log_prn
            // 
            this.log_prn.DataPropertyName = "prn_log";
            this.log_prn.HeaderText = "چاپ";
            this.log_prn.Name = "log_prn";
            this.log_prn.Width = 50;
            // 
            // trans_log
            // 
            this.trans_log.DataPropertyName = "trans_log";
            this.trans_log.HeaderText = "تراکنش";
            this.trans_log.Name = "trans_log";
            this.trans_log.Width = 120;
            // 
            // user_code
            // 
            this.user_code.DataPropertyName = "user_code";
            this.user_code.HeaderText = "کاربر";
            this.user_code.Name = "user_code";
            this.user_code.Width = 150;
            // 
            // FrmSvbgSanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ClientSize = new System.Drawing.Size(1354, 716);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTValue);
            this.Controls.Add(this._o_CmbTypeValue);
            this.Controls.Add(this._o_cmbTypeTrans);
            this.Controls.Add(this._o_grid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSvbgSanad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لیست سوابق کاربری";
            this.Load += new System.EventHandler(this.FrmSvbg_Load);
            this.Shown += new System.EventHandler(this.FrmSvbg_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeTrans;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_CmbTypeValue;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_log;
        private System.Windows.Forms.DataGridViewTextBoxColumn time_log;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn onvan_hes;
        private System.Windows.Forms.DataGridViewTextBoxColumn kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn log_prn;
        private System.Windows.Forms.DataGridViewTextBoxColumn trans_log;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_code;
    }
}
