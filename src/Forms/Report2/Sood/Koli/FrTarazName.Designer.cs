using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Forms.Report2.Sood.Koli
{
    partial class FrTarazName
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this._o_lblSumTafavotSekeTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTafavotSekeRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaramadArzRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaramadArzTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumKhFrArz = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeArzRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMandeArzTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl5 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMandeArzi = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTFee = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodKhalesRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTafavotSeke = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumAnbashteTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodAnbashte = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumAnbashteRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDaraeihaTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDaraei = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDaraeihaRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodZyan = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodZyanTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaramadMozdTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaramadMozdRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaramadKhFrRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaramadKhFrTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTakhfifTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTakhfif = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumHazineTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBedehihaTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBesTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumPardakhtiTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSarmayeTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMojodiTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBedTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDaryaftiTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBankTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSandoghTala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSoodZyanRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumTakhfifRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBedehihaRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBesRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumPardakhtiRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSarmayeRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumSandoghRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBankRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumDaryaftiRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBedRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumKhFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumHazine = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl9 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMozd = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl8 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumBedehi = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMojodiKala = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBes = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblPardakhti = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSarmaye = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBed = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl7 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl6 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaryafti = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl4 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl3 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBank = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbl1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSandogh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblBedehi = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDaraei = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblHead2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblButtom = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblCenter = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblHead = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumHazineRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumMojodiRial = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lbldate1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_txtDate1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lbldate2 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_txtDate2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 82);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1533, 923);
            this.tabControl1.TabIndex = 65;
            this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            // 
            // _o_lblSumTafavotSekeTala
            // 
            this._o_lblSumTafavotSekeTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumTafavotSekeTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTafavotSekeTala.Location = new System.Drawing.Point(1083, 674);
            this._o_lblSumTafavotSekeTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTafavotSekeTala.Name = "_o_lblSumTafavotSekeTala";
            this._o_lblSumTafavotSekeTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTafavotSekeTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumTafavotSekeTala.TabIndex = 104;
            this._o_lblSumTafavotSekeTala.Text = "0";
            // 
            // _o_lblSumTafavotSekeRial
            // 
            this._o_lblSumTafavotSekeRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumTafavotSekeRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTafavotSekeRial.Location = new System.Drawing.Point(777, 674);
            this._o_lblSumTafavotSekeRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTafavotSekeRial.Name = "_o_lblSumTafavotSekeRial";
            this._o_lblSumTafavotSekeRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTafavotSekeRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumTafavotSekeRial.TabIndex = 103;
            this._o_lblSumTafavotSekeRial.Text = "0";
            // 
            // _o_lblDaramadArzRial
            // 
            this._o_lblDaramadArzRial.BackColor = System.Drawing.Color.White;
            this._o_lblDaramadArzRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaramadArzRial.ForeColor = System.Drawing.Color.Teal;
            this._o_lblDaramadArzRial.Location = new System.Drawing.Point(6, 588);
            this._o_lblDaramadArzRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaramadArzRial.Name = "_o_lblDaramadArzRial";
            this._o_lblDaramadArzRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaramadArzRial.Size = new System.Drawing.Size(292, 57);
            this._o_lblDaramadArzRial.TabIndex = 102;
            this._o_lblDaramadArzRial.Text = "0";
            // 
            // _o_lblDaramadArzTala
            // 
            this._o_lblDaramadArzTala.BackColor = System.Drawing.Color.White;
            this._o_lblDaramadArzTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaramadArzTala.ForeColor = System.Drawing.Color.Teal;
            this._o_lblDaramadArzTala.Location = new System.Drawing.Point(316, 588);
            this._o_lblDaramadArzTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaramadArzTala.Name = "_o_lblDaramadArzTala";
            this._o_lblDaramadArzTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaramadArzTala.Size = new System.Drawing.Size(189, 57);
            this._o_lblDaramadArzTala.TabIndex = 101;
            this._o_lblDaramadArzTala.Text = "0";
            // 
            // _o_lblSumKhFrArz
            // 
            this._o_lblSumKhFrArz.BackColor = System.Drawing.Color.White;
            this._o_lblSumKhFrArz.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKhFrArz.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumKhFrArz.Location = new System.Drawing.Point(520, 588);
            this._o_lblSumKhFrArz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumKhFrArz.Name = "_o_lblSumKhFrArz";
            this._o_lblSumKhFrArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKhFrArz.Size = new System.Drawing.Size(230, 57);
            this._o_lblSumKhFrArz.TabIndex = 100;
            this._o_lblSumKhFrArz.Text = "درآمد ارزی";
            // 
            // _o_lblSumMandeArzRial
            // 
            this._o_lblSumMandeArzRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumMandeArzRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeArzRial.Location = new System.Drawing.Point(777, 588);
            this._o_lblSumMandeArzRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumMandeArzRial.Name = "_o_lblSumMandeArzRial";
            this._o_lblSumMandeArzRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeArzRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumMandeArzRial.TabIndex = 99;
            this._o_lblSumMandeArzRial.Text = "0";
            // 
            // _o_lblSumMandeArzTala
            // 
            this._o_lblSumMandeArzTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumMandeArzTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMandeArzTala.Location = new System.Drawing.Point(1083, 588);
            this._o_lblSumMandeArzTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumMandeArzTala.Name = "_o_lblSumMandeArzTala";
            this._o_lblSumMandeArzTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMandeArzTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumMandeArzTala.TabIndex = 98;
            this._o_lblSumMandeArzTala.Text = "0";
            // 
            // _o_lbl5
            // 
            this._o_lbl5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl5.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl5.Location = new System.Drawing.Point(3, 566);
            this._o_lbl5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl5.Name = "_o_lbl5";
            this._o_lbl5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl5.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl5.TabIndex = 97;
            // 
            // _o_lblMandeArzi
            // 
            this._o_lblMandeArzi.BackColor = System.Drawing.Color.Transparent;
            this._o_lblMandeArzi.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMandeArzi.ForeColor = System.Drawing.Color.Black;
            this._o_lblMandeArzi.Location = new System.Drawing.Point(1284, 589);
            this._o_lblMandeArzi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblMandeArzi.Name = "_o_lblMandeArzi";
            this._o_lblMandeArzi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMandeArzi.Size = new System.Drawing.Size(238, 57);
            this._o_lblMandeArzi.TabIndex = 96;
            this._o_lblMandeArzi.Text = "مانده ارز";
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
            this._o_TxTFee.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFee.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFee.Location = new System.Drawing.Point(34, 14);
            this._o_TxTFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFee.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTFee.Name = "_o_TxTFee";
            this._o_TxTFee.PromptChar = ' ';
            this._o_TxTFee.Size = new System.Drawing.Size(316, 63);
            this._o_TxTFee.TabIndex = 2;
            this._o_TxTFee.Text = "0";
            this._o_TxTFee.Leave += new System.EventHandler(this._o_TxTFee_Leave);
            // 
            // _o_lblFee
            // 
            this._o_lblFee.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFee.Location = new System.Drawing.Point(342, 18);
            this._o_lblFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFee.Size = new System.Drawing.Size(417, 57);
            this._o_lblFee.TabIndex = 95;
            this._o_lblFee.Text = "قیمت یک مثقال طلا17عیار (ریال)";
            // 
            // _o_lblSoodKhalesRial
            // 
            this._o_lblSoodKhalesRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSoodKhalesRial.Font = new System.Drawing.Font("B Koodak", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodKhalesRial.ForeColor = System.Drawing.Color.Fuchsia;
            this._o_lblSoodKhalesRial.Location = new System.Drawing.Point(1286, 923);
            this._o_lblSoodKhalesRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodKhalesRial.Name = "_o_lblSoodKhalesRial";
            this._o_lblSoodKhalesRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodKhalesRial.Size = new System.Drawing.Size(240, 57);
            this._o_lblSoodKhalesRial.TabIndex = 93;
            this._o_lblSoodKhalesRial.Text = "سود خالص وزنی / ریالی";
            // 
            // _o_lblSoodRial
            // 
            this._o_lblSoodRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSoodRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodRial.ForeColor = System.Drawing.Color.MediumVioletRed;
            this._o_lblSoodRial.Location = new System.Drawing.Point(780, 923);
            this._o_lblSoodRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodRial.Name = "_o_lblSoodRial";
            this._o_lblSoodRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodRial.Size = new System.Drawing.Size(292, 57);
            this._o_lblSoodRial.TabIndex = 92;
            this._o_lblSoodRial.Text = "0";
            // 
            // _o_lblTafavotSeke
            // 
            this._o_lblTafavotSeke.BackColor = System.Drawing.Color.Transparent;
            this._o_lblTafavotSeke.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTafavotSeke.ForeColor = System.Drawing.Color.Black;
            this._o_lblTafavotSeke.Location = new System.Drawing.Point(1286, 674);
            this._o_lblTafavotSeke.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblTafavotSeke.Name = "_o_lblTafavotSeke";
            this._o_lblTafavotSeke.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTafavotSeke.Size = new System.Drawing.Size(242, 57);
            this._o_lblTafavotSeke.TabIndex = 91;
            this._o_lblTafavotSeke.Text = "تفاوت سکه بانکی";
            // 
            // _o_lblSoodTala
            // 
            this._o_lblSoodTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSoodTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodTala.ForeColor = System.Drawing.Color.MediumVioletRed;
            this._o_lblSoodTala.Location = new System.Drawing.Point(1082, 923);
            this._o_lblSoodTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodTala.Name = "_o_lblSoodTala";
            this._o_lblSoodTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodTala.Size = new System.Drawing.Size(195, 57);
            this._o_lblSoodTala.TabIndex = 90;
            this._o_lblSoodTala.Text = "0";
            // 
            // _o_lblSumAnbashteTala
            // 
            this._o_lblSumAnbashteTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumAnbashteTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumAnbashteTala.ForeColor = System.Drawing.Color.MediumVioletRed;
            this._o_lblSumAnbashteTala.Location = new System.Drawing.Point(1083, 840);
            this._o_lblSumAnbashteTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumAnbashteTala.Name = "_o_lblSumAnbashteTala";
            this._o_lblSumAnbashteTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumAnbashteTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumAnbashteTala.TabIndex = 89;
            this._o_lblSumAnbashteTala.Text = "0";
            // 
            // _o_lblSoodAnbashte
            // 
            this._o_lblSoodAnbashte.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSoodAnbashte.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodAnbashte.ForeColor = System.Drawing.Color.Fuchsia;
            this._o_lblSoodAnbashte.Location = new System.Drawing.Point(1284, 840);
            this._o_lblSoodAnbashte.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodAnbashte.Name = "_o_lblSoodAnbashte";
            this._o_lblSoodAnbashte.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodAnbashte.Size = new System.Drawing.Size(238, 57);
            this._o_lblSoodAnbashte.TabIndex = 88;
            this._o_lblSoodAnbashte.Text = "سود انباشته (مانده)";
            // 
            // _o_lblSumAnbashteRial
            // 
            this._o_lblSumAnbashteRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumAnbashteRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumAnbashteRial.ForeColor = System.Drawing.Color.MediumVioletRed;
            this._o_lblSumAnbashteRial.Location = new System.Drawing.Point(777, 840);
            this._o_lblSumAnbashteRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumAnbashteRial.Name = "_o_lblSumAnbashteRial";
            this._o_lblSumAnbashteRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumAnbashteRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumAnbashteRial.TabIndex = 87;
            this._o_lblSumAnbashteRial.Text = "0";
            // 
            // _o_lblSumDaraeihaTala
            // 
            this._o_lblSumDaraeihaTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumDaraeihaTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDaraeihaTala.ForeColor = System.Drawing.Color.Green;
            this._o_lblSumDaraeihaTala.Location = new System.Drawing.Point(1084, 755);
            this._o_lblSumDaraeihaTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDaraeihaTala.Name = "_o_lblSumDaraeihaTala";
            this._o_lblSumDaraeihaTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDaraeihaTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumDaraeihaTala.TabIndex = 86;
            this._o_lblSumDaraeihaTala.Text = "0";
            // 
            // _o_lblSumDaraei
            // 
            this._o_lblSumDaraei.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumDaraei.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDaraei.ForeColor = System.Drawing.Color.Green;
            this._o_lblSumDaraei.Location = new System.Drawing.Point(1286, 755);
            this._o_lblSumDaraei.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDaraei.Name = "_o_lblSumDaraei";
            this._o_lblSumDaraei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDaraei.Size = new System.Drawing.Size(238, 57);
            this._o_lblSumDaraei.TabIndex = 85;
            this._o_lblSumDaraei.Text = "جمع داراییها";
            // 
            // _o_lblSumDaraeihaRial
            // 
            this._o_lblSumDaraeihaRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumDaraeihaRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDaraeihaRial.ForeColor = System.Drawing.Color.Green;
            this._o_lblSumDaraeihaRial.Location = new System.Drawing.Point(778, 755);
            this._o_lblSumDaraeihaRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDaraeihaRial.Name = "_o_lblSumDaraeihaRial";
            this._o_lblSumDaraeihaRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDaraeihaRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumDaraeihaRial.TabIndex = 84;
            this._o_lblSumDaraeihaRial.Text = "0";
            // 
            // _o_lblSoodZyan
            // 
            this._o_lblSoodZyan.BackColor = System.Drawing.Color.White;
            this._o_lblSoodZyan.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodZyan.ForeColor = System.Drawing.Color.Fuchsia;
            this._o_lblSoodZyan.Location = new System.Drawing.Point(520, 920);
            this._o_lblSoodZyan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodZyan.Name = "_o_lblSoodZyan";
            this._o_lblSoodZyan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodZyan.Size = new System.Drawing.Size(226, 57);
            this._o_lblSoodZyan.TabIndex = 83;
            this._o_lblSoodZyan.Text = "سود و زیان";
            // 
            // _o_lblSoodZyanTala
            // 
            this._o_lblSoodZyanTala.BackColor = System.Drawing.Color.White;
            this._o_lblSoodZyanTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodZyanTala.ForeColor = System.Drawing.Color.MediumVioletRed;
            this._o_lblSoodZyanTala.Location = new System.Drawing.Point(310, 923);
            this._o_lblSoodZyanTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodZyanTala.Name = "_o_lblSoodZyanTala";
            this._o_lblSoodZyanTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodZyanTala.Size = new System.Drawing.Size(189, 57);
            this._o_lblSoodZyanTala.TabIndex = 82;
            this._o_lblSoodZyanTala.Text = "0";
            // 
            // _o_lblDaramadMozdTala
            // 
            this._o_lblDaramadMozdTala.BackColor = System.Drawing.Color.White;
            this._o_lblDaramadMozdTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaramadMozdTala.ForeColor = System.Drawing.Color.Teal;
            this._o_lblDaramadMozdTala.Location = new System.Drawing.Point(315, 674);
            this._o_lblDaramadMozdTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaramadMozdTala.Name = "_o_lblDaramadMozdTala";
            this._o_lblDaramadMozdTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaramadMozdTala.Size = new System.Drawing.Size(189, 57);
            this._o_lblDaramadMozdTala.TabIndex = 81;
            this._o_lblDaramadMozdTala.Text = "0";
            // 
            // _o_lblDaramadMozdRial
            // 
            this._o_lblDaramadMozdRial.BackColor = System.Drawing.Color.White;
            this._o_lblDaramadMozdRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaramadMozdRial.ForeColor = System.Drawing.Color.Teal;
            this._o_lblDaramadMozdRial.Location = new System.Drawing.Point(4, 672);
            this._o_lblDaramadMozdRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaramadMozdRial.Name = "_o_lblDaramadMozdRial";
            this._o_lblDaramadMozdRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaramadMozdRial.Size = new System.Drawing.Size(292, 57);
            this._o_lblDaramadMozdRial.TabIndex = 80;
            this._o_lblDaramadMozdRial.Text = "0";
            // 
            // _o_lblDaramadKhFrRial
            // 
            this._o_lblDaramadKhFrRial.BackColor = System.Drawing.Color.White;
            this._o_lblDaramadKhFrRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaramadKhFrRial.ForeColor = System.Drawing.Color.Teal;
            this._o_lblDaramadKhFrRial.Location = new System.Drawing.Point(6, 505);
            this._o_lblDaramadKhFrRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaramadKhFrRial.Name = "_o_lblDaramadKhFrRial";
            this._o_lblDaramadKhFrRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaramadKhFrRial.Size = new System.Drawing.Size(292, 57);
            this._o_lblDaramadKhFrRial.TabIndex = 79;
            this._o_lblDaramadKhFrRial.Text = "0";
            // 
            // _o_lblDaramadKhFrTala
            // 
            this._o_lblDaramadKhFrTala.BackColor = System.Drawing.Color.White;
            this._o_lblDaramadKhFrTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaramadKhFrTala.ForeColor = System.Drawing.Color.Teal;
            this._o_lblDaramadKhFrTala.Location = new System.Drawing.Point(316, 505);
            this._o_lblDaramadKhFrTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaramadKhFrTala.Name = "_o_lblDaramadKhFrTala";
            this._o_lblDaramadKhFrTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaramadKhFrTala.Size = new System.Drawing.Size(189, 57);
            this._o_lblDaramadKhFrTala.TabIndex = 78;
            this._o_lblDaramadKhFrTala.Text = "0";
            // 
            // _o_lblSumTakhfifTala
            // 
            this._o_lblSumTakhfifTala.BackColor = System.Drawing.Color.White;
            this._o_lblSumTakhfifTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTakhfifTala.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumTakhfifTala.Location = new System.Drawing.Point(310, 838);
            this._o_lblSumTakhfifTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTakhfifTala.Name = "_o_lblSumTakhfifTala";
            this._o_lblSumTakhfifTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTakhfifTala.Size = new System.Drawing.Size(189, 57);
            this._o_lblSumTakhfifTala.TabIndex = 77;
            this._o_lblSumTakhfifTala.Text = "0";
            // 
            // _o_lblSumTakhfif
            // 
            this._o_lblSumTakhfif.BackColor = System.Drawing.Color.White;
            this._o_lblSumTakhfif.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTakhfif.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumTakhfif.Location = new System.Drawing.Point(520, 838);
            this._o_lblSumTakhfif.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTakhfif.Name = "_o_lblSumTakhfif";
            this._o_lblSumTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTakhfif.Size = new System.Drawing.Size(226, 57);
            this._o_lblSumTakhfif.TabIndex = 76;
            this._o_lblSumTakhfif.Text = "جمع تخفیفات";
            // 
            // _o_lblSumHazineTala
            // 
            this._o_lblSumHazineTala.BackColor = System.Drawing.Color.White;
            this._o_lblSumHazineTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumHazineTala.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumHazineTala.Location = new System.Drawing.Point(314, 757);
            this._o_lblSumHazineTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumHazineTala.Name = "_o_lblSumHazineTala";
            this._o_lblSumHazineTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumHazineTala.Size = new System.Drawing.Size(189, 57);
            this._o_lblSumHazineTala.TabIndex = 75;
            this._o_lblSumHazineTala.Text = "0";
            // 
            // _o_lblSumBedehihaTala
            // 
            this._o_lblSumBedehihaTala.BackColor = System.Drawing.Color.White;
            this._o_lblSumBedehihaTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBedehihaTala.ForeColor = System.Drawing.Color.Green;
            this._o_lblSumBedehihaTala.Location = new System.Drawing.Point(314, 423);
            this._o_lblSumBedehihaTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBedehihaTala.Name = "_o_lblSumBedehihaTala";
            this._o_lblSumBedehihaTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedehihaTala.Size = new System.Drawing.Size(195, 57);
            this._o_lblSumBedehihaTala.TabIndex = 74;
            this._o_lblSumBedehihaTala.Text = "0";
            this._o_lblSumBedehihaTala.Click += new System.EventHandler(this._o_lblSumBedehihaTala_Click);
            // 
            // _o_lblSumBesTala
            // 
            this._o_lblSumBesTala.BackColor = System.Drawing.Color.White;
            this._o_lblSumBesTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBesTala.Location = new System.Drawing.Point(315, 349);
            this._o_lblSumBesTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBesTala.Name = "_o_lblSumBesTala";
            this._o_lblSumBesTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBesTala.Size = new System.Drawing.Size(194, 57);
            this._o_lblSumBesTala.TabIndex = 73;
            this._o_lblSumBesTala.Text = "0";
            // 
            // _o_lblSumPardakhtiTala
            // 
            this._o_lblSumPardakhtiTala.BackColor = System.Drawing.Color.White;
            this._o_lblSumPardakhtiTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumPardakhtiTala.Location = new System.Drawing.Point(315, 274);
            this._o_lblSumPardakhtiTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumPardakhtiTala.Name = "_o_lblSumPardakhtiTala";
            this._o_lblSumPardakhtiTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumPardakhtiTala.Size = new System.Drawing.Size(194, 57);
            this._o_lblSumPardakhtiTala.TabIndex = 72;
            this._o_lblSumPardakhtiTala.Text = "0";
            // 
            // _o_lblSumSarmayeTala
            // 
            this._o_lblSumSarmayeTala.BackColor = System.Drawing.Color.White;
            this._o_lblSumSarmayeTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSarmayeTala.Location = new System.Drawing.Point(315, 202);
            this._o_lblSumSarmayeTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSarmayeTala.Name = "_o_lblSumSarmayeTala";
            this._o_lblSumSarmayeTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSarmayeTala.Size = new System.Drawing.Size(196, 57);
            this._o_lblSumSarmayeTala.TabIndex = 71;
            this._o_lblSumSarmayeTala.Text = "0";
            // 
            // _o_lblSumMojodiTala
            // 
            this._o_lblSumMojodiTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumMojodiTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMojodiTala.Location = new System.Drawing.Point(1083, 506);
            this._o_lblSumMojodiTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumMojodiTala.Name = "_o_lblSumMojodiTala";
            this._o_lblSumMojodiTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMojodiTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumMojodiTala.TabIndex = 70;
            this._o_lblSumMojodiTala.Text = "0";
            // 
            // _o_lblSumBedTala
            // 
            this._o_lblSumBedTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumBedTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBedTala.Location = new System.Drawing.Point(1083, 425);
            this._o_lblSumBedTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBedTala.Name = "_o_lblSumBedTala";
            this._o_lblSumBedTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumBedTala.TabIndex = 69;
            this._o_lblSumBedTala.Text = "0";
            // 
            // _o_lblSumDaryaftiTala
            // 
            this._o_lblSumDaryaftiTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumDaryaftiTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDaryaftiTala.Location = new System.Drawing.Point(1082, 349);
            this._o_lblSumDaryaftiTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDaryaftiTala.Name = "_o_lblSumDaryaftiTala";
            this._o_lblSumDaryaftiTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDaryaftiTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumDaryaftiTala.TabIndex = 68;
            this._o_lblSumDaryaftiTala.Text = "0";
            // 
            // _o_lblSumBankTala
            // 
            this._o_lblSumBankTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumBankTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBankTala.Location = new System.Drawing.Point(1082, 277);
            this._o_lblSumBankTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBankTala.Name = "_o_lblSumBankTala";
            this._o_lblSumBankTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBankTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumBankTala.TabIndex = 67;
            this._o_lblSumBankTala.Text = "0";
            // 
            // _o_lblSumSandoghTala
            // 
            this._o_lblSumSandoghTala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumSandoghTala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSandoghTala.Location = new System.Drawing.Point(1083, 202);
            this._o_lblSumSandoghTala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSandoghTala.Name = "_o_lblSumSandoghTala";
            this._o_lblSumSandoghTala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSandoghTala.Size = new System.Drawing.Size(192, 57);
            this._o_lblSumSandoghTala.TabIndex = 66;
            this._o_lblSumSandoghTala.Text = "0";
            // 
            // _o_lblSoodZyanRial
            // 
            this._o_lblSoodZyanRial.BackColor = System.Drawing.Color.White;
            this._o_lblSoodZyanRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSoodZyanRial.ForeColor = System.Drawing.Color.MediumVioletRed;
            this._o_lblSoodZyanRial.Location = new System.Drawing.Point(4, 923);
            this._o_lblSoodZyanRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSoodZyanRial.Name = "_o_lblSoodZyanRial";
            this._o_lblSoodZyanRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSoodZyanRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSoodZyanRial.TabIndex = 64;
            this._o_lblSoodZyanRial.Text = "0";
            // 
            // _o_lblSumTakhfifRial
            // 
            this._o_lblSumTakhfifRial.BackColor = System.Drawing.Color.White;
            this._o_lblSumTakhfifRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumTakhfifRial.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumTakhfifRial.Location = new System.Drawing.Point(2, 838);
            this._o_lblSumTakhfifRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumTakhfifRial.Name = "_o_lblSumTakhfifRial";
            this._o_lblSumTakhfifRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumTakhfifRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumTakhfifRial.TabIndex = 63;
            this._o_lblSumTakhfifRial.Text = "0";
            // 
            // _o_lblSumBedehihaRial
            // 
            this._o_lblSumBedehihaRial.BackColor = System.Drawing.Color.White;
            this._o_lblSumBedehihaRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBedehihaRial.ForeColor = System.Drawing.Color.Green;
            this._o_lblSumBedehihaRial.Location = new System.Drawing.Point(4, 425);
            this._o_lblSumBedehihaRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBedehihaRial.Name = "_o_lblSumBedehihaRial";
            this._o_lblSumBedehihaRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedehihaRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumBedehihaRial.TabIndex = 62;
            this._o_lblSumBedehihaRial.Text = "0";
            // 
            // _o_lblSumBesRial
            // 
            this._o_lblSumBesRial.BackColor = System.Drawing.Color.White;
            this._o_lblSumBesRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBesRial.Location = new System.Drawing.Point(3, 349);
            this._o_lblSumBesRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBesRial.Name = "_o_lblSumBesRial";
            this._o_lblSumBesRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBesRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumBesRial.TabIndex = 60;
            this._o_lblSumBesRial.Text = "0";
            // 
            // _o_lblSumPardakhtiRial
            // 
            this._o_lblSumPardakhtiRial.BackColor = System.Drawing.Color.White;
            this._o_lblSumPardakhtiRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumPardakhtiRial.Location = new System.Drawing.Point(4, 274);
            this._o_lblSumPardakhtiRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumPardakhtiRial.Name = "_o_lblSumPardakhtiRial";
            this._o_lblSumPardakhtiRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumPardakhtiRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumPardakhtiRial.TabIndex = 59;
            this._o_lblSumPardakhtiRial.Text = "0";
            // 
            // _o_lblSumSarmayeRial
            // 
            this._o_lblSumSarmayeRial.BackColor = System.Drawing.Color.White;
            this._o_lblSumSarmayeRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSarmayeRial.Location = new System.Drawing.Point(3, 202);
            this._o_lblSumSarmayeRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSarmayeRial.Name = "_o_lblSumSarmayeRial";
            this._o_lblSumSarmayeRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSarmayeRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumSarmayeRial.TabIndex = 58;
            this._o_lblSumSarmayeRial.Text = "0";
            // 
            // _o_lblSumSandoghRial
            // 
            this._o_lblSumSandoghRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumSandoghRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumSandoghRial.Location = new System.Drawing.Point(776, 202);
            this._o_lblSumSandoghRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumSandoghRial.Name = "_o_lblSumSandoghRial";
            this._o_lblSumSandoghRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumSandoghRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumSandoghRial.TabIndex = 57;
            this._o_lblSumSandoghRial.Text = "0";
            // 
            // _o_lblSumBankRial
            // 
            this._o_lblSumBankRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumBankRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBankRial.Location = new System.Drawing.Point(776, 274);
            this._o_lblSumBankRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBankRial.Name = "_o_lblSumBankRial";
            this._o_lblSumBankRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBankRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumBankRial.TabIndex = 56;
            this._o_lblSumBankRial.Text = "0";
            // 
            // _o_lblSumDaryaftiRial
            // 
            this._o_lblSumDaryaftiRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumDaryaftiRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumDaryaftiRial.Location = new System.Drawing.Point(776, 349);
            this._o_lblSumDaryaftiRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumDaryaftiRial.Name = "_o_lblSumDaryaftiRial";
            this._o_lblSumDaryaftiRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumDaryaftiRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumDaryaftiRial.TabIndex = 55;
            this._o_lblSumDaryaftiRial.Text = "0";
            // 
            // _o_lblSumBedRial
            // 
            this._o_lblSumBedRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumBedRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBedRial.Location = new System.Drawing.Point(777, 425);
            this._o_lblSumBedRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBedRial.Name = "_o_lblSumBedRial";
            this._o_lblSumBedRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumBedRial.TabIndex = 54;
            this._o_lblSumBedRial.Text = "0";
            // 
            // _o_lblSumKhFr
            // 
            this._o_lblSumKhFr.BackColor = System.Drawing.Color.White;
            this._o_lblSumKhFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKhFr.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumKhFr.Location = new System.Drawing.Point(520, 505);
            this._o_lblSumKhFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumKhFr.Name = "_o_lblSumKhFr";
            this._o_lblSumKhFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKhFr.Size = new System.Drawing.Size(230, 57);
            this._o_lblSumKhFr.TabIndex = 51;
            this._o_lblSumKhFr.Text = "درآمد خرید فروش";
            // 
            // _o_lblSumHazine
            // 
            this._o_lblSumHazine.BackColor = System.Drawing.Color.White;
            this._o_lblSumHazine.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumHazine.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumHazine.Location = new System.Drawing.Point(520, 757);
            this._o_lblSumHazine.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumHazine.Name = "_o_lblSumHazine";
            this._o_lblSumHazine.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumHazine.Size = new System.Drawing.Size(226, 57);
            this._o_lblSumHazine.TabIndex = 50;
            this._o_lblSumHazine.Text = "جمع  هزینه ها";
            // 
            // _o_lbl9
            // 
            this._o_lbl9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl9.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl9.Location = new System.Drawing.Point(3, 903);
            this._o_lbl9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl9.Name = "_o_lbl9";
            this._o_lbl9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl9.Size = new System.Drawing.Size(1538, 15);
            this._o_lbl9.TabIndex = 49;
            // 
            // _o_lblSumMozd
            // 
            this._o_lblSumMozd.BackColor = System.Drawing.Color.White;
            this._o_lblSumMozd.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMozd.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumMozd.Location = new System.Drawing.Point(520, 674);
            this._o_lblSumMozd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumMozd.Name = "_o_lblSumMozd";
            this._o_lblSumMozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMozd.Size = new System.Drawing.Size(226, 57);
            this._o_lblSumMozd.TabIndex = 48;
            this._o_lblSumMozd.Text = "درآمد مزد ساخت";
            // 
            // _o_lbl8
            // 
            this._o_lbl8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl8.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl8.Location = new System.Drawing.Point(4, 818);
            this._o_lbl8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl8.Name = "_o_lbl8";
            this._o_lbl8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl8.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl8.TabIndex = 47;
            // 
            // _o_lblSumBedehi
            // 
            this._o_lblSumBedehi.BackColor = System.Drawing.Color.White;
            this._o_lblSumBedehi.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumBedehi.ForeColor = System.Drawing.Color.Green;
            this._o_lblSumBedehi.Location = new System.Drawing.Point(518, 425);
            this._o_lblSumBedehi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumBedehi.Name = "_o_lblSumBedehi";
            this._o_lblSumBedehi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumBedehi.Size = new System.Drawing.Size(228, 57);
            this._o_lblSumBedehi.TabIndex = 46;
            this._o_lblSumBedehi.Text = "جمع بدهی ها";
            // 
            // _o_lblMojodiKala
            // 
            this._o_lblMojodiKala.BackColor = System.Drawing.Color.Transparent;
            this._o_lblMojodiKala.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMojodiKala.ForeColor = System.Drawing.Color.Black;
            this._o_lblMojodiKala.Location = new System.Drawing.Point(1284, 505);
            this._o_lblMojodiKala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblMojodiKala.Name = "_o_lblMojodiKala";
            this._o_lblMojodiKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMojodiKala.Size = new System.Drawing.Size(238, 57);
            this._o_lblMojodiKala.TabIndex = 45;
            this._o_lblMojodiKala.Text = "موجودی کالا";
            // 
            // _o_lblBes
            // 
            this._o_lblBes.BackColor = System.Drawing.Color.White;
            this._o_lblBes.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBes.Location = new System.Drawing.Point(518, 349);
            this._o_lblBes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBes.Name = "_o_lblBes";
            this._o_lblBes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBes.Size = new System.Drawing.Size(230, 57);
            this._o_lblBes.TabIndex = 44;
            this._o_lblBes.Text = "بستانکاران";
            // 
            // _o_lblPardakhti
            // 
            this._o_lblPardakhti.BackColor = System.Drawing.Color.White;
            this._o_lblPardakhti.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblPardakhti.Location = new System.Drawing.Point(518, 274);
            this._o_lblPardakhti.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblPardakhti.Name = "_o_lblPardakhti";
            this._o_lblPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblPardakhti.Size = new System.Drawing.Size(230, 57);
            this._o_lblPardakhti.TabIndex = 42;
            this._o_lblPardakhti.Text = "اسناد پرداختنی";
            // 
            // _o_lblSarmaye
            // 
            this._o_lblSarmaye.BackColor = System.Drawing.Color.White;
            this._o_lblSarmaye.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSarmaye.Location = new System.Drawing.Point(520, 202);
            this._o_lblSarmaye.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSarmaye.Name = "_o_lblSarmaye";
            this._o_lblSarmaye.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSarmaye.Size = new System.Drawing.Size(226, 57);
            this._o_lblSarmaye.TabIndex = 41;
            this._o_lblSarmaye.Text = "سرمایه گذاران";
            // 
            // _o_lblBed
            // 
            this._o_lblBed.BackColor = System.Drawing.Color.Transparent;
            this._o_lblBed.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBed.Location = new System.Drawing.Point(1284, 426);
            this._o_lblBed.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBed.Name = "_o_lblBed";
            this._o_lblBed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBed.Size = new System.Drawing.Size(240, 57);
            this._o_lblBed.TabIndex = 40;
            this._o_lblBed.Text = "بدهکاران";
            // 
            // _o_lbl7
            // 
            this._o_lbl7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl7.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl7.Location = new System.Drawing.Point(3, 735);
            this._o_lbl7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl7.Name = "_o_lbl7";
            this._o_lbl7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl7.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl7.TabIndex = 39;
            // 
            // _o_lbl6
            // 
            this._o_lbl6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl6.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl6.Location = new System.Drawing.Point(3, 652);
            this._o_lbl6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl6.Name = "_o_lbl6";
            this._o_lbl6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl6.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl6.TabIndex = 37;
            // 
            // _o_lblDaryafti
            // 
            this._o_lblDaryafti.BackColor = System.Drawing.Color.Transparent;
            this._o_lblDaryafti.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaryafti.Location = new System.Drawing.Point(1284, 349);
            this._o_lblDaryafti.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaryafti.Name = "_o_lblDaryafti";
            this._o_lblDaryafti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaryafti.Size = new System.Drawing.Size(240, 57);
            this._o_lblDaryafti.TabIndex = 36;
            this._o_lblDaryafti.Text = " اسناد دریافتنی";
            // 
            // _o_lbl4
            // 
            this._o_lbl4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl4.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl4.Location = new System.Drawing.Point(3, 485);
            this._o_lbl4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl4.Name = "_o_lbl4";
            this._o_lbl4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl4.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl4.TabIndex = 34;
            // 
            // _o_lbl3
            // 
            this._o_lbl3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl3.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl3.Location = new System.Drawing.Point(3, 409);
            this._o_lbl3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl3.Name = "_o_lbl3";
            this._o_lbl3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl3.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl3.TabIndex = 33;
            // 
            // _o_lblBank
            // 
            this._o_lblBank.BackColor = System.Drawing.Color.Transparent;
            this._o_lblBank.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBank.Location = new System.Drawing.Point(1284, 274);
            this._o_lblBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBank.Name = "_o_lblBank";
            this._o_lblBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBank.Size = new System.Drawing.Size(240, 57);
            this._o_lblBank.TabIndex = 32;
            this._o_lblBank.Text = "بانک ها";
            // 
            // _o_lbl2
            // 
            this._o_lbl2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl2.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl2.Location = new System.Drawing.Point(3, 334);
            this._o_lbl2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl2.Name = "_o_lbl2";
            this._o_lbl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl2.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl2.TabIndex = 31;
            // 
            // _o_lbl1
            // 
            this._o_lbl1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lbl1.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lbl1.Location = new System.Drawing.Point(3, 258);
            this._o_lbl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbl1.Name = "_o_lbl1";
            this._o_lbl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbl1.Size = new System.Drawing.Size(1532, 15);
            this._o_lbl1.TabIndex = 30;
            // 
            // _o_lblSandogh
            // 
            this._o_lblSandogh.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSandogh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSandogh.Location = new System.Drawing.Point(1284, 202);
            this._o_lblSandogh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSandogh.Name = "_o_lblSandogh";
            this._o_lblSandogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSandogh.Size = new System.Drawing.Size(240, 57);
            this._o_lblSandogh.TabIndex = 29;
            this._o_lblSandogh.Text = "صندوق";
            // 
            // _o_lblBedehi
            // 
            this._o_lblBedehi.BackColor = System.Drawing.Color.LightCoral;
            this._o_lblBedehi.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBedehi.Location = new System.Drawing.Point(3, 112);
            this._o_lblBedehi.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBedehi.Name = "_o_lblBedehi";
            this._o_lblBedehi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBedehi.Size = new System.Drawing.Size(747, 69);
            this._o_lblBedehi.TabIndex = 28;
            this._o_lblBedehi.Text = "بدهی هـــا";
            this._o_lblBedehi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblDaraei
            // 
            this._o_lblDaraei.BackColor = System.Drawing.Color.DarkSeaGreen;
            this._o_lblDaraei.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDaraei.Location = new System.Drawing.Point(772, 112);
            this._o_lblDaraei.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDaraei.Name = "_o_lblDaraei";
            this._o_lblDaraei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDaraei.Size = new System.Drawing.Size(762, 69);
            this._o_lblDaraei.TabIndex = 27;
            this._o_lblDaraei.Text = "دارایـی هـــا";
            this._o_lblDaraei.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_lblHead2
            // 
            this._o_lblHead2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblHead2.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblHead2.Location = new System.Drawing.Point(3, 182);
            this._o_lblHead2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblHead2.Name = "_o_lblHead2";
            this._o_lblHead2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHead2.Size = new System.Drawing.Size(1532, 20);
            this._o_lblHead2.TabIndex = 26;
            // 
            // _o_lblButtom
            // 
            this._o_lblButtom.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblButtom.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblButtom.Location = new System.Drawing.Point(3, 985);
            this._o_lblButtom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblButtom.Name = "_o_lblButtom";
            this._o_lblButtom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblButtom.Size = new System.Drawing.Size(1546, 15);
            this._o_lblButtom.TabIndex = 25;
            // 
            // _o_lblCenter
            // 
            this._o_lblCenter.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblCenter.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblCenter.Location = new System.Drawing.Point(750, 112);
            this._o_lblCenter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblCenter.Name = "_o_lblCenter";
            this._o_lblCenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCenter.Size = new System.Drawing.Size(22, 872);
            this._o_lblCenter.TabIndex = 24;
            // 
            // _o_lblHead
            // 
            this._o_lblHead.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblHead.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblHead.Location = new System.Drawing.Point(3, 92);
            this._o_lblHead.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblHead.Name = "_o_lblHead";
            this._o_lblHead.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHead.Size = new System.Drawing.Size(1532, 20);
            this._o_lblHead.TabIndex = 23;
            // 
            // _o_lblSumHazineRial
            // 
            this._o_lblSumHazineRial.BackColor = System.Drawing.Color.White;
            this._o_lblSumHazineRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumHazineRial.ForeColor = System.Drawing.Color.Teal;
            this._o_lblSumHazineRial.Location = new System.Drawing.Point(3, 757);
            this._o_lblSumHazineRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumHazineRial.Name = "_o_lblSumHazineRial";
            this._o_lblSumHazineRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumHazineRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumHazineRial.TabIndex = 16;
            this._o_lblSumHazineRial.Text = "0";
            // 
            // _o_lblSumMojodiRial
            // 
            this._o_lblSumMojodiRial.BackColor = System.Drawing.Color.Transparent;
            this._o_lblSumMojodiRial.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumMojodiRial.Location = new System.Drawing.Point(777, 506);
            this._o_lblSumMojodiRial.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSumMojodiRial.Name = "_o_lblSumMojodiRial";
            this._o_lblSumMojodiRial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumMojodiRial.Size = new System.Drawing.Size(297, 57);
            this._o_lblSumMojodiRial.TabIndex = 15;
            this._o_lblSumMojodiRial.Text = "0";
            // 
            // _o_lbldate1
            // 
            this._o_lbldate1.AutoSize = true;
            this._o_lbldate1.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate1.Location = new System.Drawing.Point(1356, 18);
            this._o_lbldate1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbldate1.Name = "_o_lbldate1";
            this._o_lbldate1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbldate1.Size = new System.Drawing.Size(121, 55);
            this._o_lbldate1.TabIndex = 12;
            this._o_lbldate1.Text = "از تاریخ :";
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
            this._o_txtDate1.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtDate1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtDate1.Location = new System.Drawing.Point(1173, 14);
            this._o_txtDate1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_txtDate1.Mask = "0000/00/00";
            this._o_txtDate1.Name = "_o_txtDate1";
            this._o_txtDate1.PromptChar = ' ';
            this._o_txtDate1.Size = new System.Drawing.Size(175, 63);
            this._o_txtDate1.TabIndex = 0;
            this._o_txtDate1.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtDate1_KeyDown);
            // 
            // _o_lbldate2
            // 
            this._o_lbldate2.AutoSize = true;
            this._o_lbldate2.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lbldate2.Location = new System.Drawing.Point(998, 18);
            this._o_lbldate2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lbldate2.Name = "_o_lbldate2";
            this._o_lbldate2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lbldate2.Size = new System.Drawing.Size(118, 55);
            this._o_lbldate2.TabIndex = 10;
            this._o_lbldate2.Text = "تا تاریخ :";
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
            this._o_txtDate2.Font = new System.Drawing.Font("B Koodak", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_txtDate2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtDate2.Location = new System.Drawing.Point(816, 14);
            this._o_txtDate2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_txtDate2.Mask = "0000/00/00";
            this._o_txtDate2.Name = "_o_txtDate2";
            this._o_txtDate2.PromptChar = ' ';
            this._o_txtDate2.Size = new System.Drawing.Size(175, 63);
            this._o_txtDate2.TabIndex = 1;
            this._o_txtDate2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_txtDate2_KeyDown);
            this._o_txtDate2.Leave += new System.EventHandler(this._o_txtDate2_Leave);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(0, 82);
            this.tabControl2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1533, 923);
            this.tabControl2.TabIndex = 65;
            this.tabControl2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
            // 
            // FrTarazName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1536, 1018);
            this.Controls.Add(this._o_lblSumTafavotSekeTala);
            this.Controls.Add(this._o_lblSumTafavotSekeRial);
            this.Controls.Add(this._o_lblDaramadArzRial);
            this.Controls.Add(this._o_lblDaramadArzTala);
            this.Controls.Add(this._o_lblSumKhFrArz);
            this.Controls.Add(this._o_lblSumMandeArzRial);
            this.Controls.Add(this._o_lblSumMandeArzTala);
            this.Controls.Add(this._o_lbl5);
            this.Controls.Add(this._o_lblMandeArzi);
            this.Controls.Add(this._o_TxTFee);
            this.Controls.Add(this._o_lblFee);
            this.Controls.Add(this._o_lblSoodKhalesRial);
            this.Controls.Add(this._o_lblSoodRial);
            this.Controls.Add(this._o_lblTafavotSeke);
            this.Controls.Add(this._o_lblSoodTala);
            this.Controls.Add(this._o_lblSumAnbashteTala);
            this.Controls.Add(this._o_lblSoodAnbashte);
            this.Controls.Add(this._o_lblSumAnbashteRial);
            this.Controls.Add(this._o_lblSumDaraeihaTala);
            this.Controls.Add(this._o_lblSumDaraei);
            this.Controls.Add(this._o_lblSumDaraeihaRial);
            this.Controls.Add(this._o_lblSoodZyan);
            this.Controls.Add(this._o_lblSoodZyanTala);
            this.Controls.Add(this._o_lblDaramadMozdTala);
            this.Controls.Add(this._o_lblDaramadMozdRial);
            this.Controls.Add(this._o_lblDaramadKhFrRial);
            this.Controls.Add(this._o_lblDaramadKhFrTala);
            this.Controls.Add(this._o_lblSumTakhfifTala);
            this.Controls.Add(this._o_lblSumTakhfif);
            this.Controls.Add(this._o_lblSumHazineTala);
            this.Controls.Add(this._o_lblSumBedehihaTala);
            this.Controls.Add(this._o_lblSumBesTala);
            this.Controls.Add(this._o_lblSumPardakhtiTala);
            this.Controls.Add(this._o_lblSumSarmayeTala);
            this.Controls.Add(this._o_lblSumMojodiTala);
            this.Controls.Add(this._o_lblSumBedTala);
            this.Controls.Add(this._o_lblSumDaryaftiTala);
            this.Controls.Add(this._o_lblSumBankTala);
            this.Controls.Add(this._o_lblSumSandoghTala);
            this.Controls.Add(this._o_lblSoodZyanRial);
            this.Controls.Add(this._o_lblSumTakhfifRial);
            this.Controls.Add(this._o_lblSumBedehihaRial);
            this.Controls.Add(this._o_lblSumBesRial);
            this.Controls.Add(this._o_lblSumPardakhtiRial);
            this.Controls.Add(this._o_lblSumSarmayeRial);
            this.Controls.Add(this._o_lblSumSandoghRial);
            this.Controls.Add(this._o_lblSumBankRial);
            this.Controls.Add(this._o_lblSumDaryaftiRial);
            this.Controls.Add(this._o_lblSumBedRial);
            this.Controls.Add(this._o_lblSumKhFr);
            this.Controls.Add(this._o_lblSumHazine);
            this.Controls.Add(this._o_lbl9);
            this.Controls.Add(this._o_lblSumMozd);
            this.Controls.Add(this._o_lbl8);
            this.Controls.Add(this._o_lblSumBedehi);
            this.Controls.Add(this._o_lblMojodiKala);
            this.Controls.Add(this._o_lblBes);
            this.Controls.Add(this._o_lblPardakhti);
            this.Controls.Add(this._o_lblSarmaye);
            this.Controls.Add(this._o_lblBed);
            this.Controls.Add(this._o_lbl7);
            this.Controls.Add(this._o_lbl6);
            this.Controls.Add(this._o_lblDaryafti);
            this.Controls.Add(this._o_lbl4);
            this.Controls.Add(this._o_lbl3);
            this.Controls.Add(this._o_lblBank);
            this.Controls.Add(this._o_lbl2);
            this.Controls.Add(this._o_lbl1);
            this.Controls.Add(this._o_lblSandogh);
            this.Controls.Add(this._o_lblBedehi);
            this.Controls.Add(this._o_lblDaraei);
            this.Controls.Add(this._o_lblHead2);
            this.Controls.Add(this._o_lblButtom);
            this.Controls.Add(this._o_lblCenter);
            this.Controls.Add(this._o_lblHead);
            this.Controls.Add(this._o_lblSumHazineRial);
            this.Controls.Add(this._o_lblSumMojodiRial);
            this.Controls.Add(this._o_lbldate1);
            this.Controls.Add(this._o_txtDate1);
            this.Controls.Add(this._o_lbldate2);
            this.Controls.Add(this._o_txtDate2);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.tabControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrTarazName";
            this.Text = "تراز نامه / سود و زیان";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl1;
        private _a_C_Lbl _o_lblSumTafavotSekeTala;
        private _a_C_Lbl _o_lblSumTafavotSekeRial;
        private _a_C_Lbl _o_lblDaramadArzRial;
        private _a_C_Lbl _o_lblDaramadArzTala;
        private _a_C_Lbl _o_lblSumKhFrArz;
        private _a_C_Lbl _o_lblSumMandeArzRial;
        private _a_C_Lbl _o_lblSumMandeArzTala;
        private _a_C_Lbl _o_lbl5;
        private _a_C_Lbl _o_lblMandeArzi;
        private _a_C_TxT _o_TxTFee;
        private _a_C_Lbl _o_lblFee;
        private _a_C_Lbl _o_lblSoodKhalesRial;
        private _a_C_Lbl _o_lblSoodRial;
        private _a_C_Lbl _o_lblTafavotSeke;
        private _a_C_Lbl _o_lblSoodTala;
        private _a_C_Lbl _o_lblSumAnbashteTala;
        private _a_C_Lbl _o_lblSoodAnbashte;
        private _a_C_Lbl _o_lblSumAnbashteRial;
        private _a_C_Lbl _o_lblSumDaraeihaTala;
        private _a_C_Lbl _o_lblSumDaraei;
        private _a_C_Lbl _o_lblSumDaraeihaRial;
        private _a_C_Lbl _o_lblSoodZyan;
        private _a_C_Lbl _o_lblSoodZyanTala;
        private _a_C_Lbl _o_lblDaramadMozdTala;
        private _a_C_Lbl _o_lblDaramadMozdRial;
        private _a_C_Lbl _o_lblDaramadKhFrRial;
        private _a_C_Lbl _o_lblDaramadKhFrTala;
        private _a_C_Lbl _o_lblSumTakhfifTala;
        private _a_C_Lbl _o_lblSumTakhfif;
        private _a_C_Lbl _o_lblSumHazineTala;
        private _a_C_Lbl _o_lblSumBedehihaTala;
        private _a_C_Lbl _o_lblSumBesTala;
        private _a_C_Lbl _o_lblSumPardakhtiTala;
        private _a_C_Lbl _o_lblSumSarmayeTala;
        private _a_C_Lbl _o_lblSumMojodiTala;
        private _a_C_Lbl _o_lblSumBedTala;
        private _a_C_Lbl _o_lblSumDaryaftiTala;
        private _a_C_Lbl _o_lblSumBankTala;
        private _a_C_Lbl _o_lblSumSandoghTala;
        private _a_C_Lbl _o_lblSoodZyanRial;
        private _a_C_Lbl _o_lblSumTakhfifRial;
        private _a_C_Lbl _o_lblSumBedehihaRial;
        private _a_C_Lbl _o_lblSumBesRial;
        private _a_C_Lbl _o_lblSumPardakhtiRial;
        private _a_C_Lbl _o_lblSumSarmayeRial;
        private _a_C_Lbl _o_lblSumSandoghRial;
        private _a_C_Lbl _o_lblSumBankRial;
        private _a_C_Lbl _o_lblSumDaryaftiRial;
        private _a_C_Lbl _o_lblSumBedRial;
        private _a_C_Lbl _o_lblSumKhFr;
        private _a_C_Lbl _o_lblSumHazine;
        private _a_C_Lbl _o_lbl9;
        private _a_C_Lbl _o_lblSumMozd;
        private _a_C_Lbl _o_lbl8;
        private _a_C_Lbl _o_lblSumBedehi;
        private _a_C_Lbl _o_lblMojodiKala;
        private _a_C_Lbl _o_lblBes;
        private _a_C_Lbl _o_lblPardakhti;
        private _a_C_Lbl _o_lblSarmaye;
        private _a_C_Lbl _o_lblBed;
        private _a_C_Lbl _o_lbl7;
        private _a_C_Lbl _o_lbl6;
        private _a_C_Lbl _o_lblDaryafti;
        private _a_C_Lbl _o_lbl4;
        private _a_C_Lbl _o_lbl3;
        private _a_C_Lbl _o_lblBank;
        private _a_C_Lbl _o_lbl2;
        private _a_C_Lbl _o_lbl1;
        private _a_C_Lbl _o_lblSandogh;
        private _a_C_Lbl _o_lblBedehi;
        private _a_C_Lbl _o_lblDaraei;
        private _a_C_Lbl _o_lblHead2;
        private _a_C_Lbl _o_lblButtom;
        private _a_C_Lbl _o_lblCenter;
        private _a_C_Lbl _o_lblHead;
        private _a_C_Lbl _o_lblSumHazineRial;
        private _a_C_Lbl _o_lblSumMojodiRial;
        private _a_C_Lbl _o_lbldate1;
        private _a_C_TxT _o_txtDate1; 
        private _a_C_Lbl _o_lbldate2;
        private _a_C_TxT _o_txtDate2;
        private System.Windows.Forms.TabControl tabControl2;
    }

}
