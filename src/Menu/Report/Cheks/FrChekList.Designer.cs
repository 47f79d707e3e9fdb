using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Report.Cheks
{
    
    public partial class FrChekList : Form
    {
        /// <summary>
        /// Designer layout for the cheque report; most filter code and title inputs start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_lblKolOnvChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKolOnvChekLbl = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbMojod = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_btnAddCodeVorod = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTCodeVorod = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOnvanVorod = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbTypeVorod = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_TxTMablagh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblMablagh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDateSarresid2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTDateSarresid1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDateSarresid2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDateSarresid1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_cmbShoChek = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbTypeStatus = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbTypeKhroj = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblSumJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSarresid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnAddCodeKhroj = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTCodeNoKhroj = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOnvanKhroj = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_cmbTypeReport2 = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_cmbTypeChek = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_lblSumTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.sho_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shobe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sarresid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mablagh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.status_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kol_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh_chek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblDate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblCodeNoKhroj = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSSarresid = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSTedadChek = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSJamKol = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblCodeVorod = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblOnvanVorod = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblOnvanKhroj = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblKolOnvChek
            // 
            this._o_lblKolOnvChek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblKolOnvChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvChek.Location = new System.Drawing.Point(6, 1057);
            this._o_lblKolOnvChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKolOnvChek.Name = "_o_lblKolOnvChek";
            this._o_lblKolOnvChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvChek.Size = new System.Drawing.Size(298, 57);
            this._o_lblKolOnvChek.TabIndex = 71;
            this._o_lblKolOnvChek.Text = "---";
            // 
            // _o_lblKolOnvChekLbl
            // 
            this._o_lblKolOnvChekLbl.AutoSize = true;
            this._o_lblKolOnvChekLbl.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvChekLbl.Location = new System.Drawing.Point(314, 1065);
            this._o_lblKolOnvChekLbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKolOnvChekLbl.Name = "_o_lblKolOnvChekLbl";
            this._o_lblKolOnvChekLbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvChekLbl.Size = new System.Drawing.Size(146, 42);
            this._o_lblKolOnvChekLbl.TabIndex = 70;
            this._o_lblKolOnvChekLbl.Text = "نام صادر کننده :";
            // 
            // _o_cmbMojod
            // 
            this._o_cmbMojod._a_P_isEnterNextTab = true;
            this._o_cmbMojod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbMojod.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbMojod.FormattingEnabled = true;
            this._o_cmbMojod.Items.AddRange(new object[] {
            " لیست موجود",
            "لیست ناموجود"});
            this._o_cmbMojod.Location = new System.Drawing.Point(1234, 9);
            this._o_cmbMojod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbMojod.Name = "_o_cmbMojod";
            this._o_cmbMojod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbMojod.Size = new System.Drawing.Size(250, 58);
            this._o_cmbMojod.TabIndex = 2;
            // 
            // _o_btnAddCodeVorod
            // 
            this._o_btnAddCodeVorod._a_P_isNextTab = true;
            this._o_btnAddCodeVorod.BackColor = System.Drawing.Color.White;
            this._o_btnAddCodeVorod.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddCodeVorod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddCodeVorod.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddCodeVorod.Location = new System.Drawing.Point(405, 11);
            this._o_btnAddCodeVorod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnAddCodeVorod.Name = "_o_btnAddCodeVorod";
            this._o_btnAddCodeVorod.Size = new System.Drawing.Size(60, 62);
            this._o_btnAddCodeVorod.TabIndex = 69;
            this._o_btnAddCodeVorod.UseVisualStyleBackColor = false;
            this._o_btnAddCodeVorod.Visible = false;
            this._o_btnAddCodeVorod.Click += new System.EventHandler(this._o_btnAddCodeVorod_Click);
            // 
            // _o_TxTCodeVorod
            // 
            this._o_TxTCodeVorod._a_p_float = 0;
            this._o_TxTCodeVorod._a_p_int = 0;
            this._o_TxTCodeVorod._a_P_isDateMiladi = true;
            this._o_TxTCodeVorod._a_P_isEnterNextTab = true;
            this._o_TxTCodeVorod._a_P_isFullSelectText = false;
            this._o_TxTCodeVorod._a_P_isNot0Digit = false;
            this._o_TxTCodeVorod._a_P_isNullTxt = false;
            this._o_TxTCodeVorod._a_P_isPassCtrl = false;
            this._o_TxTCodeVorod._a_P_isTitleTxt = false;
            this._o_TxTCodeVorod._a_p_lblvalue = false;
            this._o_TxTCodeVorod._a_p_MaxLength = 6;
            this._o_TxTCodeVorod._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeVorod._a_P_ValueTitleTxT = "";
            this._o_TxTCodeVorod.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeVorod.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeVorod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeVorod.Location = new System.Drawing.Point(470, 11);
            this._o_TxTCodeVorod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeVorod.Mask = "000000";
            this._o_TxTCodeVorod.Name = "_o_TxTCodeVorod";
            this._o_TxTCodeVorod.PromptChar = ' ';
            this._o_TxTCodeVorod.Size = new System.Drawing.Size(186, 57);
            this._o_TxTCodeVorod.TabIndex = 4;
            this._o_TxTCodeVorod.Text = "0";
            this._o_TxTCodeVorod.Visible = false;
            this._o_TxTCodeVorod.Leave += new System.EventHandler(this._o_TxTCodeVorod_Leave);
            // 
            // _o_TxTOnvanVorod
            // 
            this._o_TxTOnvanVorod._a_p_float = 0;
            this._o_TxTOnvanVorod._a_p_int = 0;
            this._o_TxTOnvanVorod._a_P_isDateMiladi = true;
            this._o_TxTOnvanVorod._a_P_isEnterNextTab = true;
            this._o_TxTOnvanVorod._a_P_isFullSelectText = false;
            this._o_TxTOnvanVorod._a_P_isNot0Digit = false;
            this._o_TxTOnvanVorod._a_P_isNullTxt = false;
            this._o_TxTOnvanVorod._a_P_isPassCtrl = false;
            this._o_TxTOnvanVorod._a_P_isTitleTxt = false;
            this._o_TxTOnvanVorod._a_p_lblvalue = false;
            this._o_TxTOnvanVorod._a_p_MaxLength = 50;
            this._o_TxTOnvanVorod._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvanVorod._a_P_ValueTitleTxT = "";
            this._o_TxTOnvanVorod.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvanVorod.Enabled = false;
            this._o_TxTOnvanVorod.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvanVorod.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvanVorod.Location = new System.Drawing.Point(12, 11);
            this._o_TxTOnvanVorod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTOnvanVorod.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvanVorod.Name = "_o_TxTOnvanVorod";
            this._o_TxTOnvanVorod.PromptChar = ' ';
            this._o_TxTOnvanVorod.ReadOnly = true;
            this._o_TxTOnvanVorod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvanVorod.Size = new System.Drawing.Size(290, 57);
            this._o_TxTOnvanVorod.TabIndex = 5;
            this._o_TxTOnvanVorod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._o_TxTOnvanVorod.Visible = false;
            // 
            // _o_cmbTypeVorod
            // 
            this._o_cmbTypeVorod._a_P_isEnterNextTab = true;
            this._o_cmbTypeVorod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeVorod.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeVorod.FormattingEnabled = true;
            this._o_cmbTypeVorod.Items.AddRange(new object[] {
            " همه اشخاص صادرکننده",
            "همه مواردیک شخص صادرکننده",
            "همه موارد یک گروه صادرکننده "});
            this._o_cmbTypeVorod.Location = new System.Drawing.Point(735, 11);
            this._o_cmbTypeVorod.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeVorod.Name = "_o_cmbTypeVorod";
            this._o_cmbTypeVorod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeVorod.Size = new System.Drawing.Size(478, 58);
            this._o_cmbTypeVorod.TabIndex = 3;
            this._o_cmbTypeVorod.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeVorod_SelectedIndexChanged);
            // 
            // _o_TxTMablagh
            // 
            this._o_TxTMablagh._a_p_float = 0;
            this._o_TxTMablagh._a_p_int = 0;
            this._o_TxTMablagh._a_P_isDateMiladi = true;
            this._o_TxTMablagh._a_P_isEnterNextTab = true;
            this._o_TxTMablagh._a_P_isFullSelectText = false;
            this._o_TxTMablagh._a_P_isNot0Digit = false;
            this._o_TxTMablagh._a_P_isNullTxt = false;
            this._o_TxTMablagh._a_P_isPassCtrl = false;
            this._o_TxTMablagh._a_P_isTitleTxt = false;
            this._o_TxTMablagh._a_p_lblvalue = false;
            this._o_TxTMablagh._a_p_MaxLength = 18;
            this._o_TxTMablagh._a_p_StateTxt = "قیمت";
            this._o_TxTMablagh._a_P_ValueTitleTxT = "";
            this._o_TxTMablagh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMablagh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMablagh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMablagh.Location = new System.Drawing.Point(194, 152);
            this._o_TxTMablagh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTMablagh.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTMablagh.Name = "_o_TxTMablagh";
            this._o_TxTMablagh.PromptChar = ' ';
            this._o_TxTMablagh.Size = new System.Drawing.Size(456, 57);
            this._o_TxTMablagh.TabIndex = 15;
            this._o_TxTMablagh.Text = "0";
            // 
            // _o_lblMablagh
            // 
            this._o_lblMablagh.AutoSize = true;
            this._o_lblMablagh.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMablagh.Location = new System.Drawing.Point(660, 155);
            this._o_lblMablagh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblMablagh.Name = "_o_lblMablagh";
            this._o_lblMablagh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMablagh.Size = new System.Drawing.Size(75, 50);
            this._o_lblMablagh.TabIndex = 61;
            this._o_lblMablagh.Text = "مبلغ :";
            // 
            // _o_TxTDateSarresid2
            // 
            this._o_TxTDateSarresid2._a_p_float = 0;
            this._o_TxTDateSarresid2._a_p_int = 0;
            this._o_TxTDateSarresid2._a_P_isDateMiladi = true;
            this._o_TxTDateSarresid2._a_P_isEnterNextTab = true;
            this._o_TxTDateSarresid2._a_P_isFullSelectText = false;
            this._o_TxTDateSarresid2._a_P_isNot0Digit = false;
            this._o_TxTDateSarresid2._a_P_isNullTxt = false;
            this._o_TxTDateSarresid2._a_P_isPassCtrl = false;
            this._o_TxTDateSarresid2._a_P_isTitleTxt = false;
            this._o_TxTDateSarresid2._a_p_lblvalue = false;
            this._o_TxTDateSarresid2._a_p_MaxLength = 10;
            this._o_TxTDateSarresid2._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSarresid2._a_P_ValueTitleTxT = "";
            this._o_TxTDateSarresid2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDateSarresid2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateSarresid2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid2.Location = new System.Drawing.Point(750, 152);
            this._o_TxTDateSarresid2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDateSarresid2.Mask = "0000/00/00";
            this._o_TxTDateSarresid2.Name = "_o_TxTDateSarresid2";
            this._o_TxTDateSarresid2.PromptChar = ' ';
            this._o_TxTDateSarresid2.Size = new System.Drawing.Size(200, 57);
            this._o_TxTDateSarresid2.TabIndex = 14;
            // 
            // _o_TxTDateSarresid1
            // 
            this._o_TxTDateSarresid1._a_p_float = 0;
            this._o_TxTDateSarresid1._a_p_int = 0;
            this._o_TxTDateSarresid1._a_P_isDateMiladi = true;
            this._o_TxTDateSarresid1._a_P_isEnterNextTab = true;
            this._o_TxTDateSarresid1._a_P_isFullSelectText = false;
            this._o_TxTDateSarresid1._a_P_isNot0Digit = false;
            this._o_TxTDateSarresid1._a_P_isNullTxt = false;
            this._o_TxTDateSarresid1._a_P_isPassCtrl = false;
            this._o_TxTDateSarresid1._a_P_isTitleTxt = false;
            this._o_TxTDateSarresid1._a_p_lblvalue = false;
            this._o_TxTDateSarresid1._a_p_MaxLength = 10;
            this._o_TxTDateSarresid1._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSarresid1._a_P_ValueTitleTxT = "";
            this._o_TxTDateSarresid1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDateSarresid1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateSarresid1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid1.Location = new System.Drawing.Point(1041, 152);
            this._o_TxTDateSarresid1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDateSarresid1.Mask = "0000/00/00";
            this._o_TxTDateSarresid1.Name = "_o_TxTDateSarresid1";
            this._o_TxTDateSarresid1.PromptChar = ' ';
            this._o_TxTDateSarresid1.Size = new System.Drawing.Size(200, 57);
            this._o_TxTDateSarresid1.TabIndex = 13;
            // 
            // _o_lblDateSarresid2
            // 
            this._o_lblDateSarresid2.AutoSize = true;
            this._o_lblDateSarresid2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateSarresid2.Location = new System.Drawing.Point(950, 157);
            this._o_lblDateSarresid2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDateSarresid2.Name = "_o_lblDateSarresid2";
            this._o_lblDateSarresid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDateSarresid2.Size = new System.Drawing.Size(92, 50);
            this._o_lblDateSarresid2.TabIndex = 60;
            this._o_lblDateSarresid2.Text = "لغایت :";
            // 
            // _o_lblDateSarresid1
            // 
            this._o_lblDateSarresid1.AutoSize = true;
            this._o_lblDateSarresid1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateSarresid1.Location = new System.Drawing.Point(1244, 157);
            this._o_lblDateSarresid1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDateSarresid1.Name = "_o_lblDateSarresid1";
            this._o_lblDateSarresid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDateSarresid1.Size = new System.Drawing.Size(198, 50);
            this._o_lblDateSarresid1.TabIndex = 59;
            this._o_lblDateSarresid1.Text = "سررسید از تاریخ :";
            // 
            // _o_cmbShoChek
            // 
            this._o_cmbShoChek._a_P_isEnterNextTab = true;
            this._o_cmbShoChek.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbShoChek.FormattingEnabled = true;
            this._o_cmbShoChek.Location = new System.Drawing.Point(9, 80);
            this._o_cmbShoChek.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbShoChek.Name = "_o_cmbShoChek";
            this._o_cmbShoChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbShoChek.Size = new System.Drawing.Size(530, 58);
            this._o_cmbShoChek.TabIndex = 10;
            // 
            // _o_cmbTypeStatus
            // 
            this._o_cmbTypeStatus._a_P_isEnterNextTab = true;
            this._o_cmbTypeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeStatus.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeStatus.FormattingEnabled = true;
            this._o_cmbTypeStatus.Items.AddRange(new object[] {
            "صادرشده",
            "انتقال داده شده",
            "درجریان وصول",
            "عودت شده",
            "برگشت شده",
            "وصول شده"});
            this._o_cmbTypeStatus.Location = new System.Drawing.Point(1494, 8);
            this._o_cmbTypeStatus.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeStatus.Name = "_o_cmbTypeStatus";
            this._o_cmbTypeStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeStatus.Size = new System.Drawing.Size(240, 58);
            this._o_cmbTypeStatus.TabIndex = 1;
            // 
            // _o_cmbTypeKhroj
            // 
            this._o_cmbTypeKhroj._a_P_isEnterNextTab = true;
            this._o_cmbTypeKhroj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeKhroj.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeKhroj.FormattingEnabled = true;
            this._o_cmbTypeKhroj.Items.AddRange(new object[] {
            " همه اشخاص ",
            "همه مواردیک شخص ",
            "همه موارد یک گروه "});
            this._o_cmbTypeKhroj.Location = new System.Drawing.Point(1552, 78);
            this._o_cmbTypeKhroj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeKhroj.Name = "_o_cmbTypeKhroj";
            this._o_cmbTypeKhroj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeKhroj.Size = new System.Drawing.Size(452, 58);
            this._o_cmbTypeKhroj.TabIndex = 6;
            this._o_cmbTypeKhroj.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeReport1_SelectedIndexChanged);
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new System.Drawing.Point(860, 1057);
            this._o_lblSumJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumJam.Size = new System.Drawing.Size(418, 57);
            this._o_lblSumJam.TabIndex = 53;
            this._o_lblSumJam.Text = "0";
            this._o_lblSumJam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblSumSarresid
            // 
            this._o_lblSumSarresid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSarresid.Location = new System.Drawing.Point(1390, 1057);
            this._o_lblSumSarresid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSarresid.Name = "_o_lblSumSarresid";
            this._o_lblSumSarresid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSarresid.Size = new System.Drawing.Size(207, 57);
            this._o_lblSumSarresid.TabIndex = 52;
            this._o_lblSumSarresid.Text = "0";
            this._o_lblSumSarresid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_btnAddCodeKhroj
            // 
            this._o_btnAddCodeKhroj._a_P_isNextTab = true;
            this._o_btnAddCodeKhroj.BackColor = System.Drawing.Color.White;
            this._o_btnAddCodeKhroj.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddCodeKhroj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddCodeKhroj.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddCodeKhroj.Location = new System.Drawing.Point(1221, 82);
            this._o_btnAddCodeKhroj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnAddCodeKhroj.Name = "_o_btnAddCodeKhroj";
            this._o_btnAddCodeKhroj.Size = new System.Drawing.Size(60, 62);
            this._o_btnAddCodeKhroj.TabIndex = 50;
            this._o_btnAddCodeKhroj.UseVisualStyleBackColor = false;
            this._o_btnAddCodeKhroj.Visible = false;
            this._o_btnAddCodeKhroj.Click += new System.EventHandler(this._o_btnAddCode_Click);
            // 
            // _o_TxTCodeNoKhroj
            // 
            this._o_TxTCodeNoKhroj._a_p_float = 0;
            this._o_TxTCodeNoKhroj._a_p_int = 0;
            this._o_TxTCodeNoKhroj._a_P_isDateMiladi = true;
            this._o_TxTCodeNoKhroj._a_P_isEnterNextTab = true;
            this._o_TxTCodeNoKhroj._a_P_isFullSelectText = false;
            this._o_TxTCodeNoKhroj._a_P_isNot0Digit = false;
            this._o_TxTCodeNoKhroj._a_P_isNullTxt = false;
            this._o_TxTCodeNoKhroj._a_P_isPassCtrl = false;
            this._o_TxTCodeNoKhroj._a_P_isTitleTxt = false;
            this._o_TxTCodeNoKhroj._a_p_lblvalue = false;
            this._o_TxTCodeNoKhroj._a_p_MaxLength = 6;
            this._o_TxTCodeNoKhroj._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeNoKhroj._a_P_ValueTitleTxT = "";
            this._o_TxTCodeNoKhroj.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeNoKhroj.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeNoKhroj.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeNoKhroj.Location = new System.Drawing.Point(1287, 82);
            this._o_TxTCodeNoKhroj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeNoKhroj.Mask = "000000";
            this._o_TxTCodeNoKhroj.Name = "_o_TxTCodeNoKhroj";
            this._o_TxTCodeNoKhroj.PromptChar = ' ';
            this._o_TxTCodeNoKhroj.Size = new System.Drawing.Size(186, 57);
            this._o_TxTCodeNoKhroj.TabIndex = 7;
            this._o_TxTCodeNoKhroj.Text = "0";
            this._o_TxTCodeNoKhroj.Visible = false;
            this._o_TxTCodeNoKhroj.Leave += new System.EventHandler(this._o_TxTCodeNo_Leave);
            // 
            // _o_TxTOnvanKhroj
            // 
            this._o_TxTOnvanKhroj._a_p_float = 0;
            this._o_TxTOnvanKhroj._a_p_int = 0;
            this._o_TxTOnvanKhroj._a_P_isDateMiladi = true;
            this._o_TxTOnvanKhroj._a_P_isEnterNextTab = true;
            this._o_TxTOnvanKhroj._a_P_isFullSelectText = false;
            this._o_TxTOnvanKhroj._a_P_isNot0Digit = false;
            this._o_TxTOnvanKhroj._a_P_isNullTxt = false;
            this._o_TxTOnvanKhroj._a_P_isPassCtrl = false;
            this._o_TxTOnvanKhroj._a_P_isTitleTxt = false;
            this._o_TxTOnvanKhroj._a_p_lblvalue = false;
            this._o_TxTOnvanKhroj._a_p_MaxLength = 50;
            this._o_TxTOnvanKhroj._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvanKhroj._a_P_ValueTitleTxT = "";
            this._o_TxTOnvanKhroj.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvanKhroj.Enabled = false;
            this._o_TxTOnvanKhroj.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvanKhroj.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvanKhroj.Location = new System.Drawing.Point(830, 82);
            this._o_TxTOnvanKhroj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTOnvanKhroj.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvanKhroj.Name = "_o_TxTOnvanKhroj";
            this._o_TxTOnvanKhroj.PromptChar = ' ';
            this._o_TxTOnvanKhroj.ReadOnly = true;
            this._o_TxTOnvanKhroj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvanKhroj.Size = new System.Drawing.Size(290, 57);
            this._o_TxTOnvanKhroj.TabIndex = 8;
            this._o_TxTOnvanKhroj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._o_TxTOnvanKhroj.Visible = false;
            // 
            // _o_cmbTypeReport2
            // 
            this._o_cmbTypeReport2._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeReport2.FormattingEnabled = true;
            this._o_cmbTypeReport2.Items.AddRange(new object[] {
            "همه چکها",
            "یک شماره چک",
            "یک بانک",
            "یک حساب جاری"});
            this._o_cmbTypeReport2.Location = new System.Drawing.Point(550, 80);
            this._o_cmbTypeReport2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeReport2.Name = "_o_cmbTypeReport2";
            this._o_cmbTypeReport2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeReport2.Size = new System.Drawing.Size(260, 58);
            this._o_cmbTypeReport2.TabIndex = 9;
            this._o_cmbTypeReport2.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeReport2_SelectedIndexChanged);
            // 
            // _o_cmbTypeChek
            // 
            this._o_cmbTypeChek._a_P_isEnterNextTab = true;
            this._o_cmbTypeChek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeChek.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeChek.FormattingEnabled = true;
            this._o_cmbTypeChek.Items.AddRange(new object[] {
            "چک های دریافتی",
            "چک های پرداختی"});
            this._o_cmbTypeChek.Location = new System.Drawing.Point(1744, 8);
            this._o_cmbTypeChek.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeChek.Name = "_o_cmbTypeChek";
            this._o_cmbTypeChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeChek.Size = new System.Drawing.Size(260, 58);
            this._o_cmbTypeChek.TabIndex = 0;
            this._o_cmbTypeChek.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeChek_KeyDown);
            // 
            // _o_lblSumTedadChek
            // 
            this._o_lblSumTedadChek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTedadChek.Location = new System.Drawing.Point(1720, 1057);
            this._o_lblSumTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTedadChek.Name = "_o_lblSumTedadChek";
            this._o_lblSumTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTedadChek.Size = new System.Drawing.Size(150, 57);
            this._o_lblSumTedadChek.TabIndex = 37;
            this._o_lblSumTedadChek.Text = "0";
            this._o_lblSumTedadChek.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(96, 149);
            this._o_btnDisplay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(68, 69);
            this._o_btnDisplay.TabIndex = 16;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_TxTDate2
            // 
            this._o_TxTDate2._a_p_float = 0;
            this._o_TxTDate2._a_p_int = 0;
            this._o_TxTDate2._a_P_isDateMiladi = true;
            this._o_TxTDate2._a_P_isEnterNextTab = true;
            this._o_TxTDate2._a_P_isFullSelectText = false;
            this._o_TxTDate2._a_P_isNot0Digit = false;
            this._o_TxTDate2._a_P_isNullTxt = false;
            this._o_TxTDate2._a_P_isPassCtrl = false;
            this._o_TxTDate2._a_P_isTitleTxt = false;
            this._o_TxTDate2._a_p_lblvalue = false;
            this._o_TxTDate2._a_p_MaxLength = 10;
            this._o_TxTDate2._a_p_StateTxt = "تاریخ";
            this._o_TxTDate2._a_P_ValueTitleTxT = "";
            this._o_TxTDate2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate2.Location = new System.Drawing.Point(1458, 152);
            this._o_TxTDate2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDate2.Mask = "0000/00/00";
            this._o_TxTDate2.Name = "_o_TxTDate2";
            this._o_TxTDate2.PromptChar = ' ';
            this._o_TxTDate2.Size = new System.Drawing.Size(176, 57);
            this._o_TxTDate2.TabIndex = 12;
            this._o_TxTDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTDate2_KeyDown);
            // 
            // _o_TxTDate1
            // 
            this._o_TxTDate1._a_p_float = 0;
            this._o_TxTDate1._a_p_int = 0;
            this._o_TxTDate1._a_P_isDateMiladi = true;
            this._o_TxTDate1._a_P_isEnterNextTab = true;
            this._o_TxTDate1._a_P_isFullSelectText = false;
            this._o_TxTDate1._a_P_isNot0Digit = false;
            this._o_TxTDate1._a_P_isNullTxt = false;
            this._o_TxTDate1._a_P_isPassCtrl = false;
            this._o_TxTDate1._a_P_isTitleTxt = false;
            this._o_TxTDate1._a_p_lblvalue = false;
            this._o_TxTDate1._a_p_MaxLength = 10;
            this._o_TxTDate1._a_p_StateTxt = "تاریخ";
            this._o_TxTDate1._a_P_ValueTitleTxT = "";
            this._o_TxTDate1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDate1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDate1.Location = new System.Drawing.Point(1738, 154);
            this._o_TxTDate1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDate1.Mask = "0000/00/00";
            this._o_TxTDate1.Name = "_o_TxTDate1";
            this._o_TxTDate1.PromptChar = ' ';
            this._o_TxTDate1.Size = new System.Drawing.Size(176, 57);
            this._o_TxTDate1.TabIndex = 11;
            this._o_TxTDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTDate1_KeyDown);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = global::Telbelio.Properties.Resources.prn_icon90;
            this._o_BtnPrn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_BtnPrn.Location = new System.Drawing.Point(12, 149);
            this._o_BtnPrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(68, 69);
            this._o_BtnPrn.TabIndex = 60;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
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
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sho_chek,
            this.bank,
            this.shobe,
            this.sarresid,
            this.mablagh,
            this.status_chek,
            this.sho_sanad,
            this.date_sanad,
            this.kol_onv,
            this.sharh_chek});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle6;
            this._o_grid.Location = new System.Drawing.Point(0, 229);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(2025, 820);
            this._o_grid.TabIndex = 17;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // sho_chek
            // 
            this.sho_chek.DataPropertyName = "sho_chek";
            this.sho_chek.HeaderText = "شماره چک";
            this.sho_chek.MaxInputLength = 15;
            this.sho_chek.Name = "sho_chek";
            // 
            // bank
            // 
            this.bank.DataPropertyName = "bank";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.bank.DefaultCellStyle = dataGridViewCellStyle9;
            this.bank.HeaderText = "بانک";
            this.bank.MaxInputLength = 50;
            this.bank.Name = "bank";
            // 
            // shobe
            // 
            this.shobe.DataPropertyName = "shobe";
            this.shobe.HeaderText = "شعبه";
            this.shobe.MaxInputLength = 100;
            this.shobe.Name = "shobe";
            // 
            // sarresid
            // 
            this.sarresid.DataPropertyName = "sarresid";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sarresid.DefaultCellStyle = dataGridViewCellStyle10;
            this.sarresid.HeaderText = "سررسید";
            this.sarresid.MaxInputLength = 10;
            this.sarresid.Name = "sarresid";
            // 
            // mablagh
            // 
            this.mablagh.DataPropertyName = "mablagh";
            this.mablagh.HeaderText = "مبلغ";
            this.mablagh.MaxInputLength = 18;
            this.mablagh.Name = "mablagh";
            this.mablagh.Width = 150;
            // 
            // status_chek
            // 
            this.status_chek.DataPropertyName = "status_chek";
            this.status_chek.HeaderText = "وضعیت";
            this.status_chek.MaxInputLength = 20;
            this.status_chek.Name = "status_chek";
            this.status_chek.Width = 120;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 50;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            // 
            // kol_onv
            // 
            this.kol_onv.DataPropertyName = "kol_onv";
            this.kol_onv.HeaderText = "گیرنده / صادرکننده";
            this.kol_onv.MaxInputLength = 50;
            this.kol_onv.Name = "kol_onv";
            this.kol_onv.Width = 280;
            // 
            // sharh_chek
            // 
            this.sharh_chek.DataPropertyName = "sharh_chek";
            this.sharh_chek.HeaderText = "شرح";
            this.sharh_chek.MaxInputLength = 100;
            this.sharh_chek.Name = "sharh_chek";
            this.sharh_chek.Width = 200;
            // 
            // _o_lblDate2
            // 
            this._o_lblDate2.AutoSize = true;
            this._o_lblDate2.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate2.Location = new System.Drawing.Point(1632, 157);
            this._o_lblDate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDate2.Name = "_o_lblDate2";
            this._o_lblDate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate2.Size = new System.Drawing.Size(108, 50);
            this._o_lblDate2.TabIndex = 25;
            this._o_lblDate2.Text = "تا تاریخ :";
            // 
            // _o_lblDate1
            // 
            this._o_lblDate1.AutoSize = true;
            this._o_lblDate1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate1.Location = new System.Drawing.Point(1912, 158);
            this._o_lblDate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDate1.Name = "_o_lblDate1";
            this._o_lblDate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDate1.Size = new System.Drawing.Size(110, 50);
            this._o_lblDate1.TabIndex = 23;
            this._o_lblDate1.Text = "از تاریخ :";
            // 
            // _o_LblCodeNoKhroj
            // 
            this._o_LblCodeNoKhroj.AutoSize = true;
            this._o_LblCodeNoKhroj.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeNoKhroj.Location = new System.Drawing.Point(1476, 86);
            this._o_LblCodeNoKhroj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblCodeNoKhroj.Name = "_o_LblCodeNoKhroj";
            this._o_LblCodeNoKhroj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeNoKhroj.Size = new System.Drawing.Size(67, 50);
            this._o_LblCodeNoKhroj.TabIndex = 49;
            this._o_LblCodeNoKhroj.Text = "کد  :";
            this._o_LblCodeNoKhroj.Visible = false;
            // 
            // _o_lblSSarresid
            // 
            this._o_lblSSarresid.AutoSize = true;
            this._o_lblSSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSSarresid.Location = new System.Drawing.Point(1596, 1065);
            this._o_lblSSarresid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSSarresid.Name = "_o_lblSSarresid";
            this._o_lblSSarresid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSSarresid.Size = new System.Drawing.Size(96, 42);
            this._o_lblSSarresid.TabIndex = 62;
            this._o_lblSSarresid.Text = "سررسید :";
            // 
            // _o_lblSTedadChek
            // 
            this._o_lblSTedadChek.AutoSize = true;
            this._o_lblSTedadChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSTedadChek.Location = new System.Drawing.Point(1869, 1065);
            this._o_lblSTedadChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSTedadChek.Name = "_o_lblSTedadChek";
            this._o_lblSTedadChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSTedadChek.Size = new System.Drawing.Size(112, 42);
            this._o_lblSTedadChek.TabIndex = 39;
            this._o_lblSTedadChek.Text = "تعداد چک :";
            // 
            // _o_lblSJamKol
            // 
            this._o_lblSJamKol.AutoSize = true;
            this._o_lblSJamKol.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJamKol.Location = new System.Drawing.Point(1280, 1065);
            this._o_lblSJamKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSJamKol.Name = "_o_lblSJamKol";
            this._o_lblSJamKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSJamKol.Size = new System.Drawing.Size(93, 42);
            this._o_lblSJamKol.TabIndex = 51;
            this._o_lblSJamKol.Text = "جمع کل :";
            // 
            // _o_lblCodeVorod
            // 
            this._o_lblCodeVorod.AutoSize = true;
            this._o_lblCodeVorod.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCodeVorod.Location = new System.Drawing.Point(658, 15);
            this._o_lblCodeVorod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblCodeVorod.Name = "_o_lblCodeVorod";
            this._o_lblCodeVorod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCodeVorod.Size = new System.Drawing.Size(67, 50);
            this._o_lblCodeVorod.TabIndex = 68;
            this._o_lblCodeVorod.Text = "کد  :";
            this._o_lblCodeVorod.Visible = false;
            // 
            // _o_lblOnvanVorod
            // 
            this._o_lblOnvanVorod.AutoSize = true;
            this._o_lblOnvanVorod.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvanVorod.Location = new System.Drawing.Point(296, 12);
            this._o_lblOnvanVorod.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblOnvanVorod.Name = "_o_lblOnvanVorod";
            this._o_lblOnvanVorod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvanVorod.Size = new System.Drawing.Size(95, 50);
            this._o_lblOnvanVorod.TabIndex = 67;
            this._o_lblOnvanVorod.Text = "عنوان  :";
            this._o_lblOnvanVorod.Visible = false;
            // 
            // _o_lblOnvanKhroj
            // 
            this._o_lblOnvanKhroj.AutoSize = true;
            this._o_lblOnvanKhroj.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvanKhroj.Location = new System.Drawing.Point(1118, 86);
            this._o_lblOnvanKhroj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblOnvanKhroj.Name = "_o_lblOnvanKhroj";
            this._o_lblOnvanKhroj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvanKhroj.Size = new System.Drawing.Size(95, 50);
            this._o_lblOnvanKhroj.TabIndex = 48;
            this._o_lblOnvanKhroj.Text = "عنوان  :";
            this._o_lblOnvanKhroj.Visible = false;
            //
            // FrChekList
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(2025, 1123);
            this.Controls.Add(this._o_lblKolOnvChek);
            this.Controls.Add(this._o_lblKolOnvChekLbl);
            this.Controls.Add(this._o_cmbMojod);
            this.Controls.Add(this._o_btnAddCodeVorod);
            this.Controls.Add(this._o_TxTCodeVorod);
            this.Controls.Add(this._o_TxTOnvanVorod);
            this.Controls.Add(this._o_cmbTypeVorod);
            this.Controls.Add(this._o_TxTMablagh);
            this.Controls.Add(this._o_lblMablagh);
            this.Controls.Add(this._o_TxTDateSarresid2);
            this.Controls.Add(this._o_TxTDateSarresid1);
            this.Controls.Add(this._o_lblDateSarresid2);
            this.Controls.Add(this._o_lblDateSarresid1);
            this.Controls.Add(this._o_cmbShoChek);
            this.Controls.Add(this._o_cmbTypeStatus);
            this.Controls.Add(this._o_cmbTypeKhroj);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_lblSumSarresid);
            this.Controls.Add(this._o_btnAddCodeKhroj);
            this.Controls.Add(this._o_TxTCodeNoKhroj);
            this.Controls.Add(this._o_TxTOnvanKhroj);
            this.Controls.Add(this._o_cmbTypeReport2);
            this.Controls.Add(this._o_cmbTypeChek);
            this.Controls.Add(this._o_lblSumTedadChek);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_TxTDate2);
            this.Controls.Add(this._o_TxTDate1);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblDate2);
            this.Controls.Add(this._o_lblDate1);
            this.Controls.Add(this._o_LblCodeNoKhroj);
            this.Controls.Add(this._o_lblSSarresid);
            this.Controls.Add(this._o_lblSTedadChek);
            this.Controls.Add(this._o_lblSJamKol);
            this.Controls.Add(this._o_lblCodeVorod);
            this.Controls.Add(this._o_lblOnvanVorod);
            this.Controls.Add(this._o_lblOnvanKhroj);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrChekList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "گزارش چک";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
