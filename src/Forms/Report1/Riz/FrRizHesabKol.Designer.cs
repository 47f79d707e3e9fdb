namespace Telbelio.Forms.Report1.Riz
{
    public partial class FrRizHesabKol : System.Windows.Forms.Form
    {
        // NOTE: The following procedure is required by the Windows Form Designer.
        // It can be modified using the Windows Form Designer.

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_lblSumMandeSeke160 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke160 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke159 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke158 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke151 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke159 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke158 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTime = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTimeValue = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke150 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._a_C_Tab1 = new Telbelio.Classes.PUB.CTRL._a_C_Tab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this._o_chkHavale = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkNaghdi = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_TxTSanadNo2 = new Telbelio.Classes.PUB.CTRL._a_C_TxTNum();
            this._o_lblSanadNo2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTSanadNo1 = new Telbelio.Classes.PUB.CTRL._a_C_TxTNum();
            this._o_chkSanadNo1 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxTNum();
            this._o_lblSumMandeSeke156 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke156 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke155 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke155 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke154 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke154 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke157 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke157 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chk100 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk2000 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk160 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumMandeSeke153 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke153 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeSeke151 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chk159 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumMandeSeke152 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSeke152 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chk158 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk156 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk155 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chk154 = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkKhFr = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblCurrentSharh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chkTala = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumMandeSeke150 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_chkGeram = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkAzad = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkEmam = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkRob = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkNim = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_chkAll = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblLMandeTedad = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSSumMande = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTSumMande = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_ChkFee = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkDarsad = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkSharh = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkTedad = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkVazn = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkOjrat = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkAyar = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_ChkTavasot = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblSumBedRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBesRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_ChkMadrak = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_lblTashkhisRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBedTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBesTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTashkhisTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.tik_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.madrak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noe_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tavasot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sharh_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jew_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn750_khroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn750_vorod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmande_tala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_tala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz_bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz_bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmande_arz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_arz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam_khroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jam_vorod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmande_rial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_rial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marjoei = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz_mande = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.havale_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tasvieh_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arz_mande1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noe_kh_fr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_chkCode = new Telbelio.Classes.PUB.CTRL._a_C_ChkBox();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnAddTafzil = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTTafNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOnvTaf = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_txtDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_txtDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lbldate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblOnvTaf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblTafNo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbldate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_tab = new Telbelio.Classes.PUB.CTRL._a_C_TabPage();
            this._o_lblSumMandeSekeCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeSekeCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._a_C_Tab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblSumMandeSeke160
            // 
            this._o_lblSumMandeSeke160.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke160.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke160.Location = new System.Drawing.Point(899, 675);
            this._o_lblSumMandeSeke160.Name = "_o_lblSumMandeSeke160";
            this._o_lblSumMandeSeke160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke160.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke160.TabIndex = 97;
            this._o_lblSumMandeSeke160.Text = "0";
            // 
            // _o_lblMandeSeke160
            // 
            this._o_lblMandeSeke160.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke160.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke160.Location = new System.Drawing.Point(966, 675);
            this._o_lblMandeSeke160.Name = "_o_lblMandeSeke160";
            this._o_lblMandeSeke160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke160.Size = new System.Drawing.Size(75, 35);
            this._o_lblMandeSeke160.TabIndex = 98;
            this._o_lblMandeSeke160.Text = "مانده160 :";
            // 
            // _o_lblSumMandeSeke159
            // 
            this._o_lblSumMandeSeke159.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke159.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke159.Location = new System.Drawing.Point(1043, 674);
            this._o_lblSumMandeSeke159.Name = "_o_lblSumMandeSeke159";
            this._o_lblSumMandeSeke159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke159.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke159.TabIndex = 95;
            this._o_lblSumMandeSeke159.Text = "0";
            // 
            // _o_lblSumMandeSeke158
            // 
            this._o_lblSumMandeSeke158.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke158.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke158.Location = new System.Drawing.Point(1191, 674);
            this._o_lblSumMandeSeke158.Name = "_o_lblSumMandeSeke158";
            this._o_lblSumMandeSeke158.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke158.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke158.TabIndex = 93;
            this._o_lblSumMandeSeke158.Text = "0";
            // 
            // _o_lblMandeSeke151
            // 
            this._o_lblMandeSeke151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke151.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke151.Location = new System.Drawing.Point(1109, 628);
            this._o_lblMandeSeke151.Name = "_o_lblMandeSeke151";
            this._o_lblMandeSeke151.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke151.Size = new System.Drawing.Size(78, 35);
            this._o_lblMandeSeke151.TabIndex = 74;
            this._o_lblMandeSeke151.Text = "مانده 151 :";
            // 
            // _o_lblMandeSeke159
            // 
            this._o_lblMandeSeke159.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke159.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke159.Location = new System.Drawing.Point(1110, 674);
            this._o_lblMandeSeke159.Name = "_o_lblMandeSeke159";
            this._o_lblMandeSeke159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke159.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke159.TabIndex = 96;
            this._o_lblMandeSeke159.Text = "مانده159 :";
            // 
            // _o_lblMandeSeke158
            // 
            this._o_lblMandeSeke158.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke158.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke158.Location = new System.Drawing.Point(1258, 674);
            this._o_lblMandeSeke158.Name = "_o_lblMandeSeke158";
            this._o_lblMandeSeke158.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke158.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke158.TabIndex = 94;
            this._o_lblMandeSeke158.Text = "مانده158 :";
            // 
            // _o_lblTime
            // 
            this._o_lblTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTime.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTime.Location = new System.Drawing.Point(289, 679);
            this._o_lblTime.Name = "_o_lblTime";
            this._o_lblTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTime.Size = new System.Drawing.Size(86, 33);
            this._o_lblTime.TabIndex = 68;
            this._o_lblTime.Text = "زمان ثبت :";
            // 
            // _o_lblTimeValue
            // 
            this._o_lblTimeValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTimeValue.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTimeValue.Location = new System.Drawing.Point(6, 678);
            this._o_lblTimeValue.Name = "_o_lblTimeValue";
            this._o_lblTimeValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTimeValue.Size = new System.Drawing.Size(278, 33);
            this._o_lblTimeValue.TabIndex = 67;
            this._o_lblTimeValue.Text = "0";
            // 
            // _o_lblMandeSeke150
            // 
            this._o_lblMandeSeke150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke150.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke150.Location = new System.Drawing.Point(1256, 628);
            this._o_lblMandeSeke150.Name = "_o_lblMandeSeke150";
            this._o_lblMandeSeke150.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke150.Size = new System.Drawing.Size(81, 35);
            this._o_lblMandeSeke150.TabIndex = 66;
            this._o_lblMandeSeke150.Text = "مانده  150 :";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_btnDisplay.Location = new System.Drawing.Point(66, 4);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(45, 45);
            this._o_btnDisplay.TabIndex = 4;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _a_C_Tab1
            // 
            this._a_C_Tab1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this._a_C_Tab1.Controls.Add(this.tabPage1);
            this._a_C_Tab1.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._a_C_Tab1.Location = new System.Drawing.Point(2, 51);
            this._a_C_Tab1.Multiline = true;
            this._a_C_Tab1.Name = "_a_C_Tab1";
            this._a_C_Tab1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_Tab1.SelectedIndex = 0;
            this._a_C_Tab1.Size = new System.Drawing.Size(1343, 653);
            this._a_C_Tab1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this._o_chkHavale);
            this.tabPage1.Controls.Add(this._o_chkNaghdi);
            this.tabPage1.Controls.Add(this._o_TxTSanadNo2);
            this.tabPage1.Controls.Add(this._o_lblSanadNo2);
            this.tabPage1.Controls.Add(this._o_TxTSanadNo1);
            this.tabPage1.Controls.Add(this._o_chkSanadNo1);
            this.tabPage1.Controls.Add(this._o_TxTSharh);
            this.tabPage1.Controls.Add(this._o_TxTCodeKala);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke156);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke156);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke155);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke155);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke154);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke154);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke157);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke157);
            this.tabPage1.Controls.Add(this._o_chk100);
            this.tabPage1.Controls.Add(this._o_chk2000);
            this.tabPage1.Controls.Add(this._o_chk160);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke153);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke153);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke151);
            this.tabPage1.Controls.Add(this._o_chk159);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke152);
            this.tabPage1.Controls.Add(this._o_lblMandeSeke152);
            this.tabPage1.Controls.Add(this._o_chk158);
            this.tabPage1.Controls.Add(this._o_chk156);
            this.tabPage1.Controls.Add(this._o_chk155);
            this.tabPage1.Controls.Add(this._o_chk154);
            this.tabPage1.Controls.Add(this._o_chkKhFr);
            this.tabPage1.Controls.Add(this._o_lblCurrentSharh);
            this.tabPage1.Controls.Add(this._o_chkTala);
            this.tabPage1.Controls.Add(this._o_lblSumMandeSeke150);
            this.tabPage1.Controls.Add(this._o_chkGeram);
            this.tabPage1.Controls.Add(this._o_chkAzad);
            this.tabPage1.Controls.Add(this._o_chkEmam);
            this.tabPage1.Controls.Add(this._o_chkRob);
            this.tabPage1.Controls.Add(this._o_chkNim);
            this.tabPage1.Controls.Add(this._o_chkAll);
            this.tabPage1.Controls.Add(this._o_lblLMandeTedad);
            this.tabPage1.Controls.Add(this._o_lblSSumMande);
            this.tabPage1.Controls.Add(this._o_lblTSumMande);
            this.tabPage1.Controls.Add(this._o_ChkFee);
            this.tabPage1.Controls.Add(this._o_ChkDarsad);
            this.tabPage1.Controls.Add(this._o_ChkSharh);
            this.tabPage1.Controls.Add(this._o_ChkTedad);
            this.tabPage1.Controls.Add(this._o_ChkVazn);
            this.tabPage1.Controls.Add(this._o_ChkOjrat);
            this.tabPage1.Controls.Add(this._o_ChkAyar);
            this.tabPage1.Controls.Add(this._o_ChkCodeKala);
            this.tabPage1.Controls.Add(this._o_ChkTavasot);
            this.tabPage1.Controls.Add(this._o_lblSumBedRial);
            this.tabPage1.Controls.Add(this._o_lblSumBesRial);
            this.tabPage1.Controls.Add(this._o_ChkMadrak);
            this.tabPage1.Controls.Add(this._o_lblTashkhisRial);
            this.tabPage1.Controls.Add(this._o_lblMandeRial);
            this.tabPage1.Controls.Add(this._o_lblSumBedTala);
            this.tabPage1.Controls.Add(this._o_lblSumBesTala);
            this.tabPage1.Controls.Add(this._o_lblTashkhisTala);
            this.tabPage1.Controls.Add(this._o_lblMandeTala);
            this.tabPage1.Controls.Add(this._o_grid);
            this.tabPage1.Controls.Add(this._o_chkCode);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1335, 617);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.TabPage1_Click);
            // 
            // _o_chkHavale
            // 
            this._o_chkHavale.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkHavale.Location = new System.Drawing.Point(6, 6);
            this._o_chkHavale.Name = "_o_chkHavale";
            this._o_chkHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkHavale.Size = new System.Drawing.Size(99, 37);
            this._o_chkHavale.TabIndex = 108;
            this._o_chkHavale.Text = "حواله خ /ف";
            this._o_chkHavale.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chkNaghdi
            // 
            this._o_chkNaghdi.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkNaghdi.Location = new System.Drawing.Point(6, 32);
            this._o_chkNaghdi.Name = "_o_chkNaghdi";
            this._o_chkNaghdi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkNaghdi.Size = new System.Drawing.Size(99, 37);
            this._o_chkNaghdi.TabIndex = 107;
            this._o_chkNaghdi.Text = "نقدی خ/ف";
            this._o_chkNaghdi.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_TxTSanadNo2
            // 
            this._o_TxTSanadNo2._a_p_MaxLength = 6;
            this._o_TxTSanadNo2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSanadNo2.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSanadNo2.Location = new System.Drawing.Point(637, 38);
            this._o_TxTSanadNo2.MaxLength = 4;
            this._o_TxTSanadNo2.Name = "_o_TxTSanadNo2";
            this._o_TxTSanadNo2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTSanadNo2.Size = new System.Drawing.Size(98, 30);
            this._o_TxTSanadNo2.TabIndex = 106;
            this._o_TxTSanadNo2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTSanadNo2.TextChanged += new System.EventHandler(this._o_TxTSanadNo2_TextChanged);
            // 
            // _o_lblSanadNo2
            // 
            this._o_lblSanadNo2.AutoSize = true;
            this._o_lblSanadNo2.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSanadNo2.Location = new System.Drawing.Point(740, 41);
            this._o_lblSanadNo2.Name = "_o_lblSanadNo2";
            this._o_lblSanadNo2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSanadNo2.Size = new System.Drawing.Size(40, 23);
            this._o_lblSanadNo2.TabIndex = 104;
            this._o_lblSanadNo2.Text = "تا سند ";
            this._o_lblSanadNo2.Click += new System.EventHandler(this._o_lblSanadNo2_Click);
            // 
            // _o_TxTSanadNo1
            // 
            this._o_TxTSanadNo1._a_p_MaxLength = 6;
            this._o_TxTSanadNo1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSanadNo1.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSanadNo1.Location = new System.Drawing.Point(790, 39);
            this._o_TxTSanadNo1.MaxLength = 4;
            this._o_TxTSanadNo1.Name = "_o_TxTSanadNo1";
            this._o_TxTSanadNo1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTSanadNo1.Size = new System.Drawing.Size(93, 30);
            this._o_TxTSanadNo1.TabIndex = 105;
            this._o_TxTSanadNo1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTSanadNo1.TextChanged += new System.EventHandler(this._o_TxTSanadNo1_TextChanged);
            // 
            // _o_chkSanadNo1
            // 
            this._o_chkSanadNo1.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkSanadNo1.Location = new System.Drawing.Point(870, 37);
            this._o_chkSanadNo1.Name = "_o_chkSanadNo1";
            this._o_chkSanadNo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkSanadNo1.Size = new System.Drawing.Size(68, 37);
            this._o_chkSanadNo1.TabIndex = 103;
            this._o_chkSanadNo1.Text = "از سند";
            this._o_chkSanadNo1.CheckedChanged += new System.EventHandler(this._o_chkSanadNo1_CheckedChanged);
            // 
            // _o_TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = true;
            this._o_TxTSharh._a_P_isEnterNextTab = false;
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
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this._o_TxTSharh.Location = new System.Drawing.Point(637, 2);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(169, 33);
            this._o_TxTSharh.TabIndex = 94;
            this._o_TxTSharh.Text = "---";
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_MaxLength = 4;
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.Location = new System.Drawing.Point(810, 2);
            this._o_TxTCodeKala.MaxLength = 4;
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTCodeKala.Size = new System.Drawing.Size(73, 33);
            this._o_TxTCodeKala.TabIndex = 90;
            this._o_TxTCodeKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTCodeKala_KeyDown);
            // 
            // _o_lblSumMandeSeke156
            // 
            this._o_lblSumMandeSeke156.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke156.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke156.Location = new System.Drawing.Point(149, 573);
            this._o_lblSumMandeSeke156.Name = "_o_lblSumMandeSeke156";
            this._o_lblSumMandeSeke156.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke156.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke156.TabIndex = 91;
            this._o_lblSumMandeSeke156.Text = "0";
            // 
            // _o_lblMandeSeke156
            // 
            this._o_lblMandeSeke156.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke156.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke156.Location = new System.Drawing.Point(216, 573);
            this._o_lblMandeSeke156.Name = "_o_lblMandeSeke156";
            this._o_lblMandeSeke156.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke156.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke156.TabIndex = 92;
            this._o_lblMandeSeke156.Text = "مانده156 :";
            // 
            // _o_lblSumMandeSeke155
            // 
            this._o_lblSumMandeSeke155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke155.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke155.Location = new System.Drawing.Point(297, 573);
            this._o_lblSumMandeSeke155.Name = "_o_lblSumMandeSeke155";
            this._o_lblSumMandeSeke155.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke155.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke155.TabIndex = 89;
            this._o_lblSumMandeSeke155.Text = "0";
            // 
            // _o_lblMandeSeke155
            // 
            this._o_lblMandeSeke155.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke155.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke155.Location = new System.Drawing.Point(364, 573);
            this._o_lblMandeSeke155.Name = "_o_lblMandeSeke155";
            this._o_lblMandeSeke155.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke155.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke155.TabIndex = 90;
            this._o_lblMandeSeke155.Text = "مانده155 :";
            // 
            // _o_lblSumMandeSeke154
            // 
            this._o_lblSumMandeSeke154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke154.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke154.Location = new System.Drawing.Point(446, 573);
            this._o_lblSumMandeSeke154.Name = "_o_lblSumMandeSeke154";
            this._o_lblSumMandeSeke154.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke154.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke154.TabIndex = 87;
            this._o_lblSumMandeSeke154.Text = "0";
            // 
            // _o_lblMandeSeke154
            // 
            this._o_lblMandeSeke154.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke154.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke154.Location = new System.Drawing.Point(513, 573);
            this._o_lblMandeSeke154.Name = "_o_lblMandeSeke154";
            this._o_lblMandeSeke154.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke154.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke154.TabIndex = 88;
            this._o_lblMandeSeke154.Text = "مانده154 :";
            // 
            // _o_lblSumMandeSeke157
            // 
            this._o_lblSumMandeSeke157.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke157.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke157.Location = new System.Drawing.Point(594, 573);
            this._o_lblSumMandeSeke157.Name = "_o_lblSumMandeSeke157";
            this._o_lblSumMandeSeke157.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke157.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke157.TabIndex = 75;
            this._o_lblSumMandeSeke157.Text = "0";
            this._o_lblSumMandeSeke157.Click += new System.EventHandler(this._a_C_Lbl2_Click);
            // 
            // _o_lblMandeSeke157
            // 
            this._o_lblMandeSeke157.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke157.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke157.Location = new System.Drawing.Point(661, 573);
            this._o_lblMandeSeke157.Name = "_o_lblMandeSeke157";
            this._o_lblMandeSeke157.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke157.Size = new System.Drawing.Size(79, 35);
            this._o_lblMandeSeke157.TabIndex = 76;
            this._o_lblMandeSeke157.Text = "مانده157 :";
            // 
            // _o_chk100
            // 
            this._o_chk100.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk100.Location = new System.Drawing.Point(99, 32);
            this._o_chk100.Name = "_o_chk100";
            this._o_chk100.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk100.Size = new System.Drawing.Size(101, 37);
            this._o_chk100.TabIndex = 86;
            this._o_chk100.Text = "وجه / چک";
            this._o_chk100.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chk2000
            // 
            this._o_chk2000.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk2000.Location = new System.Drawing.Point(195, 32);
            this._o_chk2000.Name = "_o_chk2000";
            this._o_chk2000.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk2000.Size = new System.Drawing.Size(66, 37);
            this._o_chk2000.TabIndex = 85;
            this._o_chk2000.Text = "کار";
            this._o_chk2000.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chk160
            // 
            this._o_chk160.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk160.Location = new System.Drawing.Point(268, 32);
            this._o_chk160.Name = "_o_chk160";
            this._o_chk160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk160.Size = new System.Drawing.Size(66, 37);
            this._o_chk160.TabIndex = 84;
            this._o_chk160.Text = "160";
            this._o_chk160.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_lblSumMandeSeke153
            // 
            this._o_lblSumMandeSeke153.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke153.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke153.Location = new System.Drawing.Point(743, 573);
            this._o_lblSumMandeSeke153.Name = "_o_lblSumMandeSeke153";
            this._o_lblSumMandeSeke153.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke153.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke153.TabIndex = 71;
            this._o_lblSumMandeSeke153.Text = "0";
            this._o_lblSumMandeSeke153.Click += new System.EventHandler(this._o_lblSumMandeSeke153_Click);
            // 
            // _o_lblMandeSeke153
            // 
            this._o_lblMandeSeke153.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke153.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke153.Location = new System.Drawing.Point(810, 573);
            this._o_lblMandeSeke153.Name = "_o_lblMandeSeke153";
            this._o_lblMandeSeke153.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke153.Size = new System.Drawing.Size(82, 35);
            this._o_lblMandeSeke153.TabIndex = 72;
            this._o_lblMandeSeke153.Text = "مانده 153 :";
            // 
            // _o_lblSumMandeSeke151
            // 
            this._o_lblSumMandeSeke151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke151.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke151.Location = new System.Drawing.Point(1037, 573);
            this._o_lblSumMandeSeke151.Name = "_o_lblSumMandeSeke151";
            this._o_lblSumMandeSeke151.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke151.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke151.TabIndex = 73;
            this._o_lblSumMandeSeke151.Text = "0";
            // 
            // _o_chk159
            // 
            this._o_chk159.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk159.Location = new System.Drawing.Point(324, 32);
            this._o_chk159.Name = "_o_chk159";
            this._o_chk159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk159.Size = new System.Drawing.Size(66, 37);
            this._o_chk159.TabIndex = 83;
            this._o_chk159.Text = "159";
            this._o_chk159.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_lblSumMandeSeke152
            // 
            this._o_lblSumMandeSeke152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke152.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke152.Location = new System.Drawing.Point(894, 573);
            this._o_lblSumMandeSeke152.Name = "_o_lblSumMandeSeke152";
            this._o_lblSumMandeSeke152.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke152.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke152.TabIndex = 69;
            this._o_lblSumMandeSeke152.Text = "0";
            // 
            // _o_lblMandeSeke152
            // 
            this._o_lblMandeSeke152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSeke152.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSeke152.Location = new System.Drawing.Point(961, 573);
            this._o_lblMandeSeke152.Name = "_o_lblMandeSeke152";
            this._o_lblMandeSeke152.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSeke152.Size = new System.Drawing.Size(74, 35);
            this._o_lblMandeSeke152.TabIndex = 70;
            this._o_lblMandeSeke152.Text = "مانده152:";
            // 
            // _o_chk158
            // 
            this._o_chk158.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk158.Location = new System.Drawing.Point(379, 32);
            this._o_chk158.Name = "_o_chk158";
            this._o_chk158.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk158.Size = new System.Drawing.Size(66, 37);
            this._o_chk158.TabIndex = 82;
            this._o_chk158.Text = "158";
            this._o_chk158.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chk156
            // 
            this._o_chk156.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk156.Location = new System.Drawing.Point(451, 32);
            this._o_chk156.Name = "_o_chk156";
            this._o_chk156.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk156.Size = new System.Drawing.Size(66, 37);
            this._o_chk156.TabIndex = 81;
            this._o_chk156.Text = "156";
            this._o_chk156.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chk155
            // 
            this._o_chk155.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk155.Location = new System.Drawing.Point(509, 32);
            this._o_chk155.Name = "_o_chk155";
            this._o_chk155.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk155.Size = new System.Drawing.Size(66, 37);
            this._o_chk155.TabIndex = 80;
            this._o_chk155.Text = "155";
            this._o_chk155.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chk154
            // 
            this._o_chk154.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chk154.Location = new System.Drawing.Point(565, 32);
            this._o_chk154.Name = "_o_chk154";
            this._o_chk154.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chk154.Size = new System.Drawing.Size(66, 37);
            this._o_chk154.TabIndex = 79;
            this._o_chk154.Text = "154";
            this._o_chk154.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chkKhFr
            // 
            this._o_chkKhFr.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkKhFr.Location = new System.Drawing.Point(99, 5);
            this._o_chkKhFr.Name = "_o_chkKhFr";
            this._o_chkKhFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkKhFr.Size = new System.Drawing.Size(101, 37);
            this._o_chkKhFr.TabIndex = 78;
            this._o_chkKhFr.Text = "خریدفروش";
            this._o_chkKhFr.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_lblCurrentSharh
            // 
            this._o_lblCurrentSharh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblCurrentSharh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCurrentSharh.Location = new System.Drawing.Point(4, 533);
            this._o_lblCurrentSharh.Name = "_o_lblCurrentSharh";
            this._o_lblCurrentSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCurrentSharh.Size = new System.Drawing.Size(1323, 35);
            this._o_lblCurrentSharh.TabIndex = 77;
            this._o_lblCurrentSharh.Text = "---";
            // 
            // _o_chkTala
            // 
            this._o_chkTala.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkTala.Location = new System.Drawing.Point(194, 4);
            this._o_chkTala.Name = "_o_chkTala";
            this._o_chkTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkTala.Size = new System.Drawing.Size(66, 37);
            this._o_chkTala.TabIndex = 72;
            this._o_chkTala.Text = "وزن";
            this._o_chkTala.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_lblSumMandeSeke150
            // 
            this._o_lblSumMandeSeke150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSeke150.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSeke150.Location = new System.Drawing.Point(1183, 573);
            this._o_lblSumMandeSeke150.Name = "_o_lblSumMandeSeke150";
            this._o_lblSumMandeSeke150.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSeke150.Size = new System.Drawing.Size(65, 35);
            this._o_lblSumMandeSeke150.TabIndex = 66;
            this._o_lblSumMandeSeke150.Text = "0";
            // 
            // _o_chkGeram
            // 
            this._o_chkGeram.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkGeram.Location = new System.Drawing.Point(268, 4);
            this._o_chkGeram.Name = "_o_chkGeram";
            this._o_chkGeram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkGeram.Size = new System.Drawing.Size(66, 37);
            this._o_chkGeram.TabIndex = 71;
            this._o_chkGeram.Text = "157";
            this._o_chkGeram.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chkAzad
            // 
            this._o_chkAzad.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkAzad.Location = new System.Drawing.Point(451, 4);
            this._o_chkAzad.Name = "_o_chkAzad";
            this._o_chkAzad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkAzad.Size = new System.Drawing.Size(66, 37);
            this._o_chkAzad.TabIndex = 70;
            this._o_chkAzad.Text = "151";
            this._o_chkAzad.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chkEmam
            // 
            this._o_chkEmam.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkEmam.Location = new System.Drawing.Point(509, 4);
            this._o_chkEmam.Name = "_o_chkEmam";
            this._o_chkEmam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkEmam.Size = new System.Drawing.Size(66, 37);
            this._o_chkEmam.TabIndex = 69;
            this._o_chkEmam.Text = "150";
            this._o_chkEmam.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chkRob
            // 
            this._o_chkRob.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkRob.Location = new System.Drawing.Point(333, 4);
            this._o_chkRob.Name = "_o_chkRob";
            this._o_chkRob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkRob.Size = new System.Drawing.Size(57, 37);
            this._o_chkRob.TabIndex = 68;
            this._o_chkRob.Text = "153";
            this._o_chkRob.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chkNim
            // 
            this._o_chkNim.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkNim.Location = new System.Drawing.Point(391, 4);
            this._o_chkNim.Name = "_o_chkNim";
            this._o_chkNim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkNim.Size = new System.Drawing.Size(53, 37);
            this._o_chkNim.TabIndex = 67;
            this._o_chkNim.Text = "152";
            this._o_chkNim.CheckedChanged += new System.EventHandler(this._f_chekSeke);
            // 
            // _o_chkAll
            // 
            this._o_chkAll.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkAll.Location = new System.Drawing.Point(571, 4);
            this._o_chkAll.Name = "_o_chkAll";
            this._o_chkAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkAll.Size = new System.Drawing.Size(60, 37);
            this._o_chkAll.TabIndex = 66;
            this._o_chkAll.Text = "همه";
            this._o_chkAll.CheckedChanged += new System.EventHandler(this._o_chkAll_CheckedChanged);
            // 
            // _o_lblLMandeTedad
            // 
            this._o_lblLMandeTedad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblLMandeTedad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblLMandeTedad.Location = new System.Drawing.Point(1214, 492);
            this._o_lblLMandeTedad.Name = "_o_lblLMandeTedad";
            this._o_lblLMandeTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLMandeTedad.Size = new System.Drawing.Size(114, 37);
            this._o_lblLMandeTedad.TabIndex = 65;
            this._o_lblLMandeTedad.Text = "مانده تعداد :";
            this._o_lblLMandeTedad.Click += new System.EventHandler(this._o_lblLMandeTedad_Click);
            // 
            // _o_lblSSumMande
            // 
            this._o_lblSSumMande.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSSumMande.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSSumMande.Location = new System.Drawing.Point(1078, 492);
            this._o_lblSSumMande.Name = "_o_lblSSumMande";
            this._o_lblSSumMande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSSumMande.Size = new System.Drawing.Size(132, 37);
            this._o_lblSSumMande.TabIndex = 63;
            this._o_lblSSumMande.Text = "0";
            // 
            // _o_lblTSumMande
            // 
            this._o_lblTSumMande.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTSumMande.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTSumMande.Location = new System.Drawing.Point(1029, 492);
            this._o_lblTSumMande.Name = "_o_lblTSumMande";
            this._o_lblTSumMande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTSumMande.Size = new System.Drawing.Size(47, 37);
            this._o_lblTSumMande.TabIndex = 64;
            this._o_lblTSumMande.Text = "--";
            // 
            // _o_ChkFee
            // 
            this._o_ChkFee.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkFee.Location = new System.Drawing.Point(949, 39);
            this._o_ChkFee.Name = "_o_ChkFee";
            this._o_ChkFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkFee.Size = new System.Drawing.Size(66, 32);
            this._o_ChkFee.TabIndex = 62;
            this._o_ChkFee.Text = "فی9";
            this._o_ChkFee.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkDarsad
            // 
            this._o_ChkDarsad.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkDarsad.Location = new System.Drawing.Point(1093, 40);
            this._o_ChkDarsad.Name = "_o_ChkDarsad";
            this._o_ChkDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkDarsad.Size = new System.Drawing.Size(69, 32);
            this._o_ChkDarsad.TabIndex = 61;
            this._o_ChkDarsad.Text = "درصد5";
            this._o_ChkDarsad.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkSharh
            // 
            this._o_ChkSharh.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkSharh.Location = new System.Drawing.Point(1165, 40);
            this._o_ChkSharh.Name = "_o_ChkSharh";
            this._o_ChkSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkSharh.Size = new System.Drawing.Size(89, 30);
            this._o_ChkSharh.TabIndex = 60;
            this._o_ChkSharh.Text = "شرح کالا3";
            this._o_ChkSharh.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkTedad
            // 
            this._o_ChkTedad.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkTedad.Location = new System.Drawing.Point(1093, 6);
            this._o_ChkTedad.Name = "_o_ChkTedad";
            this._o_ChkTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkTedad.Size = new System.Drawing.Size(66, 34);
            this._o_ChkTedad.TabIndex = 59;
            this._o_ChkTedad.Text = "تعداد4";
            this._o_ChkTedad.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkVazn
            // 
            this._o_ChkVazn.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkVazn.Location = new System.Drawing.Point(1021, 6);
            this._o_ChkVazn.Name = "_o_ChkVazn";
            this._o_ChkVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkVazn.Size = new System.Drawing.Size(66, 35);
            this._o_ChkVazn.TabIndex = 58;
            this._o_ChkVazn.Text = "وزن6";
            this._o_ChkVazn.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkOjrat
            // 
            this._o_ChkOjrat.Checked = true;
            this._o_ChkOjrat.CheckState = System.Windows.Forms.CheckState.Checked;
            this._o_ChkOjrat.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkOjrat.Location = new System.Drawing.Point(944, 6);
            this._o_ChkOjrat.Name = "_o_ChkOjrat";
            this._o_ChkOjrat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkOjrat.Size = new System.Drawing.Size(71, 35);
            this._o_ChkOjrat.TabIndex = 57;
            this._o_ChkOjrat.Text = "اجرت8";
            this._o_ChkOjrat.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkAyar
            // 
            this._o_ChkAyar.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkAyar.Location = new System.Drawing.Point(1021, 40);
            this._o_ChkAyar.Name = "_o_ChkAyar";
            this._o_ChkAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkAyar.Size = new System.Drawing.Size(66, 30);
            this._o_ChkAyar.TabIndex = 56;
            this._o_ChkAyar.Text = "عیار7";
            this._o_ChkAyar.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkCodeKala
            // 
            this._o_ChkCodeKala.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkCodeKala.Location = new System.Drawing.Point(1165, 5);
            this._o_ChkCodeKala.Name = "_o_ChkCodeKala";
            this._o_ChkCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkCodeKala.Size = new System.Drawing.Size(89, 37);
            this._o_ChkCodeKala.TabIndex = 55;
            this._o_ChkCodeKala.Text = "کد کالا2";
            this._o_ChkCodeKala.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_ChkTavasot
            // 
            this._o_ChkTavasot.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkTavasot.Location = new System.Drawing.Point(1260, 40);
            this._o_ChkTavasot.Name = "_o_ChkTavasot";
            this._o_ChkTavasot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkTavasot.Size = new System.Drawing.Size(66, 30);
            this._o_ChkTavasot.TabIndex = 54;
            this._o_ChkTavasot.Text = "توسط1";
            this._o_ChkTavasot.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_lblSumBedRial
            // 
            this._o_lblSumBedRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumBedRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBedRial.Location = new System.Drawing.Point(409, 492);
            this._o_lblSumBedRial.Name = "_o_lblSumBedRial";
            this._o_lblSumBedRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedRial.Size = new System.Drawing.Size(181, 37);
            this._o_lblSumBedRial.TabIndex = 28;
            this._o_lblSumBedRial.Text = "0";
            // 
            // _o_lblSumBesRial
            // 
            this._o_lblSumBesRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumBesRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBesRial.Location = new System.Drawing.Point(226, 492);
            this._o_lblSumBesRial.Name = "_o_lblSumBesRial";
            this._o_lblSumBesRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBesRial.Size = new System.Drawing.Size(177, 37);
            this._o_lblSumBesRial.TabIndex = 29;
            this._o_lblSumBesRial.Text = "0";
            // 
            // _o_ChkMadrak
            // 
            this._o_ChkMadrak.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkMadrak.Location = new System.Drawing.Point(1247, 6);
            this._o_ChkMadrak.Name = "_o_ChkMadrak";
            this._o_ChkMadrak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_ChkMadrak.Size = new System.Drawing.Size(79, 34);
            this._o_ChkMadrak.TabIndex = 53;
            this._o_ChkMadrak.Text = "مدرک0";
            this._o_ChkMadrak.CheckedChanged += new System.EventHandler(this.ChkChange);
            // 
            // _o_lblTashkhisRial
            // 
            this._o_lblTashkhisRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTashkhisRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTashkhisRial.Location = new System.Drawing.Point(169, 492);
            this._o_lblTashkhisRial.Name = "_o_lblTashkhisRial";
            this._o_lblTashkhisRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisRial.Size = new System.Drawing.Size(51, 37);
            this._o_lblTashkhisRial.TabIndex = 30;
            this._o_lblTashkhisRial.Text = "--";
            // 
            // _o_lblMandeRial
            // 
            this._o_lblMandeRial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeRial.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeRial.Location = new System.Drawing.Point(4, 492);
            this._o_lblMandeRial.Name = "_o_lblMandeRial";
            this._o_lblMandeRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeRial.Size = new System.Drawing.Size(159, 37);
            this._o_lblMandeRial.TabIndex = 31;
            this._o_lblMandeRial.Text = "0";
            // 
            // _o_lblSumBedTala
            // 
            this._o_lblSumBedTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumBedTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBedTala.Location = new System.Drawing.Point(894, 492);
            this._o_lblSumBedTala.Name = "_o_lblSumBedTala";
            this._o_lblSumBedTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedTala.Size = new System.Drawing.Size(120, 37);
            this._o_lblSumBedTala.TabIndex = 24;
            this._o_lblSumBedTala.Text = "0";
            // 
            // _o_lblSumBesTala
            // 
            this._o_lblSumBesTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumBesTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBesTala.Location = new System.Drawing.Point(772, 492);
            this._o_lblSumBesTala.Name = "_o_lblSumBesTala";
            this._o_lblSumBesTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBesTala.Size = new System.Drawing.Size(120, 37);
            this._o_lblSumBesTala.TabIndex = 25;
            this._o_lblSumBesTala.Text = "0";
            // 
            // _o_lblTashkhisTala
            // 
            this._o_lblTashkhisTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblTashkhisTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTashkhisTala.Location = new System.Drawing.Point(722, 492);
            this._o_lblTashkhisTala.Name = "_o_lblTashkhisTala";
            this._o_lblTashkhisTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTashkhisTala.Size = new System.Drawing.Size(47, 37);
            this._o_lblTashkhisTala.TabIndex = 26;
            this._o_lblTashkhisTala.Text = "--";
            // 
            // _o_lblMandeTala
            // 
            this._o_lblMandeTala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeTala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeTala.Location = new System.Drawing.Point(604, 492);
            this._o_lblMandeTala.Name = "_o_lblMandeTala";
            this._o_lblMandeTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeTala.Size = new System.Drawing.Size(115, 37);
            this._o_lblMandeTala.TabIndex = 27;
            this._o_lblMandeTala.Text = "0";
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
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tik_factor,
            this.date_sanad,
            this.sho_sanad,
            this.madrak,
            this.noe_factor,
            this.tavasot,
            this.code_kala,
            this.sharh_kala,
            this.jew_code,
            this.tedad,
            this.darsad,
            this.vazn,
            this.ayar,
            this.karmozd,
            this.fee,
            this.vazn750_khroj,
            this.vazn750_vorod,
            this.tmande_tala,
            this.mande_tala,
            this.arz_bed,
            this.arz_bes,
            this.tmande_arz,
            this.mande_arz,
            this.jam_khroj,
            this.jam_vorod,
            this.tmande_rial,
            this.mande_rial,
            this.marjoei,
            this.serial_factor,
            this.arz_mande,
            this.havale_no,
            this.tasvieh_no,
            this.arz_mande1,
            this.noe_kh_fr});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle11;
            this._o_grid.Location = new System.Drawing.Point(0, 74);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this._o_grid.RowTemplate.Height = 41;
            this._o_grid.Size = new System.Drawing.Size(1330, 415);
            this._o_grid.TabIndex = 6;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // tik_factor
            // 
            this.tik_factor.DataPropertyName = "tik_factor";
            this.tik_factor.HeaderText = "*";
            this.tik_factor.Name = "tik_factor";
            this.tik_factor.Width = 30;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 130;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            this.sho_sanad.HeaderText = " سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 65;
            // 
            // madrak
            // 
            this.madrak.DataPropertyName = "sho_madrak";
            this.madrak.HeaderText = "مدرک";
            this.madrak.Name = "madrak";
            this.madrak.Visible = false;
            this.madrak.Width = 70;
            // 
            // noe_factor
            // 
            this.noe_factor.DataPropertyName = "noe_factor";
            this.noe_factor.HeaderText = "نوع سند";
            this.noe_factor.Name = "noe_factor";
            this.noe_factor.Width = 120;
            // 
            // tavasot
            // 
            this.tavasot.DataPropertyName = "tavasot";
            this.tavasot.HeaderText = "توسط";
            this.tavasot.Name = "tavasot";
            this.tavasot.Visible = false;
            this.tavasot.Width = 120;
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            this.code_kala.HeaderText = "کدکالا";
            this.code_kala.Name = "code_kala";
            this.code_kala.Visible = false;
            this.code_kala.Width = 70;
            // 
            // sharh_kala
            // 
            this.sharh_kala.DataPropertyName = "sharh";
            this.sharh_kala.HeaderText = "شرح";
            this.sharh_kala.Name = "sharh_kala";
            this.sharh_kala.Visible = false;
            this.sharh_kala.Width = 170;
            // 
            // jew_code
            // 
            this.jew_code.DataPropertyName = "jew_code";
            this.jew_code.HeaderText = "بارکد";
            this.jew_code.Name = "jew_code";
            this.jew_code.Visible = false;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.Visible = false;
            this.tedad.Width = 80;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.Visible = false;
            this.darsad.Width = 80;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.Name = "vazn";
            this.vazn.Visible = false;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.Visible = false;
            this.ayar.Width = 105;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            this.karmozd.HeaderText = "اجرت";
            this.karmozd.Name = "karmozd";
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            this.fee.HeaderText = "فی";
            this.fee.Name = "fee";
            this.fee.Visible = false;
            this.fee.Width = 110;
            // 
            // vazn750_khroj
            // 
            this.vazn750_khroj.DataPropertyName = "vazn750_khroj";
            this.vazn750_khroj.HeaderText = "وزن بدهکار";
            this.vazn750_khroj.Name = "vazn750_khroj";
            // 
            // vazn750_vorod
            // 
            this.vazn750_vorod.DataPropertyName = "vazn750_vorod";
            this.vazn750_vorod.HeaderText = "وزن بستانکار";
            this.vazn750_vorod.Name = "vazn750_vorod";
            // 
            // tmande_tala
            // 
            this.tmande_tala.DataPropertyName = "tmande_tala";
            this.tmande_tala.HeaderText = "ت";
            this.tmande_tala.Name = "tmande_tala";
            this.tmande_tala.Width = 40;
            // 
            // mande_tala
            // 
            this.mande_tala.DataPropertyName = "mande_tala";
            this.mande_tala.HeaderText = "مانده وزن";
            this.mande_tala.Name = "mande_tala";
            this.mande_tala.Width = 110;
            // 
            // arz_bed
            // 
            this.arz_bed.DataPropertyName = "arz_bed";
            this.arz_bed.HeaderText = "بد ارزی";
            this.arz_bed.Name = "arz_bed";
            this.arz_bed.Visible = false;
            // 
            // arz_bes
            // 
            this.arz_bes.DataPropertyName = "arz_bes";
            this.arz_bes.HeaderText = "بس ارزی";
            this.arz_bes.Name = "arz_bes";
            this.arz_bes.Visible = false;
            // 
            // tmande_arz
            // 
            this.tmande_arz.DataPropertyName = "tmande_arz";
            this.tmande_arz.HeaderText = "ت ";
            this.tmande_arz.Name = "tmande_arz";
            this.tmande_arz.Visible = false;
            this.tmande_arz.Width = 40;
            // 
            // mande_arz
            // 
            this.mande_arz.DataPropertyName = "mande_arz";
            this.mande_arz.HeaderText = "مانده ارزی";
            this.mande_arz.Name = "mande_arz";
            this.mande_arz.Visible = false;
            this.mande_arz.Width = 110;
            // 
            // jam_khroj
            // 
            this.jam_khroj.DataPropertyName = "jam_khroj";
            this.jam_khroj.HeaderText = "ریال بدهکار";
            this.jam_khroj.Name = "jam_khroj";
            this.jam_khroj.Width = 150;
            // 
            // jam_vorod
            // 
            this.jam_vorod.DataPropertyName = "jam_vorod";
            this.jam_vorod.HeaderText = "ریال بستانکار";
            this.jam_vorod.Name = "jam_vorod";
            this.jam_vorod.Width = 150;
            // 
            // tmande_rial
            // 
            this.tmande_rial.DataPropertyName = "tmande_rial";
            this.tmande_rial.HeaderText = "ت";
            this.tmande_rial.Name = "tmande_rial";
            this.tmande_rial.Width = 40;
            // 
            // mande_rial
            // 
            this.mande_rial.DataPropertyName = "mande_rial";
            this.mande_rial.HeaderText = "ریال مانده ";
            this.mande_rial.Name = "mande_rial";
            this.mande_rial.Width = 170;
            // 
            // marjoei
            // 
            this.marjoei.DataPropertyName = "marjoei";
            this.marjoei.HeaderText = "م";
            this.marjoei.Name = "marjoei";
            this.marjoei.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.marjoei.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.marjoei.Visible = false;
            this.marjoei.Width = 40;
            // 
            // serial_factor
            // 
            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "س";
            this.serial_factor.MaxInputLength = 30;
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.Visible = false;
            // 
            // arz_mande
            // 
            this.arz_mande.DataPropertyName = "arz_mande";
            this.arz_mande.HeaderText = "مانده ارز";
            this.arz_mande.Name = "arz_mande";
            this.arz_mande.Visible = false;
            // 
            // havale_no
            // 
            this.havale_no.DataPropertyName = "havale_no";
            this.havale_no.HeaderText = "ش حواله";
            this.havale_no.Name = "havale_no";
            this.havale_no.Visible = false;
            // 
            // tasvieh_no
            // 
            this.tasvieh_no.DataPropertyName = "tasvieh_no";
            this.tasvieh_no.HeaderText = "ش تسویه";
            this.tasvieh_no.Name = "tasvieh_no";
            this.tasvieh_no.Visible = false;
            // 
            // arz_mande1
            // 
            this.arz_mande1.DataPropertyName = "arz_mande1";
            this.arz_mande1.HeaderText = "مانده ارز 1";
            this.arz_mande1.Name = "arz_mande1";
            this.arz_mande1.Visible = false;
            // 
            // noe_kh_fr
            // 
            this.noe_kh_fr.DataPropertyName = "noe_kh_fr";
            this.noe_kh_fr.HeaderText = "نوع خ/ف حواله";
            this.noe_kh_fr.Name = "noe_kh_fr";
            this.noe_kh_fr.Visible = false;
            // 
            // _o_chkCode
            // 
            this._o_chkCode.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_chkCode.Location = new System.Drawing.Point(884, 2);
            this._o_chkCode.Name = "_o_chkCode";
            this._o_chkCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_chkCode.Size = new System.Drawing.Size(53, 37);
            this._o_chkCode.TabIndex = 95;
            this._o_chkCode.Text = "کد";
            this._o_chkCode.CheckedChanged += new System.EventHandler(this._o_chkCode_CheckedChanged);
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = false;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = global::Telbelio.Properties.Resources.prn_icon;
            this._o_BtnPrn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(12, 4);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(45, 45);
            this._o_BtnPrn.TabIndex = 52;
            this._o_BtnPrn.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            // 
            // _o_btnAddTafzil
            // 
            this._o_btnAddTafzil._a_P_isNextTab = false;
            this._o_btnAddTafzil.BackColor = System.Drawing.Color.White;
            this._o_btnAddTafzil.BackgroundImage = global::Telbelio.Properties.Resources.add_icon;
            this._o_btnAddTafzil.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddTafzil.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_btnAddTafzil.Location = new System.Drawing.Point(1063, 8);
            this._o_btnAddTafzil.Name = "_o_btnAddTafzil";
            this._o_btnAddTafzil.Size = new System.Drawing.Size(40, 40);
            this._o_btnAddTafzil.TabIndex = 50;
            this._o_btnAddTafzil.UseVisualStyleBackColor = false;
            this._o_btnAddTafzil.Click += new System.EventHandler(this._o_btnAddTafzil_Click);
            // 
            // _o_TxTTafNo
            // 
            this._o_TxTTafNo._a_p_float = 0;
            this._o_TxTTafNo._a_p_int = 0;
            this._o_TxTTafNo._a_P_isDateMiladi = true;
            this._o_TxTTafNo._a_P_isEnterNextTab = true;
            this._o_TxTTafNo._a_P_isFullSelectText = false;
            this._o_TxTTafNo._a_P_isNot0Digit = false;
            this._o_TxTTafNo._a_P_isNullTxt = false;
            this._o_TxTTafNo._a_P_isPassCtrl = false;
            this._o_TxTTafNo._a_P_isTitleTxt = false;
            this._o_TxTTafNo._a_p_lblvalue = false;
            this._o_TxTTafNo._a_p_MaxLength = 6;
            this._o_TxTTafNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTTafNo._a_P_ValueTitleTxT = "";
            this._o_TxTTafNo.BackColor = System.Drawing.Color.Gold;
            this._o_TxTTafNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTafNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTafNo.Location = new System.Drawing.Point(1110, 8);
            this._o_TxTTafNo.Mask = "00";
            this._o_TxTTafNo.Name = "_o_TxTTafNo";
            this._o_TxTTafNo.PromptChar = ' ';
            this._o_TxTTafNo.Size = new System.Drawing.Size(143, 35);
            this._o_TxTTafNo.TabIndex = 0;
            this._o_TxTTafNo.Text = "0";
            this._o_TxTTafNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTTafNo_KeyDown);
            this._o_TxTTafNo.Leave += new System.EventHandler(this._o_TxTTafNo_Leave);
            // 
            // _o_TxTOnvTaf
            // 
            this._o_TxTOnvTaf._a_p_float = 0;
            this._o_TxTOnvTaf._a_p_int = 0;
            this._o_TxTOnvTaf._a_P_isDateMiladi = true;
            this._o_TxTOnvTaf._a_P_isEnterNextTab = true;
            this._o_TxTOnvTaf._a_P_isFullSelectText = false;
            this._o_TxTOnvTaf._a_P_isNot0Digit = false;
            this._o_TxTOnvTaf._a_P_isNullTxt = false;
            this._o_TxTOnvTaf._a_P_isPassCtrl = false;
            this._o_TxTOnvTaf._a_P_isTitleTxt = false;
            this._o_TxTOnvTaf._a_p_lblvalue = false;
            this._o_TxTOnvTaf._a_p_MaxLength = 50;
            this._o_TxTOnvTaf._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvTaf._a_P_ValueTitleTxT = "";
            this._o_TxTOnvTaf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvTaf.Enabled = false;
            this._o_TxTOnvTaf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvTaf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvTaf.Location = new System.Drawing.Point(586, 8);
            this._o_TxTOnvTaf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvTaf.Name = "_o_TxTOnvTaf";
            this._o_TxTOnvTaf.PromptChar = ' ';
            this._o_TxTOnvTaf.ReadOnly = true;
            this._o_TxTOnvTaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvTaf.Size = new System.Drawing.Size(389, 35);
            this._o_TxTOnvTaf.TabIndex = 1;
            // 
            // _o_txtDate1
            // 
            this._o_txtDate1._a_p_float = 0;
            this._o_txtDate1._a_p_int = 0;
            this._o_txtDate1._a_P_isDateMiladi = true;
            this._o_txtDate1._a_P_isEnterNextTab = true;
            this._o_txtDate1._a_P_isFullSelectText = false;
            this._o_txtDate1._a_P_isNot0Digit = false;
            this._o_txtDate1._a_P_isNullTxt = false;
            this._o_txtDate1._a_P_isPassCtrl = false;
            this._o_txtDate1._a_P_isTitleTxt = false;
            this._o_txtDate1._a_p_lblvalue = false;
            this._o_txtDate1._a_p_MaxLength = 10;
            this._o_txtDate1._a_p_StateTxt = "تاریخ";
            this._o_txtDate1._a_P_ValueTitleTxT = "";
            this._o_txtDate1.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtDate1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtDate1.Location = new System.Drawing.Point(364, 8);
            this._o_txtDate1.Mask = "0000/00/00";
            this._o_txtDate1.Name = "_o_txtDate1";
            this._o_txtDate1.PromptChar = ' ';
            this._o_txtDate1.Size = new System.Drawing.Size(157, 35);
            this._o_txtDate1.TabIndex = 2;
            this._o_txtDate1.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_txtDate1_MaskInputRejected);
            this._o_txtDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtDate1_KeyDown);
            // 
            // _o_txtDate2
            // 
            this._o_txtDate2._a_p_float = 0;
            this._o_txtDate2._a_p_int = 0;
            this._o_txtDate2._a_P_isDateMiladi = true;
            this._o_txtDate2._a_P_isEnterNextTab = true;
            this._o_txtDate2._a_P_isFullSelectText = false;
            this._o_txtDate2._a_P_isNot0Digit = false;
            this._o_txtDate2._a_P_isNullTxt = false;
            this._o_txtDate2._a_P_isPassCtrl = false;
            this._o_txtDate2._a_P_isTitleTxt = false;
            this._o_txtDate2._a_p_lblvalue = false;
            this._o_txtDate2._a_p_MaxLength = 10;
            this._o_txtDate2._a_p_StateTxt = "تاریخ";
            this._o_txtDate2._a_P_ValueTitleTxT = "";
            this._o_txtDate2.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtDate2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtDate2.Location = new System.Drawing.Point(147, 8);
            this._o_txtDate2.Mask = "0000/00/00";
            this._o_txtDate2.Name = "_o_txtDate2";
            this._o_txtDate2.PromptChar = ' ';
            this._o_txtDate2.Size = new System.Drawing.Size(157, 35);
            this._o_txtDate2.TabIndex = 3;
            this._o_txtDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtDate2_KeyDown);
            this._o_txtDate2.Leave += new System.EventHandler(this._o_txtDate2_Leave);
            // 
            // _o_lbldate2
            // 
            this._o_lbldate2.AutoSize = true;
            this._o_lbldate2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate2.Location = new System.Drawing.Point(301, 12);
            this._o_lbldate2.Name = "_o_lbldate2";
            this._o_lbldate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbldate2.Size = new System.Drawing.Size(57, 28);
            this._o_lbldate2.TabIndex = 10;
            this._o_lbldate2.Text = "تا تاریخ :";
            // 
            // _o_lblOnvTaf
            // 
            this._o_lblOnvTaf.AutoSize = true;
            this._o_lblOnvTaf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvTaf.Location = new System.Drawing.Point(971, 12);
            this._o_lblOnvTaf.Name = "_o_lblOnvTaf";
            this._o_lblOnvTaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvTaf.Size = new System.Drawing.Size(86, 28);
            this._o_lblOnvTaf.TabIndex = 50;
            this._o_lblOnvTaf.Text = "عنوان حساب :";
            // 
            // _o_LblTafNo
            // 
            this._o_LblTafNo.AutoSize = true;
            this._o_LblTafNo.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTafNo.Location = new System.Drawing.Point(1253, 9);
            this._o_LblTafNo.Name = "_o_LblTafNo";
            this._o_LblTafNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTafNo.Size = new System.Drawing.Size(71, 28);
            this._o_LblTafNo.TabIndex = 48;
            this._o_LblTafNo.Text = "کد حساب :";
            // 
            // _o_lbldate1
            // 
            this._o_lbldate1.AutoSize = true;
            this._o_lbldate1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate1.Location = new System.Drawing.Point(522, 11);
            this._o_lbldate1.Name = "_o_lbldate1";
            this._o_lbldate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbldate1.Size = new System.Drawing.Size(58, 28);
            this._o_lbldate1.TabIndex = 12;
            this._o_lbldate1.Text = "از تاریخ :";
            // 
            // _o_tab
            // 
            this._o_tab.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this._o_tab.Location = new System.Drawing.Point(0, 0);
            this._o_tab.Name = "_o_tab";
            this._o_tab.Size = new System.Drawing.Size(200, 100);
            this._o_tab.TabIndex = 0;
            // 
            // _o_lblSumMandeSekeCode
            // 
            this._o_lblSumMandeSekeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblSumMandeSekeCode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeSekeCode.Location = new System.Drawing.Point(668, 678);
            this._o_lblSumMandeSekeCode.Name = "_o_lblSumMandeSekeCode";
            this._o_lblSumMandeSekeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeSekeCode.Size = new System.Drawing.Size(112, 35);
            this._o_lblSumMandeSekeCode.TabIndex = 99;
            this._o_lblSumMandeSekeCode.Text = "0";
            // 
            // _o_lblMandeSekeCode
            // 
            this._o_lblMandeSekeCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblMandeSekeCode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeSekeCode.Location = new System.Drawing.Point(785, 677);
            this._o_lblMandeSekeCode.Name = "_o_lblMandeSekeCode";
            this._o_lblMandeSekeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeSekeCode.Size = new System.Drawing.Size(109, 35);
            this._o_lblMandeSekeCode.TabIndex = 100;
            this._o_lblMandeSekeCode.Text = "مانده کد :";
            // 
            // FrRizHesabKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1344, 722);
            this.Controls.Add(this._o_lblSumMandeSekeCode);
            this.Controls.Add(this._o_lblSumMandeSeke160);
            this.Controls.Add(this._o_lblMandeSeke160);
            this.Controls.Add(this._o_lblMandeSekeCode);
            this.Controls.Add(this._o_lblSumMandeSeke159);
            this.Controls.Add(this._o_lblSumMandeSeke158);
            this.Controls.Add(this._o_lblMandeSeke151);
            this.Controls.Add(this._o_lblMandeSeke159);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_lblMandeSeke158);
            this.Controls.Add(this._o_lblTime);
            this.Controls.Add(this._o_lblTimeValue);
            this.Controls.Add(this._o_lblMandeSeke150);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._a_C_Tab1);
            this.Controls.Add(this._o_btnAddTafzil);
            this.Controls.Add(this._o_TxTTafNo);
            this.Controls.Add(this._o_TxTOnvTaf);
            this.Controls.Add(this._o_txtDate1);
            this.Controls.Add(this._o_txtDate2);
            this.Controls.Add(this._o_lbldate2);
            this.Controls.Add(this._o_lblOnvTaf);
            this.Controls.Add(this._o_LblTafNo);
            this.Controls.Add(this._o_lbldate1);
            this.MaximizeBox = false;
            this.Name = "FrRizHesabKol";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ریز حساب";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrRizHesab_Load);
            this.Shown += new System.EventHandler(this.FrRizHesab_Shown);
            this._a_C_Tab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke160;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke160;
        /// <summary>
        /// The 158, 159 and 160 totals and the 150 and 151 captions sit on the form itself, not on
        /// tabPage1. Moving the tab page leaves them in place.
        /// </summary>
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke159;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke158;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke151;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke159;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke158;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTime;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTimeValue;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke150;
        private Classes.PUB.CTRL._a_C_Btn _o_btnDisplay;
        private Classes.PUB.CTRL._a_C_Tab _a_C_Tab1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Per-coin totals for 152 to 157 sit inside tabPage1.
        /// </summary>
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke156;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke156;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke155;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke155;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke154;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke154;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke157;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke157;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke153;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke153;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke151;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke152;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSeke152;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSeke150;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblCurrentSharh;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblLMandeTedad;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSSumMande;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTSumMande;
        /// <summary>
        /// This box and the other column toggles share ChkChange. The digit in each label is part
        /// of its caption.
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkFee;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkDarsad;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkSharh;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkTedad;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkVazn;
        /// <summary>
        /// Starts checked at design time, so it matches the karmozd column, which is visible by
        /// default. Keep the two in step if either default changes.
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkOjrat;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkAyar;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkCodeKala;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkTavasot;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumBedRial;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumBesRial;
        private Classes.PUB.CTRL._a_C_ChkBox _o_ChkMadrak;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTashkhisRial;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeRial;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumBedTala;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumBesTala;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTashkhisTala;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeTala;
        private Classes.PUB.CTRL._a_C_EGrid _o_grid;
        public Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
        /// <summary>
        /// Labelled as the weight filter, not a coin number.
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkTala;
        /// <summary>
        /// Shown to the user as "157"; the field name does not match the label. It shares the
        /// _f_chekSeke handler with the other coin, transfer and cash filters.
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkGeram;
        /// <summary>
        /// Shown to the user as "151".
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkAzad;
        /// <summary>
        /// Shown to the user as "150".
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkEmam;
        /// <summary>
        /// Shown to the user as "153".
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkRob;
        /// <summary>
        /// Shown to the user as "152".
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkNim;
        /// <summary>
        /// This is the only filter box with its own CheckedChanged handler. The others all route
        /// through _f_chekSeke.
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkAll;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkKhFr;
        /// <summary>
        /// Labelled cash/cheque, not 100. It uses the shared _f_chekSeke handler.
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk100;
        /// <summary>
        /// Labelled work, not 2000.
        /// </summary>
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk2000;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk160;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk159;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk158;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk156;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk155;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chk154;
        private Classes.PUB.CTRL._a_C_Btn _o_btnAddTafzil;
        /// <summary>
        /// Public, like _o_BtnPrn and _o_tab, so other code can set it. It has TabIndex 0, a "00"
        /// mask, and Enter moves focus on.
        /// </summary>
        public Classes.PUB.CTRL._a_C_TxT _o_TxTTafNo;
        /// <summary>
        /// Disabled and read-only, so the account title is filled in by code, not typed.
        /// </summary>
        private Classes.PUB.CTRL._a_C_TxT _o_TxTOnvTaf;
        /// <summary>
        /// Both date boxes use a 0000/00/00 mask. Only this one handles MaskInputRejected, and only
        /// _o_txtDate2 handles Leave.
        /// </summary>
        private Classes.PUB.CTRL._a_C_TxT _o_txtDate1;
        private Classes.PUB.CTRL._a_C_TxT _o_txtDate2;
        private Classes.PUB.CTRL._a_C_Lbl _o_lbldate2;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblOnvTaf;
        private Classes.PUB.CTRL._a_C_Lbl _o_LblTafNo;
        private Classes.PUB.CTRL._a_C_Lbl _o_lbldate1;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn tik_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        /// <summary>
        /// Binds to the "sho_madrak" data field, not "madrak". Renaming the column does not change
        /// the binding.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn madrak;
        private System.Windows.Forms.DataGridViewTextBoxColumn noe_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tavasot;
        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        /// <summary>
        /// Binds to the "sharh" data field, not "sharh_kala".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sharh_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn jew_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn750_khroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn750_vorod;
        /// <summary>
        /// This narrow column is headed "ت" and sits beside mande_tala. tmande_arz and tmande_rial
        /// follow the same pattern.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn tmande_tala;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_tala;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz_bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz_bes;
        private System.Windows.Forms.DataGridViewTextBoxColumn tmande_arz;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_arz;
        private System.Windows.Forms.DataGridViewTextBoxColumn jam_khroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn jam_vorod;
        private System.Windows.Forms.DataGridViewTextBoxColumn tmande_rial;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_rial;
        /// <summary>
        /// A hidden checkbox column, sortable automatically.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn marjoei;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz_mande;
        private System.Windows.Forms.DataGridViewTextBoxColumn havale_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn tasvieh_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz_mande1;
        private System.Windows.Forms.DataGridViewTextBoxColumn noe_kh_fr;
        private Classes.PUB.CTRL._a_C_TxTNum _o_TxTCodeKala;
        private Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Classes.PUB.CTRL._a_C_TxTNum _o_TxTSanadNo2;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSanadNo2;
        private Classes.PUB.CTRL._a_C_TxTNum _o_TxTSanadNo1;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkSanadNo1;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkHavale;
        private Classes.PUB.CTRL._a_C_ChkBox _o_chkNaghdi;
        public Classes.PUB.CTRL._a_C_TabPage _o_tab;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumMandeSekeCode;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblMandeSekeCode;
    }
}
