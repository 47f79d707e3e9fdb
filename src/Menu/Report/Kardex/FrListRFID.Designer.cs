namespace Telbelio.Menu.Report.Kardex
{
    partial class FrListRFID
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
            this._o_TxTJewCode = new System.Windows.Forms.TextBox();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_lblRadif = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.RFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_btnResult = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnSave = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnLoad = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnEqual = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnDelete = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnInsert = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_TxTJewCode
            // 
            this._o_TxTJewCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJewCode.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJewCode.Location = new System.Drawing.Point(157, 3);
            this._o_TxTJewCode.Name = "_o_TxTJewCode";
            this._o_TxTJewCode.Size = new System.Drawing.Size(258, 44);
            this._o_TxTJewCode.TabIndex = 20;
            this._o_TxTJewCode.TextChanged += new System.EventHandler(this._o_TxTJewCode_TextChanged);
            this._o_TxTJewCode.Enter += new System.EventHandler(this._o_TxTJewCode_Enter);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RFID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 16F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Enabled = false;
            this._o_grid.Location = new System.Drawing.Point(1, 53);
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(415, 461);
            this._o_grid.TabIndex = 40;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_lblRadif
            // 
            this._o_lblRadif.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblRadif.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblRadif.Location = new System.Drawing.Point(141, 567);
            this._o_lblRadif.Name = "_o_lblRadif";
            this._o_lblRadif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRadif.Size = new System.Drawing.Size(130, 29);
            this._o_lblRadif.TabIndex = 44;
            this._o_lblRadif.Text = "--/--";
            // 
            // RFID
            // 
            this.RFID.DataPropertyName = "jew_code";
            this.RFID.HeaderText = "RFID";
            this.RFID.MaxInputLength = 255;
            this.RFID.Name = "RFID";
            this.RFID.ReadOnly = true;
            this.RFID.Width = 370;
            // 
            // _o_btnResult
            // 
            this._o_btnResult._a_P_isNextTab = false;
            this._o_btnResult.BackColor = System.Drawing.Color.White;
            this._o_btnResult.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnResult.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnResult.Location = new System.Drawing.Point(179, 520);
            this._o_btnResult.Name = "_o_btnResult";
            this._o_btnResult.Size = new System.Drawing.Size(45, 45);
            this._o_btnResult.TabIndex = 43;
            this._o_btnResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_btnResult.UseVisualStyleBackColor = false;
            this._o_btnResult.Click += new System.EventHandler(this._o_btnResult_Click);
            // 
            // _o_BtnSave
            // 
            this._o_BtnSave._a_P_isNextTab = false;
            this._o_BtnSave.BackColor = System.Drawing.Color.White;
            this._o_BtnSave.BackgroundImage = global::Telbelio.Properties.Resources.save02;
            this._o_BtnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnSave.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_BtnSave.Location = new System.Drawing.Point(332, 525);
            this._o_BtnSave.Name = "_o_BtnSave";
            this._o_BtnSave.Size = new System.Drawing.Size(75, 75);
            this._o_BtnSave.TabIndex = 42;
            this._o_BtnSave.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_BtnSave.UseVisualStyleBackColor = false;
            this._o_BtnSave.Click += new System.EventHandler(this._o_BtnSave_Click);
            // 
            // _o_BtnLoad
            // 
            this._o_BtnLoad._a_P_isNextTab = false;
            this._o_BtnLoad.BackColor = System.Drawing.Color.White;
            this._o_BtnLoad.BackgroundImage = global::Telbelio.Properties.Resources.restore01;
            this._o_BtnLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnLoad.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_BtnLoad.Location = new System.Drawing.Point(2, 524);
            this._o_BtnLoad.Name = "_o_BtnLoad";
            this._o_BtnLoad.Size = new System.Drawing.Size(75, 75);
            this._o_BtnLoad.TabIndex = 41;
            this._o_BtnLoad.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_BtnLoad.UseVisualStyleBackColor = false;
            this._o_BtnLoad.Click += new System.EventHandler(this._o_BtnLoad_Click);
            // 
            // _o_btnEqual
            // 
            this._o_btnEqual._a_P_isNextTab = false;
            this._o_btnEqual.BackColor = System.Drawing.Color.White;
            this._o_btnEqual.BackgroundImage = global::Telbelio.Properties.Resources.chek_list01_90;
            this._o_btnEqual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnEqual.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnEqual.Location = new System.Drawing.Point(3, 3);
            this._o_btnEqual.Name = "_o_btnEqual";
            this._o_btnEqual.Size = new System.Drawing.Size(45, 45);
            this._o_btnEqual.TabIndex = 23;
            this._o_btnEqual.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_btnEqual.UseVisualStyleBackColor = false;
            this._o_btnEqual.Click += new System.EventHandler(this._o_btnEqual_Click);
            // 
            // _o_btnDelete
            // 
            this._o_btnDelete._a_P_isNextTab = false;
            this._o_btnDelete.BackColor = System.Drawing.Color.White;
            this._o_btnDelete.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDelete.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnDelete.Location = new System.Drawing.Point(55, 2);
            this._o_btnDelete.Name = "_o_btnDelete";
            this._o_btnDelete.Size = new System.Drawing.Size(45, 45);
            this._o_btnDelete.TabIndex = 22;
            this._o_btnDelete.UseVisualStyleBackColor = false;
            this._o_btnDelete.Click += new System.EventHandler(this._o_btnDelete_Click);
            // 
            // _o_btnInsert
            // 
            this._o_btnInsert._a_P_isNextTab = false;
            this._o_btnInsert.BackColor = System.Drawing.Color.White;
            this._o_btnInsert.BackgroundImage = global::Telbelio.Properties.Resources.RFID;
            this._o_btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnInsert.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnInsert.Location = new System.Drawing.Point(106, 2);
            this._o_btnInsert.Name = "_o_btnInsert";
            this._o_btnInsert.Size = new System.Drawing.Size(45, 45);
            this._o_btnInsert.TabIndex = 21;
            this._o_btnInsert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_btnInsert.UseVisualStyleBackColor = false;
            this._o_btnInsert.Click += new System.EventHandler(this._o_btnInsert_Click);
            // 
            // FrListRFID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(419, 601);
            this.Controls.Add(this._o_lblRadif);
            this.Controls.Add(this._o_btnResult);
            this.Controls.Add(this._o_BtnSave);
            this.Controls.Add(this._o_BtnLoad);
            this.Controls.Add(this._o_TxTJewCode);
            this.Controls.Add(this._o_btnEqual);
            this.Controls.Add(this._o_btnDelete);
            this.Controls.Add(this._o_btnInsert);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrListRFID";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست RFID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrListBarcode_FormClosing);
            this.Load += new System.EventHandler(this.FrListBarcode_Load);
            this.Shown += new System.EventHandler(this.FrListBarcode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox _o_TxTJewCode;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDelete;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnInsert;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnEqual;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnLoad;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSave;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnResult;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblRadif;
        private System.Windows.Forms.DataGridViewTextBoxColumn RFID;
    }
}
