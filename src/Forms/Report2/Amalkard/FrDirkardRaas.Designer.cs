namespace Telbelio.Forms.Report2.Amalkard
{
    partial class FrDirkardRaas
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
            if (disposing && components != null)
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this._a_C_Lbl9 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl7 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl8 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl3 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl4 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl5 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl6 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Lbl2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMBesGns = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMBedGns = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad_daryaft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daryaft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad_b_daryaft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_daryaft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad_pardakht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pardakht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad_b_pardakht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_pardakht = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _a_C_Lbl9
            // 
            this._a_C_Lbl9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl9.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl9.Location = new System.Drawing.Point(2, 682);
            this._a_C_Lbl9.Name = "_a_C_Lbl9";
            this._a_C_Lbl9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl9.Size = new System.Drawing.Size(195, 37);
            this._a_C_Lbl9.TabIndex = 34;
            this._a_C_Lbl9.Text = "0";
            // 
            // _a_C_Lbl7
            // 
            this._a_C_Lbl7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl7.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl7.Location = new System.Drawing.Point(199, 682);
            this._a_C_Lbl7.Name = "_a_C_Lbl7";
            this._a_C_Lbl7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl7.Size = new System.Drawing.Size(145, 37);
            this._a_C_Lbl7.TabIndex = 33;
            this._a_C_Lbl7.Text = "0";
            // 
            // _a_C_Lbl8
            // 
            this._a_C_Lbl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl8.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl8.Location = new System.Drawing.Point(347, 682);
            this._a_C_Lbl8.Name = "_a_C_Lbl8";
            this._a_C_Lbl8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl8.Size = new System.Drawing.Size(80, 37);
            this._a_C_Lbl8.TabIndex = 32;
            this._a_C_Lbl8.Text = "0";
            // 
            // _a_C_Lbl3
            // 
            this._a_C_Lbl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl3.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl3.Location = new System.Drawing.Point(430, 682);
            this._a_C_Lbl3.Name = "_a_C_Lbl3";
            this._a_C_Lbl3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl3.Size = new System.Drawing.Size(145, 37);
            this._a_C_Lbl3.TabIndex = 31;
            this._a_C_Lbl3.Text = "0";
            // 
            // _a_C_Lbl4
            // 
            this._a_C_Lbl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl4.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl4.Location = new System.Drawing.Point(578, 682);
            this._a_C_Lbl4.Name = "_a_C_Lbl4";
            this._a_C_Lbl4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl4.Size = new System.Drawing.Size(80, 37);
            this._a_C_Lbl4.TabIndex = 30;
            this._a_C_Lbl4.Text = "0";
            // 
            // _a_C_Lbl5
            // 
            this._a_C_Lbl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl5.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl5.Location = new System.Drawing.Point(661, 682);
            this._a_C_Lbl5.Name = "_a_C_Lbl5";
            this._a_C_Lbl5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl5.Size = new System.Drawing.Size(145, 37);
            this._a_C_Lbl5.TabIndex = 29;
            this._a_C_Lbl5.Text = "0";
            // 
            // _a_C_Lbl6
            // 
            this._a_C_Lbl6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl6.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl6.Location = new System.Drawing.Point(809, 682);
            this._a_C_Lbl6.Name = "_a_C_Lbl6";
            this._a_C_Lbl6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl6.Size = new System.Drawing.Size(80, 37);
            this._a_C_Lbl6.TabIndex = 28;
            this._a_C_Lbl6.Text = "0";
            // 
            // _a_C_Lbl1
            // 
            this._a_C_Lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl1.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl1.Location = new System.Drawing.Point(891, 682);
            this._a_C_Lbl1.Name = "_a_C_Lbl1";
            this._a_C_Lbl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl1.Size = new System.Drawing.Size(145, 37);
            this._a_C_Lbl1.TabIndex = 27;
            this._a_C_Lbl1.Text = "0";
            // 
            // _a_C_Lbl2
            // 
            this._a_C_Lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._a_C_Lbl2.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._a_C_Lbl2.Location = new System.Drawing.Point(1038, 682);
            this._a_C_Lbl2.Name = "_a_C_Lbl2";
            this._a_C_Lbl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Lbl2.Size = new System.Drawing.Size(80, 37);
            this._a_C_Lbl2.TabIndex = 26;
            this._a_C_Lbl2.Text = "0";
            // 
            // _o_lblMBesGns
            // 
            this._o_lblMBesGns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMBesGns.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblMBesGns.Location = new System.Drawing.Point(1120, 682);
            this._o_lblMBesGns.Name = "_o_lblMBesGns";
            this._o_lblMBesGns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMBesGns.Size = new System.Drawing.Size(145, 37);
            this._o_lblMBesGns.TabIndex = 25;
            this._o_lblMBesGns.Text = "0";
            // 
            // _o_lblMBedGns
            // 
            this._o_lblMBedGns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMBedGns.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblMBedGns.Location = new System.Drawing.Point(1267, 682);
            this._o_lblMBedGns.Name = "_o_lblMBedGns";
            this._o_lblMBedGns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMBedGns.Size = new System.Drawing.Size(80, 37);
            this._o_lblMBedGns.TabIndex = 24;
            this._o_lblMBedGns.Tag = "شششش";
            this._o_lblMBedGns.Text = "0";
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTitle.Location = new System.Drawing.Point(590, 9);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitle.Size = new System.Drawing.Size(96, 33);
            this._o_lblTitle.TabIndex = 23;
            this._o_lblTitle.Text = "=========";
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_kala,
            this.name_kala,
            this.ayar,
            this.tedad_daryaft,
            this.daryaft,
            this.tedad_b_daryaft,
            this.b_daryaft,
            this.tedad_pardakht,
            this.pardakht,
            this.tedad_b_pardakht,
            this.b_pardakht,
            this.sum_tedad,
            this.sum_vazn,
            this.darsad,
            this.karmozd,
            this.jam});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 59);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1349, 620);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            this.code_kala.HeaderText = "کدکالا";
            this.code_kala.MaxInputLength = 4;
            this.code_kala.Name = "code_kala";
            this.code_kala.Width = 55;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "sharh";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.name_kala.DefaultCellStyle = dataGridViewCellStyle5;
            this.name_kala.HeaderText = "عنوان کالا";
            this.name_kala.MaxInputLength = 50;
            this.name_kala.Name = "name_kala";
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.Width = 65;
            // 
            // tedad_daryaft
            // 
            this.tedad_daryaft.DataPropertyName = "tedad_daryaft";
            this.tedad_daryaft.HeaderText = "تعداد";
            this.tedad_daryaft.Name = "tedad_daryaft";
            this.tedad_daryaft.Width = 50;
            // 
            // daryaft
            // 
            this.daryaft.DataPropertyName = "daryaft";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.daryaft.DefaultCellStyle = dataGridViewCellStyle6;
            this.daryaft.HeaderText = "دریافت";
            this.daryaft.MaxInputLength = 12;
            this.daryaft.Name = "daryaft";
            this.daryaft.Width = 120;
            // 
            // tedad_b_daryaft
            // 
            this.tedad_b_daryaft.DataPropertyName = "tedad_b_daryaft";
            this.tedad_b_daryaft.HeaderText = "تعداد";
            this.tedad_b_daryaft.Name = "tedad_b_daryaft";
            this.tedad_b_daryaft.Width = 50;
            // 
            // b_daryaft
            // 
            this.b_daryaft.DataPropertyName = "b_daryaft";
            this.b_daryaft.HeaderText = "برگشت دریافت";
            this.b_daryaft.MaxInputLength = 12;
            this.b_daryaft.Name = "b_daryaft";
            // 
            // tedad_pardakht
            // 
            this.tedad_pardakht.DataPropertyName = "tedad_pardakht";
            this.tedad_pardakht.HeaderText = "تعداد";
            this.tedad_pardakht.Name = "tedad_pardakht";
            this.tedad_pardakht.Width = 50;
            // 
            // pardakht
            // 
            this.pardakht.DataPropertyName = "pardakht";
            this.pardakht.HeaderText = "پرداخت";
            this.pardakht.MaxInputLength = 12;
            this.pardakht.Name = "pardakht";
            this.pardakht.Width = 120;
            // 
            // tedad_b_pardakht
            // 
            this.tedad_b_pardakht.DataPropertyName = "tedad_b_pardakht";
            this.tedad_b_pardakht.HeaderText = "تعداد";
            this.tedad_b_pardakht.Name = "tedad_b_pardakht";
            this.tedad_b_pardakht.Width = 50;
            // 
            // b_pardakht
            // 
            this.b_pardakht.DataPropertyName = "b_pardakht";
            this.b_pardakht.HeaderText = "برگشت پرداخت";
            this.b_pardakht.MaxInputLength = 12;
            this.b_pardakht.Name = "b_pardakht";
            // 
            // sum_tedad
            // 
            this.sum_tedad.DataPropertyName = "sum_tedad";
            this.sum_tedad.HeaderText = "تعداد خالص";
            this.sum_tedad.Name = "sum_tedad";
            this.sum_tedad.Width = 50;
            // 
            // sum_vazn
            // 
            this.sum_vazn.DataPropertyName = "sum_vazn";
            this.sum_vazn.HeaderText = "وزن خالص";
            this.sum_vazn.Name = "sum_vazn";
            this.sum_vazn.Width = 120;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد";
            this.darsad.MaxInputLength = 18;
            this.darsad.Name = "darsad";
            this.darsad.Width = 55;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            this.karmozd.HeaderText = "اجرت";
            this.karmozd.Name = "karmozd";
            this.karmozd.Width = 90;
            // 
            // jam
            // 
            this.jam.DataPropertyName = "jam";
            this.jam.HeaderText = "جمع";
            this.jam.MaxInputLength = 12;
            this.jam.Name = "jam";
            this.jam.Width = 135;
            // 
            // FrDirkardRaas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 730);
            this.Controls.Add(this._a_C_Lbl9);
            this.Controls.Add(this._a_C_Lbl7);
            this.Controls.Add(this._a_C_Lbl8);
            this.Controls.Add(this._a_C_Lbl3);
            this.Controls.Add(this._a_C_Lbl4);
            this.Controls.Add(this._a_C_Lbl5);
            this.Controls.Add(this._a_C_Lbl6);
            this.Controls.Add(this._a_C_Lbl1);
            this.Controls.Add(this._a_C_Lbl2);
            this.Controls.Add(this._o_lblMBesGns);
            this.Controls.Add(this._o_lblMBedGns);
            this.Controls.Add(this._o_lblTitle);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrDirkardRaas";
            this.Text = "عملکرد حساب";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrAmarForoshJoz_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
