using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Forms.Admin.Admin
{
    partial class FrmSvbgFact
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            _o_TxTValue = new Classes.PUB.CTRL._a_C_TxT();
            _o_CmbTypeValue = new Classes.PUB.CTRL._a_C_Cmb();
            _o_cmbTypeTrans = new Classes.PUB.CTRL._a_C_Cmb();
            _o_grid = new Classes.PUB.CTRL._a_C_EGrid();
            svbg_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            svbg_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            svbg_sharh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            us_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)_o_grid).BeginInit();
            SuspendLayout();
            // 
            // _o_btnDisplay
            // 
            _o_btnDisplay._a_P_isNextTab = true;
            _o_btnDisplay.BackColor = Color.White;
            _o_btnDisplay.BackgroundImage = Telbelio.Properties.Resources.tik_icon;
            _o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            _o_btnDisplay.Font = new Font("B Titr", 16F, FontStyle.Bold);
            _o_btnDisplay.Location = new Point(12, 10);
            _o_btnDisplay.Name = "_o_btnDisplay";
            _o_btnDisplay.Size = new Size(45, 45);
            _o_btnDisplay.TabIndex = 3;
            _o_btnDisplay.UseVisualStyleBackColor = false;
            _o_btnDisplay.Click += _o_btnDisplay_Click;
            _o_btnDisplay.KeyDown += _o_grid_KeyDown;
            // 
            // _o_TxTValue
            // 
            _o_TxTValue._a_p_float = 0;
            _o_TxTValue._a_p_int = 0;
            _o_TxTValue._a_P_isDateMiladi = true;
            _o_TxTValue._a_P_isEnterNextTab = true;
            _o_TxTValue._a_P_isFullSelectText = false;
            _o_TxTValue._a_P_isNot0Digit = false;
            _o_TxTValue._a_P_isNullTxt = false;
            _o_TxTValue._a_P_isPassCtrl = false;
            _o_TxTValue._a_P_isTitleTxt = false;
            _o_TxTValue._a_p_lblvalue = false;
            _o_TxTValue._a_p_MaxLength = 18;
            _o_TxTValue._a_p_StateTxt = "بیحالت";
            _o_TxTValue._a_P_ValueTitleTxT = "";
            _o_TxTValue.BackColor = Color.White;
            _o_TxTValue.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_TxTValue.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTValue.Location = new Point(63, 12);
            _o_TxTValue.Mask = "CCCCCCCCCCCCCCCCCC";
            _o_TxTValue.Name = "_o_TxTValue";
            _o_TxTValue.PromptChar = ' ';
            _o_TxTValue.Size = new Size(835, 40);
            _o_TxTValue.TabIndex = 2;
            _o_TxTValue.KeyDown += _o_grid_KeyDown;
            // 
            // _o_CmbTypeValue
            // 
            _o_CmbTypeValue._a_P_isEnterNextTab = true;
            _o_CmbTypeValue.BackColor = Color.White;
            _o_CmbTypeValue.DropDownStyle = ComboBoxStyle.DropDownList;
            _o_CmbTypeValue.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_CmbTypeValue.FormattingEnabled = true;
            _o_CmbTypeValue.Items.AddRange(new object[] { "همه موارد", "یک سند", "یک شخص", "یک کالا" });
            _o_CmbTypeValue.Location = new Point(906, 12);
            _o_CmbTypeValue.Name = "_o_CmbTypeValue";
            _o_CmbTypeValue.RightToLeft = RightToLeft.Yes;
            _o_CmbTypeValue.Size = new Size(220, 41);
            _o_CmbTypeValue.TabIndex = 1;
            _o_CmbTypeValue.KeyDown += _o_grid_KeyDown;
            // 
            // _o_cmbTypeTrans
            // 
            _o_cmbTypeTrans._a_P_isEnterNextTab = true;
            _o_cmbTypeTrans.BackColor = Color.White;
            _o_cmbTypeTrans.DropDownStyle = ComboBoxStyle.DropDownList;
            _o_cmbTypeTrans.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_cmbTypeTrans.FormattingEnabled = true;
            _o_cmbTypeTrans.Items.AddRange(new object[] { "همه موارد", "اضافه ", "اصلاح", "حذف" });
            _o_cmbTypeTrans.Location = new Point(1132, 12);
            _o_cmbTypeTrans.Name = "_o_cmbTypeTrans";
            _o_cmbTypeTrans.RightToLeft = RightToLeft.Yes;
            _o_cmbTypeTrans.Size = new Size(210, 41);
            _o_cmbTypeTrans.TabIndex = 0;
            _o_cmbTypeTrans.KeyDown += _o_cmbTypeTrans_KeyDown;
            // 
            // _o_grid
            // 
            _o_grid._a_P_CellAddIndex = 0;
            _o_grid._a_P_CellMinIndex = 0;
            _o_grid._a_p_CheckMove = false;
            _o_grid._a_P_ColumnSrch = 0;
            _o_grid._a_P_isBinding = false;
            _o_grid._a_P_isCtrlFormatingData = false;
            _o_grid._a_P_isFactor = false;
            _o_grid._a_P_isFactorList = false;
            _o_grid._a_P_isPkFieldChar = false;
            _o_grid._a_P_isSanad = false;
            _o_grid._a_P_isSumCell = false;
            _o_grid._a_P_isTransaction = false;
            _o_grid._a_P_SndNo = -1;
            _o_grid._a_P_TableName = "NULL";
            _o_grid._a_P_typeGrid = true;
            _o_grid.AllowUserToOrderColumns = true;
            _o_grid.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            _o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            _o_grid.ColumnHeadersHeight = 80;
            _o_grid.Columns.AddRange(new DataGridViewColumn[] { svbg_date, svbg_time, svbg_sharh, us_id });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("B Koodak", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            _o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            _o_grid.Location = new Point(1, 72);
            _o_grid.MultiSelect = false;
            _o_grid.Name = "_o_grid";
            _o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 178);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            _o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle4.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, 178);
            _o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            _o_grid.RowTemplate.Height = 41;
            _o_grid.Size = new Size(1354, 644);
            _o_grid.TabIndex = 4;
            _o_grid._a_e_State += _o_grid__a_e_State;
            _o_grid.KeyDown += _o_grid_KeyDown;
            // 
            // svbg_date
            // 
            svbg_date.DataPropertyName = "svbg_date";
            svbg_date.HeaderText = "تاریخ ";
            svbg_date.MaxInputLength = 10;
            svbg_date.Name = "svbg_date";
            svbg_date.Width = 120;
            // 
            // svbg_time
            // 
            svbg_time.DataPropertyName = "svbg_time";
            svbg_time.HeaderText = "زمان";
            svbg_time.MaxInputLength = 40;
            svbg_time.Name = "svbg_time";
            svbg_time.Width = 120;
            // 
            // svbg_sharh
            // 
            svbg_sharh.DataPropertyName = "svbg_sharh";
            svbg_sharh.HeaderText = "شرح تراکنش";
            svbg_sharh.MaxInputLength = 8;
            svbg_sharh.Name = "svbg_sharh";
            svbg_sharh.Width = 1080;
            // 
            // us_id
            // 
            us_id.DataPropertyName = "username";
            us_id.HeaderText = "کاربر";
            us_id.Name = "us_id";
            // 
            // FrmSvbgFact
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(150, 240, 240);
            ClientSize = new Size(1354, 716);
            Controls.Add(_o_btnDisplay);
            Controls.Add(_o_TxTValue);
            Controls.Add(_o_CmbTypeValue);
            Controls.Add(_o_cmbTypeTrans);
            Controls.Add(_o_grid);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FrmSvbgFact";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "لیست سوابق کاربری";
            Load += FrmSvbg_Load;
            Shown += FrmSvbg_Shown;
            ((System.ComponentModel.ISupportInitialize)_o_grid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
