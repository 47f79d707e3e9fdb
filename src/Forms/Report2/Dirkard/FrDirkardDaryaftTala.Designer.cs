namespace Telbelio.Forms.Report2.Dirkard
{
    partial class FrDirkardDaryaftTala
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_cmbTypeCalc = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_btnQuickFact = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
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
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_btnDisplay.Location = new System.Drawing.Point(10, 7);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(45, 45);
            this._o_btnDisplay.TabIndex = 3;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            this._o_btnDisplay.Leave += new System.EventHandler(this._o_TxTTedadRooz_Leave);
            // 
            // _o_cmbTypeCalc
            // 
            this._o_cmbTypeCalc._a_P_isEnterNextTab = true;
            this._o_cmbTypeCalc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeCalc.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold);
            this._o_cmbTypeCalc.FormattingEnabled = true;
            this._o_cmbTypeCalc.Items.AddRange(new object[] {
            "تفکیکی",
            "تجمیعی"});
            this._o_cmbTypeCalc.Location = new System.Drawing.Point(65, 10);
            this._o_cmbTypeCalc.Name = "_o_cmbTypeCalc";
            this._o_cmbTypeCalc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeCalc.Size = new System.Drawing.Size(110, 41);
            this._o_cmbTypeCalc.TabIndex = 2;
            // 
            // _o_btnQuickFact
            // 
            this._o_btnQuickFact._a_P_isNextTab = false;
            this._o_btnQuickFact.BackColor = System.Drawing.Color.Coral;
            this._o_btnQuickFact.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_btnQuickFact.Location = new System.Drawing.Point(941, 616);
            this._o_btnQuickFact.Name = "_o_btnQuickFact";
            this._o_btnQuickFact.Size = new System.Drawing.Size(145, 48);
            this._o_btnQuickFact.TabIndex = 39;
            this._o_btnQuickFact.Text = "دریافت/پرداخت";
            this._o_btnQuickFact.UseVisualStyleBackColor = false;
            this._o_btnQuickFact.Click += new System.EventHandler(this._o_btnQuickFact_Click);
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
            this._o_grid2.BackgroundColor = System.Drawing.Color.FromArgb(170, 230, 230);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkTurquoise;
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
            this._o_grid2.Location = new System.Drawing.Point(10, 57);
            this._o_grid2.MultiSelect = false;
            this._o_grid2.Name = "_o_grid2";
            this._o_grid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid2.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid2.RowTemplate.Height = 50;
            this._o_grid2.Size = new System.Drawing.Size(355, 653);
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
            this._o_TxTTedadRooz.Location = new System.Drawing.Point(181, 11);
            this._o_TxTTedadRooz.Mask = "000";
            this._o_TxTTedadRooz.Name = "_o_TxTTedadRooz";
            this._o_TxTTedadRooz.PromptChar = ' ';
            this._o_TxTTedadRooz.Size = new System.Drawing.Size(144, 40);
            this._o_TxTTedadRooz.TabIndex = 1;
            this._o_TxTTedadRooz.Text = "0";
            this._o_TxTTedadRooz.Leave += new System.EventHandler(this._o_TxTTedadRooz_Leave);
            // 
            // _o_LblTedadRooz
            // 
            this._o_LblTedadRooz.AutoSize = true;
            this._o_LblTedadRooz.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTedadRooz.Location = new System.Drawing.Point(331, 14);
            this._o_LblTedadRooz.Name = "_o_LblTedadRooz";
            this._o_LblTedadRooz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTedadRooz.Size = new System.Drawing.Size(84, 33);
            this._o_LblTedadRooz.TabIndex = 37;
            this._o_LblTedadRooz.Text = "تعداد روز :";
            // 
            // _o_lblLastDate
            // 
            this._o_lblLastDate.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblLastDate.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblLastDate.Location = new System.Drawing.Point(513, 673);
            this._o_lblLastDate.Name = "_o_lblLastDate";
            this._o_lblLastDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLastDate.Size = new System.Drawing.Size(75, 37);
            this._o_lblLastDate.TabIndex = 35;
            this._o_lblLastDate.Text = "مراجعه :";
            this._o_lblLastDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_lblLastDateValue
            // 
            this._o_lblLastDateValue.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblLastDateValue.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblLastDateValue.Location = new System.Drawing.Point(371, 673);
            this._o_lblLastDateValue.Name = "_o_lblLastDateValue";
            this._o_lblLastDateValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLastDateValue.Size = new System.Drawing.Size(136, 37);
            this._o_lblLastDateValue.TabIndex = 34;
            this._o_lblLastDateValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTel123
            // 
            this._o_lblTel123.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTel123.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTel123.Location = new System.Drawing.Point(595, 673);
            this._o_lblTel123.Name = "_o_lblTel123";
            this._o_lblTel123.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTel123.Size = new System.Drawing.Size(654, 37);
            this._o_lblTel123.TabIndex = 33;
            this._o_lblTel123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTel
            // 
            this._o_lblTel.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTel.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTel.Location = new System.Drawing.Point(1255, 673);
            this._o_lblTel.Name = "_o_lblTel";
            this._o_lblTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTel.Size = new System.Drawing.Size(87, 37);
            this._o_lblTel.TabIndex = 32;
            this._o_lblTel.Text = "مشخصات :";
            this._o_lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_btnFilter
            // 
            this._o_btnFilter._a_P_isNextTab = false;
            this._o_btnFilter.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_btnFilter.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnFilter.Location = new System.Drawing.Point(1225, 614);
            this._o_btnFilter.Name = "_o_btnFilter";
            this._o_btnFilter.Size = new System.Drawing.Size(116, 48);
            this._o_btnFilter.TabIndex = 19;
            this._o_btnFilter.Text = "فیلتر لیست";
            this._o_btnFilter.UseVisualStyleBackColor = false;
            this._o_btnFilter.Click += new System.EventHandler(this._o_btnFilter_Click);
            this._o_btnFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = false;
            this._o_BtnPrn.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_BtnPrn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPrn.Location = new System.Drawing.Point(1103, 614);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(116, 48);
            this._o_BtnPrn.TabIndex = 18;
            this._o_BtnPrn.Text = "چاپ";
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            this._o_BtnPrn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblMBedNag
            // 
            this._o_lblMBedNag.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMBedNag.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMBedNag.Location = new System.Drawing.Point(371, 614);
            this._o_lblMBedNag.Name = "_o_lblMBedNag";
            this._o_lblMBedNag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMBedNag.Size = new System.Drawing.Size(229, 45);
            this._o_lblMBedNag.TabIndex = 17;
            this._o_lblMBedNag.Text = "0";
            this._o_lblMBedNag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblMBedGns
            // 
            this._o_lblMBedGns.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblMBedGns.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMBedGns.Location = new System.Drawing.Point(612, 614);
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
            this._o_lbldate.Location = new System.Drawing.Point(1260, 14);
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
            this._o_txtDate.Location = new System.Drawing.Point(1103, 11);
            this._o_txtDate.Mask = "0000/00/00";
            this._o_txtDate.Name = "_o_txtDate";
            this._o_txtDate.PromptChar = ' ';
            this._o_txtDate.Size = new System.Drawing.Size(157, 40);
            this._o_txtDate.TabIndex = 0;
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
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle6;
            this._o_grid.Location = new System.Drawing.Point(371, 57);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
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
            this._o_grid.Size = new System.Drawing.Size(970, 553);
            this._o_grid.TabIndex = 4;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.DoubleClick += new System.EventHandler(this._o_grid_DoubleClick);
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
            // FrDirkardDaryaftTala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1344, 722);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_cmbTypeCalc);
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
            this.Name = "FrDirkardDaryaftTala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست طلا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Shown += new System.EventHandler(this.FrDirkardDaryaftTala_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lbldate;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_txtDate;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMBedGns;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMBedNag;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnFilter;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblLastDate;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblLastDateValue;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTel123;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTel;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTedadRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblTedadRooz;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid2;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnQuickFact;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeCalc;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
    }
}
