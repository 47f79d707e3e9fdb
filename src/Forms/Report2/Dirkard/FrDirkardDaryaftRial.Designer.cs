namespace Telbelio.Forms.Report2.Dirkard
{
   partial class FrDirkardDaryaftRial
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_grid2 = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_TxTTedadRooz = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblTedadRooz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblLastDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblLastDateValue = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTel123 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTel = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnFilter = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblMBedNag = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMBedGns = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbldate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_txtDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.kol_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onvan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_btnQuickFact = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnPrn2 = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTMablagh1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblMablagh1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMablagh2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblMablagh2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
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
            this._o_grid2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(220)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid2.ColumnHeadersHeight = 80;
            this._o_grid2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid2.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid2.Location = new System.Drawing.Point(-1, 52);
            this._o_grid2.MultiSelect = false;
            this._o_grid2.Name = "_o_grid2";
            this._o_grid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Turquoise;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid2.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid2.RowTemplate.Height = 50;
            this._o_grid2.Size = new System.Drawing.Size(355, 658);
            this._o_grid2.TabIndex = 33;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Value";
            this.dataGridViewTextBoxColumn1.HeaderText = "مبلغ ";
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
            // _o_TxTTedadRooz
            // 
            this._o_TxTTedadRooz._a_p_float = 0;
            this._o_TxTTedadRooz._a_p_int = 0;
            this._o_TxTTedadRooz._a_P_isDateMiladi = true;
            this._o_TxTTedadRooz._a_P_isEnterNextTab = true;
            this._o_TxTTedadRooz._a_P_isFullSelectText = false;
            this._o_TxTTedadRooz._a_P_isNot0Digit = false;
            this._o_TxTTedadRooz._a_P_isNullTxt = false;
            this._o_TxTTedadRooz._a_P_isPassCtrl = false;
            this._o_TxTTedadRooz._a_P_isTitleTxt = false;
            this._o_TxTTedadRooz._a_p_lblvalue = false;
            this._o_TxTTedadRooz._a_p_MaxLength = 3;
            this._o_TxTTedadRooz._a_p_StateTxt = "عددصحیح";
            this._o_TxTTedadRooz._a_P_ValueTitleTxT = "";
            this._o_TxTTedadRooz.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTedadRooz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTedadRooz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTedadRooz.Location = new System.Drawing.Point(65, 6);
            this._o_TxTTedadRooz.Mask = "000";
            this._o_TxTTedadRooz.Name = "_o_TxTTedadRooz";
            this._o_TxTTedadRooz.PromptChar = ' ';
            this._o_TxTTedadRooz.Size = new System.Drawing.Size(121, 40);
            this._o_TxTTedadRooz.TabIndex = 3;
            this._o_TxTTedadRooz.Text = "0";
            this._o_TxTTedadRooz.Leave += new System.EventHandler(this._o_TxTTedadRooz_Leave);
            // 
            // _o_LblTedadRooz
            // 
            this._o_LblTedadRooz.AutoSize = true;
            this._o_LblTedadRooz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTedadRooz.Location = new System.Drawing.Point(192, 9);
            this._o_LblTedadRooz.Name = "_o_LblTedadRooz";
            this._o_LblTedadRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTedadRooz.Size = new System.Drawing.Size(84, 33);
            this._o_LblTedadRooz.TabIndex = 32;
            this._o_LblTedadRooz.Text = "تعداد روز :";
            // 
            // _o_lblLastDate
            // 
            this._o_lblLastDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblLastDate.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblLastDate.Location = new System.Drawing.Point(513, 676);
            this._o_lblLastDate.Name = "_o_lblLastDate";
            this._o_lblLastDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLastDate.Size = new System.Drawing.Size(75, 37);
            this._o_lblLastDate.TabIndex = 31;
            this._o_lblLastDate.Text = "مراجعه :";
            this._o_lblLastDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_lblLastDateValue
            // 
            this._o_lblLastDateValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblLastDateValue.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblLastDateValue.Location = new System.Drawing.Point(360, 676);
            this._o_lblLastDateValue.Name = "_o_lblLastDateValue";
            this._o_lblLastDateValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLastDateValue.Size = new System.Drawing.Size(147, 37);
            this._o_lblLastDateValue.TabIndex = 30;
            this._o_lblLastDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTel123
            // 
            this._o_lblTel123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTel123.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTel123.Location = new System.Drawing.Point(595, 676);
            this._o_lblTel123.Name = "_o_lblTel123";
            this._o_lblTel123.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTel123.Size = new System.Drawing.Size(654, 37);
            this._o_lblTel123.TabIndex = 29;
            this._o_lblTel123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTel
            // 
            this._o_lblTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTel.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTel.Location = new System.Drawing.Point(1255, 676);
            this._o_lblTel.Name = "_o_lblTel";
            this._o_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTel.Size = new System.Drawing.Size(87, 37);
            this._o_lblTel.TabIndex = 28;
            this._o_lblTel.Text = "مشخصات :";
            this._o_lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_btnFilter
            // 
            this._o_btnFilter._a_P_isNextTab = false;
            this._o_btnFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnFilter.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnFilter.Location = new System.Drawing.Point(1250, 616);
            this._o_btnFilter.Name = "_o_btnFilter";
            this._o_btnFilter.Size = new System.Drawing.Size(90, 48);
            this._o_btnFilter.TabIndex = 19;
            this._o_btnFilter.Text = "فیلتر ";
            this._o_btnFilter.UseVisualStyleBackColor = false;
            this._o_btnFilter.Click += new System.EventHandler(this._o_btnFilter_Click);
            this._o_btnFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = false;
            this._o_BtnPrn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnPrn.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(1143, 616);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(100, 48);
            this._o_BtnPrn.TabIndex = 18;
            this._o_BtnPrn.Text = "چاپ";
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            this._o_BtnPrn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblMBedNag
            // 
            this._o_lblMBedNag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMBedNag.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMBedNag.Location = new System.Drawing.Point(360, 616);
            this._o_lblMBedNag.Name = "_o_lblMBedNag";
            this._o_lblMBedNag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMBedNag.Size = new System.Drawing.Size(274, 45);
            this._o_lblMBedNag.TabIndex = 17;
            this._o_lblMBedNag.Text = "0";
            this._o_lblMBedNag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblMBedGns
            // 
            this._o_lblMBedGns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMBedGns.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMBedGns.Location = new System.Drawing.Point(652, 616);
            this._o_lblMBedGns.Name = "_o_lblMBedGns";
            this._o_lblMBedGns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMBedGns.Size = new System.Drawing.Size(229, 46);
            this._o_lblMBedGns.TabIndex = 15;
            this._o_lblMBedGns.Text = "0";
            this._o_lblMBedGns.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lbldate
            // 
            this._o_lbldate.AutoSize = true;
            this._o_lbldate.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate.Location = new System.Drawing.Point(1255, 9);
            this._o_lbldate.Name = "_o_lbldate";
            this._o_lbldate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbldate.Size = new System.Drawing.Size(72, 33);
            this._o_lbldate.TabIndex = 10;
            this._o_lbldate.Text = "تا تاریخ :";
            // 
            // _o_txtDate
            // 
            this._o_txtDate._a_p_float = 0;
            this._o_txtDate._a_p_int = 0;
            this._o_txtDate._a_P_isDateMiladi = true;
            this._o_txtDate._a_P_isEnterNextTab = true;
            this._o_txtDate._a_P_isFullSelectText = false;
            this._o_txtDate._a_P_isNot0Digit = false;
            this._o_txtDate._a_P_isNullTxt = false;
            this._o_txtDate._a_P_isPassCtrl = false;
            this._o_txtDate._a_P_isTitleTxt = false;
            this._o_txtDate._a_p_lblvalue = false;
            this._o_txtDate._a_p_MaxLength = 10;
            this._o_txtDate._a_p_StateTxt = "تاریخ";
            this._o_txtDate._a_P_ValueTitleTxT = "";
            this._o_txtDate.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtDate.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtDate.Location = new System.Drawing.Point(1095, 6);
            this._o_txtDate.Mask = "0000/00/00";
            this._o_txtDate.Name = "_o_txtDate";
            this._o_txtDate.PromptChar = ' ';
            this._o_txtDate.Size = new System.Drawing.Size(157, 40);
            this._o_txtDate.TabIndex = 0;
            this._o_txtDate.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_txtDate_MaskInputRejected);
            this._o_txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtDate1_KeyDown);
            this._o_txtDate.Leave += new System.EventHandler(this._o_txtDate_Leave);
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kol_no,
            this.onvan,
            this.MTala,
            this.MRial,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle6;
            this._o_grid.Location = new System.Drawing.Point(360, 52);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.Size = new System.Drawing.Size(981, 558);
            this._o_grid.TabIndex = 5;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.DoubleClick += new System.EventHandler(this._o_grid_DoubleClick);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            this._o_grid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this._o_grid_KeyPress);
            // 
            // kol_no
            // 
            this.kol_no.DataPropertyName = "kol_no";
            this.kol_no.HeaderText = "کد حساب";
            this.kol_no.MaxInputLength = 8;
            this.kol_no.Name = "kol_no";
            // 
            // onvan
            // 
            this.onvan.DataPropertyName = "onvan";
            this.onvan.HeaderText = "عنوان حساب";
            this.onvan.MaxInputLength = 50;
            this.onvan.Name = "onvan";
            this.onvan.Width = 350;
            // 
            // MTala
            // 
            this.MTala.DataPropertyName = "bedbesgns";
            this.MTala.HeaderText = "مانده طلا";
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
            // Column1
            // 
            this.Column1.DataPropertyName = "vazn1";
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "rooz1";
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "vazn2";
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "rooz2";
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "vazn3";
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "rooz3";
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "vazn4";
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "rooz4";
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.Visible = false;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "vazn5";
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.Visible = false;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "rooz5";
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.Visible = false;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "vazn6";
            this.Column11.HeaderText = "Column11";
            this.Column11.Name = "Column11";
            this.Column11.Visible = false;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "rooz6";
            this.Column12.HeaderText = "Column12";
            this.Column12.Name = "Column12";
            this.Column12.Visible = false;
            // 
            // _o_btnQuickFact
            // 
            this._o_btnQuickFact._a_P_isNextTab = false;
            this._o_btnQuickFact.BackColor = System.Drawing.Color.Coral;
            this._o_btnQuickFact.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnQuickFact.Location = new System.Drawing.Point(884, 616);
            this._o_btnQuickFact.Name = "_o_btnQuickFact";
            this._o_btnQuickFact.Size = new System.Drawing.Size(145, 48);
            this._o_btnQuickFact.TabIndex = 40;
            this._o_btnQuickFact.Text = "دریافت/پرداخت";
            this._o_btnQuickFact.UseVisualStyleBackColor = false;
            this._o_btnQuickFact.Click += new System.EventHandler(this._o_btnQuickFact_Click);
            // 
            // _o_BtnPrn2
            // 
            this._o_BtnPrn2._a_P_isNextTab = false;
            this._o_BtnPrn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnPrn2.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn2.Location = new System.Drawing.Point(1036, 616);
            this._o_BtnPrn2.Name = "_o_BtnPrn2";
            this._o_BtnPrn2.Size = new System.Drawing.Size(100, 48);
            this._o_BtnPrn2.TabIndex = 41;
            this._o_BtnPrn2.Text = "چاپ ویژه";
            this._o_BtnPrn2.UseVisualStyleBackColor = false;
            this._o_BtnPrn2.Click += new System.EventHandler(this._o_BtnPrn2_Click);
            // 
            // _o_TxTMablagh1
            // 
            this._o_TxTMablagh1._a_p_float = 0;
            this._o_TxTMablagh1._a_p_int = 0;
            this._o_TxTMablagh1._a_P_isDateMiladi = true;
            this._o_TxTMablagh1._a_P_isEnterNextTab = true;
            this._o_TxTMablagh1._a_P_isFullSelectText = false;
            this._o_TxTMablagh1._a_P_isNot0Digit = false;
            this._o_TxTMablagh1._a_P_isNullTxt = false;
            this._o_TxTMablagh1._a_P_isPassCtrl = false;
            this._o_TxTMablagh1._a_P_isTitleTxt = false;
            this._o_TxTMablagh1._a_p_lblvalue = false;
            this._o_TxTMablagh1._a_p_MaxLength = 18;
            this._o_TxTMablagh1._a_p_StateTxt = "قیمت";
            this._o_TxTMablagh1._a_P_ValueTitleTxT = "";
            this._o_TxTMablagh1.BackColor = System.Drawing.Color.White;
            this._o_TxTMablagh1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMablagh1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMablagh1.Location = new System.Drawing.Point(696, 6);
            this._o_TxTMablagh1.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTMablagh1.Name = "_o_TxTMablagh1";
            this._o_TxTMablagh1.PromptChar = ' ';
            this._o_TxTMablagh1.Size = new System.Drawing.Size(260, 40);
            this._o_TxTMablagh1.TabIndex = 1;
            this._o_TxTMablagh1.Text = "0";
            // 
            // _o_lblMablagh1
            // 
            this._o_lblMablagh1.AutoSize = true;
            this._o_lblMablagh1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMablagh1.Location = new System.Drawing.Point(958, 9);
            this._o_lblMablagh1.Name = "_o_lblMablagh1";
            this._o_lblMablagh1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMablagh1.Size = new System.Drawing.Size(64, 33);
            this._o_lblMablagh1.TabIndex = 43;
            this._o_lblMablagh1.Text = "از مبلغ :";
            // 
            // _o_TxTMablagh2
            // 
            this._o_TxTMablagh2._a_p_float = 0;
            this._o_TxTMablagh2._a_p_int = 0;
            this._o_TxTMablagh2._a_P_isDateMiladi = true;
            this._o_TxTMablagh2._a_P_isEnterNextTab = true;
            this._o_TxTMablagh2._a_P_isFullSelectText = false;
            this._o_TxTMablagh2._a_P_isNot0Digit = false;
            this._o_TxTMablagh2._a_P_isNullTxt = false;
            this._o_TxTMablagh2._a_P_isPassCtrl = false;
            this._o_TxTMablagh2._a_P_isTitleTxt = false;
            this._o_TxTMablagh2._a_p_lblvalue = false;
            this._o_TxTMablagh2._a_p_MaxLength = 18;
            this._o_TxTMablagh2._a_p_StateTxt = "قیمت";
            this._o_TxTMablagh2._a_P_ValueTitleTxT = "";
            this._o_TxTMablagh2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMablagh2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMablagh2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMablagh2.Location = new System.Drawing.Point(368, 6);
            this._o_TxTMablagh2.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTMablagh2.Name = "_o_TxTMablagh2";
            this._o_TxTMablagh2.PromptChar = ' ';
            this._o_TxTMablagh2.Size = new System.Drawing.Size(260, 40);
            this._o_TxTMablagh2.TabIndex = 2;
            this._o_TxTMablagh2.Text = "0";
            // 
            // _o_lblMablagh2
            // 
            this._o_lblMablagh2.AutoSize = true;
            this._o_lblMablagh2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMablagh2.Location = new System.Drawing.Point(627, 9);
            this._o_lblMablagh2.Name = "_o_lblMablagh2";
            this._o_lblMablagh2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMablagh2.Size = new System.Drawing.Size(63, 33);
            this._o_lblMablagh2.TabIndex = 45;
            this._o_lblMablagh2.Text = "تا مبلغ :";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_btnDisplay.Location = new System.Drawing.Point(11, 3);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(45, 45);
            this._o_btnDisplay.TabIndex = 4;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // FrDirkardDaryaftRial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1344, 722);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTMablagh2);
            this.Controls.Add(this._o_lblMablagh2);
            this.Controls.Add(this._o_TxTMablagh1);
            this.Controls.Add(this._o_lblMablagh1);
            this.Controls.Add(this._o_BtnPrn2);
            this.Controls.Add(this._o_btnQuickFact);
            this.Controls.Add(this._o_grid2);
            this.Controls.Add(this._o_TxTTedadRooz);
            this.Controls.Add(this._o_LblTedadRooz);
            this.Controls.Add(this._o_lblLastDate);
            this.Controls.Add(this._o_lblLastDateValue);
            this.Controls.Add(this._o_lblTel123);
            this.Controls.Add(this._o_lblTel);
            this.Controls.Add(this._o_btnFilter);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_lblMBedNag);
            this.Controls.Add(this._o_lblMBedGns);
            this.Controls.Add(this._o_lbldate);
            this.Controls.Add(this._o_txtDate);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrDirkardDaryaftRial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست ريال";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Shown += new System.EventHandler(this.FrDirkardDaryaftRial_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

      }

      #endregion

      private Classes.Db.Daftar.Taraz._a_C_Taraz_db _o_TarazDb;
      private Menu.Editor.OnvanKala.FrFilterPop _o_frmFilter;
      private Classes.Public.Db.DataSet _o_ds;
      private Menu.Editor.Sanad.FrPopQuickFact _o_frmQuickFact;
      private Menu.Editor.OnvanKala.FrPopTELEGRAM _o_frmTelegram;
      private Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions;
      private Classes.PUB.CTRL._a_C_EGrid _o_grid;
      private Classes.PUB.CTRL._a_C_Lbl _o_lbldate;
      private Classes.PUB.CTRL._a_C_TxT _o_txtDate;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblMBedGns;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblMBedNag;
      private Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
      private Classes.PUB.CTRL._a_C_Btn _o_btnFilter;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblLastDate;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblLastDateValue;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblTel123;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblTel;
      private Classes.PUB.CTRL._a_C_Lbl _o_LblTedadRooz;
      private Classes.PUB.CTRL._a_C_TxT _o_TxTTedadRooz;
      private Classes.PUB.CTRL._a_C_EGrid _o_grid2;
      private System.Windows.Forms.DataGridViewTextBoxColumn kol_no;
      private System.Windows.Forms.DataGridViewTextBoxColumn onvan;
      private System.Windows.Forms.DataGridViewTextBoxColumn MTala;
      private System.Windows.Forms.DataGridViewTextBoxColumn MRial;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
      private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
      private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
      private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
      private Classes.PUB.CTRL._a_C_Btn _o_btnQuickFact;
      private Classes.PUB.CTRL._a_C_Btn _o_BtnPrn2;
      private Classes.PUB.CTRL._a_C_TxT _o_TxTMablagh1;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblMablagh1;
      private Classes.PUB.CTRL._a_C_TxT _o_TxTMablagh2;
      private Classes.PUB.CTRL._a_C_Lbl _o_lblMablagh2;
      private Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
   }
}
