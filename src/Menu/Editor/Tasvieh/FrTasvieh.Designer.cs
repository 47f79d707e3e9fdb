namespace Telbelio.Menu.Editor.Tasvieh
{
    partial class FrTasvieh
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_TxTDateNext = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTDateTasvieh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDateTasvieh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDateNext = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnAddTafzil = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTNameTaraf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTCodeTaraf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbTypeBlock = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_TxTFeeBlock = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamBlockFR = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblAvgBlockFR = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblJamBlockKH = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblAvgBlockKH = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTFeeTasvieh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_btnDel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_lblTarazGnsEmrozTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTarazGnsEmroz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTarazGnsKolTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTarazGnsKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRialTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRialTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblJamEjareFR = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblAvgEjareFR = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblJamEjareKH = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblAvgEjareKH = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitleForosh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitleKharid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMeghdarFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbTypeHavale = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblSumJamFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMeghdarKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumJamKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGnsTitle = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGns = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeGnsTashkhis = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblFeeTasvieh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblFeeBlock = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.tik_tasvieh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.havale_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kh_fr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_no_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_onv_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kala_sharh_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_sharh_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_meghdar_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_fee_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_jam_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_hazine_fee_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_hazine_jam_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ejare_fee_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ejare_jam_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_noe_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_noe_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_shomare_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sanad_no_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_date_KH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_no_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kol_onv_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_kala_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_kala_sharh_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_sharh_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_meghdar_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_fee_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_jam_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_hazine_fee_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_hazine_jam_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ejare_fee_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ejare_jam_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_noe_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_code_noe_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_shomare_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sanad_no_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_date_FR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_TxTDateNext
            // 
            this._o_TxTDateNext._a_p_float = 0;
            this._o_TxTDateNext._a_p_int = 0;
            this._o_TxTDateNext._a_P_isDateMiladi = true;
            this._o_TxTDateNext._a_P_isEnterNextTab = true;
            this._o_TxTDateNext._a_P_isFullSelectText = false;
            this._o_TxTDateNext._a_P_isNullTxt = false;
            this._o_TxTDateNext._a_P_isPassCtrl = false;
            this._o_TxTDateNext._a_P_isTitleTxt = false;
            this._o_TxTDateNext._a_p_lblvalue = false;
            this._o_TxTDateNext._a_p_MaxLength = 10;
            this._o_TxTDateNext._a_p_StateTxt = "تاریخ";
            this._o_TxTDateNext._a_P_ValueTitleTxT = "";
            this._o_TxTDateNext.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDateNext.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateNext.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDateNext.Location = new System.Drawing.Point(479, 65);
            this._o_TxTDateNext.Mask = "0000/00/00";
            this._o_TxTDateNext.Name = "_o_TxTDateNext";
            this._o_TxTDateNext.PromptChar = ' ';
            this._o_TxTDateNext.Size = new System.Drawing.Size(139, 50);
            this._o_TxTDateNext.TabIndex = 8;
            this._o_TxTDateNext.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_TxTDateTasvieh
            // 
            this._o_TxTDateTasvieh._a_p_float = 0;
            this._o_TxTDateTasvieh._a_p_int = 0;
            this._o_TxTDateTasvieh._a_P_isDateMiladi = true;
            this._o_TxTDateTasvieh._a_P_isEnterNextTab = true;
            this._o_TxTDateTasvieh._a_P_isFullSelectText = false;
            this._o_TxTDateTasvieh._a_P_isNullTxt = false;
            this._o_TxTDateTasvieh._a_P_isPassCtrl = false;
            this._o_TxTDateTasvieh._a_P_isTitleTxt = false;
            this._o_TxTDateTasvieh._a_p_lblvalue = false;
            this._o_TxTDateTasvieh._a_p_MaxLength = 10;
            this._o_TxTDateTasvieh._a_p_StateTxt = "تاریخ";
            this._o_TxTDateTasvieh._a_P_ValueTitleTxT = "";
            this._o_TxTDateTasvieh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDateTasvieh.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateTasvieh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDateTasvieh.Location = new System.Drawing.Point(707, 65);
            this._o_TxTDateTasvieh.Mask = "0000/00/00";
            this._o_TxTDateTasvieh.Name = "_o_TxTDateTasvieh";
            this._o_TxTDateTasvieh.PromptChar = ' ';
            this._o_TxTDateTasvieh.Size = new System.Drawing.Size(139, 50);
            this._o_TxTDateTasvieh.TabIndex = 7;
            this._o_TxTDateTasvieh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_lblDateTasvieh
            // 
            this._o_lblDateTasvieh.AutoSize = true;
            this._o_lblDateTasvieh.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateTasvieh.Location = new System.Drawing.Point(848, 69);
            this._o_lblDateTasvieh.Name = "_o_lblDateTasvieh";
            this._o_lblDateTasvieh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDateTasvieh.Size = new System.Drawing.Size(116, 42);
            this._o_lblDateTasvieh.TabIndex = 101;
            this._o_lblDateTasvieh.Text = "تاریخ تسویه";
            // 
            // _o_lblDateNext
            // 
            this._o_lblDateNext.AutoSize = true;
            this._o_lblDateNext.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateNext.Location = new System.Drawing.Point(618, 70);
            this._o_lblDateNext.Name = "_o_lblDateNext";
            this._o_lblDateNext.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDateNext.Size = new System.Drawing.Size(89, 42);
            this._o_lblDateNext.TabIndex = 102;
            this._o_lblDateNext.Text = "انتقال به";
            // 
            // _o_btnAddTafzil
            // 
            this._o_btnAddTafzil._a_P_isNextTab = false;
            this._o_btnAddTafzil.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddTafzil.Location = new System.Drawing.Point(623, 5);
            this._o_btnAddTafzil.Name = "_o_btnAddTafzil";
            this._o_btnAddTafzil.Size = new System.Drawing.Size(79, 52);
            this._o_btnAddTafzil.TabIndex = 90;
            this._o_btnAddTafzil.Text = "+";
            this._o_btnAddTafzil.UseVisualStyleBackColor = true;
            // 
            // _o_TxTNameTaraf
            // 
            this._o_TxTNameTaraf._a_p_float = 0;
            this._o_TxTNameTaraf._a_p_int = 0;
            this._o_TxTNameTaraf._a_P_isDateMiladi = false;
            this._o_TxTNameTaraf._a_P_isEnterNextTab = true;
            this._o_TxTNameTaraf._a_P_isFullSelectText = false;
            this._o_TxTNameTaraf._a_P_isNullTxt = false;
            this._o_TxTNameTaraf._a_P_isPassCtrl = false;
            this._o_TxTNameTaraf._a_P_isTitleTxt = false;
            this._o_TxTNameTaraf._a_p_lblvalue = false;
            this._o_TxTNameTaraf._a_p_MaxLength = 50;
            this._o_TxTNameTaraf._a_p_StateTxt = "بیحالت";
            this._o_TxTNameTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTNameTaraf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNameTaraf.Enabled = false;
            this._o_TxTNameTaraf.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_TxTNameTaraf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNameTaraf.Location = new System.Drawing.Point(707, 5);
            this._o_TxTNameTaraf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTNameTaraf.Name = "_o_TxTNameTaraf";
            this._o_TxTNameTaraf.PromptChar = ' ';
            this._o_TxTNameTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNameTaraf.Size = new System.Drawing.Size(462, 50);
            this._o_TxTNameTaraf.TabIndex = 1;
            this._o_TxTNameTaraf.Text = "---";
            // 
            // _o_TxTCodeTaraf
            // 
            this._o_TxTCodeTaraf._a_p_float = 0;
            this._o_TxTCodeTaraf._a_p_int = 0;
            this._o_TxTCodeTaraf._a_P_isDateMiladi = false;
            this._o_TxTCodeTaraf._a_P_isEnterNextTab = true;
            this._o_TxTCodeTaraf._a_P_isFullSelectText = false;
            this._o_TxTCodeTaraf._a_P_isNullTxt = false;
            this._o_TxTCodeTaraf._a_P_isPassCtrl = false;
            this._o_TxTCodeTaraf._a_P_isTitleTxt = false;
            this._o_TxTCodeTaraf._a_p_lblvalue = false;
            this._o_TxTCodeTaraf._a_p_MaxLength = 6;
            this._o_TxTCodeTaraf._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTCodeTaraf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeTaraf.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_TxTCodeTaraf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeTaraf.Location = new System.Drawing.Point(1174, 5);
            this._o_TxTCodeTaraf.Mask = "000000";
            this._o_TxTCodeTaraf.Name = "_o_TxTCodeTaraf";
            this._o_TxTCodeTaraf.PromptChar = ' ';
            this._o_TxTCodeTaraf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTCodeTaraf.Size = new System.Drawing.Size(167, 50);
            this._o_TxTCodeTaraf.TabIndex = 0;
            this._o_TxTCodeTaraf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTCodeTaraf.Leave += new System.EventHandler(this._o_TxTCodeTaraf_Leave);
            // 
            // _o_TxTDate2
            // 
            this._o_TxTDate2._a_p_float = 0;
            this._o_TxTDate2._a_p_int = 0;
            this._o_TxTDate2._a_P_isDateMiladi = true;
            this._o_TxTDate2._a_P_isEnterNextTab = true;
            this._o_TxTDate2._a_P_isFullSelectText = false;
            this._o_TxTDate2._a_P_isNullTxt = false;
            this._o_TxTDate2._a_P_isPassCtrl = false;
            this._o_TxTDate2._a_P_isTitleTxt = false;
            this._o_TxTDate2._a_p_lblvalue = false;
            this._o_TxTDate2._a_p_MaxLength = 10;
            this._o_TxTDate2._a_p_StateTxt = "تاریخ";
            this._o_TxTDate2._a_P_ValueTitleTxT = "";
            this._o_TxTDate2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate2.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate2.Location = new System.Drawing.Point(992, 65);
            this._o_TxTDate2.Mask = "0000/00/00";
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.PromptChar = ' ';
            this._o_TxTDate2.Size = new System.Drawing.Size(139, 50);
            this._o_TxTDate2.TabIndex = 6;
            this._o_TxTDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_cmbTypeBlock
            // 
            this._o_cmbTypeBlock._a_P_isEnterNextTab = true;
            this._o_cmbTypeBlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeBlock.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_cmbTypeBlock.FormattingEnabled = true;
            this._o_cmbTypeBlock.Items.AddRange(new object[] {
            "خ بلوکه+ف اجاره",
            "خ اجاره+ف بلوکه",
            "فاقد بلوکه و اجاره"});
            this._o_cmbTypeBlock.Location = new System.Drawing.Point(102, 65);
            this._o_cmbTypeBlock.Name = "_o_cmbTypeBlock";
            this._o_cmbTypeBlock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeBlock.Size = new System.Drawing.Size(369, 50);
            this._o_cmbTypeBlock.TabIndex = 9;
            // 
            // _o_TxTFeeBlock
            // 
            this._o_TxTFeeBlock._a_p_float = 0;
            this._o_TxTFeeBlock._a_p_int = 0;
            this._o_TxTFeeBlock._a_P_isDateMiladi = true;
            this._o_TxTFeeBlock._a_P_isEnterNextTab = true;
            this._o_TxTFeeBlock._a_P_isFullSelectText = false;
            this._o_TxTFeeBlock._a_P_isNullTxt = false;
            this._o_TxTFeeBlock._a_P_isPassCtrl = false;
            this._o_TxTFeeBlock._a_P_isTitleTxt = false;
            this._o_TxTFeeBlock._a_p_lblvalue = false;
            this._o_TxTFeeBlock._a_p_MaxLength = 18;
            this._o_TxTFeeBlock._a_p_StateTxt = "قیمت";
            this._o_TxTFeeBlock._a_P_ValueTitleTxT = "";
            this._o_TxTFeeBlock.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeBlock.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_TxTFeeBlock.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeBlock.Location = new System.Drawing.Point(4, 5);
            this._o_TxTFeeBlock.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTFeeBlock.Name = "_o_TxTFeeBlock";
            this._o_TxTFeeBlock.PromptChar = ' ';
            this._o_TxTFeeBlock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTFeeBlock.Size = new System.Drawing.Size(91, 50);
            this._o_TxTFeeBlock.TabIndex = 4;
            this._o_TxTFeeBlock.Text = "0";
            this._o_TxTFeeBlock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_lblJamBlockFR
            // 
            this._o_lblJamBlockFR.BackColor = System.Drawing.Color.Lime;
            this._o_lblJamBlockFR.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamBlockFR.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._o_lblJamBlockFR.Location = new System.Drawing.Point(174, 606);
            this._o_lblJamBlockFR.Name = "_o_lblJamBlockFR";
            this._o_lblJamBlockFR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamBlockFR.Size = new System.Drawing.Size(117, 37);
            this._o_lblJamBlockFR.TabIndex = 87;
            // 
            // _o_lblAvgBlockFR
            // 
            this._o_lblAvgBlockFR.BackColor = System.Drawing.Color.Lime;
            this._o_lblAvgBlockFR.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAvgBlockFR.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._o_lblAvgBlockFR.Location = new System.Drawing.Point(293, 606);
            this._o_lblAvgBlockFR.Name = "_o_lblAvgBlockFR";
            this._o_lblAvgBlockFR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAvgBlockFR.Size = new System.Drawing.Size(55, 37);
            this._o_lblAvgBlockFR.TabIndex = 86;
            // 
            // _o_lblJamBlockKH
            // 
            this._o_lblJamBlockKH.BackColor = System.Drawing.Color.Maroon;
            this._o_lblJamBlockKH.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamBlockKH.ForeColor = System.Drawing.Color.White;
            this._o_lblJamBlockKH.Location = new System.Drawing.Point(847, 606);
            this._o_lblJamBlockKH.Name = "_o_lblJamBlockKH";
            this._o_lblJamBlockKH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamBlockKH.Size = new System.Drawing.Size(117, 37);
            this._o_lblJamBlockKH.TabIndex = 85;
            // 
            // _o_lblAvgBlockKH
            // 
            this._o_lblAvgBlockKH.BackColor = System.Drawing.Color.Maroon;
            this._o_lblAvgBlockKH.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAvgBlockKH.ForeColor = System.Drawing.Color.White;
            this._o_lblAvgBlockKH.Location = new System.Drawing.Point(968, 606);
            this._o_lblAvgBlockKH.Name = "_o_lblAvgBlockKH";
            this._o_lblAvgBlockKH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAvgBlockKH.Size = new System.Drawing.Size(55, 37);
            this._o_lblAvgBlockKH.TabIndex = 84;
            // 
            // _o_TxTFeeTasvieh
            // 
            this._o_TxTFeeTasvieh._a_p_float = 0;
            this._o_TxTFeeTasvieh._a_p_int = 0;
            this._o_TxTFeeTasvieh._a_P_isDateMiladi = true;
            this._o_TxTFeeTasvieh._a_P_isEnterNextTab = true;
            this._o_TxTFeeTasvieh._a_P_isFullSelectText = false;
            this._o_TxTFeeTasvieh._a_P_isNullTxt = false;
            this._o_TxTFeeTasvieh._a_P_isPassCtrl = false;
            this._o_TxTFeeTasvieh._a_P_isTitleTxt = false;
            this._o_TxTFeeTasvieh._a_p_lblvalue = false;
            this._o_TxTFeeTasvieh._a_p_MaxLength = 18;
            this._o_TxTFeeTasvieh._a_p_StateTxt = "قیمت";
            this._o_TxTFeeTasvieh._a_P_ValueTitleTxT = "";
            this._o_TxTFeeTasvieh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeTasvieh.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_TxTFeeTasvieh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeTasvieh.Location = new System.Drawing.Point(227, 5);
            this._o_TxTFeeTasvieh.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTFeeTasvieh.Name = "_o_TxTFeeTasvieh";
            this._o_TxTFeeTasvieh.PromptChar = ' ';
            this._o_TxTFeeTasvieh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTFeeTasvieh.Size = new System.Drawing.Size(145, 50);
            this._o_TxTFeeTasvieh.TabIndex = 3;
            this._o_TxTFeeTasvieh.Text = "0";
            this._o_TxTFeeTasvieh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_btnDel
            // 
            this._o_btnDel._a_P_isNextTab = true;
            this._o_btnDel.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_btnDel.Location = new System.Drawing.Point(665, 647);
            this._o_btnDel.Name = "_o_btnDel";
            this._o_btnDel.Size = new System.Drawing.Size(176, 75);
            this._o_btnDel.TabIndex = 70;
            this._o_btnDel.Text = "حذف";
            this._o_btnDel.UseVisualStyleBackColor = true;
            this._o_btnDel.Click += new System.EventHandler(this._o_btnDel_Click);
            // 
            // _o_lblTarazGnsEmrozTitle
            // 
            this._o_lblTarazGnsEmrozTitle.BackColor = System.Drawing.Color.Maroon;
            this._o_lblTarazGnsEmrozTitle.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsEmrozTitle.ForeColor = System.Drawing.Color.White;
            this._o_lblTarazGnsEmrozTitle.Location = new System.Drawing.Point(316, 646);
            this._o_lblTarazGnsEmrozTitle.Name = "_o_lblTarazGnsEmrozTitle";
            this._o_lblTarazGnsEmrozTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsEmrozTitle.Size = new System.Drawing.Size(151, 37);
            this._o_lblTarazGnsEmrozTitle.TabIndex = 78;
            this._o_lblTarazGnsEmrozTitle.Text = "تراز امروز دلار :";
            // 
            // _o_lblTarazGnsEmroz
            // 
            this._o_lblTarazGnsEmroz.BackColor = System.Drawing.Color.Maroon;
            this._o_lblTarazGnsEmroz.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsEmroz.ForeColor = System.Drawing.Color.White;
            this._o_lblTarazGnsEmroz.Location = new System.Drawing.Point(0, 647);
            this._o_lblTarazGnsEmroz.Name = "_o_lblTarazGnsEmroz";
            this._o_lblTarazGnsEmroz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsEmroz.Size = new System.Drawing.Size(310, 37);
            this._o_lblTarazGnsEmroz.TabIndex = 77;
            // 
            // _o_lblTarazGnsKolTitle
            // 
            this._o_lblTarazGnsKolTitle.BackColor = System.Drawing.Color.Maroon;
            this._o_lblTarazGnsKolTitle.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsKolTitle.ForeColor = System.Drawing.Color.White;
            this._o_lblTarazGnsKolTitle.Location = new System.Drawing.Point(316, 686);
            this._o_lblTarazGnsKolTitle.Name = "_o_lblTarazGnsKolTitle";
            this._o_lblTarazGnsKolTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsKolTitle.Size = new System.Drawing.Size(151, 37);
            this._o_lblTarazGnsKolTitle.TabIndex = 76;
            this._o_lblTarazGnsKolTitle.Text = "تراز کلی  دلار :";
            // 
            // _o_lblTarazGnsKol
            // 
            this._o_lblTarazGnsKol.BackColor = System.Drawing.Color.Maroon;
            this._o_lblTarazGnsKol.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTarazGnsKol.ForeColor = System.Drawing.Color.White;
            this._o_lblTarazGnsKol.Location = new System.Drawing.Point(0, 687);
            this._o_lblTarazGnsKol.Name = "_o_lblTarazGnsKol";
            this._o_lblTarazGnsKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTarazGnsKol.Size = new System.Drawing.Size(310, 37);
            this._o_lblTarazGnsKol.TabIndex = 75;
            // 
            // _o_lblMandeRialTitle
            // 
            this._o_lblMandeRialTitle.BackColor = System.Drawing.Color.Maroon;
            this._o_lblMandeRialTitle.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRialTitle.ForeColor = System.Drawing.Color.White;
            this._o_lblMandeRialTitle.Location = new System.Drawing.Point(1230, 685);
            this._o_lblMandeRialTitle.Name = "_o_lblMandeRialTitle";
            this._o_lblMandeRialTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRialTitle.Size = new System.Drawing.Size(112, 37);
            this._o_lblMandeRialTitle.TabIndex = 74;
            this._o_lblMandeRialTitle.Text = "مانده ريال :";
            // 
            // _o_lblMandeRial
            // 
            this._o_lblMandeRial.BackColor = System.Drawing.Color.Maroon;
            this._o_lblMandeRial.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRial.ForeColor = System.Drawing.Color.White;
            this._o_lblMandeRial.Location = new System.Drawing.Point(919, 686);
            this._o_lblMandeRial.Name = "_o_lblMandeRial";
            this._o_lblMandeRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRial.Size = new System.Drawing.Size(305, 37);
            this._o_lblMandeRial.TabIndex = 73;
            // 
            // _o_lblMandeRialTashkhis
            // 
            this._o_lblMandeRialTashkhis.BackColor = System.Drawing.Color.Maroon;
            this._o_lblMandeRialTashkhis.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRialTashkhis.ForeColor = System.Drawing.Color.White;
            this._o_lblMandeRialTashkhis.Location = new System.Drawing.Point(847, 686);
            this._o_lblMandeRialTashkhis.Name = "_o_lblMandeRialTashkhis";
            this._o_lblMandeRialTashkhis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRialTashkhis.Size = new System.Drawing.Size(66, 37);
            this._o_lblMandeRialTashkhis.TabIndex = 72;
            this._o_lblMandeRialTashkhis.Text = "---";
            // 
            // _o_lblJamEjareFR
            // 
            this._o_lblJamEjareFR.BackColor = System.Drawing.Color.Lime;
            this._o_lblJamEjareFR.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamEjareFR.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._o_lblJamEjareFR.Location = new System.Drawing.Point(-4, 606);
            this._o_lblJamEjareFR.Name = "_o_lblJamEjareFR";
            this._o_lblJamEjareFR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamEjareFR.Size = new System.Drawing.Size(117, 37);
            this._o_lblJamEjareFR.TabIndex = 71;
            // 
            // _o_lblAvgEjareFR
            // 
            this._o_lblAvgEjareFR.BackColor = System.Drawing.Color.Lime;
            this._o_lblAvgEjareFR.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAvgEjareFR.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._o_lblAvgEjareFR.Location = new System.Drawing.Point(116, 606);
            this._o_lblAvgEjareFR.Name = "_o_lblAvgEjareFR";
            this._o_lblAvgEjareFR.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAvgEjareFR.Size = new System.Drawing.Size(55, 37);
            this._o_lblAvgEjareFR.TabIndex = 70;
            // 
            // _o_lblJamEjareKH
            // 
            this._o_lblJamEjareKH.BackColor = System.Drawing.Color.Maroon;
            this._o_lblJamEjareKH.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamEjareKH.ForeColor = System.Drawing.Color.White;
            this._o_lblJamEjareKH.Location = new System.Drawing.Point(665, 606);
            this._o_lblJamEjareKH.Name = "_o_lblJamEjareKH";
            this._o_lblJamEjareKH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamEjareKH.Size = new System.Drawing.Size(117, 37);
            this._o_lblJamEjareKH.TabIndex = 71;
            // 
            // _o_lblAvgEjareKH
            // 
            this._o_lblAvgEjareKH.BackColor = System.Drawing.Color.Maroon;
            this._o_lblAvgEjareKH.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAvgEjareKH.ForeColor = System.Drawing.Color.White;
            this._o_lblAvgEjareKH.Location = new System.Drawing.Point(787, 606);
            this._o_lblAvgEjareKH.Name = "_o_lblAvgEjareKH";
            this._o_lblAvgEjareKH.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAvgEjareKH.Size = new System.Drawing.Size(55, 37);
            this._o_lblAvgEjareKH.TabIndex = 70;
            // 
            // _o_lblTitleForosh
            // 
            this._o_lblTitleForosh.BackColor = System.Drawing.Color.ForestGreen;
            this._o_lblTitleForosh.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleForosh.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this._o_lblTitleForosh.Location = new System.Drawing.Point(-2, 125);
            this._o_lblTitleForosh.Name = "_o_lblTitleForosh";
            this._o_lblTitleForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleForosh.Size = new System.Drawing.Size(640, 44);
            this._o_lblTitleForosh.TabIndex = 68;
            this._o_lblTitleForosh.Text = "تسویه خریدار";
            this._o_lblTitleForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblTitleKharid
            // 
            this._o_lblTitleKharid.BackColor = System.Drawing.Color.ForestGreen;
            this._o_lblTitleKharid.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleKharid.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this._o_lblTitleKharid.Location = new System.Drawing.Point(642, 125);
            this._o_lblTitleKharid.Name = "_o_lblTitleKharid";
            this._o_lblTitleKharid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleKharid.Size = new System.Drawing.Size(698, 44);
            this._o_lblTitleKharid.TabIndex = 67;
            this._o_lblTitleKharid.Text = "تسویه فروشنده";
            this._o_lblTitleKharid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblSumMeghdarFr
            // 
            this._o_lblSumMeghdarFr.BackColor = System.Drawing.Color.Lime;
            this._o_lblSumMeghdarFr.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMeghdarFr.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._o_lblSumMeghdarFr.Location = new System.Drawing.Point(552, 606);
            this._o_lblSumMeghdarFr.Name = "_o_lblSumMeghdarFr";
            this._o_lblSumMeghdarFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMeghdarFr.Size = new System.Drawing.Size(110, 37);
            this._o_lblSumMeghdarFr.TabIndex = 54;
            // 
            // _o_cmbTypeHavale
            // 
            this._o_cmbTypeHavale._a_P_isEnterNextTab = true;
            this._o_cmbTypeHavale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeHavale.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_cmbTypeHavale.FormattingEnabled = true;
            this._o_cmbTypeHavale.Items.AddRange(new object[] {
            "طلا",
            "سکه",
            "دلار"});
            this._o_cmbTypeHavale.Location = new System.Drawing.Point(478, 5);
            this._o_cmbTypeHavale.Name = "_o_cmbTypeHavale";
            this._o_cmbTypeHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeHavale.Size = new System.Drawing.Size(139, 50);
            this._o_cmbTypeHavale.TabIndex = 2;
            this._o_cmbTypeHavale.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeHavale_KeyDown);
            this._o_cmbTypeHavale.Leave += new System.EventHandler(this._o_cmbTypeHavale_Leave);
            // 
            // _o_lblSumJamFr
            // 
            this._o_lblSumJamFr.BackColor = System.Drawing.Color.Lime;
            this._o_lblSumJamFr.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamFr.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._o_lblSumJamFr.Location = new System.Drawing.Point(352, 606);
            this._o_lblSumJamFr.Name = "_o_lblSumJamFr";
            this._o_lblSumJamFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamFr.Size = new System.Drawing.Size(197, 37);
            this._o_lblSumJamFr.TabIndex = 51;
            // 
            // _o_lblSumMeghdarKh
            // 
            this._o_lblSumMeghdarKh.BackColor = System.Drawing.Color.Maroon;
            this._o_lblSumMeghdarKh.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMeghdarKh.ForeColor = System.Drawing.Color.White;
            this._o_lblSumMeghdarKh.Location = new System.Drawing.Point(1230, 606);
            this._o_lblSumMeghdarKh.Name = "_o_lblSumMeghdarKh";
            this._o_lblSumMeghdarKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMeghdarKh.Size = new System.Drawing.Size(110, 37);
            this._o_lblSumMeghdarKh.TabIndex = 54;
            // 
            // _o_lblSumJamKh
            // 
            this._o_lblSumJamKh.BackColor = System.Drawing.Color.Maroon;
            this._o_lblSumJamKh.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJamKh.ForeColor = System.Drawing.Color.White;
            this._o_lblSumJamKh.Location = new System.Drawing.Point(1027, 606);
            this._o_lblSumJamKh.Name = "_o_lblSumJamKh";
            this._o_lblSumJamKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJamKh.Size = new System.Drawing.Size(197, 37);
            this._o_lblSumJamKh.TabIndex = 51;
            // 
            // _o_lblMandeGnsTitle
            // 
            this._o_lblMandeGnsTitle.BackColor = System.Drawing.Color.Maroon;
            this._o_lblMandeGnsTitle.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsTitle.ForeColor = System.Drawing.Color.White;
            this._o_lblMandeGnsTitle.Location = new System.Drawing.Point(1230, 645);
            this._o_lblMandeGnsTitle.Name = "_o_lblMandeGnsTitle";
            this._o_lblMandeGnsTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGnsTitle.Size = new System.Drawing.Size(112, 37);
            this._o_lblMandeGnsTitle.TabIndex = 44;
            this._o_lblMandeGnsTitle.Text = "مانده دلار :";
            // 
            // _o_lblMandeGns
            // 
            this._o_lblMandeGns.BackColor = System.Drawing.Color.Maroon;
            this._o_lblMandeGns.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGns.ForeColor = System.Drawing.Color.White;
            this._o_lblMandeGns.Location = new System.Drawing.Point(919, 646);
            this._o_lblMandeGns.Name = "_o_lblMandeGns";
            this._o_lblMandeGns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGns.Size = new System.Drawing.Size(305, 37);
            this._o_lblMandeGns.TabIndex = 43;
            // 
            // _o_lblMandeGnsTashkhis
            // 
            this._o_lblMandeGnsTashkhis.BackColor = System.Drawing.Color.Maroon;
            this._o_lblMandeGnsTashkhis.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeGnsTashkhis.ForeColor = System.Drawing.Color.White;
            this._o_lblMandeGnsTashkhis.Location = new System.Drawing.Point(847, 646);
            this._o_lblMandeGnsTashkhis.Name = "_o_lblMandeGnsTashkhis";
            this._o_lblMandeGnsTashkhis.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeGnsTashkhis.Size = new System.Drawing.Size(66, 37);
            this._o_lblMandeGnsTashkhis.TabIndex = 36;
            this._o_lblMandeGnsTashkhis.Text = "---";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = false;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(2, 65);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(93, 48);
            this._o_btnDisplay.TabIndex = 10;
            this._o_btnDisplay.Text = "نمایش";
            this._o_btnDisplay.UseVisualStyleBackColor = true;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_TxTDate1
            // 
            this._o_TxTDate1._a_p_float = 0;
            this._o_TxTDate1._a_p_int = 0;
            this._o_TxTDate1._a_P_isDateMiladi = true;
            this._o_TxTDate1._a_P_isEnterNextTab = true;
            this._o_TxTDate1._a_P_isFullSelectText = false;
            this._o_TxTDate1._a_P_isNullTxt = false;
            this._o_TxTDate1._a_P_isPassCtrl = false;
            this._o_TxTDate1._a_P_isTitleTxt = false;
            this._o_TxTDate1._a_p_lblvalue = false;
            this._o_TxTDate1._a_p_MaxLength = 10;
            this._o_TxTDate1._a_p_StateTxt = "تاریخ";
            this._o_TxTDate1._a_P_ValueTitleTxT = "";
            this._o_TxTDate1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate1.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate1.Location = new System.Drawing.Point(1173, 65);
            this._o_TxTDate1.Mask = "0000/00/00";
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.PromptChar = ' ';
            this._o_TxTDate1.Size = new System.Drawing.Size(139, 50);
            this._o_TxTDate1.TabIndex = 5;
            this._o_TxTDate1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // _o_BtnSabt
            // 
            this._o_BtnSabt._a_P_isNextTab = true;
            this._o_BtnSabt.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_BtnSabt.Location = new System.Drawing.Point(477, 647);
            this._o_BtnSabt.Name = "_o_BtnSabt";
            this._o_BtnSabt.Size = new System.Drawing.Size(178, 75);
            this._o_BtnSabt.TabIndex = 80;
            this._o_BtnSabt.Text = "ثبت";
            this._o_BtnSabt.UseVisualStyleBackColor = true;
            this._o_BtnSabt.Click += new System.EventHandler(this._o_BtnSabt_Click);
            // 
            // _o_grid
            // 
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 120;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tik_tasvieh,
            this.havale_no,
            this.havale_kh_fr,
            this.havale_kol_no_KH,
            this.havale_kol_onv_KH,
            this.havale_code_kala,
            this.havale_kala_sharh_KH,
            this.havale_sharh_KH,
            this.havale_meghdar_KH,
            this.havale_fee_KH,
            this.havale_jam_KH,
            this.havale_hazine_fee_KH,
            this.havale_hazine_jam_KH,
            this.ejare_fee_KH,
            this.ejare_jam_KH,
            this.havale_noe_KH,
            this.havale_code_noe_KH,
            this.havale_shomare_KH,
            this.sanad_no_KH,
            this.havale_date_KH,
            this.havale_kol_no_FR,
            this.havale_kol_onv_FR,
            this.havale_code_kala_FR,
            this.havale_kala_sharh_FR,
            this.havale_sharh_FR,
            this.havale_meghdar_FR,
            this.havale_fee_FR,
            this.havale_jam_FR,
            this.havale_hazine_fee_FR,
            this.havale_hazine_jam_FR,
            this.ejare_fee_FR,
            this.ejare_jam_FR,
            this.havale_noe_FR,
            this.havale_code_noe_FR,
            this.havale_shomare_FR,
            this.sanad_no_FR,
            this.havale_date_FR});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(2, 172);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            this._o_grid.RowTemplate.Height = 50;
            this._o_grid.Size = new System.Drawing.Size(1342, 426);
            this._o_grid.TabIndex = 11;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.AutoSize = true;
            this._o_lblDate1.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(1306, 70);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(39, 42);
            this._o_lblDate1.TabIndex = 23;
            this._o_lblDate1.Text = "از ";
            // 
            // _o_lblFeeTasvieh
            // 
            this._o_lblFeeTasvieh.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_lblFeeTasvieh.Location = new System.Drawing.Point(367, 10);
            this._o_lblFeeTasvieh.Name = "_o_lblFeeTasvieh";
            this._o_lblFeeTasvieh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeTasvieh.Size = new System.Drawing.Size(108, 37);
            this._o_lblFeeTasvieh.TabIndex = 83;
            this._o_lblFeeTasvieh.Text = "نرخ تسویه";
            // 
            // _o_lblFeeBlock
            // 
            this._o_lblFeeBlock.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            this._o_lblFeeBlock.Location = new System.Drawing.Point(99, 10);
            this._o_lblFeeBlock.Name = "_o_lblFeeBlock";
            this._o_lblFeeBlock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeBlock.Size = new System.Drawing.Size(125, 37);
            this._o_lblFeeBlock.TabIndex = 89;
            this._o_lblFeeBlock.Text = "اجاره/بلوکه";
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.AutoSize = true;
            this._o_lblDate2.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new System.Drawing.Point(1137, 70);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate2.Size = new System.Drawing.Size(31, 42);
            this._o_lblDate2.TabIndex = 94;
            this._o_lblDate2.Text = "تا";
            // 
            // tik_tasvieh
            // 
            this.tik_tasvieh.DataPropertyName = "tik_tasvieh";
            this.tik_tasvieh.HeaderText = "";
            this.tik_tasvieh.Name = "tik_tasvieh";
            this.tik_tasvieh.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tik_tasvieh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.tik_tasvieh.Width = 27;
            // 
            // havale_no
            // 
            this.havale_no.DataPropertyName = "havale_no";
            this.havale_no.HeaderText = "ش";
            this.havale_no.MaxInputLength = 15;
            this.havale_no.Name = "havale_no";
            this.havale_no.ReadOnly = true;
            this.havale_no.Visible = false;
            this.havale_no.Width = 80;
            // 
            // havale_kh_fr
            // 
            this.havale_kh_fr.DataPropertyName = "havale_kh_fr";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.havale_kh_fr.DefaultCellStyle = dataGridViewCellStyle4;
            this.havale_kh_fr.HeaderText = "خ/ف";
            this.havale_kh_fr.MaxInputLength = 50;
            this.havale_kh_fr.Name = "havale_kh_fr";
            this.havale_kh_fr.ReadOnly = true;
            this.havale_kh_fr.Visible = false;
            this.havale_kh_fr.Width = 50;
            // 
            // havale_kol_no_KH
            // 
            this.havale_kol_no_KH.DataPropertyName = "havale_kol_no_KH";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.havale_kol_no_KH.DefaultCellStyle = dataGridViewCellStyle5;
            this.havale_kol_no_KH.HeaderText = "کد فروشنده";
            this.havale_kol_no_KH.MaxInputLength = 6;
            this.havale_kol_no_KH.Name = "havale_kol_no_KH";
            this.havale_kol_no_KH.ReadOnly = true;
            this.havale_kol_no_KH.Visible = false;
            this.havale_kol_no_KH.Width = 65;
            // 
            // havale_kol_onv_KH
            // 
            this.havale_kol_onv_KH.DataPropertyName = "havale_kol_onv_KH";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 12F);
            this.havale_kol_onv_KH.DefaultCellStyle = dataGridViewCellStyle6;
            this.havale_kol_onv_KH.HeaderText = "فروشنده";
            this.havale_kol_onv_KH.MaxInputLength = 50;
            this.havale_kol_onv_KH.Name = "havale_kol_onv_KH";
            this.havale_kol_onv_KH.ReadOnly = true;
            this.havale_kol_onv_KH.Width = 120;
            // 
            // havale_code_kala
            // 
            this.havale_code_kala.DataPropertyName = "havale_code_kala_KH";
            this.havale_code_kala.HeaderText = "کدکالاخرید";
            this.havale_code_kala.MaxInputLength = 4;
            this.havale_code_kala.Name = "havale_code_kala";
            this.havale_code_kala.ReadOnly = true;
            this.havale_code_kala.Visible = false;
            this.havale_code_kala.Width = 30;
            // 
            // havale_kala_sharh_KH
            // 
            this.havale_kala_sharh_KH.DataPropertyName = "havale_kala_sharh_KH";
            this.havale_kala_sharh_KH.HeaderText = "کالاخرید";
            this.havale_kala_sharh_KH.MaxInputLength = 50;
            this.havale_kala_sharh_KH.Name = "havale_kala_sharh_KH";
            this.havale_kala_sharh_KH.ReadOnly = true;
            this.havale_kala_sharh_KH.Visible = false;
            this.havale_kala_sharh_KH.Width = 50;
            // 
            // havale_sharh_KH
            // 
            this.havale_sharh_KH.DataPropertyName = "havale_sharh_KH";
            this.havale_sharh_KH.HeaderText = "شرح خرید";
            this.havale_sharh_KH.MaxInputLength = 100;
            this.havale_sharh_KH.Name = "havale_sharh_KH";
            this.havale_sharh_KH.ReadOnly = true;
            this.havale_sharh_KH.Visible = false;
            this.havale_sharh_KH.Width = 40;
            // 
            // havale_meghdar_KH
            // 
            this.havale_meghdar_KH.DataPropertyName = "havale_meghdar_KH";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 15F);
            this.havale_meghdar_KH.DefaultCellStyle = dataGridViewCellStyle7;
            this.havale_meghdar_KH.HeaderText = "مقدار";
            this.havale_meghdar_KH.MaxInputLength = 5;
            this.havale_meghdar_KH.Name = "havale_meghdar_KH";
            this.havale_meghdar_KH.Width = 55;
            // 
            // havale_fee_KH
            // 
            this.havale_fee_KH.DataPropertyName = "havale_fee_KH";
            this.havale_fee_KH.HeaderText = "تسویه";
            this.havale_fee_KH.MaxInputLength = 12;
            this.havale_fee_KH.Name = "havale_fee_KH";
            this.havale_fee_KH.ReadOnly = true;
            this.havale_fee_KH.Visible = false;
            // 
            // havale_jam_KH
            // 
            this.havale_jam_KH.DataPropertyName = "havale_jam_KH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 10F);
            this.havale_jam_KH.DefaultCellStyle = dataGridViewCellStyle8;
            this.havale_jam_KH.HeaderText = "جمع تسویه";
            this.havale_jam_KH.MaxInputLength = 18;
            this.havale_jam_KH.Name = "havale_jam_KH";
            this.havale_jam_KH.ReadOnly = true;
            this.havale_jam_KH.Width = 170;
            // 
            // havale_hazine_fee_KH
            // 
            this.havale_hazine_fee_KH.DataPropertyName = "block_fee_KH";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 10F);
            this.havale_hazine_fee_KH.DefaultCellStyle = dataGridViewCellStyle9;
            this.havale_hazine_fee_KH.HeaderText = "بلوکه";
            this.havale_hazine_fee_KH.MaxInputLength = 6;
            this.havale_hazine_fee_KH.Name = "havale_hazine_fee_KH";
            this.havale_hazine_fee_KH.Width = 65;
            // 
            // havale_hazine_jam_KH
            // 
            this.havale_hazine_jam_KH.DataPropertyName = "block_jam_KH";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Yekan", 10F);
            this.havale_hazine_jam_KH.DefaultCellStyle = dataGridViewCellStyle10;
            this.havale_hazine_jam_KH.HeaderText = "جمع بلوکه ";
            this.havale_hazine_jam_KH.MaxInputLength = 18;
            this.havale_hazine_jam_KH.Name = "havale_hazine_jam_KH";
            this.havale_hazine_jam_KH.ReadOnly = true;
            // 
            // ejare_fee_KH
            // 
            this.ejare_fee_KH.DataPropertyName = "ejare_fee_KH";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Yekan", 10F);
            this.ejare_fee_KH.DefaultCellStyle = dataGridViewCellStyle11;
            this.ejare_fee_KH.HeaderText = "اجاره";
            this.ejare_fee_KH.Name = "ejare_fee_KH";
            this.ejare_fee_KH.Width = 65;
            // 
            // ejare_jam_KH
            // 
            this.ejare_jam_KH.DataPropertyName = "ejare_jam_KH";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Yekan", 10F);
            this.ejare_jam_KH.DefaultCellStyle = dataGridViewCellStyle12;
            this.ejare_jam_KH.HeaderText = "جمع اجاره";
            this.ejare_jam_KH.Name = "ejare_jam_KH";
            this.ejare_jam_KH.ReadOnly = true;
            // 
            // havale_noe_KH
            // 
            this.havale_noe_KH.DataPropertyName = "havale_noe_KH";
            this.havale_noe_KH.HeaderText = "نوع حواله خرید";
            this.havale_noe_KH.MaxInputLength = 10;
            this.havale_noe_KH.Name = "havale_noe_KH";
            this.havale_noe_KH.ReadOnly = true;
            this.havale_noe_KH.Visible = false;
            this.havale_noe_KH.Width = 20;
            // 
            // havale_code_noe_KH
            // 
            this.havale_code_noe_KH.DataPropertyName = "havale_code_noe_KH";
            this.havale_code_noe_KH.HeaderText = "کد نوع حواله خرید";
            this.havale_code_noe_KH.Name = "havale_code_noe_KH";
            this.havale_code_noe_KH.ReadOnly = true;
            this.havale_code_noe_KH.Visible = false;
            this.havale_code_noe_KH.Width = 20;
            // 
            // havale_shomare_KH
            // 
            this.havale_shomare_KH.DataPropertyName = "havale_shomare_KH";
            this.havale_shomare_KH.HeaderText = "ش ح خرید";
            this.havale_shomare_KH.MaxInputLength = 18;
            this.havale_shomare_KH.Name = "havale_shomare_KH";
            this.havale_shomare_KH.ReadOnly = true;
            this.havale_shomare_KH.Visible = false;
            this.havale_shomare_KH.Width = 20;
            // 
            // sanad_no_KH
            // 
            this.sanad_no_KH.DataPropertyName = "sho_sanad_KH";
            this.sanad_no_KH.HeaderText = "سند خرید";
            this.sanad_no_KH.MaxInputLength = 6;
            this.sanad_no_KH.Name = "sanad_no_KH";
            this.sanad_no_KH.ReadOnly = true;
            this.sanad_no_KH.Visible = false;
            this.sanad_no_KH.Width = 30;
            // 
            // havale_date_KH
            // 
            this.havale_date_KH.DataPropertyName = "havale_date_KH";
            this.havale_date_KH.HeaderText = "تاریخ خرید";
            this.havale_date_KH.MaxInputLength = 10;
            this.havale_date_KH.Name = "havale_date_KH";
            this.havale_date_KH.ReadOnly = true;
            this.havale_date_KH.Visible = false;
            this.havale_date_KH.Width = 20;
            // 
            // havale_kol_no_FR
            // 
            this.havale_kol_no_FR.DataPropertyName = "havale_kol_no_FR";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.havale_kol_no_FR.DefaultCellStyle = dataGridViewCellStyle13;
            this.havale_kol_no_FR.HeaderText = "کد خریدار";
            this.havale_kol_no_FR.MaxInputLength = 6;
            this.havale_kol_no_FR.Name = "havale_kol_no_FR";
            this.havale_kol_no_FR.ReadOnly = true;
            this.havale_kol_no_FR.Visible = false;
            this.havale_kol_no_FR.Width = 65;
            // 
            // havale_kol_onv_FR
            // 
            this.havale_kol_onv_FR.DataPropertyName = "havale_kol_onv_FR";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Yekan", 14F);
            this.havale_kol_onv_FR.DefaultCellStyle = dataGridViewCellStyle14;
            this.havale_kol_onv_FR.HeaderText = "خریدار";
            this.havale_kol_onv_FR.MaxInputLength = 50;
            this.havale_kol_onv_FR.Name = "havale_kol_onv_FR";
            this.havale_kol_onv_FR.ReadOnly = true;
            this.havale_kol_onv_FR.Width = 120;
            // 
            // havale_code_kala_FR
            // 
            this.havale_code_kala_FR.DataPropertyName = "havale_code_kala_FR";
            this.havale_code_kala_FR.HeaderText = "کدکالافروش";
            this.havale_code_kala_FR.MaxInputLength = 4;
            this.havale_code_kala_FR.Name = "havale_code_kala_FR";
            this.havale_code_kala_FR.ReadOnly = true;
            this.havale_code_kala_FR.Visible = false;
            this.havale_code_kala_FR.Width = 30;
            // 
            // havale_kala_sharh_FR
            // 
            this.havale_kala_sharh_FR.DataPropertyName = "havale_kala_sharh_FR";
            this.havale_kala_sharh_FR.HeaderText = "کالافروش";
            this.havale_kala_sharh_FR.MaxInputLength = 50;
            this.havale_kala_sharh_FR.Name = "havale_kala_sharh_FR";
            this.havale_kala_sharh_FR.ReadOnly = true;
            this.havale_kala_sharh_FR.Visible = false;
            this.havale_kala_sharh_FR.Width = 50;
            // 
            // havale_sharh_FR
            // 
            this.havale_sharh_FR.DataPropertyName = "havale_sharh_FR";
            this.havale_sharh_FR.HeaderText = "شرح فروش";
            this.havale_sharh_FR.MaxInputLength = 100;
            this.havale_sharh_FR.Name = "havale_sharh_FR";
            this.havale_sharh_FR.ReadOnly = true;
            this.havale_sharh_FR.Visible = false;
            this.havale_sharh_FR.Width = 50;
            // 
            // havale_meghdar_FR
            // 
            this.havale_meghdar_FR.DataPropertyName = "havale_meghdar_FR";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Yekan", 16F);
            this.havale_meghdar_FR.DefaultCellStyle = dataGridViewCellStyle15;
            this.havale_meghdar_FR.HeaderText = "مقدار";
            this.havale_meghdar_FR.MaxInputLength = 5;
            this.havale_meghdar_FR.Name = "havale_meghdar_FR";
            this.havale_meghdar_FR.Width = 55;
            // 
            // havale_fee_FR
            // 
            this.havale_fee_FR.DataPropertyName = "havale_fee_FR";
            this.havale_fee_FR.HeaderText = "تسویه";
            this.havale_fee_FR.MaxInputLength = 12;
            this.havale_fee_FR.Name = "havale_fee_FR";
            this.havale_fee_FR.ReadOnly = true;
            this.havale_fee_FR.Visible = false;
            this.havale_fee_FR.Width = 90;
            // 
            // havale_jam_FR
            // 
            this.havale_jam_FR.DataPropertyName = "havale_jam_FR";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Yekan", 16F);
            this.havale_jam_FR.DefaultCellStyle = dataGridViewCellStyle16;
            this.havale_jam_FR.HeaderText = "جمع تسویه";
            this.havale_jam_FR.MaxInputLength = 18;
            this.havale_jam_FR.Name = "havale_jam_FR";
            this.havale_jam_FR.ReadOnly = true;
            this.havale_jam_FR.Width = 170;
            // 
            // havale_hazine_fee_FR
            // 
            this.havale_hazine_fee_FR.DataPropertyName = "block_fee_FR";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Yekan", 16F);
            this.havale_hazine_fee_FR.DefaultCellStyle = dataGridViewCellStyle17;
            this.havale_hazine_fee_FR.HeaderText = "بلوکه";
            this.havale_hazine_fee_FR.MaxInputLength = 6;
            this.havale_hazine_fee_FR.Name = "havale_hazine_fee_FR";
            this.havale_hazine_fee_FR.Width = 65;
            // 
            // havale_hazine_jam_FR
            // 
            this.havale_hazine_jam_FR.DataPropertyName = "block_jam_FR";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Yekan", 16F);
            this.havale_hazine_jam_FR.DefaultCellStyle = dataGridViewCellStyle18;
            this.havale_hazine_jam_FR.HeaderText = "جمع بلوکه ";
            this.havale_hazine_jam_FR.MaxInputLength = 18;
            this.havale_hazine_jam_FR.Name = "havale_hazine_jam_FR";
            this.havale_hazine_jam_FR.ReadOnly = true;
            // 
            // ejare_fee_FR
            // 
            this.ejare_fee_FR.DataPropertyName = "ejare_fee_FR";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("B Yekan", 16F);
            this.ejare_fee_FR.DefaultCellStyle = dataGridViewCellStyle19;
            this.ejare_fee_FR.HeaderText = "اجاره";
            this.ejare_fee_FR.Name = "ejare_fee_FR";
            this.ejare_fee_FR.Width = 65;
            // 
            // ejare_jam_FR
            // 
            this.ejare_jam_FR.DataPropertyName = "ejare_jam_FR";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("B Yekan", 16F);
            this.ejare_jam_FR.DefaultCellStyle = dataGridViewCellStyle20;
            this.ejare_jam_FR.HeaderText = "جمع اجاره";
            this.ejare_jam_FR.Name = "ejare_jam_FR";
            this.ejare_jam_FR.ReadOnly = true;
            // 
            // havale_noe_FR
            // 
            this.havale_noe_FR.DataPropertyName = "havale_noe_FR";
            this.havale_noe_FR.HeaderText = "نوع حواله فروش";
            this.havale_noe_FR.MaxInputLength = 10;
            this.havale_noe_FR.Name = "havale_noe_FR";
            this.havale_noe_FR.ReadOnly = true;
            this.havale_noe_FR.Visible = false;
            this.havale_noe_FR.Width = 20;
            // 
            // havale_code_noe_FR
            // 
            this.havale_code_noe_FR.DataPropertyName = "havale_code_noe_FR";
            this.havale_code_noe_FR.HeaderText = "کد نوع حواله فروش";
            this.havale_code_noe_FR.Name = "havale_code_noe_FR";
            this.havale_code_noe_FR.ReadOnly = true;
            this.havale_code_noe_FR.Visible = false;
            this.havale_code_noe_FR.Width = 20;
            // 
            // havale_shomare_FR
            // 
            this.havale_shomare_FR.DataPropertyName = "havale_shomare_FR";
            this.havale_shomare_FR.HeaderText = "ش ح فروش";
            this.havale_shomare_FR.MaxInputLength = 18;
            this.havale_shomare_FR.Name = "havale_shomare_FR";
            this.havale_shomare_FR.ReadOnly = true;
            this.havale_shomare_FR.Visible = false;
            this.havale_shomare_FR.Width = 20;
            // 
            // sanad_no_FR
            // 
            this.sanad_no_FR.DataPropertyName = "sho_sanad_FR";
            this.sanad_no_FR.HeaderText = "سند فروش";
            this.sanad_no_FR.MaxInputLength = 6;
            this.sanad_no_FR.Name = "sanad_no_FR";
            this.sanad_no_FR.ReadOnly = true;
            this.sanad_no_FR.Visible = false;
            this.sanad_no_FR.Width = 30;
            // 
            // havale_date_FR
            // 
            this.havale_date_FR.DataPropertyName = "havale_date_FR";
            this.havale_date_FR.HeaderText = "تاریخ فروش";
            this.havale_date_FR.MaxInputLength = 10;
            this.havale_date_FR.Name = "havale_date_FR";
            this.havale_date_FR.ReadOnly = true;
            this.havale_date_FR.Visible = false;
            this.havale_date_FR.Width = 20;
            // 
            // FrTasvieh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumTurquoise;
            this.ClientSize = new System.Drawing.Size(1344, 730);
            this.Controls.Add(this._o_TxTDateNext);
            this.Controls.Add(this._o_TxTDateTasvieh);
            this.Controls.Add(this._o_lblDateTasvieh);
            this.Controls.Add(this._o_lblDateNext);
            this.Controls.Add(this._o_btnAddTafzil);
            this.Controls.Add(this._o_TxTNameTaraf);
            this.Controls.Add(this._o_TxTCodeTaraf);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_cmbTypeBlock);
            this.Controls.Add(this._o_TxTFeeBlock);
            this.Controls.Add(this._o_lblJamBlockFR);
            this.Controls.Add(this._o_lblAvgBlockFR);
            this.Controls.Add(this._o_lblJamBlockKH);
            this.Controls.Add(this._o_lblAvgBlockKH);
            this.Controls.Add(this._o_TxTFeeTasvieh);
            this.Controls.Add(this._o_btnDel);
            this.Controls.Add(this._o_lblTarazGnsEmrozTitle);
            this.Controls.Add(this._o_lblTarazGnsEmroz);
            this.Controls.Add(this._o_lblTarazGnsKolTitle);
            this.Controls.Add(this._o_lblTarazGnsKol);
            this.Controls.Add(this._o_lblMandeRialTitle);
            this.Controls.Add(this._o_lblMandeRial);
            this.Controls.Add(this._o_lblMandeRialTashkhis);
            this.Controls.Add(this._o_lblJamEjareFR);
            this.Controls.Add(this._o_lblAvgEjareFR);
            this.Controls.Add(this._o_lblJamEjareKH);
            this.Controls.Add(this._o_lblAvgEjareKH);
            this.Controls.Add(this._o_lblTitleForosh);
            this.Controls.Add(this._o_lblTitleKharid);
            this.Controls.Add(this._o_lblSumMeghdarFr);
            this.Controls.Add(this._o_cmbTypeHavale);
            this.Controls.Add(this._o_lblSumJamFr);
            this.Controls.Add(this._o_lblSumMeghdarKh);
            this.Controls.Add(this._o_lblSumJamKh);
            this.Controls.Add(this._o_lblMandeGnsTitle);
            this.Controls.Add(this._o_lblMandeGns);
            this.Controls.Add(this._o_lblMandeGnsTashkhis);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_BtnSabt);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblDate1);
            this.Controls.Add(this._o_lblFeeTasvieh);
            this.Controls.Add(this._o_lblFeeBlock);
            this.Controls.Add(this._o_lblDate2);
            this.MaximizeBox = false;
            this.Name = "FrTasvieh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "تسویه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsTashkhis;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGns;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeGnsTitle;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJamKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMeghdarKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeHavale;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate1;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate1;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_code_kala_KH;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleKharid;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleForosh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAvgEjareKH;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJamEjareKH;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumJamFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSumMeghdarFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAvgEjareFR;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJamEjareFR;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRialTitle;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRial;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRialTashkhis;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsKolTitle;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsKol;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsEmrozTitle;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTarazGnsEmroz;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDel;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTFeeTasvieh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblFeeTasvieh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJamBlockKH;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAvgBlockKH;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJamBlockFR;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAvgBlockFR;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTFeeBlock;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblFeeBlock;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeBlock;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDate2;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddTafzil;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNameTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDateNext;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDateTasvieh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDateTasvieh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDateNext;
        private System.Windows.Forms.DataGridViewCheckBoxColumn tik_tasvieh;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_kh_fr;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_no_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_onv_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_code_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_kala_sharh_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_sharh_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_meghdar_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_fee_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_jam_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_hazine_fee_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_hazine_jam_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ejare_fee_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ejare_jam_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_noe_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_code_noe_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_shomare_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn sanad_no_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_date_KH;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_no_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_kol_onv_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_code_kala_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_kala_sharh_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_sharh_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_meghdar_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_fee_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_jam_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_hazine_fee_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_hazine_jam_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ejare_fee_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ejare_jam_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_noe_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_code_noe_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_shomare_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn sanad_no_FR;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_date_FR;
    }
}
