namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : System.Windows.Forms.Form
    {
        void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle106 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle107 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_btnBarcode = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            _o_usCtrlList = new Telbelio.Classes.Db.Onvan._a_C_UsListOnv2();
            _o_cmbTypeReport = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            _o_gridTypeReport = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            _o_picKolNo = new Telbelio.Classes.PUB.CTRL._a_C_Pic();
            _o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            _o_TabMande = new Telbelio.Classes.PUB.CTRL._a_C_Tab();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this._o_lblForoshKarTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblForosh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblForoshSeke = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this._o_lblSumVaznEnter = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVaznExit = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblVaznEnter = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblVaznExit = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVaznExit750 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVaznEnter750 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbTypeArz = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblTypeArz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumRasChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblTime = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumRadif = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumAvgAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDateSabt = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDateSabt = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKhKarmozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadSymbol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTPlastic = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblPlastic = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblGhablTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTedadLbl = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeLbl = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_BtnEditFact = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnDelFact = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnInsFact = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTNerkh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnAddTafzil = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnNxt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnPre = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblMandeAlan = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGhabl = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTashkhisAlanTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTashkhisGhablTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTashkhisAlanRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTashkhisGhablRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblAlanRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblAlanTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblGhablRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblTafNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTafNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOnvTaf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbTypeSnd = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblSharh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnIns = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnEdit = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnDel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDate = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblShoSnd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTSndNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taraf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noe_factor = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn750 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd_barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee_barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Marjoei = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VaznKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TalaRey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TypeArz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_havale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ayar2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vazn750_2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serial_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jew_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_TxTMadrak = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblMad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblNerkh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTypeSnd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTaraf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblRasChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBackSanad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKhDarsad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblRadif = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblAvgAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMande = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVaznAll = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_gridTypeReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_picKolNo)).BeginInit();
            this._o_TabMande.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            //
            // _o_btnBarcode
            //
            this._o_btnBarcode._a_P_isNextTab = false;
            this._o_btnBarcode.BackColor = System.Drawing.Color.White;
            this._o_btnBarcode.BackgroundImage = global::Telbelio.Properties.Resources.barcode_9090;
            this._o_btnBarcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnBarcode.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnBarcode.Location = new System.Drawing.Point(1306, 643);
            this._o_btnBarcode.Name = "_o_btnBarcode";
            this._o_btnBarcode.Size = new System.Drawing.Size(45, 45);
            this._o_btnBarcode.TabIndex = 901;
            this._o_btnBarcode.UseVisualStyleBackColor = false;
            this._o_btnBarcode.Click += new System.EventHandler(this._o_btnBarcode_Click);
            this._o_btnBarcode.Layout += new System.Windows.Forms.LayoutEventHandler(this._o_btnBarcode_Layout);
            this._o_btnBarcode.Leave += new System.EventHandler(this._o_btnBarcode_Leave);
            //
            // _o_usCtrlList
            //
            this._o_usCtrlList.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlList.Location = new System.Drawing.Point(406, 83);
            this._o_usCtrlList.Margin = new System.Windows.Forms.Padding(8);
            this._o_usCtrlList.Name = "_o_usCtrlList";
            this._o_usCtrlList.Size = new System.Drawing.Size(435, 140);
            this._o_usCtrlList.TabIndex = 5;
            this._o_usCtrlList.Visible = false;
            this._o_usCtrlList._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv2._a_E_myEvents(_o_usCtrlList__a_e_EnterValue);
            this._o_usCtrlList._a_e_EscapeCtrl += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv2._a_E_myEvents(_o_usCtrlList__a_e_EscapeCtrl);
            this._o_usCtrlList.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_usCtrlList_KeyDown);
            this._o_usCtrlList.Leave += new System.EventHandler(this._o_usCtrlList_Leave);
            // 
            // _o_cmbTypeReport
            // 
            this._o_cmbTypeReport._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_cmbTypeReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_cmbTypeReport.FormattingEnabled = true;
            this._o_cmbTypeReport.Items.AddRange(new object[] {
            "مانده",
            " فقط سکه ",
            " فقط طلا",
            " ارزی"});
            this._o_cmbTypeReport.Location = new System.Drawing.Point(679, 653);
            this._o_cmbTypeReport.Name = "_o_cmbTypeReport";
            this._o_cmbTypeReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeReport.Size = new System.Drawing.Size(126, 57);
            this._o_cmbTypeReport.TabIndex = 800;
            this._o_cmbTypeReport.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeReport_SelectedIndexChanged);
            this._o_cmbTypeReport.Leave += new System.EventHandler(this._o_cmbTypeReport_Leave);
            // 
            // _o_gridTypeReport
            // 
            this._o_gridTypeReport._a_P_CellAddIndex = 0;
            this._o_gridTypeReport._a_P_CellMinIndex = 0;
            this._o_gridTypeReport._a_p_CheckMove = false;
            this._o_gridTypeReport._a_P_ColumnSrch = 0;
            this._o_gridTypeReport._a_P_isBinding = false;
            this._o_gridTypeReport._a_P_isCtrlFormatingData = false;
            this._o_gridTypeReport._a_P_isFactor = false;
            this._o_gridTypeReport._a_P_isFactorList = false;
            this._o_gridTypeReport._a_P_isPkFieldChar = false;
            this._o_gridTypeReport._a_P_isSanad = false;
            this._o_gridTypeReport._a_P_isSumCell = false;
            this._o_gridTypeReport._a_P_isTransaction = false;
            this._o_gridTypeReport._a_P_SndNo = ((short)(-1));
            this._o_gridTypeReport._a_P_TableName = "NULL";
            this._o_gridTypeReport._a_P_typeGrid = true;
            this._o_gridTypeReport.AllowUserToOrderColumns = true;
            dataGridViewCellStyle103.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._o_gridTypeReport.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle103;
            this._o_gridTypeReport.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle104.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle104.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle104.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle104.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle104.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle104.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_gridTypeReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle104;
            this._o_gridTypeReport.ColumnHeadersHeight = 80;
            this._o_gridTypeReport.ColumnHeadersVisible = false;
            dataGridViewCellStyle105.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle105.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle105.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle105.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle105.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle105.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle105.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_gridTypeReport.DefaultCellStyle = dataGridViewCellStyle105;
            this._o_gridTypeReport.Location = new System.Drawing.Point(279, 654);
            this._o_gridTypeReport.MultiSelect = false;
            this._o_gridTypeReport.Name = "_o_gridTypeReport";
            this._o_gridTypeReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle106.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle106.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle106.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle106.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle106.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle106.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_gridTypeReport.RowHeadersDefaultCellStyle = dataGridViewCellStyle106;
            dataGridViewCellStyle107.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle107.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this._o_gridTypeReport.RowsDefaultCellStyle = dataGridViewCellStyle107;
            this._o_gridTypeReport.RowTemplate.Height = 50;
            this._o_gridTypeReport.Size = new System.Drawing.Size(396, 54);
            this._o_gridTypeReport.TabIndex = 900;
            this._o_gridTypeReport.Enter += new System.EventHandler(this._o_gridTypeReport_Enter);
            // 
            // _o_picKolNo
            // 
            this._o_picKolNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_picKolNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_picKolNo.Location = new System.Drawing.Point(9, 3);
            this._o_picKolNo.Name = "_o_picKolNo";
            this._o_picKolNo.Size = new System.Drawing.Size(215, 160);
            this._o_picKolNo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._o_picKolNo.TabIndex = 78;
            this._o_picKolNo.TabStop = false;
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = false;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = global::Telbelio.Properties.Resources.prn_icon_factor;
            this._o_BtnPrn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPrn.Location = new System.Drawing.Point(1305, 58);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(45, 45);
            this._o_BtnPrn.TabIndex = 77;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            // 
            // _o_TabMande
            // 
            this._o_TabMande.Controls.Add(this.tabPage4);
            this._o_TabMande.Controls.Add(this.tabPage3);
            this._o_TabMande.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold);
            this._o_TabMande.Location = new System.Drawing.Point(278, 503);
            this._o_TabMande.Name = "_o_TabMande";
            this._o_TabMande.SelectedIndex = 0;
            this._o_TabMande.Size = new System.Drawing.Size(200, 144);
            this._o_TabMande.TabIndex = 76;
            this._o_TabMande.Leave += new System.EventHandler(this._o_TabMande_Leave);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this._o_lblForoshKarTala);
            this.tabPage4.Controls.Add(this._o_lblForosh);
            this.tabPage4.Controls.Add(this._o_lblForoshSeke);
            this.tabPage4.Location = new System.Drawing.Point(4, 47);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(192, 93);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "مانده خرید";
            // 
            // _o_lblForoshKarTala
            // 
            this._o_lblForoshKarTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblForoshKarTala.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblForoshKarTala.Location = new System.Drawing.Point(6, 70);
            this._o_lblForoshKarTala.Name = "_o_lblForoshKarTala";
            this._o_lblForoshKarTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblForoshKarTala.Size = new System.Drawing.Size(180, 31);
            this._o_lblForoshKarTala.TabIndex = 73;
            this._o_lblForoshKarTala.Text = "0";
            this._o_lblForoshKarTala.Visible = false;
            // 
            // _o_lblForosh
            // 
            this._o_lblForosh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblForosh.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblForosh.Location = new System.Drawing.Point(6, 2);
            this._o_lblForosh.Name = "_o_lblForosh";
            this._o_lblForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblForosh.Size = new System.Drawing.Size(180, 31);
            this._o_lblForosh.TabIndex = 55;
            this._o_lblForosh.Text = "0";
            // 
            // _o_lblForoshSeke
            // 
            this._o_lblForoshSeke.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblForoshSeke.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblForoshSeke.Location = new System.Drawing.Point(6, 36);
            this._o_lblForoshSeke.Name = "_o_lblForoshSeke";
            this._o_lblForoshSeke.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblForoshSeke.Size = new System.Drawing.Size(180, 31);
            this._o_lblForoshSeke.TabIndex = 72;
            this._o_lblForoshSeke.Text = "0";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this._o_lblSumVaznEnter);
            this.tabPage3.Controls.Add(this._o_lblSumVaznExit);
            this.tabPage3.Controls.Add(this._o_lblVaznEnter);
            this.tabPage3.Controls.Add(this._o_lblVaznExit);
            this.tabPage3.Controls.Add(this._o_lblSumVaznExit750);
            this.tabPage3.Controls.Add(this._o_lblSumVaznEnter750);
            this.tabPage3.Location = new System.Drawing.Point(4, 47);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(192, 93);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "ورود/خروج";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // _o_lblSumVaznEnter
            // 
            this._o_lblSumVaznEnter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVaznEnter.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this._o_lblSumVaznEnter.Location = new System.Drawing.Point(84, 18);
            this._o_lblSumVaznEnter.Name = "_o_lblSumVaznEnter";
            this._o_lblSumVaznEnter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVaznEnter.Size = new System.Drawing.Size(82, 27);
            this._o_lblSumVaznEnter.TabIndex = 71;
            this._o_lblSumVaznEnter.Text = "----------------";
            // 
            // _o_lblSumVaznExit
            // 
            this._o_lblSumVaznExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVaznExit.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this._o_lblSumVaznExit.Location = new System.Drawing.Point(84, 56);
            this._o_lblSumVaznExit.Name = "_o_lblSumVaznExit";
            this._o_lblSumVaznExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVaznExit.Size = new System.Drawing.Size(82, 27);
            this._o_lblSumVaznExit.TabIndex = 70;
            this._o_lblSumVaznExit.Text = "----------------";
            // 
            // _o_lblVaznEnter
            // 
            this._o_lblVaznEnter.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this._o_lblVaznEnter.Location = new System.Drawing.Point(161, 15);
            this._o_lblVaznEnter.Name = "_o_lblVaznEnter";
            this._o_lblVaznEnter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVaznEnter.Size = new System.Drawing.Size(33, 30);
            this._o_lblVaznEnter.TabIndex = 66;
            this._o_lblVaznEnter.Text = "ورود";
            // 
            // _o_lblVaznExit
            // 
            this._o_lblVaznExit.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this._o_lblVaznExit.Location = new System.Drawing.Point(161, 56);
            this._o_lblVaznExit.Name = "_o_lblVaznExit";
            this._o_lblVaznExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVaznExit.Size = new System.Drawing.Size(35, 30);
            this._o_lblVaznExit.TabIndex = 67;
            this._o_lblVaznExit.Text = "خروج";
            // 
            // _o_lblSumVaznExit750
            // 
            this._o_lblSumVaznExit750.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVaznExit750.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this._o_lblSumVaznExit750.Location = new System.Drawing.Point(2, 56);
            this._o_lblSumVaznExit750.Name = "_o_lblSumVaznExit750";
            this._o_lblSumVaznExit750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVaznExit750.Size = new System.Drawing.Size(80, 27);
            this._o_lblSumVaznExit750.TabIndex = 69;
            this._o_lblSumVaznExit750.Text = "----------------";
            // 
            // _o_lblSumVaznEnter750
            // 
            this._o_lblSumVaznEnter750.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVaznEnter750.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this._o_lblSumVaznEnter750.Location = new System.Drawing.Point(1, 18);
            this._o_lblSumVaznEnter750.Name = "_o_lblSumVaznEnter750";
            this._o_lblSumVaznEnter750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVaznEnter750.Size = new System.Drawing.Size(85, 27);
            this._o_lblSumVaznEnter750.TabIndex = 68;
            this._o_lblSumVaznEnter750.Text = "----------------";
            // 
            // _o_cmbTypeArz
            // 
            this._o_cmbTypeArz._a_P_isEnterNextTab = true;
            this._o_cmbTypeArz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeArz.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeArz.FormattingEnabled = true;
            this._o_cmbTypeArz.Items.AddRange(new object[] {
            "ریال"});
            this._o_cmbTypeArz.Location = new System.Drawing.Point(323, 5);
            this._o_cmbTypeArz.Name = "_o_cmbTypeArz";
            this._o_cmbTypeArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeArz.Size = new System.Drawing.Size(195, 50);
            this._o_cmbTypeArz.TabIndex = 2;
            this._o_cmbTypeArz.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeArz_KeyDown);
            // 
            // _o_lblTypeArz
            // 
            this._o_lblTypeArz.AutoSize = true;
            this._o_lblTypeArz.BackColor = System.Drawing.Color.Transparent;
            this._o_lblTypeArz.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTypeArz.Location = new System.Drawing.Point(515, 5);
            this._o_lblTypeArz.Name = "_o_lblTypeArz";
            this._o_lblTypeArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTypeArz.Size = new System.Drawing.Size(101, 49);
            this._o_lblTypeArz.TabIndex = 75;
            this._o_lblTypeArz.Text = "نوع ارز :";
            // 
            // _o_lblSumRasChek
            // 
            this._o_lblSumRasChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumRasChek.Location = new System.Drawing.Point(1086, 609);
            this._o_lblSumRasChek.Name = "_o_lblSumRasChek";
            this._o_lblSumRasChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumRasChek.Size = new System.Drawing.Size(124, 33);
            this._o_lblSumRasChek.TabIndex = 51;
            this._o_lblSumRasChek.Text = "----------------";
            // 
            // _o_LblTime
            // 
            this._o_LblTime.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTime.Location = new System.Drawing.Point(1195, 508);
            this._o_LblTime.Name = "_o_LblTime";
            this._o_LblTime.Size = new System.Drawing.Size(104, 37);
            this._o_LblTime.TabIndex = 73;
            this._o_LblTime.Text = "--------";
            this._o_LblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumRadif
            // 
            this._o_lblSumRadif.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumRadif.Location = new System.Drawing.Point(811, 609);
            this._o_lblSumRadif.Name = "_o_lblSumRadif";
            this._o_lblSumRadif.Size = new System.Drawing.Size(100, 27);
            this._o_lblSumRadif.TabIndex = 64;
            this._o_lblSumRadif.Text = "--";
            this._o_lblSumRadif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_lblSumAvgAyar
            // 
            this._o_lblSumAvgAyar.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumAvgAyar.Location = new System.Drawing.Point(963, 610);
            this._o_lblSumAvgAyar.Name = "_o_lblSumAvgAyar";
            this._o_lblSumAvgAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumAvgAyar.Size = new System.Drawing.Size(68, 37);
            this._o_lblSumAvgAyar.TabIndex = 53;
            this._o_lblSumAvgAyar.Text = "----------------";
            // 
            // _o_lblDateSabt
            // 
            this._o_lblDateSabt.AutoSize = true;
            this._o_lblDateSabt.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateSabt.Location = new System.Drawing.Point(748, 88);
            this._o_lblDateSabt.Name = "_o_lblDateSabt";
            this._o_lblDateSabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDateSabt.Size = new System.Drawing.Size(128, 49);
            this._o_lblDateSabt.TabIndex = 71;
            this._o_lblDateSabt.Text = "تاریخ ثبت :";
            // 
            // _o_TxTDateSabt
            // 
            this._o_TxTDateSabt._a_p_float = ((byte)(0));
            this._o_TxTDateSabt._a_p_int = ((byte)(0));
            this._o_TxTDateSabt._a_P_isDateMiladi = false;
            this._o_TxTDateSabt._a_P_isEnterNextTab = false;
            this._o_TxTDateSabt._a_P_isFullSelectText = false;
            this._o_TxTDateSabt._a_P_isNot0Digit = false;
            this._o_TxTDateSabt._a_P_isNullTxt = false;
            this._o_TxTDateSabt._a_P_isPassCtrl = false;
            this._o_TxTDateSabt._a_P_isTitleTxt = false;
            this._o_TxTDateSabt._a_p_lblvalue = false;
            this._o_TxTDateSabt._a_p_MaxLength = ((short)(10));
            this._o_TxTDateSabt._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSabt._a_P_ValueTitleTxT = "";          
            this._o_TxTDateSabt.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDateSabt.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateSabt.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDateSabt.Location = new System.Drawing.Point(601, 87);
            this._o_TxTDateSabt.Mask = "0000/00/00";
            this._o_TxTDateSabt.Name = "_o_TxTDateSabt";
            this._o_TxTDateSabt.PromptChar = ' ';
            this._o_TxTDateSabt.Size = new System.Drawing.Size(144, 49);
            this._o_TxTDateSabt.TabIndex = 7;
            this._o_TxTDateSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTDate_KeyDown);
            this._o_TxTDateSabt.Leave += new System.EventHandler(this._o_TxTDateSabt_Leave);
            // 
            // _o_lblKhKarmozd
            // 
            this._o_lblKhKarmozd.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKhKarmozd.Location = new System.Drawing.Point(1007, 511);
            this._o_lblKhKarmozd.Name = "_o_lblKhKarmozd";
            this._o_lblKhKarmozd.Size = new System.Drawing.Size(88, 29);
            this._o_lblKhKarmozd.TabIndex = 61;
            this._o_lblKhKarmozd.Text = "---------";
            this._o_lblKhKarmozd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_lblDarsadSymbol
            // 
            this._o_lblDarsadSymbol.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadSymbol.Location = new System.Drawing.Point(1098, 507);
            this._o_lblDarsadSymbol.Name = "_o_lblDarsadSymbol";
            this._o_lblDarsadSymbol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadSymbol.Size = new System.Drawing.Size(25, 29);
            this._o_lblDarsadSymbol.TabIndex = 62;
            this._o_lblDarsadSymbol.Text = "%";
            this._o_lblDarsadSymbol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_TxTPlastic
            // 
            this._o_TxTPlastic._a_p_float = ((byte)(3));
            this._o_TxTPlastic._a_p_int = ((byte)(5));
            this._o_TxTPlastic._a_P_isDateMiladi = false;
            this._o_TxTPlastic._a_P_isEnterNextTab = false;
            this._o_TxTPlastic._a_P_isFullSelectText = false;
            this._o_TxTPlastic._a_P_isNot0Digit = false;
            this._o_TxTPlastic._a_P_isNullTxt = false;
            this._o_TxTPlastic._a_P_isPassCtrl = false;
            this._o_TxTPlastic._a_P_isTitleTxt = false;
            this._o_TxTPlastic._a_p_lblvalue = false;
            this._o_TxTPlastic._a_p_MaxLength = ((short)(9));
            this._o_TxTPlastic._a_p_StateTxt = "عدداعشاری";
            this._o_TxTPlastic._a_P_ValueTitleTxT = "";
            this._o_TxTPlastic.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTPlastic.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTPlastic.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTPlastic.Location = new System.Drawing.Point(68, 666);
            this._o_TxTPlastic.Mask = "CCCCCCCCC";
            this._o_TxTPlastic.Name = "_o_TxTPlastic";
            this._o_TxTPlastic.PromptChar = ' ';
            this._o_TxTPlastic.Size = new System.Drawing.Size(121, 49);
            this._o_TxTPlastic.TabIndex = 12;
            this._o_TxTPlastic.Text = "0";
            this._o_TxTPlastic.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTPlastic_KeyDown);
            this._o_TxTPlastic.Leave += new System.EventHandler(this._o_TxTPlastic_Leave);
            // 
            // _o_lblPlastic
            // 
            this._o_lblPlastic.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblPlastic.Location = new System.Drawing.Point(176, 662);
            this._o_lblPlastic.Name = "_o_lblPlastic";
            this._o_lblPlastic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPlastic.Size = new System.Drawing.Size(115, 45);
            this._o_lblPlastic.TabIndex = 59;
            this._o_lblPlastic.Text = "وزن با پلاستیک";
            this._o_lblPlastic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblGhablTala
            // 
            this._o_lblGhablTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblGhablTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblGhablTala.Location = new System.Drawing.Point(474, 551);
            this._o_lblGhablTala.Name = "_o_lblGhablTala";
            this._o_lblGhablTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblGhablTala.Size = new System.Drawing.Size(142, 45);
            this._o_lblGhablTala.TabIndex = 34;
            this._o_lblGhablTala.Text = "0";
            this._o_lblGhablTala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTedadLbl
            // 
            this._o_lblTedadLbl.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTedadLbl.Location = new System.Drawing.Point(1221, 550);
            this._o_lblTedadLbl.Name = "_o_lblTedadLbl";
            this._o_lblTedadLbl.Size = new System.Drawing.Size(43, 45);
            this._o_lblTedadLbl.TabIndex = 58;
            this._o_lblTedadLbl.Text = "تعداد";
            this._o_lblTedadLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_lblMandeLbl
            // 
            this._o_lblMandeLbl.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeLbl.Location = new System.Drawing.Point(1029, 550);
            this._o_lblMandeLbl.Name = "_o_lblMandeLbl";
            this._o_lblMandeLbl.Size = new System.Drawing.Size(51, 45);
            this._o_lblMandeLbl.TabIndex = 57;
            this._o_lblMandeLbl.Text = "مانده";
            this._o_lblMandeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _o_lblMandeTedad
            // 
            this._o_lblMandeTedad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMandeTedad.Location = new System.Drawing.Point(1086, 556);
            this._o_lblMandeTedad.Name = "_o_lblMandeTedad";
            this._o_lblMandeTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeTedad.Size = new System.Drawing.Size(129, 43);
            this._o_lblMandeTedad.TabIndex = 56;
            this._o_lblMandeTedad.Text = "----------------";
            // 
            // _o_BtnEditFact
            // 
            this._o_BtnEditFact._a_P_isNextTab = false;
            this._o_BtnEditFact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnEditFact.BackgroundImage = global::Telbelio.Properties.Resources.edit_factor_icon;
            this._o_BtnEditFact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnEditFact.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnEditFact.Location = new System.Drawing.Point(1306, 548);
            this._o_BtnEditFact.Name = "_o_BtnEditFact";
            this._o_BtnEditFact.Size = new System.Drawing.Size(45, 45);
            this._o_BtnEditFact.TabIndex = 42;
            this._o_BtnEditFact.UseVisualStyleBackColor = false;
            this._o_BtnEditFact.Click += new System.EventHandler(this._o_BtnEditFact_Click);
            this._o_BtnEditFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_BtnDelFact
            // 
            this._o_BtnDelFact._a_P_isNextTab = false;
            this._o_BtnDelFact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnDelFact.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon90;
            this._o_BtnDelFact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnDelFact.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnDelFact.Location = new System.Drawing.Point(1306, 594);
            this._o_BtnDelFact.Name = "_o_BtnDelFact";
            this._o_BtnDelFact.Size = new System.Drawing.Size(45, 45);
            this._o_BtnDelFact.TabIndex = 43;
            this._o_BtnDelFact.UseVisualStyleBackColor = false;
            this._o_BtnDelFact.Click += new System.EventHandler(this._o_BtnDelFact_Click);
            this._o_BtnDelFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_BtnInsFact
            // 
            this._o_BtnInsFact._a_P_isNextTab = false;
            this._o_BtnInsFact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_BtnInsFact.BackgroundImage = global::Telbelio.Properties.Resources.add_factor_icon;
            this._o_BtnInsFact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnInsFact.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnInsFact.Location = new System.Drawing.Point(1306, 502);
            this._o_BtnInsFact.Name = "_o_BtnInsFact";
            this._o_BtnInsFact.Size = new System.Drawing.Size(45, 45);
            this._o_BtnInsFact.TabIndex = 41;
            this._o_BtnInsFact.UseVisualStyleBackColor = false;
            this._o_BtnInsFact.Click += new System.EventHandler(this._o_BtnInsFact_Click);
            this._o_BtnInsFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_TxTNerkh
            // 
            this._o_TxTNerkh._a_p_float = ((byte)(0));
            this._o_TxTNerkh._a_p_int = ((byte)(0));
            this._o_TxTNerkh._a_P_isDateMiladi = false;
            this._o_TxTNerkh._a_P_isEnterNextTab = true;
            this._o_TxTNerkh._a_P_isFullSelectText = false;
            this._o_TxTNerkh._a_P_isNot0Digit = false;
            this._o_TxTNerkh._a_P_isNullTxt = false;
            this._o_TxTNerkh._a_P_isPassCtrl = false;
            this._o_TxTNerkh._a_P_isTitleTxt = false;
            this._o_TxTNerkh._a_p_lblvalue = false;
            this._o_TxTNerkh._a_p_MaxLength = ((short)(15));
            this._o_TxTNerkh._a_p_StateTxt = "قیمت";
            this._o_TxTNerkh._a_P_ValueTitleTxT = "";
            this._o_TxTNerkh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNerkh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNerkh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNerkh.Location = new System.Drawing.Point(323, 127);
            this._o_TxTNerkh.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTNerkh.Name = "_o_TxTNerkh";
            this._o_TxTNerkh.PromptChar = ' ';
            this._o_TxTNerkh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNerkh.Size = new System.Drawing.Size(137, 49);
            this._o_TxTNerkh.TabIndex = 10;
            this._o_TxTNerkh.Text = "0";
            this._o_TxTNerkh.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTNerkh_KeyDown);
            // 
            // _o_btnAddTafzil
            // 
            this._o_btnAddTafzil._a_P_isNextTab = true;
            this._o_btnAddTafzil.BackColor = System.Drawing.Color.White;
            this._o_btnAddTafzil.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnAddTafzil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddTafzil.Font = new System.Drawing.Font("B Koodak", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddTafzil.Location = new System.Drawing.Point(322, 45);
            this._o_btnAddTafzil.Name = "_o_btnAddTafzil";
            this._o_btnAddTafzil.Size = new System.Drawing.Size(35, 35);
            this._o_btnAddTafzil.TabIndex = 45;
            this._o_btnAddTafzil.UseVisualStyleBackColor = false;
            this._o_btnAddTafzil.Click += new System.EventHandler(this._o_btnAddTafzil_Click);
            // 
            // _o_btnNxt
            // 
            this._o_btnNxt._a_P_isNextTab = false;
            this._o_btnNxt.BackColor = System.Drawing.Color.White;
            this._o_btnNxt.BackgroundImage = global::Telbelio.Properties.Resources.bottem_icon_factor;
            this._o_btnNxt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnNxt.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnNxt.Location = new System.Drawing.Point(1254, 5);
            this._o_btnNxt.Name = "_o_btnNxt";
            this._o_btnNxt.Size = new System.Drawing.Size(45, 45);
            this._o_btnNxt.TabIndex = 24;
            this._o_btnNxt.UseVisualStyleBackColor = false;
            this._o_btnNxt.Click += new System.EventHandler(this._o_btnNxt_Click);
            this._o_btnNxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_btnNxt.Leave += new System.EventHandler(this._o_BtnTopLeave);
            // 
            // _o_btnPre
            // 
            this._o_btnPre._a_P_isNextTab = false;
            this._o_btnPre.BackColor = System.Drawing.Color.White;
            this._o_btnPre.BackgroundImage = global::Telbelio.Properties.Resources.top_icon_factor;
            this._o_btnPre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnPre.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnPre.Location = new System.Drawing.Point(1305, 5);
            this._o_btnPre.Name = "_o_btnPre";
            this._o_btnPre.Size = new System.Drawing.Size(45, 45);
            this._o_btnPre.TabIndex = 23;
            this._o_btnPre.UseVisualStyleBackColor = false;
            this._o_btnPre.Click += new System.EventHandler(this._o_btnPre_Click);
            this._o_btnPre.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_btnPre.Leave += new System.EventHandler(this._o_BtnTopLeave);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = false;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.save_factor;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(3, 653);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(60, 60);
            this._o_btnSabt.TabIndex = 13;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDown_BTN);
            // 
            // _o_lblMandeAlan
            // 
            this._o_lblMandeAlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeAlan.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeAlan.Location = new System.Drawing.Point(681, 601);
            this._o_lblMandeAlan.Name = "_o_lblMandeAlan";
            this._o_lblMandeAlan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeAlan.Size = new System.Drawing.Size(124, 45);
            this._o_lblMandeAlan.TabIndex = 43;
            this._o_lblMandeAlan.Text = "مانده  نهایی";
            this._o_lblMandeAlan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblMandeGhabl
            // 
            this._o_lblMandeGhabl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeGhabl.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGhabl.Location = new System.Drawing.Point(680, 551);
            this._o_lblMandeGhabl.Name = "_o_lblMandeGhabl";
            this._o_lblMandeGhabl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGhabl.Size = new System.Drawing.Size(124, 45);
            this._o_lblMandeGhabl.TabIndex = 42;
            this._o_lblMandeGhabl.Text = "مانده از قبل";
            this._o_lblMandeGhabl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblTashkhisAlanTala
            // 
            this._o_lblTashkhisAlanTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTashkhisAlanTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTashkhisAlanTala.Location = new System.Drawing.Point(624, 601);
            this._o_lblTashkhisAlanTala.Name = "_o_lblTashkhisAlanTala";
            this._o_lblTashkhisAlanTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisAlanTala.Size = new System.Drawing.Size(53, 45);
            this._o_lblTashkhisAlanTala.TabIndex = 41;
            this._o_lblTashkhisAlanTala.Text = "بد";
            this._o_lblTashkhisAlanTala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTashkhisGhablTala
            // 
            this._o_lblTashkhisGhablTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTashkhisGhablTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTashkhisGhablTala.Location = new System.Drawing.Point(624, 551);
            this._o_lblTashkhisGhablTala.Name = "_o_lblTashkhisGhablTala";
            this._o_lblTashkhisGhablTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisGhablTala.Size = new System.Drawing.Size(53, 44);
            this._o_lblTashkhisGhablTala.TabIndex = 40;
            this._o_lblTashkhisGhablTala.Text = "بد";
            this._o_lblTashkhisGhablTala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTashkhisAlanRial
            // 
            this._o_lblTashkhisAlanRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTashkhisAlanRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTashkhisAlanRial.Location = new System.Drawing.Point(219, 602);
            this._o_lblTashkhisAlanRial.Name = "_o_lblTashkhisAlanRial";
            this._o_lblTashkhisAlanRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisAlanRial.Size = new System.Drawing.Size(53, 45);
            this._o_lblTashkhisAlanRial.TabIndex = 39;
            this._o_lblTashkhisAlanRial.Text = "بد";
            this._o_lblTashkhisAlanRial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblTashkhisGhablRial
            // 
            this._o_lblTashkhisGhablRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTashkhisGhablRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTashkhisGhablRial.Location = new System.Drawing.Point(218, 553);
            this._o_lblTashkhisGhablRial.Name = "_o_lblTashkhisGhablRial";
            this._o_lblTashkhisGhablRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisGhablRial.Size = new System.Drawing.Size(56, 45);
            this._o_lblTashkhisGhablRial.TabIndex = 38;
            this._o_lblTashkhisGhablRial.Text = "بد";
            this._o_lblTashkhisGhablRial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblAlanRial
            // 
            this._o_lblAlanRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblAlanRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAlanRial.Location = new System.Drawing.Point(2, 601);
            this._o_lblAlanRial.Name = "_o_lblAlanRial";
            this._o_lblAlanRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAlanRial.Size = new System.Drawing.Size(215, 45);
            this._o_lblAlanRial.TabIndex = 37;
            this._o_lblAlanRial.Text = "0";
            this._o_lblAlanRial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblAlanTala
            // 
            this._o_lblAlanTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblAlanTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAlanTala.Location = new System.Drawing.Point(474, 600);
            this._o_lblAlanTala.Name = "_o_lblAlanTala";
            this._o_lblAlanTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAlanTala.Size = new System.Drawing.Size(142, 46);
            this._o_lblAlanTala.TabIndex = 36;
            this._o_lblAlanTala.Text = "0";
            this._o_lblAlanTala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblGhablRial
            // 
            this._o_lblGhablRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblGhablRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblGhablRial.Location = new System.Drawing.Point(2, 553);
            this._o_lblGhablRial.Name = "_o_lblGhablRial";
            this._o_lblGhablRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblGhablRial.Size = new System.Drawing.Size(215, 45);
            this._o_lblGhablRial.TabIndex = 35;
            this._o_lblGhablRial.Text = "0";
            this._o_lblGhablRial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumVazn750
            // 
            this._o_lblSumVazn750.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn750.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn750.Location = new System.Drawing.Point(474, 502);
            this._o_lblSumVazn750.Name = "_o_lblSumVazn750";
            this._o_lblSumVazn750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVazn750.Size = new System.Drawing.Size(159, 45);
            this._o_lblSumVazn750.TabIndex = 33;
            this._o_lblSumVazn750.Text = "0";
            this._o_lblSumVazn750.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumVazn
            // 
            this._o_lblSumVazn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumVazn.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVazn.Location = new System.Drawing.Point(639, 502);
            this._o_lblSumVazn.Name = "_o_lblSumVazn";
            this._o_lblSumVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVazn.Size = new System.Drawing.Size(162, 45);
            this._o_lblSumVazn.TabIndex = 32;
            this._o_lblSumVazn.Text = "0";
            this._o_lblSumVazn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_LblTafNo
            // 
            this._o_LblTafNo.AutoSize = true;
            this._o_LblTafNo.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTafNo.Location = new System.Drawing.Point(981, 48);
            this._o_LblTafNo.Name = "_o_LblTafNo";
            this._o_LblTafNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTafNo.Size = new System.Drawing.Size(128, 49);
            this._o_LblTafNo.TabIndex = 31;
            this._o_LblTafNo.Text = "کد حساب :";
            // 
            // _o_TxTTafNo
            // 
            this._o_TxTTafNo._a_p_float = ((byte)(0));
            this._o_TxTTafNo._a_p_int = ((byte)(0));
            this._o_TxTTafNo._a_P_isDateMiladi = false;
            this._o_TxTTafNo._a_P_isEnterNextTab = false;
            this._o_TxTTafNo._a_P_isFullSelectText = false;
            this._o_TxTTafNo._a_P_isNot0Digit = false;
            this._o_TxTTafNo._a_P_isNullTxt = false;
            this._o_TxTTafNo._a_P_isPassCtrl = false;
            this._o_TxTTafNo._a_P_isTitleTxt = false;
            this._o_TxTTafNo._a_p_lblvalue = false;
            this._o_TxTTafNo._a_p_MaxLength = ((short)(6));
            this._o_TxTTafNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTTafNo._a_P_ValueTitleTxT = "";
            this._o_TxTTafNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTafNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTafNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTafNo.Location = new System.Drawing.Point(841, 46);
            this._o_TxTTafNo.Mask = "000000";
            this._o_TxTTafNo.Name = "_o_TxTTafNo";
            this._o_TxTTafNo.PromptChar = ' ';
            this._o_TxTTafNo.Size = new System.Drawing.Size(134, 49);
            this._o_TxTTafNo.TabIndex = 3;
            this._o_TxTTafNo.Text = "0";
            this._o_TxTTafNo.TextChanged += new System.EventHandler(this._o_TxTTafNo_TextChanged);
            this._o_TxTTafNo.Enter += new System.EventHandler(this._o_TxTTafNo_Enter);
            this._o_TxTTafNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTTafNo_KeyDown);
            this._o_TxTTafNo.Leave += new System.EventHandler(this._o_TxTTafNo_Leave);
            // 
            // _o_TxTOnvTaf
            // 
            this._o_TxTOnvTaf._a_p_float = ((byte)(0));
            this._o_TxTOnvTaf._a_p_int = ((byte)(0));
            this._o_TxTOnvTaf._a_P_isDateMiladi = false;
            this._o_TxTOnvTaf._a_P_isEnterNextTab = false;
            this._o_TxTOnvTaf._a_P_isFullSelectText = false;
            this._o_TxTOnvTaf._a_P_isNot0Digit = false;
            this._o_TxTOnvTaf._a_P_isNullTxt = false;
            this._o_TxTOnvTaf._a_P_isPassCtrl = false;
            this._o_TxTOnvTaf._a_P_isTitleTxt = false;
            this._o_TxTOnvTaf._a_p_lblvalue = false;
            this._o_TxTOnvTaf._a_p_MaxLength = ((short)(50));
            this._o_TxTOnvTaf._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvTaf._a_P_ValueTitleTxT = "";
            this._o_TxTOnvTaf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvTaf.Enabled = false;
            this._o_TxTOnvTaf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvTaf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvTaf.Location = new System.Drawing.Point(364, 46);
            this._o_TxTOnvTaf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvTaf.Name = "_o_TxTOnvTaf";
            this._o_TxTOnvTaf.PromptChar = ' ';
            this._o_TxTOnvTaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvTaf.Size = new System.Drawing.Size(471, 49);
            this._o_TxTOnvTaf.TabIndex = 4;
            this._o_TxTOnvTaf.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTOnvTaf_MaskInputRejected);
            this._o_TxTOnvTaf.TextChanged += new System.EventHandler(this._o_TxTOnvTaf_TextChanged);
            this._o_TxTOnvTaf.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTOnvTaf_KeyDown);
            // 
            // _o_cmbTypeSnd
            // 
            this._o_cmbTypeSnd._a_P_isEnterNextTab = true;
            this._o_cmbTypeSnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_cmbTypeSnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeSnd.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeSnd.FormattingEnabled = true;
            this._o_cmbTypeSnd.Items.AddRange(new object[] {
            "دريافت",
            "پرداخت",
            "خريد",
            "فروش",
            "پولي خريد",
            "پولي فروش"});
            this._o_cmbTypeSnd.Location = new System.Drawing.Point(601, 5);
            this._o_cmbTypeSnd.Name = "_o_cmbTypeSnd";
            this._o_cmbTypeSnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeSnd.Size = new System.Drawing.Size(144, 50);
            this._o_cmbTypeSnd.TabIndex = 1;
            this._o_cmbTypeSnd.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeSnd_SelectedIndexChanged);
            this._o_cmbTypeSnd.Enter += new System.EventHandler(this._o_cmbTypeSnd_Enter);
            this._o_cmbTypeSnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeSnd_KeyDown);
            this._o_cmbTypeSnd.Leave += new System.EventHandler(this._o_cmbTypeSnd_Leave);
            // 
            // _o_lblSharh
            // 
            this._o_lblSharh.AutoSize = true;
            this._o_lblSharh.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSharh.Location = new System.Drawing.Point(981, 130);
            this._o_lblSharh.Name = "_o_lblSharh";
            this._o_lblSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSharh.Size = new System.Drawing.Size(99, 49);
            this._o_lblSharh.TabIndex = 25;
            this._o_lblSharh.Text = " شــرح :";
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = ((byte)(0));
            this._o_TxTSharh._a_p_int = ((byte)(0));
            this._o_TxTSharh._a_P_isDateMiladi = false;
            this._o_TxTSharh._a_P_isEnterNextTab = false;
            this._o_TxTSharh._a_P_isFullSelectText = false;
            this._o_TxTSharh._a_P_isNot0Digit = false;
            this._o_TxTSharh._a_P_isNullTxt = false;
            this._o_TxTSharh._a_P_isPassCtrl = false;
            this._o_TxTSharh._a_P_isTitleTxt = false;
            this._o_TxTSharh._a_p_lblvalue = true;
            this._o_TxTSharh._a_p_MaxLength = ((short)(70));
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this._o_TxTSharh.Location = new System.Drawing.Point(515, 128);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(460, 49);
            this._o_TxTSharh.TabIndex = 9;
            this._o_TxTSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTSharh_KeyDown);
            // 
            // _o_btnIns
            // 
            this._o_btnIns._a_P_isNextTab = false;
            this._o_btnIns.BackColor = System.Drawing.Color.White;
            this._o_btnIns.BackgroundImage = global::Telbelio.Properties.Resources.add_factor_icon;
            this._o_btnIns.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnIns.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnIns.Location = new System.Drawing.Point(1254, 58);
            this._o_btnIns.Name = "_o_btnIns";
            this._o_btnIns.Size = new System.Drawing.Size(45, 45);
            this._o_btnIns.TabIndex = 20;
            this._o_btnIns.UseVisualStyleBackColor = false;
            this._o_btnIns.Click += new System.EventHandler(this._o_btnIns_Click);
            this._o_btnIns.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_btnIns.Leave += new System.EventHandler(this._o_BtnTopLeave);
            // 
            // _o_BtnEdit
            // 
            this._o_BtnEdit._a_P_isNextTab = false;
            this._o_BtnEdit.BackColor = System.Drawing.Color.White;
            this._o_BtnEdit.BackgroundImage = global::Telbelio.Properties.Resources.edit_factor_icon;
            this._o_BtnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnEdit.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnEdit.Location = new System.Drawing.Point(1254, 111);
            this._o_BtnEdit.Name = "_o_BtnEdit";
            this._o_BtnEdit.Size = new System.Drawing.Size(45, 45);
            this._o_BtnEdit.TabIndex = 21;
            this._o_BtnEdit.UseVisualStyleBackColor = false;
            this._o_BtnEdit.Click += new System.EventHandler(this._o_BtnEdit_Click);
            // 
            // _o_BtnDel
            // 
            this._o_BtnDel._a_P_isNextTab = false;
            this._o_BtnDel.BackColor = System.Drawing.Color.White;
            this._o_BtnDel.BackgroundImage = global::Telbelio.Properties.Resources.delete_icon_factor_red;
            this._o_BtnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnDel.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnDel.Location = new System.Drawing.Point(1306, 111);
            this._o_BtnDel.Name = "_o_BtnDel";
            this._o_BtnDel.Size = new System.Drawing.Size(45, 45);
            this._o_BtnDel.TabIndex = 22;
            this._o_BtnDel.UseVisualStyleBackColor = false;
            this._o_BtnDel.Click += new System.EventHandler(this._o_BtnDel_Click);
            this._o_BtnDel.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_btnPre_KeyDown);
            this._o_BtnDel.Leave += new System.EventHandler(this._o_BtnTopLeave);
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(3, 502);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(215, 45);
            this._o_lblSumJam.TabIndex = 11;
            this._o_lblSumJam.Text = "0";
            this._o_lblSumJam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumTedad
            // 
            this._o_lblSumTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedad.Location = new System.Drawing.Point(805, 502);
            this._o_lblSumTedad.Name = "_o_lblSumTedad";
            this._o_lblSumTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedad.Size = new System.Drawing.Size(101, 45);
            this._o_lblSumTedad.TabIndex = 10;
            this._o_lblSumTedad.Text = "0";
            this._o_lblSumTedad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblDate
            // 
            this._o_lblDate.AutoSize = true;
            this._o_lblDate.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate.Location = new System.Drawing.Point(981, 88);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate.Size = new System.Drawing.Size(83, 49);
            this._o_lblDate.TabIndex = 7;
            this._o_lblDate.Text = "تاریخ :";
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = ((byte)(0));
            this._o_TxTDate._a_p_int = ((byte)(0));
            this._o_TxTDate._a_P_isDateMiladi = false;
            this._o_TxTDate._a_P_isEnterNextTab = false;
            this._o_TxTDate._a_P_isFullSelectText = false;
            this._o_TxTDate._a_P_isNot0Digit = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = ((short)(10));
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new System.Drawing.Point(842, 86);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new System.Drawing.Size(133, 49);
            this._o_TxTDate.TabIndex = 6;
            this._o_TxTDate.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTDate_MaskInputRejected);
            this._o_TxTDate.Enter += new System.EventHandler(this._o_TxTDate_Enter);
            this._o_TxTDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTDate_KeyDown);
            this._o_TxTDate.Leave += new System.EventHandler(this._o_TxTDate_Leave);
            // 
            // _o_lblShoSnd
            // 
            this._o_lblShoSnd.AutoSize = true;
            this._o_lblShoSnd.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblShoSnd.Location = new System.Drawing.Point(978, 6);
            this._o_lblShoSnd.Name = "_o_lblShoSnd";
            this._o_lblShoSnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblShoSnd.Size = new System.Drawing.Size(133, 49);
            this._o_lblShoSnd.TabIndex = 1;
            this._o_lblShoSnd.Text = "شماره سند :";
            // 
            // _o_TxTSndNo
            // 
            this._o_TxTSndNo._a_p_float = ((byte)(0));
            this._o_TxTSndNo._a_p_int = ((byte)(0));
            this._o_TxTSndNo._a_P_isDateMiladi = false;
            this._o_TxTSndNo._a_P_isEnterNextTab = false;
            this._o_TxTSndNo._a_P_isFullSelectText = false;
            this._o_TxTSndNo._a_P_isNot0Digit = false;
            this._o_TxTSndNo._a_P_isNullTxt = false;
            this._o_TxTSndNo._a_P_isPassCtrl = false;
            this._o_TxTSndNo._a_P_isTitleTxt = false;
            this._o_TxTSndNo._a_p_lblvalue = false;
            this._o_TxTSndNo._a_p_MaxLength = ((short)(6));
            this._o_TxTSndNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTSndNo._a_P_ValueTitleTxT = "";
            this._o_TxTSndNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSndNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSndNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSndNo.Location = new System.Drawing.Point(842, 6);
            this._o_TxTSndNo.Mask = "000000";
            this._o_TxTSndNo.Name = "_o_TxTSndNo";
            this._o_TxTSndNo.PromptChar = ' ';
            this._o_TxTSndNo.Size = new System.Drawing.Size(134, 49);
            this._o_TxTSndNo.TabIndex = 0;
            this._o_TxTSndNo.Text = "0";
            this._o_TxTSndNo.DoubleClick += new System.EventHandler(this._o_TxTSndNo_DoubleClick);
            this._o_TxTSndNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTSndNo_KeyDown);
            this._o_TxTSndNo.Leave += new System.EventHandler(this._o_TxTSndNo_Leave);
            // 
            // _o_grid
            // 
            this._o_grid._a_P_CellAddIndex = 0;
            this._o_grid._a_P_CellMinIndex = 0;
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = true;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isSumCell = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = ((short)(-1));
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this._o_grid.ColumnHeadersHeight = 90;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_kala,
            this.sharh,
            this.taraf,
            this.noe_factor,
            this.tedad,
            this.vazn,
            this.ayar,
            this.vazn750,
            this.karmozd,
            this.fee,
            this.jam,
            this.darsad,
            this.karmozd_barcode,
            this.fee_barcode,
            this.Marjoei,
            this.Sang,
            this.VaznKol,
            this.TalaRey,
            this.arz,
            this.TypeArz,
            this.date_havale,
            this.Ayar2,
            this.Vazn750_2,
            this.serial_factor,
            this.serial_code,
            this.jew_code,
            this.RFID});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle20;
            this._o_grid.Location = new System.Drawing.Point(1, 170);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle21.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle21.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle21;
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this._o_grid.Size = new System.Drawing.Size(1351, 329);
            this._o_grid.TabIndex = 11;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellEnter);
            this._o_grid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellLeave);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.DoubleClick += new System.EventHandler(this._o_grid_DoubleClick);
            this._o_grid.Enter += new System.EventHandler(this._o_grid_Enter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this.code_kala.DefaultCellStyle = dataGridViewCellStyle16;
            this.code_kala.HeaderText = "کد ";
            this.code_kala.MaxInputLength = 4;
            this.code_kala.Name = "code_kala";
            this.code_kala.ReadOnly = true;
            this.code_kala.Width = 65;
            // 
            // sharh
            // 
            this.sharh.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sharh.DataPropertyName = "sharh";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this.sharh.DefaultCellStyle = dataGridViewCellStyle17;
            this.sharh.HeaderText = "شرح";
            this.sharh.MaxInputLength = 100;
            this.sharh.Name = "sharh";
            this.sharh.ReadOnly = true;
            this.sharh.Width = 265;
            // 
            // taraf
            // 
            this.taraf.DataPropertyName = "taraf";
            this.taraf.HeaderText = "کد حساب";
            this.taraf.MaxInputLength = 6;
            this.taraf.Name = "taraf";
            this.taraf.ReadOnly = true;
            this.taraf.Visible = false;
            this.taraf.Width = 110;
            // 
            // noe_factor
            // 
            this.noe_factor.DataPropertyName = "noe_factor";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Titr", 8F, System.Drawing.FontStyle.Bold);
            this.noe_factor.DefaultCellStyle = dataGridViewCellStyle18;
            this.noe_factor.HeaderText = "سند";
            this.noe_factor.Items.AddRange(new object[] {
            "دريافت",
            "پرداخت",
            "خريد",
            "فروش",
            "پولي خريد",
            "پولي فروش"});
            this.noe_factor.Name = "noe_factor";
            this.noe_factor.ReadOnly = true;
            this.noe_factor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.noe_factor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.noe_factor.Width = 105;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.Font = new System.Drawing.Font("B Titr", 9.5F, System.Drawing.FontStyle.Bold);
            this.tedad.DefaultCellStyle = dataGridViewCellStyle40;
            this.tedad.HeaderText = "تعداد";
            this.tedad.MaxInputLength = 12;
            this.tedad.Name = "tedad";
            this.tedad.ReadOnly = true;
            this.tedad.Width = 65;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.vazn.DefaultCellStyle = dataGridViewCellStyle39;
            this.vazn.HeaderText = "وزن";
            this.vazn.MaxInputLength = 10;
            this.vazn.Name = "vazn";
            this.vazn.ReadOnly = true;
            this.vazn.Width = 130;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.ayar.DefaultCellStyle = dataGridViewCellStyle38;
            this.ayar.HeaderText = "عیار";
            this.ayar.MaxInputLength = 8;
            this.ayar.Name = "ayar";
            this.ayar.ReadOnly = true;
            this.ayar.Width = 80;
            // 
            // vazn750
            // 
            this.vazn750.DataPropertyName = "vazn750";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.vazn750.DefaultCellStyle = dataGridViewCellStyle37;
            this.vazn750.HeaderText = "وزن750";
            this.vazn750.MaxInputLength = 8;
            this.vazn750.Name = "vazn750";
            this.vazn750.ReadOnly = true;
            this.vazn750.Width = 130;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.karmozd.DefaultCellStyle = dataGridViewCellStyle36;
            this.karmozd.HeaderText = "اجرت";
            this.karmozd.MaxInputLength = 15;
            this.karmozd.Name = "karmozd";
            this.karmozd.ReadOnly = true;
            this.karmozd.Width = 125;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.fee.DefaultCellStyle = dataGridViewCellStyle35;
            this.fee.HeaderText = "نرخ";
            this.fee.MaxInputLength = 15;
            this.fee.Name = "fee";
            this.fee.ReadOnly = true;
            this.fee.Width = 127;
            // 
            // jam
            // 
            this.jam.DataPropertyName = "jam";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("B Titr", 11.5F, System.Drawing.FontStyle.Bold);
            this.jam.DefaultCellStyle = dataGridViewCellStyle34;
            this.jam.HeaderText = "جمع";
            this.jam.MaxInputLength = 18;
            this.jam.Name = "jam";
            this.jam.ReadOnly = true;
            this.jam.Width = 173;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("B Titr", 13F, System.Drawing.FontStyle.Bold);
            this.darsad.DefaultCellStyle = dataGridViewCellStyle33;
            this.darsad.HeaderText = "درصد";
            this.darsad.MaxInputLength = 6;
            this.darsad.Name = "darsad";
            this.darsad.ReadOnly = true;
            this.darsad.Width = 85;
            // 
            // karmozd_barcode
            // 
            this.karmozd_barcode.DataPropertyName = "karmozd_barcode";
            this.karmozd_barcode.HeaderText = "اجرت فروش";
            this.karmozd_barcode.MaxInputLength = 12;
            this.karmozd_barcode.Name = "karmozd_barcode";
            this.karmozd_barcode.ReadOnly = true;
            this.karmozd_barcode.Width = 80;
            // 
            // fee_barcode
            // 
            this.fee_barcode.DataPropertyName = "fee_barcode";
            this.fee_barcode.HeaderText = "نرخ فروش";
            this.fee_barcode.MaxInputLength = 12;
            this.fee_barcode.Name = "fee_barcode";
            this.fee_barcode.ReadOnly = true;
            this.fee_barcode.Width = 130;
            // 
            // Marjoei
            // 
            this.Marjoei.DataPropertyName = "marjoei";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Font = new System.Drawing.Font("B Nazanin", 14F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle41.NullValue = false;
            this.Marjoei.DefaultCellStyle = dataGridViewCellStyle41;
            this.Marjoei.HeaderText = "مرجوعی";
            this.Marjoei.Name = "Marjoei";
            this.Marjoei.ReadOnly = true;
            this.Marjoei.Width = 80;
            // 
            // Sang
            // 
            this.Sang.DataPropertyName = "vazn_sang";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold);
            this.Sang.DefaultCellStyle = dataGridViewCellStyle42;
            this.Sang.HeaderText = "وزن سنگ";
            this.Sang.MaxInputLength = 8;
            this.Sang.Name = "Sang";
            this.Sang.ReadOnly = true;
            this.Sang.Width = 105;
            // 
            // VaznKol
            // 
            this.VaznKol.DataPropertyName = "vazn_kol";
            this.VaznKol.HeaderText = "وزن کل";
            this.VaznKol.MaxInputLength = 8;
            this.VaznKol.Name = "VaznKol";
            this.VaznKol.ReadOnly = true;
            this.VaznKol.Width = 130;
            // 
            // TalaRey
            // 
            this.TalaRey.DataPropertyName = "tala_rey";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Font = new System.Drawing.Font("B Nazanin", 18F, System.Drawing.FontStyle.Bold);
            this.TalaRey.DefaultCellStyle = dataGridViewCellStyle43;
            this.TalaRey.HeaderText = "شماره انگ";
            this.TalaRey.MaxInputLength = 10;
            this.TalaRey.Name = "TalaRey";
            this.TalaRey.ReadOnly = true;
            // 
            // arz
            // 
            this.arz.DataPropertyName = "arz";
            this.arz.HeaderText = "ارز";
            this.arz.Name = "arz";
            // 
            // TypeArz
            // 
            this.TypeArz.DataPropertyName = "noe_arz";
            this.TypeArz.HeaderText = "نوع ارز";
            this.TypeArz.Name = "TypeArz";
            // 
            // date_havale
            // 
            this.date_havale.DataPropertyName = "date_havale";
            this.date_havale.HeaderText = "تاریخ حواله";
            this.date_havale.MaxInputLength = 10;
            this.date_havale.Name = "date_havale";
            // 
            // Ayar2
            // 
            this.Ayar2.DataPropertyName = "ayar2";
            this.Ayar2.HeaderText = "عیاردوم";
            this.Ayar2.Name = "Ayar2";
            this.Ayar2.Visible = false;
            // 
            // Vazn750_2
            // 
            this.Vazn750_2.DataPropertyName = "vazn750_2";
            this.Vazn750_2.HeaderText = "وزن 750 -2";
            this.Vazn750_2.Name = "Vazn750_2";
            this.Vazn750_2.Visible = false;
            // 
            // serial_factor
            // 
            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "س";
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.Visible = false;
            // 
            // serial_code
            // 
            this.serial_code.DataPropertyName = "serial_code";
            this.serial_code.HeaderText = "سریال کد";
            this.serial_code.Name = "serial_code";
            this.serial_code.Visible = false;
            // 
            // jew_code
            // 
            this.jew_code.DataPropertyName = "jew_code";
            dataGridViewCellStyle44.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold);
            this.jew_code.DefaultCellStyle = dataGridViewCellStyle44;
            this.jew_code.HeaderText = "بارکد";
            this.jew_code.Name = "jew_code";
            // 
            // RFID
            // 
            this.RFID.DataPropertyName = "TID_RF_ID";
            dataGridViewCellStyle45.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.5F);
            this.RFID.DefaultCellStyle = dataGridViewCellStyle45;
            this.RFID.HeaderText = "RFID";
            this.RFID.Name = "RFID";
            this.RFID.Width = 150;
            // 
            // _o_TxTMadrak
            // 
            this._o_TxTMadrak._a_p_float = ((byte)(0));
            this._o_TxTMadrak._a_p_int = ((byte)(0));
            this._o_TxTMadrak._a_P_isDateMiladi = false;
            this._o_TxTMadrak._a_P_isEnterNextTab = true;
            this._o_TxTMadrak._a_P_isFullSelectText = false;
            this._o_TxTMadrak._a_P_isNot0Digit = false;
            this._o_TxTMadrak._a_P_isNullTxt = false;
            this._o_TxTMadrak._a_P_isPassCtrl = false;
            this._o_TxTMadrak._a_P_isTitleTxt = false;
            this._o_TxTMadrak._a_p_lblvalue = false;
            this._o_TxTMadrak._a_p_MaxLength = ((short)(12));
            this._o_TxTMadrak._a_p_StateTxt = "بیحالت";
            this._o_TxTMadrak._a_P_ValueTitleTxT = "";
            this._o_TxTMadrak.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMadrak.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMadrak.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMadrak.Location = new System.Drawing.Point(323, 86);
            this._o_TxTMadrak.Mask = "CCCCCCCCCCCC";
            this._o_TxTMadrak.Name = "_o_TxTMadrak";
            this._o_TxTMadrak.PromptChar = ' ';
            this._o_TxTMadrak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMadrak.Size = new System.Drawing.Size(195, 49);
            this._o_TxTMadrak.TabIndex = 8;
            this._o_TxTMadrak.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTMadrak_KeyDown);
            this._o_TxTMadrak.Leave += new System.EventHandler(this._o_TxTMadrak_Leave);
            // 
            // _o_lblMad
            // 
            this._o_lblMad.AutoSize = true;
            this._o_lblMad.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMad.Location = new System.Drawing.Point(515, 89);
            this._o_lblMad.Name = "_o_lblMad";
            this._o_lblMad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMad.Size = new System.Drawing.Size(94, 49);
            this._o_lblMad.TabIndex = 6;
            this._o_lblMad.Text = "مدرک :";
            // 
            // _o_lblNerkh
            // 
            this._o_lblNerkh.AutoSize = true;
            this._o_lblNerkh.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNerkh.Location = new System.Drawing.Point(457, 130);
            this._o_lblNerkh.Name = "_o_lblNerkh";
            this._o_lblNerkh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblNerkh.Size = new System.Drawing.Size(76, 49);
            this._o_lblNerkh.TabIndex = 49;
            this._o_lblNerkh.Text = "نرخ  :";
            // 
            // _o_lblTypeSnd
            // 
            this._o_lblTypeSnd.AutoSize = true;
            this._o_lblTypeSnd.BackColor = System.Drawing.Color.Transparent;
            this._o_lblTypeSnd.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTypeSnd.Location = new System.Drawing.Point(751, 6);
            this._o_lblTypeSnd.Name = "_o_lblTypeSnd";
            this._o_lblTypeSnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTypeSnd.Size = new System.Drawing.Size(112, 49);
            this._o_lblTypeSnd.TabIndex = 26;
            this._o_lblTypeSnd.Text = "نوع سند :";
            // 
            // _o_lblTaraf
            // 
            this._o_lblTaraf.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTaraf.Location = new System.Drawing.Point(1098, 658);
            this._o_lblTaraf.Name = "_o_lblTaraf";
            this._o_lblTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTaraf.Size = new System.Drawing.Size(165, 37);
            this._o_lblTaraf.TabIndex = 50;
            this._o_lblTaraf.Visible = false;
            // 
            // _o_lblRasChek
            // 
            this._o_lblRasChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblRasChek.Location = new System.Drawing.Point(1225, 602);
            this._o_lblRasChek.Name = "_o_lblRasChek";
            this._o_lblRasChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRasChek.Size = new System.Drawing.Size(39, 37);
            this._o_lblRasChek.TabIndex = 52;
            this._o_lblRasChek.Text = "راس ";
            // 
            // _o_lblBackSanad
            // 
            this._o_lblBackSanad.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBackSanad.Location = new System.Drawing.Point(590, -3);
            this._o_lblBackSanad.Name = "_o_lblBackSanad";
            this._o_lblBackSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBackSanad.Size = new System.Drawing.Size(247, 47);
            this._o_lblBackSanad.TabIndex = 65;
            // 
            // _o_lblKhDarsad
            // 
            this._o_lblKhDarsad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKhDarsad.Location = new System.Drawing.Point(1127, 509);
            this._o_lblKhDarsad.Name = "_o_lblKhDarsad";
            this._o_lblKhDarsad.Size = new System.Drawing.Size(62, 28);
            this._o_lblKhDarsad.TabIndex = 60;
            this._o_lblKhDarsad.Text = "----------------";
            this._o_lblKhDarsad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblRadif
            // 
            this._o_lblRadif.Font = new System.Drawing.Font("B Koodak", 8F, System.Drawing.FontStyle.Bold);
            this._o_lblRadif.Location = new System.Drawing.Point(917, 611);
            this._o_lblRadif.Name = "_o_lblRadif";
            this._o_lblRadif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRadif.Size = new System.Drawing.Size(45, 36);
            this._o_lblRadif.TabIndex = 63;
            this._o_lblRadif.Text = "ردیف";
            // 
            // _o_lblAvgAyar
            // 
            this._o_lblAvgAyar.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAvgAyar.Location = new System.Drawing.Point(1037, 610);
            this._o_lblAvgAyar.Name = "_o_lblAvgAyar";
            this._o_lblAvgAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAvgAyar.Size = new System.Drawing.Size(40, 29);
            this._o_lblAvgAyar.TabIndex = 54;
            this._o_lblAvgAyar.Text = "عیار";
            // 
            // _o_lblMande
            // 
            this._o_lblMande.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblMande.Location = new System.Drawing.Point(810, 556);
            this._o_lblMande.Name = "_o_lblMande";
            this._o_lblMande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMande.Size = new System.Drawing.Size(213, 50);
            this._o_lblMande.TabIndex = 9;
            this._o_lblMande.Text = "----------------";
            // 
            // _o_lblSumVaznAll
            // 
            this._o_lblSumVaznAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(210)))), ((int)(((byte)(250)))));
            this._o_lblSumVaznAll.Font = new System.Drawing.Font("B Koodak", 10F, System.Drawing.FontStyle.Bold);
            this._o_lblSumVaznAll.Location = new System.Drawing.Point(912, 502);
            this._o_lblSumVaznAll.Name = "_o_lblSumVaznAll";
            this._o_lblSumVaznAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVaznAll.Size = new System.Drawing.Size(93, 45);
            this._o_lblSumVaznAll.TabIndex = 903;
            this._o_lblSumVaznAll.Text = "0";
            this._o_lblSumVaznAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrFactor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1354, 722);
            this.Controls.Add(this._o_lblSumVaznAll);
            this.Controls.Add(this._o_btnBarcode);
            this.Controls.Add(this._o_usCtrlList);
            this.Controls.Add(this._o_cmbTypeReport);
            this.Controls.Add(this._o_gridTypeReport);
            this.Controls.Add(this._o_picKolNo);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_TabMande);
            this.Controls.Add(this._o_cmbTypeArz);
            this.Controls.Add(this._o_lblTypeArz);
            this.Controls.Add(this._o_lblSumRasChek);
            this.Controls.Add(this._o_LblTime);
            this.Controls.Add(this._o_lblSumRadif);
            this.Controls.Add(this._o_lblSumAvgAyar);
            this.Controls.Add(this._o_lblDateSabt);
            this.Controls.Add(this._o_TxTDateSabt);
            this.Controls.Add(this._o_lblKhKarmozd);
            this.Controls.Add(this._o_lblDarsadSymbol);
            this.Controls.Add(this._o_TxTPlastic);
            this.Controls.Add(this._o_lblPlastic);
            this.Controls.Add(this._o_lblGhablTala);
            this.Controls.Add(this._o_lblTedadLbl);
            this.Controls.Add(this._o_lblMandeLbl);
            this.Controls.Add(this._o_lblMandeTedad);
            this.Controls.Add(this._o_BtnEditFact);
            this.Controls.Add(this._o_BtnDelFact);
            this.Controls.Add(this._o_BtnInsFact);
            this.Controls.Add(this._o_TxTNerkh);
            this.Controls.Add(this._o_btnAddTafzil);
            this.Controls.Add(this._o_btnNxt);
            this.Controls.Add(this._o_btnPre);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_lblMandeAlan);
            this.Controls.Add(this._o_lblMandeGhabl);
            this.Controls.Add(this._o_lblTashkhisAlanTala);
            this.Controls.Add(this._o_lblTashkhisGhablTala);
            this.Controls.Add(this._o_lblTashkhisAlanRial);
            this.Controls.Add(this._o_lblTashkhisGhablRial);
            this.Controls.Add(this._o_lblAlanRial);
            this.Controls.Add(this._o_lblAlanTala);
            this.Controls.Add(this._o_lblGhablRial);
            this.Controls.Add(this._o_lblSumVazn750);
            this.Controls.Add(this._o_lblSumVazn);
            this.Controls.Add(this._o_LblTafNo);
            this.Controls.Add(this._o_TxTTafNo);
            this.Controls.Add(this._o_TxTOnvTaf);
            this.Controls.Add(this._o_cmbTypeSnd);
            this.Controls.Add(this._o_lblSharh);
            this.Controls.Add(this._o_TxTSharh);
            this.Controls.Add(this._o_btnIns);
            this.Controls.Add(this._o_BtnEdit);
            this.Controls.Add(this._o_BtnDel);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumTedad);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_lblShoSnd);
            this.Controls.Add(this._o_TxTSndNo);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_TxTMadrak);
            this.Controls.Add(this._o_lblMad);
            this.Controls.Add(this._o_lblNerkh);
            this.Controls.Add(this._o_lblTypeSnd);
            this.Controls.Add(this._o_lblTaraf);
            this.Controls.Add(this._o_lblRasChek);
            this.Controls.Add(this._o_lblBackSanad);
            this.Controls.Add(this._o_lblKhDarsad);
            this.Controls.Add(this._o_lblRadif);
            this.Controls.Add(this._o_lblAvgAyar);
            this.Controls.Add(this._o_lblMande);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrFactor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrFactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Shown += new System.EventHandler(this.FrFactor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_gridTypeReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._o_picKolNo)).EndInit();
            this._o_TabMande.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
