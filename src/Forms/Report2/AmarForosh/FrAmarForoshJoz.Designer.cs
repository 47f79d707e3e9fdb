namespace Telbelio.Forms.Report2.AmarForosh
{
    partial class FrAmarForoshJoz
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
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaBPardakht = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTedadBPardakht = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaPardakht = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTedadPardakht = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaBDaryaft = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTedadBDaryaft = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaDaryaft = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTedadDaryaft = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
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
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(2, 682);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(195, 37);
            this._o_lblSumJam.TabIndex = 34;
            this._o_lblSumJam.Text = "0";
            // 
            // _o_lblSumVazn
            // 
            this._o_lblSumVazn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn.Location = new System.Drawing.Point(199, 682);
            this._o_lblSumVazn.Name = "_o_lblSumVazn";
            this._o_lblSumVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVazn.Size = new System.Drawing.Size(145, 37);
            this._o_lblSumVazn.TabIndex = 33;
            this._o_lblSumVazn.Text = "0";
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new System.Drawing.Point(347, 682);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedad.Size = new System.Drawing.Size(80, 37);
            this._o_lblSumTedad.TabIndex = 32;
            this._o_lblSumTedad.Text = "0";
            // 
            // _o_lblTalaBPardakht
            // 
            this._o_lblTalaBPardakht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTalaBPardakht.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaBPardakht.Location = new System.Drawing.Point(430, 682);
            this._o_lblTalaBPardakht.Name = "_o_lblTalaBPardakht";
            this._o_lblTalaBPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaBPardakht.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaBPardakht.TabIndex = 31;
            this._o_lblTalaBPardakht.Text = "0";
            // 
            // _o_lblTedadBPardakht
            // 
            this._o_lblTedadBPardakht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTedadBPardakht.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTedadBPardakht.Location = new System.Drawing.Point(578, 682);
            this._o_lblTedadBPardakht.Name = "_o_lblTedadBPardakht";
            this._o_lblTedadBPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTedadBPardakht.Size = new System.Drawing.Size(80, 37);
            this._o_lblTedadBPardakht.TabIndex = 30;
            this._o_lblTedadBPardakht.Text = "0";
            // 
            // _o_lblTalaPardakht
            // 
            this._o_lblTalaPardakht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTalaPardakht.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaPardakht.Location = new System.Drawing.Point(661, 682);
            this._o_lblTalaPardakht.Name = "_o_lblTalaPardakht";
            this._o_lblTalaPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaPardakht.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaPardakht.TabIndex = 29;
            this._o_lblTalaPardakht.Text = "0";
            // 
            // _o_lblTedadPardakht
            // 
            this._o_lblTedadPardakht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTedadPardakht.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTedadPardakht.Location = new System.Drawing.Point(809, 682);
            this._o_lblTedadPardakht.Name = "_o_lblTedadPardakht";
            this._o_lblTedadPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTedadPardakht.Size = new System.Drawing.Size(80, 37);
            this._o_lblTedadPardakht.TabIndex = 28;
            this._o_lblTedadPardakht.Text = "0";
            // 
            // _o_lblTalaBDaryaft
            // 
            this._o_lblTalaBDaryaft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTalaBDaryaft.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaBDaryaft.Location = new System.Drawing.Point(891, 682);
            this._o_lblTalaBDaryaft.Name = "_o_lblTalaBDaryaft";
            this._o_lblTalaBDaryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaBDaryaft.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaBDaryaft.TabIndex = 27;
            this._o_lblTalaBDaryaft.Text = "0";
            // 
            // _o_lblTedadBDaryaft
            // 
            this._o_lblTedadBDaryaft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTedadBDaryaft.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTedadBDaryaft.Location = new System.Drawing.Point(1038, 682);
            this._o_lblTedadBDaryaft.Name = "_o_lblTedadBDaryaft";
            this._o_lblTedadBDaryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTedadBDaryaft.Size = new System.Drawing.Size(80, 37);
            this._o_lblTedadBDaryaft.TabIndex = 26;
            this._o_lblTedadBDaryaft.Text = "0";
            // 
            // _o_lblTalaDaryaft
            // 
            this._o_lblTalaDaryaft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTalaDaryaft.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaDaryaft.Location = new System.Drawing.Point(1120, 682);
            this._o_lblTalaDaryaft.Name = "_o_lblTalaDaryaft";
            this._o_lblTalaDaryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaDaryaft.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaDaryaft.TabIndex = 25;
            this._o_lblTalaDaryaft.Text = "0";
            // 
            // _o_lblTedadDaryaft
            // 
            this._o_lblTedadDaryaft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTedadDaryaft.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTedadDaryaft.Location = new System.Drawing.Point(1267, 682);
            this._o_lblTedadDaryaft.Name = "_o_lblTedadDaryaft";
            this._o_lblTedadDaryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTedadDaryaft.Size = new System.Drawing.Size(80, 37);
            this._o_lblTedadDaryaft.TabIndex = 24;
            this._o_lblTedadDaryaft.Tag = "شششش";
            this._o_lblTedadDaryaft.Text = "0";
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitle.Location = new System.Drawing.Point(590, 9);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitle.Size = new System.Drawing.Size(105, 36);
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
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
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
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 59);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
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
            // FrAmarForoshJoz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 730);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumVazn);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_lblTalaBPardakht);
            this.Controls.Add(this._o_lblTedadBPardakht);
            this.Controls.Add(this._o_lblTalaPardakht);
            this.Controls.Add(this._o_lblTedadPardakht);
            this.Controls.Add(this._o_lblTalaBDaryaft);
            this.Controls.Add(this._o_lblTedadBDaryaft);
            this.Controls.Add(this._o_lblTalaDaryaft);
            this.Controls.Add(this._o_lblTedadDaryaft);
            this.Controls.Add(this._o_lblTitle);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrAmarForoshJoz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "عملکرد حساب";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrAmarForoshJoz_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitle;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTalaDaryaft;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTedadDaryaft;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTalaBDaryaft;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTedadBDaryaft;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTalaBPardakht;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTedadBPardakht;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTalaPardakht;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTedadPardakht;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJam;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn name_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad_daryaft;
        private System.Windows.Forms.DataGridViewTextBoxColumn daryaft;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad_b_daryaft;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_daryaft;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad_pardakht;
        private System.Windows.Forms.DataGridViewTextBoxColumn pardakht;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad_b_pardakht;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_pardakht;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn sum_vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd;
        private System.Windows.Forms.DataGridViewTextBoxColumn jam;
    }
}
