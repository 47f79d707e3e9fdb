namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrViewBarcode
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jew_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_GrpForo = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTFee = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTArzeshAfzode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblArzeshAfzode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamForo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamForo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamKol = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpDetail = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_lblRFID = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTRFID = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTTedad = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GetBarcode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTVazn = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJewCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblJewCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpKhoroj = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_PicJew = new Telbelio.Classes.PUB.CTRL._a_C_Pic();
            this._o_TxTNerkhTala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblNerkhTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTNerkhArz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblNerkhArz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this._o_GrpForo.SuspendLayout();
            this._o_GrpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_PicJew)).BeginInit();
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
            this._o_grid._a_P_typeGrid = false;
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._o_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.ColumnHeadersVisible = false;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_code,
            this.code_kala,
            this.name_kala,
            this.tedad,
            this.vazn,
            this.jew_code});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.Location = new System.Drawing.Point(756, 5);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Titr", 15F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(750, 328);
            this._o_grid.TabIndex = 21;
            this._o_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            // 
            // serial_code
            // 
            this.serial_code.DataPropertyName = "serial_code";
            this.serial_code.HeaderText = "serial_code";
            this.serial_code.MaxInputLength = 50;
            this.serial_code.Name = "serial_code";
            this.serial_code.ReadOnly = true;
            this.serial_code.Visible = false;
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.code_kala.DefaultCellStyle = dataGridViewCellStyle6;
            this.code_kala.HeaderText = "code_kala";
            this.code_kala.MaxInputLength = 50;
            this.code_kala.Name = "code_kala";
            this.code_kala.ReadOnly = true;
            this.code_kala.Visible = false;
            this.code_kala.Width = 70;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            this.name_kala.HeaderText = "name_kala";
            this.name_kala.MaxInputLength = 100;
            this.name_kala.Name = "name_kala";
            this.name_kala.ReadOnly = true;
            this.name_kala.Width = 250;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "tedad";
            this.tedad.MaxInputLength = 100;
            this.tedad.Name = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.Width = 80;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "vazn";
            this.vazn.Name = "vazn";
            this.vazn.ReadOnly = true;
            this.vazn.Width = 120;
            // 
            // jew_code
            // 
            this.jew_code.DataPropertyName = "jew_code";
            this.jew_code.HeaderText = "JewCode";
            this.jew_code.Name = "jew_code";
            this.jew_code.ReadOnly = true;
            this.jew_code.Visible = false;
            // 
            // _o_GrpForo
            // 
            this._o_GrpForo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_GrpForo.Controls.Add(this._o_TxTFee);
            this._o_GrpForo.Controls.Add(this._o_lblFee);
            this._o_GrpForo.Controls.Add(this._o_TxTKarmozd);
            this._o_GrpForo.Controls.Add(this._o_TxTArzeshAfzode);
            this._o_GrpForo.Controls.Add(this._o_lblArzeshAfzode);
            this._o_GrpForo.Controls.Add(this._o_TxTJamForo);
            this._o_GrpForo.Controls.Add(this._o_lblJamForo);
            this._o_GrpForo.Controls.Add(this._o_TxTJamKol);
            this._o_GrpForo.Controls.Add(this._o_lblJamKol);
            this._o_GrpForo.Controls.Add(this._o_lblKarmozd);
            this._o_GrpForo.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpForo.Location = new System.Drawing.Point(4, 342);
            this._o_GrpForo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpForo.Name = "_o_GrpForo";
            this._o_GrpForo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpForo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpForo.Size = new System.Drawing.Size(748, 285);
            this._o_GrpForo.TabIndex = 20;
            this._o_GrpForo.TabStop = false;
            // 
            // _o_TxTFee
            // 
            this._o_TxTFee._a_p_float = 0;
            this._o_TxTFee._a_p_int = 0;
            this._o_TxTFee._a_P_isDateMiladi = true;
            this._o_TxTFee._a_P_isEnterNextTab = true;
            this._o_TxTFee._a_P_isFullSelectText = false;
            this._o_TxTFee._a_P_isNot0Digit = false;
            this._o_TxTFee._a_P_isNullTxt = false;
            this._o_TxTFee._a_P_isPassCtrl = false;
            this._o_TxTFee._a_P_isTitleTxt = false;
            this._o_TxTFee._a_p_lblvalue = false;
            this._o_TxTFee._a_p_MaxLength = 18;
            this._o_TxTFee._a_p_StateTxt = "قیمت";
            this._o_TxTFee._a_P_ValueTitleTxT = "";
            this._o_TxTFee.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFee.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFee.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFee.Location = new System.Drawing.Point(446, 118);
            this._o_TxTFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFee.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTFee.Name = "_o_TxTFee";
            this._o_TxTFee.PromptChar = ' ';
            this._o_TxTFee.Size = new System.Drawing.Size(200, 57);
            this._o_TxTFee.TabIndex = 44;
            this._o_TxTFee.Text = "0";
            // 
            // _o_lblFee
            // 
            this._o_lblFee.AutoSize = true;
            this._o_lblFee.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFee.Location = new System.Drawing.Point(640, 118);
            this._o_lblFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFee.Size = new System.Drawing.Size(78, 50);
            this._o_lblFee.TabIndex = 46;
            this._o_lblFee.Text = "نرخ  :";
            // 
            // _o_TxTKarmozd
            // 
            this._o_TxTKarmozd._a_p_float = 0;
            this._o_TxTKarmozd._a_p_int = 0;
            this._o_TxTKarmozd._a_P_isDateMiladi = true;
            this._o_TxTKarmozd._a_P_isEnterNextTab = true;
            this._o_TxTKarmozd._a_P_isFullSelectText = false;
            this._o_TxTKarmozd._a_P_isNot0Digit = false;
            this._o_TxTKarmozd._a_P_isNullTxt = false;
            this._o_TxTKarmozd._a_P_isPassCtrl = false;
            this._o_TxTKarmozd._a_P_isTitleTxt = false;
            this._o_TxTKarmozd._a_p_lblvalue = false;
            this._o_TxTKarmozd._a_p_MaxLength = 12;
            this._o_TxTKarmozd._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozd._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozd.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozd.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozd.Location = new System.Drawing.Point(447, 43);
            this._o_TxTKarmozd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozd.Mask = "CCCCCCCCCCCC";
            this._o_TxTKarmozd.Name = "_o_TxTKarmozd";
            this._o_TxTKarmozd.PromptChar = ' ';
            this._o_TxTKarmozd.Size = new System.Drawing.Size(199, 57);
            this._o_TxTKarmozd.TabIndex = 43;
            this._o_TxTKarmozd.Text = "0";
            // 
            // _o_TxTArzeshAfzode
            // 
            this._o_TxTArzeshAfzode._a_p_float = 0;
            this._o_TxTArzeshAfzode._a_p_int = 0;
            this._o_TxTArzeshAfzode._a_P_isDateMiladi = true;
            this._o_TxTArzeshAfzode._a_P_isEnterNextTab = true;
            this._o_TxTArzeshAfzode._a_P_isFullSelectText = false;
            this._o_TxTArzeshAfzode._a_P_isNot0Digit = false;
            this._o_TxTArzeshAfzode._a_P_isNullTxt = false;
            this._o_TxTArzeshAfzode._a_P_isPassCtrl = false;
            this._o_TxTArzeshAfzode._a_P_isTitleTxt = false;
            this._o_TxTArzeshAfzode._a_p_lblvalue = false;
            this._o_TxTArzeshAfzode._a_p_MaxLength = 18;
            this._o_TxTArzeshAfzode._a_p_StateTxt = "قیمت";
            this._o_TxTArzeshAfzode._a_P_ValueTitleTxT = "";
            this._o_TxTArzeshAfzode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTArzeshAfzode.Enabled = false;
            this._o_TxTArzeshAfzode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTArzeshAfzode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTArzeshAfzode.Location = new System.Drawing.Point(16, 118);
            this._o_TxTArzeshAfzode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTArzeshAfzode.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTArzeshAfzode.Name = "_o_TxTArzeshAfzode";
            this._o_TxTArzeshAfzode.PromptChar = ' ';
            this._o_TxTArzeshAfzode.Size = new System.Drawing.Size(254, 57);
            this._o_TxTArzeshAfzode.TabIndex = 24;
            this._o_TxTArzeshAfzode.Text = "0";
            this._o_TxTArzeshAfzode.Leave += new System.EventHandler(this._o_TxTJamForo_Leave);
            // 
            // _o_lblArzeshAfzode
            // 
            this._o_lblArzeshAfzode.AutoSize = true;
            this._o_lblArzeshAfzode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblArzeshAfzode.Location = new System.Drawing.Point(266, 123);
            this._o_lblArzeshAfzode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblArzeshAfzode.Name = "_o_lblArzeshAfzode";
            this._o_lblArzeshAfzode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblArzeshAfzode.Size = new System.Drawing.Size(160, 50);
            this._o_lblArzeshAfzode.TabIndex = 42;
            this._o_lblArzeshAfzode.Text = "ارزش افزوده :";
            // 
            // _o_TxTJamForo
            // 
            this._o_TxTJamForo._a_p_float = 0;
            this._o_TxTJamForo._a_p_int = 0;
            this._o_TxTJamForo._a_P_isDateMiladi = true;
            this._o_TxTJamForo._a_P_isEnterNextTab = true;
            this._o_TxTJamForo._a_P_isFullSelectText = false;
            this._o_TxTJamForo._a_P_isNot0Digit = false;
            this._o_TxTJamForo._a_P_isNullTxt = false;
            this._o_TxTJamForo._a_P_isPassCtrl = false;
            this._o_TxTJamForo._a_P_isTitleTxt = false;
            this._o_TxTJamForo._a_p_lblvalue = false;
            this._o_TxTJamForo._a_p_MaxLength = 20;
            this._o_TxTJamForo._a_p_StateTxt = "قیمت";
            this._o_TxTJamForo._a_P_ValueTitleTxT = "";
            this._o_TxTJamForo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamForo.Enabled = false;
            this._o_TxTJamForo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamForo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamForo.Location = new System.Drawing.Point(18, 43);
            this._o_TxTJamForo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamForo.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamForo.Name = "_o_TxTJamForo";
            this._o_TxTJamForo.PromptChar = ' ';
            this._o_TxTJamForo.Size = new System.Drawing.Size(254, 57);
            this._o_TxTJamForo.TabIndex = 23;
            this._o_TxTJamForo.Text = "0";
            this._o_TxTJamForo.Leave += new System.EventHandler(this._o_TxTFeeForo_Leave);
            // 
            // _o_lblJamForo
            // 
            this._o_lblJamForo.AutoSize = true;
            this._o_lblJamForo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamForo.Location = new System.Drawing.Point(270, 46);
            this._o_lblJamForo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamForo.Name = "_o_lblJamForo";
            this._o_lblJamForo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamForo.Size = new System.Drawing.Size(145, 50);
            this._o_lblJamForo.TabIndex = 40;
            this._o_lblJamForo.Text = "جمع فروش :";
            // 
            // _o_TxTJamKol
            // 
            this._o_TxTJamKol._a_p_float = 0;
            this._o_TxTJamKol._a_p_int = 0;
            this._o_TxTJamKol._a_P_isDateMiladi = true;
            this._o_TxTJamKol._a_P_isEnterNextTab = true;
            this._o_TxTJamKol._a_P_isFullSelectText = false;
            this._o_TxTJamKol._a_P_isNot0Digit = false;
            this._o_TxTJamKol._a_P_isNullTxt = false;
            this._o_TxTJamKol._a_P_isPassCtrl = false;
            this._o_TxTJamKol._a_P_isTitleTxt = false;
            this._o_TxTJamKol._a_p_lblvalue = false;
            this._o_TxTJamKol._a_p_MaxLength = 20;
            this._o_TxTJamKol._a_p_StateTxt = "قیمت";
            this._o_TxTJamKol._a_P_ValueTitleTxT = "";
            this._o_TxTJamKol.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamKol.Enabled = false;
            this._o_TxTJamKol.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamKol.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamKol.Location = new System.Drawing.Point(16, 194);
            this._o_TxTJamKol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamKol.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamKol.Name = "_o_TxTJamKol";
            this._o_TxTJamKol.PromptChar = ' ';
            this._o_TxTJamKol.Size = new System.Drawing.Size(254, 57);
            this._o_TxTJamKol.TabIndex = 21;
            this._o_TxTJamKol.Text = "0";
            this._o_TxTJamKol.Leave += new System.EventHandler(this._o_TxTKarmozdForo_Leave);
            // 
            // _o_lblJamKol
            // 
            this._o_lblJamKol.AutoSize = true;
            this._o_lblJamKol.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamKol.Location = new System.Drawing.Point(266, 197);
            this._o_lblJamKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamKol.Name = "_o_lblJamKol";
            this._o_lblJamKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamKol.Size = new System.Drawing.Size(112, 50);
            this._o_lblJamKol.TabIndex = 1;
            this._o_lblJamKol.Text = "جمع کل :";
            // 
            // _o_lblKarmozd
            // 
            this._o_lblKarmozd.AutoSize = true;
            this._o_lblKarmozd.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozd.Location = new System.Drawing.Point(639, 43);
            this._o_lblKarmozd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozd.Name = "_o_lblKarmozd";
            this._o_lblKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozd.Size = new System.Drawing.Size(93, 50);
            this._o_lblKarmozd.TabIndex = 45;
            this._o_lblKarmozd.Text = "اجرت :";
            // 
            // _o_GrpDetail
            // 
            this._o_GrpDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_GrpDetail.Controls.Add(this._o_lblRFID);
            this._o_GrpDetail.Controls.Add(this._o_TxTRFID);
            this._o_GrpDetail.Controls.Add(this._o_TxTTedad);
            this._o_GrpDetail.Controls.Add(this._o_TxTSharh);
            this._o_GrpDetail.Controls.Add(this._o_LblTedad);
            this._o_GrpDetail.Controls.Add(this._o_GetBarcode);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn750);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn750);
            this._o_GrpDetail.Controls.Add(this._o_TxTAyar);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn);
            this._o_GrpDetail.Controls.Add(this._o_TxTJewCode);
            this._o_GrpDetail.Controls.Add(this._o_LblJewCode);
            this._o_GrpDetail.Controls.Add(this._o_TxTCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_LblCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_LblAyar);
            this._o_GrpDetail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GrpDetail.Location = new System.Drawing.Point(4, 5);
            this._o_GrpDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.Name = "_o_GrpDetail";
            this._o_GrpDetail.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpDetail.Size = new System.Drawing.Size(748, 328);
            this._o_GrpDetail.TabIndex = 0;
            this._o_GrpDetail.TabStop = false;
            this._o_GrpDetail.Text = "مشخصات کالا";
            // 
            // _o_lblRFID
            // 
            this._o_lblRFID.AutoSize = true;
            this._o_lblRFID.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblRFID.Location = new System.Drawing.Point(228, 59);
            this._o_lblRFID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblRFID.Name = "_o_lblRFID";
            this._o_lblRFID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRFID.Size = new System.Drawing.Size(68, 23);
            this._o_lblRFID.TabIndex = 44;
            this._o_lblRFID.Text = "RFID :";
            // 
            // _o_TxTRFID
            // 
            this._o_TxTRFID._a_p_float = 0;
            this._o_TxTRFID._a_p_int = 0;
            this._o_TxTRFID._a_P_isDateMiladi = true;
            this._o_TxTRFID._a_P_isEnterNextTab = false;
            this._o_TxTRFID._a_P_isFullSelectText = false;
            this._o_TxTRFID._a_P_isNot0Digit = false;
            this._o_TxTRFID._a_P_isNullTxt = false;
            this._o_TxTRFID._a_P_isPassCtrl = false;
            this._o_TxTRFID._a_P_isTitleTxt = false;
            this._o_TxTRFID._a_p_lblvalue = false;
            this._o_TxTRFID._a_p_MaxLength = 60;
            this._o_TxTRFID._a_p_StateTxt = "بیحالت";
            this._o_TxTRFID._a_P_ValueTitleTxT = "";
            this._o_TxTRFID.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTRFID.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTRFID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTRFID.Location = new System.Drawing.Point(15, 43);
            this._o_TxTRFID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTRFID.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTRFID.Name = "_o_TxTRFID";
            this._o_TxTRFID.PromptChar = ' ';
            this._o_TxTRFID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTRFID.Size = new System.Drawing.Size(210, 57);
            this._o_TxTRFID.TabIndex = 50;
            this._o_TxTRFID.TextChanged += new System.EventHandler(this._o_TxTRFID_TextChanged);
            this._o_TxTRFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTRFID_KeyDown);
            // 
            // _o_TxTTedad
            // 
            this._o_TxTTedad._a_p_float = 3;
            this._o_TxTTedad._a_p_int = 4;
            this._o_TxTTedad._a_P_isDateMiladi = true;
            this._o_TxTTedad._a_P_isEnterNextTab = true;
            this._o_TxTTedad._a_P_isFullSelectText = false;
            this._o_TxTTedad._a_P_isNot0Digit = false;
            this._o_TxTTedad._a_P_isNullTxt = false;
            this._o_TxTTedad._a_P_isPassCtrl = false;
            this._o_TxTTedad._a_P_isTitleTxt = false;
            this._o_TxTTedad._a_p_lblvalue = false;
            this._o_TxTTedad._a_p_MaxLength = 8;
            this._o_TxTTedad._a_p_StateTxt = "عدداعشاری";
            this._o_TxTTedad._a_P_ValueTitleTxT = "";
            this._o_TxTTedad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTedad.Enabled = false;
            this._o_TxTTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTedad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTedad.Location = new System.Drawing.Point(568, 234);
            this._o_TxTTedad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTedad.Mask = "CCCCCCCC";
            this._o_TxTTedad.Name = "_o_TxTTedad";
            this._o_TxTTedad.PromptChar = ' ';
            this._o_TxTTedad.Size = new System.Drawing.Size(73, 57);
            this._o_TxTTedad.TabIndex = 5;
            this._o_TxTTedad.Text = "0";
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = true;
            this._o_TxTSharh._a_P_isEnterNextTab = true;
            this._o_TxTSharh._a_P_isFullSelectText = false;
            this._o_TxTSharh._a_P_isNot0Digit = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = false;
            this._o_TxTSharh._a_p_MaxLength = 50;
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh.Enabled = false;
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSharh.Location = new System.Drawing.Point(15, 134);
            this._o_TxTSharh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(520, 57);
            this._o_TxTSharh.TabIndex = 4;
            this._o_TxTSharh.Text = "0";
            // 
            // _o_LblTedad
            // 
            this._o_LblTedad.AutoSize = true;
            this._o_LblTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTedad.Location = new System.Drawing.Point(644, 237);
            this._o_LblTedad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblTedad.Name = "_o_LblTedad";
            this._o_LblTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTedad.Size = new System.Drawing.Size(86, 50);
            this._o_LblTedad.TabIndex = 41;
            this._o_LblTedad.Text = "تعداد :";
            // 
            // _o_GetBarcode
            // 
            this._o_GetBarcode._a_p_float = 0;
            this._o_GetBarcode._a_p_int = 0;
            this._o_GetBarcode._a_P_isDateMiladi = true;
            this._o_GetBarcode._a_P_isEnterNextTab = false;
            this._o_GetBarcode._a_P_isFullSelectText = false;
            this._o_GetBarcode._a_P_isNot0Digit = false;
            this._o_GetBarcode._a_P_isNullTxt = false;
            this._o_GetBarcode._a_P_isPassCtrl = false;
            this._o_GetBarcode._a_P_isTitleTxt = false;
            this._o_GetBarcode._a_p_lblvalue = false;
            this._o_GetBarcode._a_p_MaxLength = 10;
            this._o_GetBarcode._a_p_StateTxt = "بیحالت";
            this._o_GetBarcode._a_P_ValueTitleTxT = "";
            this._o_GetBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._o_GetBarcode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GetBarcode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_GetBarcode.Location = new System.Drawing.Point(304, 43);
            this._o_GetBarcode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GetBarcode.Mask = "CCCCCCCCCC";
            this._o_GetBarcode.Name = "_o_GetBarcode";
            this._o_GetBarcode.PromptChar = ' ';
            this._o_GetBarcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GetBarcode.Size = new System.Drawing.Size(149, 57);
            this._o_GetBarcode.TabIndex = 40;
            this._o_GetBarcode.Text = "0";
            this._o_GetBarcode.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_GetBarcode_MaskInputRejected);
            this._o_GetBarcode.TextChanged += new System.EventHandler(this._o_GetBarcode_TextChanged);
            // 
            // _o_TxTVazn750
            // 
            this._o_TxTVazn750._a_p_float = 3;
            this._o_TxTVazn750._a_p_int = 4;
            this._o_TxTVazn750._a_P_isDateMiladi = true;
            this._o_TxTVazn750._a_P_isEnterNextTab = true;
            this._o_TxTVazn750._a_P_isFullSelectText = false;
            this._o_TxTVazn750._a_P_isNot0Digit = false;
            this._o_TxTVazn750._a_P_isNullTxt = false;
            this._o_TxTVazn750._a_P_isPassCtrl = false;
            this._o_TxTVazn750._a_P_isTitleTxt = false;
            this._o_TxTVazn750._a_p_lblvalue = false;
            this._o_TxTVazn750._a_p_MaxLength = 8;
            this._o_TxTVazn750._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn750._a_P_ValueTitleTxT = "";
            this._o_TxTVazn750.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn750.Enabled = false;
            this._o_TxTVazn750.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn750.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn750.Location = new System.Drawing.Point(20, 234);
            this._o_TxTVazn750.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn750.Mask = "CCCCCCCC";
            this._o_TxTVazn750.Name = "_o_TxTVazn750";
            this._o_TxTVazn750.PromptChar = ' ';
            this._o_TxTVazn750.Size = new System.Drawing.Size(103, 57);
            this._o_TxTVazn750.TabIndex = 8;
            this._o_TxTVazn750.Text = "0";
            // 
            // _o_LblVazn750
            // 
            this._o_LblVazn750.AutoSize = true;
            this._o_LblVazn750.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn750.Location = new System.Drawing.Point(132, 237);
            this._o_LblVazn750.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblVazn750.Name = "_o_LblVazn750";
            this._o_LblVazn750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn750.Size = new System.Drawing.Size(78, 50);
            this._o_LblVazn750.TabIndex = 39;
            this._o_LblVazn750.Text = "وزن0";
            // 
            // _o_TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 2;
            this._o_TxTAyar._a_p_int = 4;
            this._o_TxTAyar._a_P_isDateMiladi = true;
            this._o_TxTAyar._a_P_isEnterNextTab = true;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNot0Digit = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 7;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar.Enabled = false;
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(218, 234);
            this._o_TxTAyar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAyar.Mask = "CCCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.Size = new System.Drawing.Size(103, 57);
            this._o_TxTAyar.TabIndex = 7;
            this._o_TxTAyar.Text = "0";
            // 
            // _o_TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 4;
            this._o_TxTVazn._a_P_isDateMiladi = true;
            this._o_TxTVazn._a_P_isEnterNextTab = true;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNot0Digit = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 8;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn.Enabled = false;
            this._o_TxTVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new System.Drawing.Point(392, 237);
            this._o_TxTVazn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn.Mask = "CCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.Size = new System.Drawing.Size(103, 57);
            this._o_TxTVazn.TabIndex = 6;
            this._o_TxTVazn.Text = "0";
            // 
            // _o_LblVazn
            // 
            this._o_LblVazn.AutoSize = true;
            this._o_LblVazn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn.Location = new System.Drawing.Point(488, 237);
            this._o_LblVazn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblVazn.Name = "_o_LblVazn";
            this._o_LblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn.Size = new System.Drawing.Size(74, 50);
            this._o_LblVazn.TabIndex = 35;
            this._o_LblVazn.Text = "وزن :";
            // 
            // _o_TxTJewCode
            // 
            this._o_TxTJewCode._a_p_float = 0;
            this._o_TxTJewCode._a_p_int = 0;
            this._o_TxTJewCode._a_P_isDateMiladi = true;
            this._o_TxTJewCode._a_P_isEnterNextTab = false;
            this._o_TxTJewCode._a_P_isFullSelectText = false;
            this._o_TxTJewCode._a_P_isNot0Digit = false;
            this._o_TxTJewCode._a_P_isNullTxt = false;
            this._o_TxTJewCode._a_P_isPassCtrl = false;
            this._o_TxTJewCode._a_P_isTitleTxt = false;
            this._o_TxTJewCode._a_p_lblvalue = false;
            this._o_TxTJewCode._a_p_MaxLength = 10;
            this._o_TxTJewCode._a_p_StateTxt = "بیحالت";
            this._o_TxTJewCode._a_P_ValueTitleTxT = "";
            this._o_TxTJewCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJewCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJewCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJewCode.Location = new System.Drawing.Point(458, 43);
            this._o_TxTJewCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJewCode.Mask = "CCCCCCCCCC";
            this._o_TxTJewCode.Name = "_o_TxTJewCode";
            this._o_TxTJewCode.PromptChar = ' ';
            this._o_TxTJewCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJewCode.Size = new System.Drawing.Size(184, 57);
            this._o_TxTJewCode.TabIndex = 2;
            this._o_TxTJewCode.Text = "0";
            this._o_TxTJewCode.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTKarmozdBarcode_MaskInputRejected);
            this._o_TxTJewCode.TextChanged += new System.EventHandler(this._o_TxTJewCode_TextChanged);
            // 
            // _o_LblJewCode
            // 
            this._o_LblJewCode.AutoSize = true;
            this._o_LblJewCode.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblJewCode.Location = new System.Drawing.Point(642, 46);
            this._o_LblJewCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblJewCode.Name = "_o_LblJewCode";
            this._o_LblJewCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblJewCode.Size = new System.Drawing.Size(87, 50);
            this._o_LblJewCode.TabIndex = 1;
            this._o_LblJewCode.Text = "بارکد :";
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_float = 0;
            this._o_TxTCodeKala._a_p_int = 0;
            this._o_TxTCodeKala._a_P_isDateMiladi = true;
            this._o_TxTCodeKala._a_P_isEnterNextTab = true;
            this._o_TxTCodeKala._a_P_isFullSelectText = false;
            this._o_TxTCodeKala._a_P_isNot0Digit = false;
            this._o_TxTCodeKala._a_P_isNullTxt = false;
            this._o_TxTCodeKala._a_P_isPassCtrl = false;
            this._o_TxTCodeKala._a_P_isTitleTxt = false;
            this._o_TxTCodeKala._a_p_lblvalue = false;
            this._o_TxTCodeKala._a_p_MaxLength = 8;
            this._o_TxTCodeKala._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeKala._a_P_ValueTitleTxT = "";
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Enabled = false;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeKala.Location = new System.Drawing.Point(546, 134);
            this._o_TxTCodeKala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeKala.Mask = "00000000";
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.PromptChar = ' ';
            this._o_TxTCodeKala.Size = new System.Drawing.Size(96, 57);
            this._o_TxTCodeKala.TabIndex = 3;
            this._o_TxTCodeKala.Text = "0";
            // 
            // _o_LblCodeKala
            // 
            this._o_LblCodeKala.AutoSize = true;
            this._o_LblCodeKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeKala.Location = new System.Drawing.Point(642, 137);
            this._o_LblCodeKala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblCodeKala.Name = "_o_LblCodeKala";
            this._o_LblCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeKala.Size = new System.Drawing.Size(67, 50);
            this._o_LblCodeKala.TabIndex = 31;
            this._o_LblCodeKala.Text = "کالا :";
            this._o_LblCodeKala.Click += new System.EventHandler(this._o_LblCodeKala_Click);
            // 
            // _o_LblAyar
            // 
            this._o_LblAyar.AutoSize = true;
            this._o_LblAyar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblAyar.Location = new System.Drawing.Point(314, 237);
            this._o_LblAyar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblAyar.Name = "_o_LblAyar";
            this._o_LblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblAyar.Size = new System.Drawing.Size(74, 50);
            this._o_LblAyar.TabIndex = 37;
            this._o_LblAyar.Text = "عیار :";
            // 
            // _o_GrpKhoroj
            // 
            this._o_GrpKhoroj.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this._o_GrpKhoroj.Location = new System.Drawing.Point(0, 0);
            this._o_GrpKhoroj.Name = "_o_GrpKhoroj";
            this._o_GrpKhoroj.Size = new System.Drawing.Size(200, 100);
            this._o_GrpKhoroj.TabIndex = 0;
            this._o_GrpKhoroj.TabStop = false;
            // 
            // _o_PicJew
            // 
            this._o_PicJew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_PicJew.Location = new System.Drawing.Point(1119, 342);
            this._o_PicJew.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_PicJew.Name = "_o_PicJew";
            this._o_PicJew.Size = new System.Drawing.Size(367, 282);
            this._o_PicJew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._o_PicJew.TabIndex = 44;
            this._o_PicJew.TabStop = false;
            // 
            // _o_TxTNerkhTala
            // 
            this._o_TxTNerkhTala._a_p_float = 0;
            this._o_TxTNerkhTala._a_p_int = 0;
            this._o_TxTNerkhTala._a_P_isDateMiladi = true;
            this._o_TxTNerkhTala._a_P_isEnterNextTab = false;
            this._o_TxTNerkhTala._a_P_isFullSelectText = false;
            this._o_TxTNerkhTala._a_P_isNot0Digit = false;
            this._o_TxTNerkhTala._a_P_isNullTxt = false;
            this._o_TxTNerkhTala._a_P_isPassCtrl = false;
            this._o_TxTNerkhTala._a_P_isTitleTxt = false;
            this._o_TxTNerkhTala._a_p_lblvalue = false;
            this._o_TxTNerkhTala._a_p_MaxLength = 18;
            this._o_TxTNerkhTala._a_p_StateTxt = "قیمت";
            this._o_TxTNerkhTala._a_P_ValueTitleTxT = "";
            this._o_TxTNerkhTala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNerkhTala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNerkhTala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNerkhTala.Location = new System.Drawing.Point(806, 445);
            this._o_TxTNerkhTala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNerkhTala.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTNerkhTala.Name = "_o_TxTNerkhTala";
            this._o_TxTNerkhTala.PromptChar = ' ';
            this._o_TxTNerkhTala.Size = new System.Drawing.Size(200, 57);
            this._o_TxTNerkhTala.TabIndex = 0;
            this._o_TxTNerkhTala.Text = "0";
            this._o_TxTNerkhTala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTNerkhTala_KeyDown);
            // 
            // _o_lblNerkhTala
            // 
            this._o_lblNerkhTala.AutoSize = true;
            this._o_lblNerkhTala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkhTala.Location = new System.Drawing.Point(1000, 445);
            this._o_lblNerkhTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblNerkhTala.Name = "_o_lblNerkhTala";
            this._o_lblNerkhTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkhTala.Size = new System.Drawing.Size(78, 50);
            this._o_lblNerkhTala.TabIndex = 48;
            this._o_lblNerkhTala.Text = "نرخ  :";
            // 
            // _o_TxTNerkhArz
            // 
            this._o_TxTNerkhArz._a_p_float = 0;
            this._o_TxTNerkhArz._a_p_int = 0;
            this._o_TxTNerkhArz._a_P_isDateMiladi = true;
            this._o_TxTNerkhArz._a_P_isEnterNextTab = false;
            this._o_TxTNerkhArz._a_P_isFullSelectText = false;
            this._o_TxTNerkhArz._a_P_isNot0Digit = false;
            this._o_TxTNerkhArz._a_P_isNullTxt = false;
            this._o_TxTNerkhArz._a_P_isPassCtrl = false;
            this._o_TxTNerkhArz._a_P_isTitleTxt = false;
            this._o_TxTNerkhArz._a_p_lblvalue = false;
            this._o_TxTNerkhArz._a_p_MaxLength = 18;
            this._o_TxTNerkhArz._a_p_StateTxt = "قیمت";
            this._o_TxTNerkhArz._a_P_ValueTitleTxT = "";
            this._o_TxTNerkhArz.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNerkhArz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNerkhArz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNerkhArz.Location = new System.Drawing.Point(806, 524);
            this._o_TxTNerkhArz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNerkhArz.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTNerkhArz.Name = "_o_TxTNerkhArz";
            this._o_TxTNerkhArz.PromptChar = ' ';
            this._o_TxTNerkhArz.Size = new System.Drawing.Size(200, 57);
            this._o_TxTNerkhArz.TabIndex = 1;
            this._o_TxTNerkhArz.Text = "0";
            // 
            // _o_lblNerkhArz
            // 
            this._o_lblNerkhArz.AutoSize = true;
            this._o_lblNerkhArz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkhArz.Location = new System.Drawing.Point(1000, 524);
            this._o_lblNerkhArz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblNerkhArz.Name = "_o_lblNerkhArz";
            this._o_lblNerkhArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkhArz.Size = new System.Drawing.Size(113, 50);
            this._o_lblNerkhArz.TabIndex = 50;
            this._o_lblNerkhArz.Text = "نرخ ارز  :";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // FrViewBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1506, 634);
            this.Controls.Add(this._o_TxTNerkhArz);
            this.Controls.Add(this._o_lblNerkhArz);
            this.Controls.Add(this._o_TxTNerkhTala);
            this.Controls.Add(this._o_PicJew);
            this.Controls.Add(this._o_lblNerkhTala);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_GrpForo);
            this.Controls.Add(this._o_GrpDetail);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrViewBarcode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "قیمت فروش کالا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrViewBarcode_Load);
            this.Shown += new System.EventHandler(this.FrViewBarcode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this._o_GrpForo.ResumeLayout(false);
            this._o_GrpForo.PerformLayout();
            this._o_GrpDetail.ResumeLayout(false);
            this._o_GrpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_PicJew)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
