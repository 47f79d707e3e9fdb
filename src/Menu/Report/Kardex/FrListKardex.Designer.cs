namespace Telbelio.Menu.Report.Kardex
{
    partial class FrListKardex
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
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_TxTOnvanSrch = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnSrch = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_kala,
            this.name_kala,
            this.ayar,
            this.vazn,
            this.tedad,
            this.karmozd,
            this.darsad});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(2, 55);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1082, 611);
            this._o_grid.TabIndex = 1;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_TxTOnvanSrch
            // 
            this._o_TxTOnvanSrch._a_p_float = 0;
            this._o_TxTOnvanSrch._a_p_int = 0;
            this._o_TxTOnvanSrch._a_P_isDateMiladi = true;
            this._o_TxTOnvanSrch._a_P_isEnterNextTab = true;
            this._o_TxTOnvanSrch._a_P_isFullSelectText = false;
            this._o_TxTOnvanSrch._a_P_isNot0Digit = false;
            this._o_TxTOnvanSrch._a_P_isNullTxt = false;
            this._o_TxTOnvanSrch._a_P_isPassCtrl = false;
            this._o_TxTOnvanSrch._a_P_isTitleTxt = false;
            this._o_TxTOnvanSrch._a_p_lblvalue = false;
            this._o_TxTOnvanSrch._a_p_MaxLength = 50;
            this._o_TxTOnvanSrch._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvanSrch._a_P_ValueTitleTxT = "";
            this._o_TxTOnvanSrch.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvanSrch.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvanSrch.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvanSrch.Location = new System.Drawing.Point(5, 4);
            this._o_TxTOnvanSrch.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvanSrch.Name = "_o_TxTOnvanSrch";
            this._o_TxTOnvanSrch.PromptChar = ' ';
            this._o_TxTOnvanSrch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvanSrch.Size = new System.Drawing.Size(1016, 44);
            this._o_TxTOnvanSrch.TabIndex = 50;
            this._o_TxTOnvanSrch.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTOnvanSrch_MaskInputRejected);
            this._o_TxTOnvanSrch.TextChanged += new System.EventHandler(this._o_TxTOnvanSrch_TextChanged);
            this._o_TxTOnvanSrch.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTOnvanSrch_KeyDown);
            // 
            // _o_btnSrch
            // 
            this._o_btnSrch._a_P_isNextTab = false;
            this._o_btnSrch.BackColor = System.Drawing.Color.White;
            this._o_btnSrch.BackgroundImage = global::Telbelio.Properties.Resources.search_icon;
            this._o_btnSrch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSrch.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_btnSrch.Location = new System.Drawing.Point(1027, 4);
            this._o_btnSrch.Name = "_o_btnSrch";
            this._o_btnSrch.Size = new System.Drawing.Size(45, 45);
            this._o_btnSrch.TabIndex = 30;
            this._o_btnSrch.UseVisualStyleBackColor = false;
            this._o_btnSrch.Click += new System.EventHandler(this._o_btnSrch_Click);
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            this.code_kala.HeaderText = "کد کالا";
            this.code_kala.MaxInputLength = 3;
            this.code_kala.Name = "code_kala";
            this.code_kala.Width = 120;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.name_kala.DefaultCellStyle = dataGridViewCellStyle5;
            this.name_kala.HeaderText = "نام کالا";
            this.name_kala.MaxInputLength = 50;
            this.name_kala.Name = "name_kala";
            this.name_kala.Width = 300;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ayar.DefaultCellStyle = dataGridViewCellStyle6;
            this.ayar.HeaderText = "عیار";
            this.ayar.MaxInputLength = 8;
            this.ayar.Name = "ayar";
            this.ayar.Width = 110;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.MaxInputLength = 16;
            this.vazn.Name = "vazn";
            this.vazn.Width = 180;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.Width = 120;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            this.karmozd.HeaderText = "اجرت";
            this.karmozd.Name = "karmozd";
            this.karmozd.Width = 120;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.Width = 80;
            // 
            // FrListKardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 662);
            this.Controls.Add(this._o_btnSrch);
            this.Controls.Add(this._o_TxTOnvanSrch);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrListKardex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست طلا";
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSrch;
    }
}
