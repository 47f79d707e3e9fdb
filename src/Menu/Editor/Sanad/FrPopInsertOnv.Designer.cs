namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrPopInsertOnv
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
            this._o_TxTCode = new System.Windows.Forms.TextBox();
            this._o_lblCode = new System.Windows.Forms.Label();
            this._o_TxTOnvan = new System.Windows.Forms.TextBox();
            this._o_lblOnvan = new System.Windows.Forms.Label();
            this._o_TxTTypeHesab = new System.Windows.Forms.TextBox();
            this._o_lblTypeHesab = new System.Windows.Forms.Label();
            this._o_TxTTelMobile = new System.Windows.Forms.TextBox();
            this._o_lblTelMobile = new System.Windows.Forms.Label();
            this._o_TxTTelOffice = new System.Windows.Forms.TextBox();
            this._o_lblTelOffice = new System.Windows.Forms.Label();
            this._o_TxTTelHome = new System.Windows.Forms.TextBox();
            this._o_lblTelHome = new System.Windows.Forms.Label();
            this._o_TxTMeliNo = new System.Windows.Forms.TextBox();
            this._o_lblMeliNo = new System.Windows.Forms.Label();
            this._o_TxTZipCode = new System.Windows.Forms.TextBox();
            this._o_lblZipCode = new System.Windows.Forms.Label();
            this._o_TxTEmail = new System.Windows.Forms.TextBox();
            this._o_lblEmail = new System.Windows.Forms.Label();
            this._o_TxTSumVaznFactor = new System.Windows.Forms.TextBox();
            this._o_lblSumVaznFactor = new System.Windows.Forms.Label();
            this._o_TxTSumRialFactor = new System.Windows.Forms.TextBox();
            this._o_lblSumRialFactor = new System.Windows.Forms.Label();
            this._o_TxTRooz = new System.Windows.Forms.TextBox();
            this._o_lblRooz = new System.Windows.Forms.Label();
            this._o_TxTSumVaznCredit = new System.Windows.Forms.TextBox();
            this._o_lblSumVaznCredit = new System.Windows.Forms.Label();
            this._o_TxTSumRialCredit = new System.Windows.Forms.TextBox();
            this._o_lblSumRialCredit = new System.Windows.Forms.Label();
            this._o_TxTDarsadAdd = new System.Windows.Forms.TextBox();
            this._o_lblDarsadAdd = new System.Windows.Forms.Label();
            this._o_TxTKarmozdAdd = new System.Windows.Forms.TextBox();
            this._o_lblKarmozdAdd = new System.Windows.Forms.Label();
            this._o_TxTTypeHesabKar = new System.Windows.Forms.TextBox();
            this._o_lblTypeHesabKar = new System.Windows.Forms.Label();
            this._o_TxTSerial = new System.Windows.Forms.TextBox();
            this._o_lblSerial = new System.Windows.Forms.Label();
            this._o_TxTJaryan = new System.Windows.Forms.TextBox();
            this._o_lblJaryan = new System.Windows.Forms.Label();
            this._o_TxTSupport = new System.Windows.Forms.TextBox();
            this._o_lblSupport = new System.Windows.Forms.Label();
            this._o_TxTDateBirth = new System.Windows.Forms.TextBox();
            this._o_lblDateBirth = new System.Windows.Forms.Label();
            this._o_TxTDateMarrage = new System.Windows.Forms.TextBox();
            this._o_lblDateMarrage = new System.Windows.Forms.Label();
            this._o_TxTPartnerNo = new System.Windows.Forms.TextBox();
            this._o_lblPartnerNo = new System.Windows.Forms.Label();
            this._o_TxTPartnerPercent = new System.Windows.Forms.TextBox();
            this._o_lblPartnerPercent = new System.Windows.Forms.Label();
            this._o_TxTPartnerKarmozd = new System.Windows.Forms.TextBox();
            this._o_lblPartnerKarmozd = new System.Windows.Forms.Label();
            this._o_lblPartnerName = new System.Windows.Forms.Label();
            this._o_lblAddress = new System.Windows.Forms.Label();
            this._o_TxTAddress = new System.Windows.Forms.TextBox();
            this._o_lblComment = new System.Windows.Forms.Label();
            this._o_TxTComment = new System.Windows.Forms.TextBox();
            this._o_chkMandePrn = new System.Windows.Forms.CheckBox();
            this._o_chkActive = new System.Windows.Forms.CheckBox();
            this._o_Pic = new System.Windows.Forms.PictureBox();
            this._o_btnPic = new System.Windows.Forms.Button();
            this._o_btnSabt = new System.Windows.Forms.Button();
            this._o_btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this._o_Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_TxTCode
            // 
            this._o_lblCode.Location = new System.Drawing.Point(790, 15);
            this._o_lblCode.Name = "_o_lblCode";
            this._o_lblCode.Size = new System.Drawing.Size(110, 22);
            this._o_lblCode.Text = "کد حساب";
            this._o_TxTCode.Location = new System.Drawing.Point(620, 12);
            this._o_TxTCode.Name = "_o_TxTCode";
            this._o_TxTCode.Size = new System.Drawing.Size(165, 27);
            this._o_TxTCode.TabIndex = 0;
            this._o_TxTCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTCode);
            this.Controls.Add(this._o_lblCode);
            // 
            // _o_TxTOnvan
            // 
            this._o_lblOnvan.Location = new System.Drawing.Point(490, 15);
            this._o_lblOnvan.Name = "_o_lblOnvan";
            this._o_lblOnvan.Size = new System.Drawing.Size(110, 22);
            this._o_lblOnvan.Text = "نام حساب";
            this._o_TxTOnvan.Location = new System.Drawing.Point(320, 12);
            this._o_TxTOnvan.Name = "_o_TxTOnvan";
            this._o_TxTOnvan.Size = new System.Drawing.Size(165, 27);
            this._o_TxTOnvan.TabIndex = 1;
            this._o_TxTOnvan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTOnvan);
            this.Controls.Add(this._o_lblOnvan);
            // 
            // _o_TxTTypeHesab
            // 
            this._o_lblTypeHesab.Location = new System.Drawing.Point(190, 15);
            this._o_lblTypeHesab.Name = "_o_lblTypeHesab";
            this._o_lblTypeHesab.Size = new System.Drawing.Size(110, 22);
            this._o_lblTypeHesab.Text = "نوع حساب";
            this._o_TxTTypeHesab.Location = new System.Drawing.Point(20, 12);
            this._o_TxTTypeHesab.Name = "_o_TxTTypeHesab";
            this._o_TxTTypeHesab.Size = new System.Drawing.Size(165, 27);
            this._o_TxTTypeHesab.TabIndex = 2;
            this._o_TxTTypeHesab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTTypeHesab);
            this.Controls.Add(this._o_lblTypeHesab);
            // 
            // _o_TxTTelMobile
            // 
            this._o_lblTelMobile.Location = new System.Drawing.Point(790, 51);
            this._o_lblTelMobile.Name = "_o_lblTelMobile";
            this._o_lblTelMobile.Size = new System.Drawing.Size(110, 22);
            this._o_lblTelMobile.Text = "تلفن همراه";
            this._o_TxTTelMobile.Location = new System.Drawing.Point(620, 48);
            this._o_TxTTelMobile.Name = "_o_TxTTelMobile";
            this._o_TxTTelMobile.Size = new System.Drawing.Size(165, 27);
            this._o_TxTTelMobile.TabIndex = 3;
            this._o_TxTTelMobile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTTelMobile);
            this.Controls.Add(this._o_lblTelMobile);
            // 
            // _o_TxTTelOffice
            // 
            this._o_lblTelOffice.Location = new System.Drawing.Point(490, 51);
            this._o_lblTelOffice.Name = "_o_lblTelOffice";
            this._o_lblTelOffice.Size = new System.Drawing.Size(110, 22);
            this._o_lblTelOffice.Text = "تلفن محل کار";
            this._o_TxTTelOffice.Location = new System.Drawing.Point(320, 48);
            this._o_TxTTelOffice.Name = "_o_TxTTelOffice";
            this._o_TxTTelOffice.Size = new System.Drawing.Size(165, 27);
            this._o_TxTTelOffice.TabIndex = 4;
            this._o_TxTTelOffice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTTelOffice);
            this.Controls.Add(this._o_lblTelOffice);
            // 
            // _o_TxTTelHome
            // 
            this._o_lblTelHome.Location = new System.Drawing.Point(190, 51);
            this._o_lblTelHome.Name = "_o_lblTelHome";
            this._o_lblTelHome.Size = new System.Drawing.Size(110, 22);
            this._o_lblTelHome.Text = "تلفن منزل";
            this._o_TxTTelHome.Location = new System.Drawing.Point(20, 48);
            this._o_TxTTelHome.Name = "_o_TxTTelHome";
            this._o_TxTTelHome.Size = new System.Drawing.Size(165, 27);
            this._o_TxTTelHome.TabIndex = 5;
            this._o_TxTTelHome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTTelHome);
            this.Controls.Add(this._o_lblTelHome);
            // 
            // _o_TxTMeliNo
            // 
            this._o_lblMeliNo.Location = new System.Drawing.Point(790, 87);
            this._o_lblMeliNo.Name = "_o_lblMeliNo";
            this._o_lblMeliNo.Size = new System.Drawing.Size(110, 22);
            this._o_lblMeliNo.Text = "کد ملی";
            this._o_TxTMeliNo.Location = new System.Drawing.Point(620, 84);
            this._o_TxTMeliNo.Name = "_o_TxTMeliNo";
            this._o_TxTMeliNo.Size = new System.Drawing.Size(165, 27);
            this._o_TxTMeliNo.TabIndex = 6;
            this._o_TxTMeliNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTMeliNo);
            this.Controls.Add(this._o_lblMeliNo);
            // 
            // _o_TxTZipCode
            // 
            this._o_lblZipCode.Location = new System.Drawing.Point(490, 87);
            this._o_lblZipCode.Name = "_o_lblZipCode";
            this._o_lblZipCode.Size = new System.Drawing.Size(110, 22);
            this._o_lblZipCode.Text = "کد پستی";
            this._o_TxTZipCode.Location = new System.Drawing.Point(320, 84);
            this._o_TxTZipCode.Name = "_o_TxTZipCode";
            this._o_TxTZipCode.Size = new System.Drawing.Size(165, 27);
            this._o_TxTZipCode.TabIndex = 7;
            this._o_TxTZipCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTZipCode);
            this.Controls.Add(this._o_lblZipCode);
            // 
            // _o_TxTEmail
            // 
            this._o_lblEmail.Location = new System.Drawing.Point(190, 87);
            this._o_lblEmail.Name = "_o_lblEmail";
            this._o_lblEmail.Size = new System.Drawing.Size(110, 22);
            this._o_lblEmail.Text = "ایمیل";
            this._o_TxTEmail.Location = new System.Drawing.Point(20, 84);
            this._o_TxTEmail.Name = "_o_TxTEmail";
            this._o_TxTEmail.Size = new System.Drawing.Size(165, 27);
            this._o_TxTEmail.TabIndex = 8;
            this._o_TxTEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTEmail);
            this.Controls.Add(this._o_lblEmail);
            // 
            // _o_TxTSumVaznFactor
            // 
            this._o_lblSumVaznFactor.Location = new System.Drawing.Point(790, 123);
            this._o_lblSumVaznFactor.Name = "_o_lblSumVaznFactor";
            this._o_lblSumVaznFactor.Size = new System.Drawing.Size(110, 22);
            this._o_lblSumVaznFactor.Text = "سقف طلا هر فاکتور";
            this._o_TxTSumVaznFactor.Location = new System.Drawing.Point(620, 120);
            this._o_TxTSumVaznFactor.Name = "_o_TxTSumVaznFactor";
            this._o_TxTSumVaznFactor.Size = new System.Drawing.Size(165, 27);
            this._o_TxTSumVaznFactor.TabIndex = 9;
            this._o_TxTSumVaznFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTSumVaznFactor);
            this.Controls.Add(this._o_lblSumVaznFactor);
            // 
            // _o_TxTSumRialFactor
            // 
            this._o_lblSumRialFactor.Location = new System.Drawing.Point(490, 123);
            this._o_lblSumRialFactor.Name = "_o_lblSumRialFactor";
            this._o_lblSumRialFactor.Size = new System.Drawing.Size(110, 22);
            this._o_lblSumRialFactor.Text = "سقف ریال هر فاکتور";
            this._o_TxTSumRialFactor.Location = new System.Drawing.Point(320, 120);
            this._o_TxTSumRialFactor.Name = "_o_TxTSumRialFactor";
            this._o_TxTSumRialFactor.Size = new System.Drawing.Size(165, 27);
            this._o_TxTSumRialFactor.TabIndex = 10;
            this._o_TxTSumRialFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTSumRialFactor);
            this.Controls.Add(this._o_lblSumRialFactor);
            // 
            // _o_TxTRooz
            // 
            this._o_lblRooz.Location = new System.Drawing.Point(190, 123);
            this._o_lblRooz.Name = "_o_lblRooz";
            this._o_lblRooz.Size = new System.Drawing.Size(110, 22);
            this._o_lblRooz.Text = "مهلت (روز)";
            this._o_TxTRooz.Location = new System.Drawing.Point(20, 120);
            this._o_TxTRooz.Name = "_o_TxTRooz";
            this._o_TxTRooz.Size = new System.Drawing.Size(165, 27);
            this._o_TxTRooz.TabIndex = 11;
            this._o_TxTRooz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTRooz);
            this.Controls.Add(this._o_lblRooz);
            // 
            // _o_TxTSumVaznCredit
            // 
            this._o_lblSumVaznCredit.Location = new System.Drawing.Point(790, 159);
            this._o_lblSumVaznCredit.Name = "_o_lblSumVaznCredit";
            this._o_lblSumVaznCredit.Size = new System.Drawing.Size(110, 22);
            this._o_lblSumVaznCredit.Text = "سقف اعتبار طلا";
            this._o_TxTSumVaznCredit.Location = new System.Drawing.Point(620, 156);
            this._o_TxTSumVaznCredit.Name = "_o_TxTSumVaznCredit";
            this._o_TxTSumVaznCredit.Size = new System.Drawing.Size(165, 27);
            this._o_TxTSumVaznCredit.TabIndex = 12;
            this._o_TxTSumVaznCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTSumVaznCredit);
            this.Controls.Add(this._o_lblSumVaznCredit);
            // 
            // _o_TxTSumRialCredit
            // 
            this._o_lblSumRialCredit.Location = new System.Drawing.Point(490, 159);
            this._o_lblSumRialCredit.Name = "_o_lblSumRialCredit";
            this._o_lblSumRialCredit.Size = new System.Drawing.Size(110, 22);
            this._o_lblSumRialCredit.Text = "سقف اعتبار ریال";
            this._o_TxTSumRialCredit.Location = new System.Drawing.Point(320, 156);
            this._o_TxTSumRialCredit.Name = "_o_TxTSumRialCredit";
            this._o_TxTSumRialCredit.Size = new System.Drawing.Size(165, 27);
            this._o_TxTSumRialCredit.TabIndex = 13;
            this._o_TxTSumRialCredit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTSumRialCredit);
            this.Controls.Add(this._o_lblSumRialCredit);
            // 
            // _o_TxTDarsadAdd
            // 
            this._o_lblDarsadAdd.Location = new System.Drawing.Point(190, 159);
            this._o_lblDarsadAdd.Name = "_o_lblDarsadAdd";
            this._o_lblDarsadAdd.Size = new System.Drawing.Size(110, 22);
            this._o_lblDarsadAdd.Text = "درصد اضافه";
            this._o_TxTDarsadAdd.Location = new System.Drawing.Point(20, 156);
            this._o_TxTDarsadAdd.Name = "_o_TxTDarsadAdd";
            this._o_TxTDarsadAdd.Size = new System.Drawing.Size(165, 27);
            this._o_TxTDarsadAdd.TabIndex = 14;
            this._o_TxTDarsadAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTDarsadAdd);
            this.Controls.Add(this._o_lblDarsadAdd);
            // 
            // _o_TxTKarmozdAdd
            // 
            this._o_lblKarmozdAdd.Location = new System.Drawing.Point(790, 195);
            this._o_lblKarmozdAdd.Name = "_o_lblKarmozdAdd";
            this._o_lblKarmozdAdd.Size = new System.Drawing.Size(110, 22);
            this._o_lblKarmozdAdd.Text = "کارمزد اضافه";
            this._o_TxTKarmozdAdd.Location = new System.Drawing.Point(620, 192);
            this._o_TxTKarmozdAdd.Name = "_o_TxTKarmozdAdd";
            this._o_TxTKarmozdAdd.Size = new System.Drawing.Size(165, 27);
            this._o_TxTKarmozdAdd.TabIndex = 15;
            this._o_TxTKarmozdAdd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTKarmozdAdd);
            this.Controls.Add(this._o_lblKarmozdAdd);
            // 
            // _o_TxTTypeHesabKar
            // 
            this._o_lblTypeHesabKar.Location = new System.Drawing.Point(490, 195);
            this._o_lblTypeHesabKar.Name = "_o_lblTypeHesabKar";
            this._o_lblTypeHesabKar.Size = new System.Drawing.Size(110, 22);
            this._o_lblTypeHesabKar.Text = "نوع حساب کار";
            this._o_TxTTypeHesabKar.Location = new System.Drawing.Point(320, 192);
            this._o_TxTTypeHesabKar.Name = "_o_TxTTypeHesabKar";
            this._o_TxTTypeHesabKar.Size = new System.Drawing.Size(165, 27);
            this._o_TxTTypeHesabKar.TabIndex = 16;
            this._o_TxTTypeHesabKar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTTypeHesabKar);
            this.Controls.Add(this._o_lblTypeHesabKar);
            // 
            // _o_TxTSerial
            // 
            this._o_lblSerial.Location = new System.Drawing.Point(190, 195);
            this._o_lblSerial.Name = "_o_lblSerial";
            this._o_lblSerial.Size = new System.Drawing.Size(110, 22);
            this._o_lblSerial.Text = "سریال حساب";
            this._o_TxTSerial.Location = new System.Drawing.Point(20, 192);
            this._o_TxTSerial.Name = "_o_TxTSerial";
            this._o_TxTSerial.Size = new System.Drawing.Size(165, 27);
            this._o_TxTSerial.TabIndex = 17;
            this._o_TxTSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTSerial);
            this.Controls.Add(this._o_lblSerial);
            // 
            // _o_TxTJaryan
            // 
            this._o_lblJaryan.Location = new System.Drawing.Point(790, 231);
            this._o_lblJaryan.Name = "_o_lblJaryan";
            this._o_lblJaryan.Size = new System.Drawing.Size(110, 22);
            this._o_lblJaryan.Text = "حساب در جریان";
            this._o_TxTJaryan.Location = new System.Drawing.Point(620, 228);
            this._o_TxTJaryan.Name = "_o_TxTJaryan";
            this._o_TxTJaryan.Size = new System.Drawing.Size(165, 27);
            this._o_TxTJaryan.TabIndex = 18;
            this._o_TxTJaryan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTJaryan);
            this.Controls.Add(this._o_lblJaryan);
            // 
            // _o_TxTSupport
            // 
            this._o_lblSupport.Location = new System.Drawing.Point(490, 231);
            this._o_lblSupport.Name = "_o_lblSupport";
            this._o_lblSupport.Size = new System.Drawing.Size(110, 22);
            this._o_lblSupport.Text = "حساب پشتیبان";
            this._o_TxTSupport.Location = new System.Drawing.Point(320, 228);
            this._o_TxTSupport.Name = "_o_TxTSupport";
            this._o_TxTSupport.Size = new System.Drawing.Size(165, 27);
            this._o_TxTSupport.TabIndex = 19;
            this._o_TxTSupport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTSupport);
            this.Controls.Add(this._o_lblSupport);
            // 
            // _o_TxTDateBirth
            // 
            this._o_lblDateBirth.Location = new System.Drawing.Point(190, 231);
            this._o_lblDateBirth.Name = "_o_lblDateBirth";
            this._o_lblDateBirth.Size = new System.Drawing.Size(110, 22);
            this._o_lblDateBirth.Text = "تاریخ تولد";
            this._o_TxTDateBirth.Location = new System.Drawing.Point(20, 228);
            this._o_TxTDateBirth.Name = "_o_TxTDateBirth";
            this._o_TxTDateBirth.Size = new System.Drawing.Size(165, 27);
            this._o_TxTDateBirth.TabIndex = 20;
            this._o_TxTDateBirth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTDateBirth);
            this.Controls.Add(this._o_lblDateBirth);
            // 
            // _o_TxTDateMarrage
            // 
            this._o_lblDateMarrage.Location = new System.Drawing.Point(790, 267);
            this._o_lblDateMarrage.Name = "_o_lblDateMarrage";
            this._o_lblDateMarrage.Size = new System.Drawing.Size(110, 22);
            this._o_lblDateMarrage.Text = "تاریخ ازدواج";
            this._o_TxTDateMarrage.Location = new System.Drawing.Point(620, 264);
            this._o_TxTDateMarrage.Name = "_o_TxTDateMarrage";
            this._o_TxTDateMarrage.Size = new System.Drawing.Size(165, 27);
            this._o_TxTDateMarrage.TabIndex = 21;
            this._o_TxTDateMarrage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTDateMarrage);
            this.Controls.Add(this._o_lblDateMarrage);
            // 
            // _o_TxTPartnerNo
            // 
            this._o_lblPartnerNo.Location = new System.Drawing.Point(490, 267);
            this._o_lblPartnerNo.Name = "_o_lblPartnerNo";
            this._o_lblPartnerNo.Size = new System.Drawing.Size(110, 22);
            this._o_lblPartnerNo.Text = "حساب شریک";
            this._o_TxTPartnerNo.Location = new System.Drawing.Point(320, 264);
            this._o_TxTPartnerNo.Name = "_o_TxTPartnerNo";
            this._o_TxTPartnerNo.Size = new System.Drawing.Size(165, 27);
            this._o_TxTPartnerNo.TabIndex = 22;
            this._o_TxTPartnerNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTPartnerNo);
            this.Controls.Add(this._o_lblPartnerNo);
            // 
            // _o_TxTPartnerPercent
            // 
            this._o_lblPartnerPercent.Location = new System.Drawing.Point(190, 267);
            this._o_lblPartnerPercent.Name = "_o_lblPartnerPercent";
            this._o_lblPartnerPercent.Size = new System.Drawing.Size(110, 22);
            this._o_lblPartnerPercent.Text = "درصد شریک";
            this._o_TxTPartnerPercent.Location = new System.Drawing.Point(20, 264);
            this._o_TxTPartnerPercent.Name = "_o_TxTPartnerPercent";
            this._o_TxTPartnerPercent.Size = new System.Drawing.Size(165, 27);
            this._o_TxTPartnerPercent.TabIndex = 23;
            this._o_TxTPartnerPercent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTPartnerPercent);
            this.Controls.Add(this._o_lblPartnerPercent);
            // 
            // _o_TxTPartnerKarmozd
            // 
            this._o_lblPartnerKarmozd.Location = new System.Drawing.Point(790, 303);
            this._o_lblPartnerKarmozd.Name = "_o_lblPartnerKarmozd";
            this._o_lblPartnerKarmozd.Size = new System.Drawing.Size(110, 22);
            this._o_lblPartnerKarmozd.Text = "کارمزد شریک";
            this._o_TxTPartnerKarmozd.Location = new System.Drawing.Point(620, 300);
            this._o_TxTPartnerKarmozd.Name = "_o_TxTPartnerKarmozd";
            this._o_TxTPartnerKarmozd.Size = new System.Drawing.Size(165, 27);
            this._o_TxTPartnerKarmozd.TabIndex = 24;
            this._o_TxTPartnerKarmozd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this.Controls.Add(this._o_TxTPartnerKarmozd);
            this.Controls.Add(this._o_lblPartnerKarmozd);
            // 
            // _o_lblPartnerName
            // 
            this._o_lblPartnerName.Location = new System.Drawing.Point(20, 303);
            this._o_lblPartnerName.Name = "_o_lblPartnerName";
            this._o_lblPartnerName.Size = new System.Drawing.Size(270, 22);
            this._o_TxTPartnerNo.Leave += new System.EventHandler(this._o_TxTPartnerNo_Leave);
            // 
            // _o_TxTAddress
            // 
            this._o_lblAddress.Location = new System.Drawing.Point(790, 339);
            this._o_lblAddress.Name = "_o_lblAddress";
            this._o_lblAddress.Size = new System.Drawing.Size(110, 22);
            this._o_lblAddress.Text = "آدرس";
            this._o_TxTAddress.Location = new System.Drawing.Point(320, 336);
            this._o_TxTAddress.Name = "_o_TxTAddress";
            this._o_TxTAddress.Size = new System.Drawing.Size(465, 27);
            this._o_TxTAddress.TabIndex = 25;
            this._o_TxTAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTComment
            // 
            this._o_lblComment.Location = new System.Drawing.Point(790, 375);
            this._o_lblComment.Name = "_o_lblComment";
            this._o_lblComment.Size = new System.Drawing.Size(110, 22);
            this._o_lblComment.Text = "توضیحات";
            this._o_TxTComment.Location = new System.Drawing.Point(320, 372);
            this._o_TxTComment.Name = "_o_TxTComment";
            this._o_TxTComment.Size = new System.Drawing.Size(465, 27);
            this._o_TxTComment.TabIndex = 26;
            this._o_TxTComment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_chkMandePrn
            // 
            this._o_chkMandePrn.Location = new System.Drawing.Point(620, 408);
            this._o_chkMandePrn.Name = "_o_chkMandePrn";
            this._o_chkMandePrn.Size = new System.Drawing.Size(280, 26);
            this._o_chkMandePrn.TabIndex = 27;
            this._o_chkMandePrn.Text = "چاپ مانده حساب در فاکتور";
            this._o_chkMandePrn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_chkActive
            // 
            this._o_chkActive.Checked = true;
            this._o_chkActive.Location = new System.Drawing.Point(320, 408);
            this._o_chkActive.Name = "_o_chkActive";
            this._o_chkActive.Size = new System.Drawing.Size(280, 26);
            this._o_chkActive.TabIndex = 28;
            this._o_chkActive.Text = "حساب فعال";
            this._o_chkActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_Pic
            // 
            this._o_Pic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._o_Pic.Location = new System.Drawing.Point(20, 336);
            this._o_Pic.Name = "_o_Pic";
            this._o_Pic.Size = new System.Drawing.Size(160, 110);
            this._o_Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // _o_btnPic
            // 
            this._o_btnPic.Location = new System.Drawing.Point(190, 336);
            this._o_btnPic.Name = "_o_btnPic";
            this._o_btnPic.Size = new System.Drawing.Size(100, 32);
            this._o_btnPic.TabIndex = 29;
            this._o_btnPic.Text = "تصویر ...";
            this._o_btnPic.Click += new System.EventHandler(this._o_btnPic_Click);
            this._o_btnPic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt.Location = new System.Drawing.Point(800, 456);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(100, 36);
            this._o_btnSabt.TabIndex = 30;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel.Location = new System.Drawing.Point(690, 456);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(100, 36);
            this._o_btnCancel.TabIndex = 31;
            this._o_btnCancel.Text = "انصراف";
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            this._o_btnCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // FrPopInsertOnv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 506);
            this.Controls.Add(this._o_lblPartnerName);
            this.Controls.Add(this._o_TxTAddress);
            this.Controls.Add(this._o_lblAddress);
            this.Controls.Add(this._o_TxTComment);
            this.Controls.Add(this._o_lblComment);
            this.Controls.Add(this._o_chkMandePrn);
            this.Controls.Add(this._o_chkActive);
            this.Controls.Add(this._o_Pic);
            this.Controls.Add(this._o_btnPic);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrPopInsertOnv";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشخصات حساب تفصیل";
            this.Load += new System.EventHandler(this.FrPopInsertOnv_Load);
            ((System.ComponentModel.ISupportInitialize)(this._o_Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox _o_TxTCode;
        private System.Windows.Forms.Label _o_lblCode;
        private System.Windows.Forms.TextBox _o_TxTOnvan;
        private System.Windows.Forms.Label _o_lblOnvan;
        private System.Windows.Forms.TextBox _o_TxTTypeHesab;
        private System.Windows.Forms.Label _o_lblTypeHesab;
        private System.Windows.Forms.TextBox _o_TxTTelMobile;
        private System.Windows.Forms.Label _o_lblTelMobile;
        private System.Windows.Forms.TextBox _o_TxTTelOffice;
        private System.Windows.Forms.Label _o_lblTelOffice;
        private System.Windows.Forms.TextBox _o_TxTTelHome;
        private System.Windows.Forms.Label _o_lblTelHome;
        private System.Windows.Forms.TextBox _o_TxTMeliNo;
        private System.Windows.Forms.Label _o_lblMeliNo;
        private System.Windows.Forms.TextBox _o_TxTZipCode;
        private System.Windows.Forms.Label _o_lblZipCode;
        private System.Windows.Forms.TextBox _o_TxTEmail;
        private System.Windows.Forms.Label _o_lblEmail;
        private System.Windows.Forms.TextBox _o_TxTSumVaznFactor;
        private System.Windows.Forms.Label _o_lblSumVaznFactor;
        private System.Windows.Forms.TextBox _o_TxTSumRialFactor;
        private System.Windows.Forms.Label _o_lblSumRialFactor;
        private System.Windows.Forms.TextBox _o_TxTRooz;
        private System.Windows.Forms.Label _o_lblRooz;
        private System.Windows.Forms.TextBox _o_TxTSumVaznCredit;
        private System.Windows.Forms.Label _o_lblSumVaznCredit;
        private System.Windows.Forms.TextBox _o_TxTSumRialCredit;
        private System.Windows.Forms.Label _o_lblSumRialCredit;
        private System.Windows.Forms.TextBox _o_TxTDarsadAdd;
        private System.Windows.Forms.Label _o_lblDarsadAdd;
        private System.Windows.Forms.TextBox _o_TxTKarmozdAdd;
        private System.Windows.Forms.Label _o_lblKarmozdAdd;
        private System.Windows.Forms.TextBox _o_TxTTypeHesabKar;
        private System.Windows.Forms.Label _o_lblTypeHesabKar;
        private System.Windows.Forms.TextBox _o_TxTSerial;
        private System.Windows.Forms.Label _o_lblSerial;
        private System.Windows.Forms.TextBox _o_TxTJaryan;
        private System.Windows.Forms.Label _o_lblJaryan;
        private System.Windows.Forms.TextBox _o_TxTSupport;
        private System.Windows.Forms.Label _o_lblSupport;
        private System.Windows.Forms.TextBox _o_TxTDateBirth;
        private System.Windows.Forms.Label _o_lblDateBirth;
        private System.Windows.Forms.TextBox _o_TxTDateMarrage;
        private System.Windows.Forms.Label _o_lblDateMarrage;
        private System.Windows.Forms.TextBox _o_TxTPartnerNo;
        private System.Windows.Forms.Label _o_lblPartnerNo;
        private System.Windows.Forms.TextBox _o_TxTPartnerPercent;
        private System.Windows.Forms.Label _o_lblPartnerPercent;
        private System.Windows.Forms.TextBox _o_TxTPartnerKarmozd;
        private System.Windows.Forms.Label _o_lblPartnerKarmozd;
        private System.Windows.Forms.Label _o_lblPartnerName;
        private System.Windows.Forms.Label _o_lblAddress;
        private System.Windows.Forms.TextBox _o_TxTAddress;
        private System.Windows.Forms.Label _o_lblComment;
        private System.Windows.Forms.TextBox _o_TxTComment;
        private System.Windows.Forms.CheckBox _o_chkMandePrn;
        private System.Windows.Forms.CheckBox _o_chkActive;
        private System.Windows.Forms.PictureBox _o_Pic;
        private System.Windows.Forms.Button _o_btnPic;
        private System.Windows.Forms.Button _o_btnSabt;
        private System.Windows.Forms.Button _o_btnCancel;
    }
}
