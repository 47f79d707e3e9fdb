namespace Telbelio.Forms.Report2
{
    partial class FrReport2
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
            System.Drawing.Font _fnt = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_txtDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lbldate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_txtDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_txtKolNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbType = new System.Windows.Forms.ComboBox();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_grid2 = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_lblSum = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lbldate1
            // 
            this._o_lbldate1.Font = _fnt;
            this._o_lbldate1.Location = new System.Drawing.Point(1270, 14);
            this._o_lbldate1.Name = "_o_lbldate1";
            this._o_lbldate1.Size = new System.Drawing.Size(70, 32);
            this._o_lbldate1.Text = "از تاریخ";
            // 
            // _o_txtDate1
            // 
            this._o_txtDate1.Font = _fnt;
            this._o_txtDate1.Location = new System.Drawing.Point(1140, 12);
            this._o_txtDate1.Mask = "0000/00/00";
            this._o_txtDate1.Name = "_o_txtDate1";
            this._o_txtDate1.PromptChar = ' ';
            this._o_txtDate1.Size = new System.Drawing.Size(125, 32);
            this._o_txtDate1.TabIndex = 0;
            this._o_txtDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lbldate2
            // 
            this._o_lbldate2.Font = _fnt;
            this._o_lbldate2.Location = new System.Drawing.Point(1065, 14);
            this._o_lbldate2.Name = "_o_lbldate2";
            this._o_lbldate2.Size = new System.Drawing.Size(70, 32);
            this._o_lbldate2.Text = "تا تاریخ";
            // 
            // _o_txtDate2
            // 
            this._o_txtDate2.Font = _fnt;
            this._o_txtDate2.Location = new System.Drawing.Point(935, 12);
            this._o_txtDate2.Mask = "0000/00/00";
            this._o_txtDate2.Name = "_o_txtDate2";
            this._o_txtDate2.PromptChar = ' ';
            this._o_txtDate2.Size = new System.Drawing.Size(125, 32);
            this._o_txtDate2.TabIndex = 1;
            this._o_txtDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblKolNo
            // 
            this._o_lblKolNo.Font = _fnt;
            this._o_lblKolNo.Location = new System.Drawing.Point(860, 14);
            this._o_lblKolNo.Name = "_o_lblKolNo";
            this._o_lblKolNo.Size = new System.Drawing.Size(70, 32);
            this._o_lblKolNo.Text = "حساب";
            this._o_lblKolNo.Visible = false;
            // 
            // _o_txtKolNo
            // 
            this._o_txtKolNo.Font = _fnt;
            this._o_txtKolNo.Location = new System.Drawing.Point(730, 12);
            this._o_txtKolNo.Name = "_o_txtKolNo";
            this._o_txtKolNo.Size = new System.Drawing.Size(125, 32);
            this._o_txtKolNo.TabIndex = 2;
            this._o_txtKolNo.Visible = false;
            this._o_txtKolNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_cmbType
            // 
            this._o_cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbType.Font = _fnt;
            this._o_cmbType.Location = new System.Drawing.Point(545, 12);
            this._o_cmbType.Name = "_o_cmbType";
            this._o_cmbType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbType.Size = new System.Drawing.Size(175, 32);
            this._o_cmbType.TabIndex = 3;
            this._o_cmbType.Visible = false;
            this._o_cmbType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.Font = _fnt;
            this._o_btnDisplay.Location = new System.Drawing.Point(420, 8);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(110, 40);
            this._o_btnDisplay.TabIndex = 4;
            this._o_btnDisplay.Text = "نمایش";
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = Telbelio.Properties.Resources.prn_icon;
            this._o_BtnPrn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnPrn.Location = new System.Drawing.Point(1302, 673);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(45, 45);
            this._o_BtnPrn.TabIndex = 6;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            // 
            // _o_grid
            // 
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            this._o_grid.ColumnHeadersHeight = 40;
            this._o_grid.Location = new System.Drawing.Point(0, 58);
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(1349, 610);
            this._o_grid.TabIndex = 5;
            this._o_grid.DoubleClick += new System.EventHandler(this._o_grid_DoubleClick);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_grid2
            // 
            this._o_grid2._a_P_TableName = "NULL";
            this._o_grid2.AllowUserToAddRows = false;
            this._o_grid2.AllowUserToDeleteRows = false;
            this._o_grid2.BackgroundColor = System.Drawing.Color.White;
            this._o_grid2.Location = new System.Drawing.Point(1149, 58);
            this._o_grid2.Name = "_o_grid2";
            this._o_grid2.ReadOnly = true;
            this._o_grid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_grid2.RowHeadersVisible = false;
            this._o_grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid2.Size = new System.Drawing.Size(200, 610);
            this._o_grid2.TabIndex = 7;
            this._o_grid2.Visible = false;
            this._o_grid2.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid2_RowEnter);
            this._o_grid2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblSum
            // 
            this._o_lblSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSum.Font = _fnt;
            this._o_lblSum.Location = new System.Drawing.Point(12, 673);
            this._o_lblSum.Name = "_o_lblSum";
            this._o_lblSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSum.Size = new System.Drawing.Size(330, 45);
            this._o_lblSum.Text = "0";
            this._o_lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrReport2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 730);
            this.Controls.Add(this._o_lblSum);
            this.Controls.Add(this._o_grid2);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_cmbType);
            this.Controls.Add(this._o_txtKolNo);
            this.Controls.Add(this._o_lblKolNo);
            this.Controls.Add(this._o_txtDate2);
            this.Controls.Add(this._o_lbldate2);
            this.Controls.Add(this._o_txtDate1);
            this.Controls.Add(this._o_lbldate1);
            this.KeyPreview = false;
            this.MaximizeBox = false;
            this.Name = "FrReport2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lbldate1;
        internal Telbelio.Classes.PUB.CTRL._a_C_TxT _o_txtDate1;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lbldate2;
        internal Telbelio.Classes.PUB.CTRL._a_C_TxT _o_txtDate2;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolNo;
        internal Telbelio.Classes.PUB.CTRL._a_C_TxT _o_txtKolNo;
        internal System.Windows.Forms.ComboBox _o_cmbType;
        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        internal Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
        internal Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        internal Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid2;
        internal Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSum;
    }
}
