using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Forms.Report2.Dirkard
{
    partial class FrDirkardDaryaftTalaRooz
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_grid2 = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblLastDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblLastDateValue = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTel123 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTel = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnFilter = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblMBedNag = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMBedGns = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.kol_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onvan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rooz1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rooz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rooz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rooz4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rooz5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rooz6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_grid2
            // 
            this._o_grid2._a_P_CellAddIndex = 0;
            this._o_grid2._a_P_CellMinIndex = 0;
            this._o_grid2._a_p_CheckMove = false;
            this._o_grid2._a_P_ColumnSrch = 0;
            this._o_grid2._a_P_isBinding = false;
            this._o_grid2._a_P_isCtrlFormatingData = false;
            this._o_grid2._a_P_isFactor = false;
            this._o_grid2._a_P_isFactorList = false;
            this._o_grid2._a_P_isPkFieldChar = false;
            this._o_grid2._a_P_isSanad = false;
            this._o_grid2._a_P_isSumCell = false;
            this._o_grid2._a_P_isTransaction = false;
            this._o_grid2._a_P_SndNo = -1;
            this._o_grid2._a_P_TableName = "NULL";
            this._o_grid2._a_P_typeGrid = true;
            this._o_grid2.AllowUserToOrderColumns = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid2.ColumnHeadersHeight = 80;
            this._o_grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid2.DefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid2.Location = new System.Drawing.Point(10, 75);
            this._o_grid2.MultiSelect = false;
            this._o_grid2.Name = "_o_grid2";
            this._o_grid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Mitra", 16F, System.Drawing.FontStyle.Bold);
            this._o_grid2.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this._o_grid2.RowTemplate.Height = 50;
            this._o_grid2.Size = new System.Drawing.Size(355, 635);
            this._o_grid2.TabIndex = 38;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Value";
            this.dataGridViewTextBoxColumn1.HeaderText = "وزن";
            this.dataGridViewTextBoxColumn1.MaxInputLength = 30;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 190;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Rooz";
            this.dataGridViewTextBoxColumn2.HeaderText = "روز";
            this.dataGridViewTextBoxColumn2.MaxInputLength = 5;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // _o_lblLastDate
            // 
            this._o_lblLastDate.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._o_lblLastDate.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblLastDate.Location = new System.Drawing.Point(513, 673);
            this._o_lblLastDate.Name = "_o_lblLastDate";
            this._o_lblLastDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLastDate.Size = new System.Drawing.Size(75, 37);
            this._o_lblLastDate.TabIndex = 35;
            this._o_lblLastDate.Text = "مراجعه :";
            // 
            // _o_lblLastDateValue
            // 
            this._o_lblLastDateValue.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._o_lblLastDateValue.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblLastDateValue.Location = new System.Drawing.Point(360, 673);
            this._o_lblLastDateValue.Name = "_o_lblLastDateValue";
            this._o_lblLastDateValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLastDateValue.Size = new System.Drawing.Size(147, 37);
            this._o_lblLastDateValue.TabIndex = 34;
            // 
            // _o_lblTel123
            // 
            this._o_lblTel123.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTel123.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTel123.Location = new System.Drawing.Point(595, 673);
            this._o_lblTel123.Name = "_o_lblTel123";
            this._o_lblTel123.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTel123.Size = new System.Drawing.Size(654, 37);
            this._o_lblTel123.TabIndex = 33;
            // 
            // _o_lblTel
            // 
            this._o_lblTel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTel.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTel.Location = new System.Drawing.Point(1255, 673);
            this._o_lblTel.Name = "_o_lblTel";
            this._o_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTel.Size = new System.Drawing.Size(87, 37);
            this._o_lblTel.TabIndex = 32;
            this._o_lblTel.Text = "مشخصات :";
            // 
            // _o_btnFilter
            // 
            this._o_btnFilter._a_P_isNextTab = false;
            this._o_btnFilter.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_btnFilter.Location = new System.Drawing.Point(1225, 614);
            this._o_btnFilter.Name = "_o_btnFilter";
            this._o_btnFilter.Size = new System.Drawing.Size(116, 48);
            this._o_btnFilter.TabIndex = 19;
            this._o_btnFilter.Text = "فیلتر لیست";
            this._o_btnFilter.UseVisualStyleBackColor = true;
            this._o_btnFilter.Click += new System.EventHandler(this._o_btnFilter_Click);
            this._o_btnFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = false;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(1103, 614);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(116, 48);
            this._o_BtnPrn.TabIndex = 18;
            this._o_BtnPrn.Text = "چاپ";
            this._o_BtnPrn.UseVisualStyleBackColor = true;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            this._o_BtnPrn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblMBedNag
            // 
            this._o_lblMBedNag.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMBedNag.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_lblMBedNag.Location = new System.Drawing.Point(371, 614);
            this._o_lblMBedNag.Name = "_o_lblMBedNag";
            this._o_lblMBedNag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMBedNag.Size = new System.Drawing.Size(229, 45);
            this._o_lblMBedNag.TabIndex = 17;
            this._o_lblMBedNag.Text = "0";
            // 
            // _o_lblMBedGns
            // 
            this._o_lblMBedGns.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMBedGns.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMBedGns.Location = new System.Drawing.Point(612, 614);
            this._o_lblMBedGns.Name = "_o_lblMBedGns";
            this._o_lblMBedGns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMBedGns.Size = new System.Drawing.Size(229, 46);
            this._o_lblMBedGns.TabIndex = 15;
            this._o_lblMBedGns.Text = "0";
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
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kol_no,
            this.onvan,
            this.MTala,
            this.MRial,
            this.vazn1,
            this.rooz1,
            this.vazn2,
            this.rooz2,
            this.vazn3,
            this.rooz3,
            this.vazn4,
            this.rooz4,
            this.vazn5,
            this.rooz5,
            this.vazn6,
            this.rooz6});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 11F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle12;
            this._o_grid.Location = new System.Drawing.Point(371, 1);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Mitra", 16F, System.Drawing.FontStyle.Bold);
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.Size = new System.Drawing.Size(970, 609);
            this._o_grid.TabIndex = 2;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // kol_no
            // 
            this.kol_no.DataPropertyName = "kol_no";
            this.kol_no.HeaderText = "کد حساب";
            this.kol_no.MaxInputLength = 8;
            this.kol_no.Name = "kol_no";
            this.kol_no.Width = 150;
            // 
            // onvan
            // 
            this.onvan.DataPropertyName = "onvan";
            this.onvan.HeaderText = "عنوان حساب";
            this.onvan.MaxInputLength = 50;
            this.onvan.Name = "onvan";
            this.onvan.Width = 330;
            // 
            // MTala
            // 
            this.MTala.DataPropertyName = "bedbesgns";
            this.MTala.HeaderText = "مانده وزنی";
            this.MTala.Name = "MTala";
            this.MTala.Width = 200;
            // 
            // MRial
            // 
            this.MRial.DataPropertyName = "bedbesnag";
            this.MRial.HeaderText = "مانده ریال";
            this.MRial.Name = "MRial";
            this.MRial.Width = 280;
            // 
            // vazn1
            // 
            this.vazn1.DataPropertyName = "vazn1";
            this.vazn1.HeaderText = "وزن";
            this.vazn1.Name = "vazn1";
            this.vazn1.Visible = false;
            this.vazn1.Width = 140;
            // 
            // rooz1
            // 
            this.rooz1.DataPropertyName = "rooz1";
            this.rooz1.HeaderText = "روز";
            this.rooz1.Name = "rooz1";
            this.rooz1.Visible = false;
            this.rooz1.Width = 60;
            // 
            // vazn2
            // 
            this.vazn2.DataPropertyName = "vazn2";
            this.vazn2.HeaderText = "وزن";
            this.vazn2.Name = "vazn2";
            this.vazn2.Visible = false;
            this.vazn2.Width = 140;
            // 
            // rooz2
            // 
            this.rooz2.DataPropertyName = "rooz2";
            this.rooz2.HeaderText = "روز";
            this.rooz2.Name = "rooz2";
            this.rooz2.Visible = false;
            this.rooz2.Width = 60;
            // 
            // vazn3
            // 
            this.vazn3.DataPropertyName = "vazn3";
            this.vazn3.HeaderText = "وزن";
            this.vazn3.Name = "vazn3";
            this.vazn3.Visible = false;
            this.vazn3.Width = 140;
            // 
            // rooz3
            // 
            this.rooz3.DataPropertyName = "rooz3";
            this.rooz3.HeaderText = "روز";
            this.rooz3.Name = "rooz3";
            this.rooz3.Visible = false;
            this.rooz3.Width = 60;
            // 
            // vazn4
            // 
            this.vazn4.DataPropertyName = "vazn4";
            this.vazn4.HeaderText = "وزن";
            this.vazn4.Name = "vazn4";
            this.vazn4.Visible = false;
            this.vazn4.Width = 140;
            // 
            // rooz4
            // 
            this.rooz4.DataPropertyName = "rooz4";
            this.rooz4.HeaderText = "روز";
            this.rooz4.Name = "rooz4";
            this.rooz4.Visible = false;
            this.rooz4.Width = 60;
            // 
            // vazn5
            // 
            this.vazn5.DataPropertyName = "vazn5";
            this.vazn5.HeaderText = "وزن";
            this.vazn5.Name = "vazn5";
            this.vazn5.Visible = false;
            this.vazn5.Width = 140;
            // 
            // rooz5
            // 
            this.rooz5.DataPropertyName = "rooz5";
            this.rooz5.HeaderText = "روز";
            this.rooz5.Name = "rooz5";
            this.rooz5.Visible = false;
            this.rooz5.Width = 60;
            // 
            // vazn6
            // 
            this.vazn6.DataPropertyName = "vazn6";
            this.vazn6.HeaderText = "وزن";
            this.vazn6.Name = "vazn6";
            this.vazn6.Visible = false;
            this.vazn6.Width = 140;
            // 
            // rooz6
            // 
            this.rooz6.DataPropertyName = "rooz6";
            this.rooz6.HeaderText = "روز";
            this.rooz6.Name = "rooz6";
            this.rooz6.Visible = false;
            this.rooz6.Width = 60;
            // 
            // FrDirkardDaryaftTalaRooz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 722);
            this.Controls.Add(this._o_grid2);
            this.Controls.Add(this._o_lblLastDate);
            this.Controls.Add(this._o_lblLastDateValue);
            this.Controls.Add(this._o_lblTel123);
            this.Controls.Add(this._o_lblTel);
            this.Controls.Add(this._o_btnFilter);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_lblMBedNag);
            this.Controls.Add(this._o_lblMBedGns);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrDirkardDaryaftTalaRooz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست طلا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Shown += new System.EventHandler(this.FrDirkardDaryaftTalaRooz_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private _a_C_Lbl _o_lblMBedGns;
        private _a_C_Lbl _o_lblMBedNag;
        private _a_C_Btn _o_BtnPrn;
        private _a_C_Btn _o_btnFilter;
        private _a_C_Lbl _o_lblLastDate;
        private _a_C_Lbl _o_lblLastDateValue;
        private _a_C_Lbl _o_lblTel123;
        private _a_C_Lbl _o_lblTel;
        private _a_C_EGrid _o_grid;
        private _a_C_EGrid _o_grid2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn kol_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn onvan;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTala;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRial;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn rooz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn rooz2;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn rooz3;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn rooz4;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn rooz5;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn rooz6;
    }
}
