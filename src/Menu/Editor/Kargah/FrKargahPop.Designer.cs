namespace Telbelio.Menu.Editor.Kargah
{
    partial class FrKargahPop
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
            this._o_usCtrlList = new Telbelio.Classes.Db.Onvan._a_C_UsListAll();
            this._o_btnAddHesab = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnAddOrder = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnAddKala = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnCancel = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTModel = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSharh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOrderNo = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblOrder = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTarafOnv = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTVazn750 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblVazn = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTVazn = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTAyar2 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTJoft = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTAyar = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTCodeKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTarafCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblTaraf = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTOnvanKala = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJoft = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTedad = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblAyar = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSharh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_usCtrlList
            // 
            this._o_usCtrlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlList.Location = new System.Drawing.Point(17, 465);
            this._o_usCtrlList.Margin = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this._o_usCtrlList.Name = "_o_usCtrlList";
            this._o_usCtrlList.Size = new System.Drawing.Size(694, 222);
            this._o_usCtrlList.TabIndex = 15;
            this._o_usCtrlList.Visible = false;
            this._o_usCtrlList._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListAll._a_E_myEvents(this._o_usCtrlList__a_e_EnterValue);
            this._o_usCtrlList.Enter += new System.EventHandler(this._o_usCtrlList_Enter);
            // 
            // _o_btnAddHesab
            // 
            this._o_btnAddHesab._a_P_isNextTab = false;
            this._o_btnAddHesab.BackColor = System.Drawing.Color.White;
            this._o_btnAddHesab.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddHesab.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddHesab.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddHesab.Location = new System.Drawing.Point(18, 400);
            this._o_btnAddHesab.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnAddHesab.Name = "_o_btnAddHesab";
            this._o_btnAddHesab.Size = new System.Drawing.Size(60, 62);
            this._o_btnAddHesab.TabIndex = 70;
            this._o_btnAddHesab.UseVisualStyleBackColor = false;
            this._o_btnAddHesab.Click += new System.EventHandler(this._o_btnAddHesab_Click);
            // 
            // _o_btnAddOrder
            // 
            this._o_btnAddOrder._a_P_isNextTab = false;
            this._o_btnAddOrder.BackColor = System.Drawing.Color.White;
            this._o_btnAddOrder.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddOrder.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddOrder.Location = new System.Drawing.Point(18, 14);
            this._o_btnAddOrder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnAddOrder.Name = "_o_btnAddOrder";
            this._o_btnAddOrder.Size = new System.Drawing.Size(60, 62);
            this._o_btnAddOrder.TabIndex = 50;
            this._o_btnAddOrder.UseVisualStyleBackColor = false;
            // 
            // _o_btnAddKala
            // 
            this._o_btnAddKala._a_P_isNextTab = false;
            this._o_btnAddKala.BackColor = System.Drawing.Color.White;
            this._o_btnAddKala.BackgroundImage = global::Telbelio.Properties.Resources.add_icon90;
            this._o_btnAddKala.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddKala.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddKala.Location = new System.Drawing.Point(16, 92);
            this._o_btnAddKala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnAddKala.Name = "_o_btnAddKala";
            this._o_btnAddKala.Size = new System.Drawing.Size(60, 62);
            this._o_btnAddKala.TabIndex = 60;
            this._o_btnAddKala.UseVisualStyleBackColor = false;
            this._o_btnAddKala.Click += new System.EventHandler(this._o_btnAddKala_Click);
            // 
            // _o_btnCancel
            // 
            this._o_btnCancel._a_P_isNextTab = false;
            this._o_btnCancel.BackColor = System.Drawing.Color.White;
            this._o_btnCancel.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnCancel.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_btnCancel.Location = new System.Drawing.Point(789, 625);
            this._o_btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnCancel.Name = "_o_btnCancel";
            this._o_btnCancel.Size = new System.Drawing.Size(68, 69);
            this._o_btnCancel.TabIndex = 40;
            this._o_btnCancel.UseVisualStyleBackColor = false;
            this._o_btnCancel.Click += new System.EventHandler(this._o_btnCancel_Click);
            // 
            // _o_TxTModel
            // 
            this._o_TxTModel._a_p_float = 0;
            this._o_TxTModel._a_p_int = 0;
            this._o_TxTModel._a_P_isDateMiladi = true;
            this._o_TxTModel._a_P_isEnterNextTab = true;
            this._o_TxTModel._a_P_isFullSelectText = false;
            this._o_TxTModel._a_P_isNot0Digit = false;
            this._o_TxTModel._a_P_isNullTxt = false;
            this._o_TxTModel._a_P_isPassCtrl = false;
            this._o_TxTModel._a_P_isTitleTxt = false;
            this._o_TxTModel._a_p_lblvalue = false;
            this._o_TxTModel._a_p_MaxLength = 50;
            this._o_TxTModel._a_p_StateTxt = "بیحالت";
            this._o_TxTModel._a_P_ValueTitleTxT = "";
            this._o_TxTModel.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTModel.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTModel.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTModel.Location = new System.Drawing.Point(90, 15);
            this._o_TxTModel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTModel.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTModel.Name = "_o_TxTModel";
            this._o_TxTModel.PromptChar = ' ';
            this._o_TxTModel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTModel.Size = new System.Drawing.Size(356, 56);
            this._o_TxTModel.TabIndex = 1;
            this._o_TxTModel.Enter += new System.EventHandler(this._o_TxTModel_Enter);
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
            this._o_TxTSharh._a_p_MaxLength = 100;
            this._o_TxTSharh._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh._a_P_ValueTitleTxT = "";
            this._o_TxTSharh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSharh.Location = new System.Drawing.Point(18, 477);
            this._o_TxTSharh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(612, 56);
            this._o_TxTSharh.TabIndex = 20;
            this._o_TxTSharh.Enter += new System.EventHandler(this._o_TxTSharh_Enter);
            // 
            // _o_TxTOrderNo
            // 
            this._o_TxTOrderNo._a_p_float = 0;
            this._o_TxTOrderNo._a_p_int = 0;
            this._o_TxTOrderNo._a_P_isDateMiladi = true;
            this._o_TxTOrderNo._a_P_isEnterNextTab = true;
            this._o_TxTOrderNo._a_P_isFullSelectText = false;
            this._o_TxTOrderNo._a_P_isNot0Digit = false;
            this._o_TxTOrderNo._a_P_isNullTxt = false;
            this._o_TxTOrderNo._a_P_isPassCtrl = false;
            this._o_TxTOrderNo._a_P_isTitleTxt = false;
            this._o_TxTOrderNo._a_p_lblvalue = false;
            this._o_TxTOrderNo._a_p_MaxLength = 10;
            this._o_TxTOrderNo._a_p_StateTxt = "بیحالت";
            this._o_TxTOrderNo._a_P_ValueTitleTxT = "";
            this._o_TxTOrderNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOrderNo.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTOrderNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOrderNo.Location = new System.Drawing.Point(458, 15);
            this._o_TxTOrderNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTOrderNo.Mask = "CCCCCCCCCC";
            this._o_TxTOrderNo.Name = "_o_TxTOrderNo";
            this._o_TxTOrderNo.PromptChar = ' ';
            this._o_TxTOrderNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOrderNo.Size = new System.Drawing.Size(170, 56);
            this._o_TxTOrderNo.TabIndex = 0;
            this._o_TxTOrderNo.Enter += new System.EventHandler(this._o_TxTOrderNo_Enter);
            // 
            // _o_lblOrder
            // 
            this._o_lblOrder.AutoSize = true;
            this._o_lblOrder.Enabled = false;
            this._o_lblOrder.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblOrder.Location = new System.Drawing.Point(660, 18);
            this._o_lblOrder.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblOrder.Name = "_o_lblOrder";
            this._o_lblOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOrder.Size = new System.Drawing.Size(142, 49);
            this._o_lblOrder.TabIndex = 26;
            this._o_lblOrder.Text = "سفارش/مدل";
            // 
            // _o_TxTTarafOnv
            // 
            this._o_TxTTarafOnv._a_p_float = 0;
            this._o_TxTTarafOnv._a_p_int = 0;
            this._o_TxTTarafOnv._a_P_isDateMiladi = true;
            this._o_TxTTarafOnv._a_P_isEnterNextTab = true;
            this._o_TxTTarafOnv._a_P_isFullSelectText = false;
            this._o_TxTTarafOnv._a_P_isNot0Digit = false;
            this._o_TxTTarafOnv._a_P_isNullTxt = false;
            this._o_TxTTarafOnv._a_P_isPassCtrl = false;
            this._o_TxTTarafOnv._a_P_isTitleTxt = false;
            this._o_TxTTarafOnv._a_p_lblvalue = false;
            this._o_TxTTarafOnv._a_p_MaxLength = 50;
            this._o_TxTTarafOnv._a_p_StateTxt = "بیحالت";
            this._o_TxTTarafOnv._a_P_ValueTitleTxT = "";
            this._o_TxTTarafOnv.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTarafOnv.Enabled = false;
            this._o_TxTTarafOnv.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTTarafOnv.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTarafOnv.Location = new System.Drawing.Point(90, 400);
            this._o_TxTTarafOnv.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTarafOnv.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTarafOnv.Name = "_o_TxTTarafOnv";
            this._o_TxTTarafOnv.PromptChar = ' ';
            this._o_TxTTarafOnv.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTarafOnv.Size = new System.Drawing.Size(356, 56);
            this._o_TxTTarafOnv.TabIndex = 11;
            this._o_TxTTarafOnv.Enter += new System.EventHandler(this._o_TxTTarafOnv_Enter);
            // 
            // _o_TxTVazn750
            // 
            this._o_TxTVazn750._a_p_float = 3;
            this._o_TxTVazn750._a_p_int = 9;
            this._o_TxTVazn750._a_P_isDateMiladi = true;
            this._o_TxTVazn750._a_P_isEnterNextTab = true;
            this._o_TxTVazn750._a_P_isFullSelectText = false;
            this._o_TxTVazn750._a_P_isNot0Digit = false;
            this._o_TxTVazn750._a_P_isNullTxt = false;
            this._o_TxTVazn750._a_P_isPassCtrl = false;
            this._o_TxTVazn750._a_P_isTitleTxt = false;
            this._o_TxTVazn750._a_p_lblvalue = false;
            this._o_TxTVazn750._a_p_MaxLength = 13;
            this._o_TxTVazn750._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn750._a_P_ValueTitleTxT = "";
            this._o_TxTVazn750.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn750.Enabled = false;
            this._o_TxTVazn750.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTVazn750.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn750.Location = new System.Drawing.Point(90, 323);
            this._o_TxTVazn750.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn750.Mask = "CCCCCCCCCCCCC";
            this._o_TxTVazn750.Name = "_o_TxTVazn750";
            this._o_TxTVazn750.PromptChar = ' ';
            this._o_TxTVazn750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTVazn750.Size = new System.Drawing.Size(356, 56);
            this._o_TxTVazn750.TabIndex = 9;
            this._o_TxTVazn750.Text = "0";
            this._o_TxTVazn750.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTVazn750.Enter += new System.EventHandler(this._o_TxTVazn750_Enter);
            this._o_TxTVazn750.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownValue);
            // 
            // _o_lblVazn
            // 
            this._o_lblVazn.AutoSize = true;
            this._o_lblVazn.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblVazn.Location = new System.Drawing.Point(654, 326);
            this._o_lblVazn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblVazn.Name = "_o_lblVazn";
            this._o_lblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVazn.Size = new System.Drawing.Size(60, 49);
            this._o_lblVazn.TabIndex = 22;
            this._o_lblVazn.Text = "وزن";
            // 
            // _o_TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 9;
            this._o_TxTVazn._a_P_isDateMiladi = true;
            this._o_TxTVazn._a_P_isEnterNextTab = true;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNot0Digit = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 13;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new System.Drawing.Point(458, 323);
            this._o_TxTVazn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn.Mask = "CCCCCCCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTVazn.Size = new System.Drawing.Size(170, 56);
            this._o_TxTVazn.TabIndex = 8;
            this._o_TxTVazn.Text = "0";
            this._o_TxTVazn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTVazn.Enter += new System.EventHandler(this._o_TxTVazn_Enter);
            this._o_TxTVazn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownValue);
            this._o_TxTVazn.Leave += new System.EventHandler(this._o_TxTVazn_Leave);
            // 
            // _o_TxTAyar2
            // 
            this._o_TxTAyar2._a_p_float = 2;
            this._o_TxTAyar2._a_p_int = 4;
            this._o_TxTAyar2._a_P_isDateMiladi = true;
            this._o_TxTAyar2._a_P_isEnterNextTab = true;
            this._o_TxTAyar2._a_P_isFullSelectText = false;
            this._o_TxTAyar2._a_P_isNot0Digit = false;
            this._o_TxTAyar2._a_P_isNullTxt = false;
            this._o_TxTAyar2._a_P_isPassCtrl = false;
            this._o_TxTAyar2._a_P_isTitleTxt = false;
            this._o_TxTAyar2._a_p_lblvalue = false;
            this._o_TxTAyar2._a_p_MaxLength = 7;
            this._o_TxTAyar2._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar2._a_P_ValueTitleTxT = "";
            this._o_TxTAyar2.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar2.Enabled = false;
            this._o_TxTAyar2.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTAyar2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar2.Location = new System.Drawing.Point(90, 246);
            this._o_TxTAyar2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAyar2.Mask = "CCCCCCC";
            this._o_TxTAyar2.Name = "_o_TxTAyar2";
            this._o_TxTAyar2.PromptChar = ' ';
            this._o_TxTAyar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTAyar2.Size = new System.Drawing.Size(356, 56);
            this._o_TxTAyar2.TabIndex = 7;
            this._o_TxTAyar2.Text = "0";
            this._o_TxTAyar2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTAyar2.Enter += new System.EventHandler(this._o_TxTAyar2_Enter);
            this._o_TxTAyar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownValue);
            // 
            // _o_TxTJoft
            // 
            this._o_TxTJoft._a_p_float = 1;
            this._o_TxTJoft._a_p_int = 3;
            this._o_TxTJoft._a_P_isDateMiladi = true;
            this._o_TxTJoft._a_P_isEnterNextTab = true;
            this._o_TxTJoft._a_P_isFullSelectText = false;
            this._o_TxTJoft._a_P_isNot0Digit = false;
            this._o_TxTJoft._a_P_isNullTxt = false;
            this._o_TxTJoft._a_P_isPassCtrl = false;
            this._o_TxTJoft._a_P_isTitleTxt = false;
            this._o_TxTJoft._a_p_lblvalue = false;
            this._o_TxTJoft._a_p_MaxLength = 5;
            this._o_TxTJoft._a_p_StateTxt = "عدداعشاری";
            this._o_TxTJoft._a_P_ValueTitleTxT = "";
            this._o_TxTJoft.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJoft.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTJoft.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJoft.Location = new System.Drawing.Point(458, 169);
            this._o_TxTJoft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJoft.Mask = "CCCCC";
            this._o_TxTJoft.Name = "_o_TxTJoft";
            this._o_TxTJoft.PromptChar = ' ';
            this._o_TxTJoft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJoft.Size = new System.Drawing.Size(170, 56);
            this._o_TxTJoft.TabIndex = 4;
            this._o_TxTJoft.Text = "0";
            this._o_TxTJoft.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJoft.Enter += new System.EventHandler(this._o_TxTJoft_Enter);
            this._o_TxTJoft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownValue);
            this._o_TxTJoft.Leave += new System.EventHandler(this._o_TxTJoft_Leave);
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
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(458, 246);
            this._o_TxTAyar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAyar.Mask = "CCCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTAyar.Size = new System.Drawing.Size(170, 56);
            this._o_TxTAyar.TabIndex = 6;
            this._o_TxTAyar.Text = "0";
            this._o_TxTAyar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTAyar.Enter += new System.EventHandler(this._o_TxTAyar_Enter);
            this._o_TxTAyar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownValue);
            this._o_TxTAyar.Leave += new System.EventHandler(this._o_TxTAyar_Leave);
            // 
            // _o_TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_float = 0;
            this._o_TxTCodeKala._a_p_int = 0;
            this._o_TxTCodeKala._a_P_isDateMiladi = true;
            this._o_TxTCodeKala._a_P_isEnterNextTab = false;
            this._o_TxTCodeKala._a_P_isFullSelectText = false;
            this._o_TxTCodeKala._a_P_isNot0Digit = false;
            this._o_TxTCodeKala._a_P_isNullTxt = false;
            this._o_TxTCodeKala._a_P_isPassCtrl = false;
            this._o_TxTCodeKala._a_P_isTitleTxt = false;
            this._o_TxTCodeKala._a_p_lblvalue = false;
            this._o_TxTCodeKala._a_p_MaxLength = 4;
            this._o_TxTCodeKala._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeKala._a_P_ValueTitleTxT = "";
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTCodeKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeKala.Location = new System.Drawing.Point(458, 92);
            this._o_TxTCodeKala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeKala.Mask = "0000";
            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.PromptChar = ' ';
            this._o_TxTCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTCodeKala.Size = new System.Drawing.Size(170, 56);
            this._o_TxTCodeKala.TabIndex = 2;
            this._o_TxTCodeKala.Text = "0";
            this._o_TxTCodeKala.Enter += new System.EventHandler(this._o_TxTCodeKala_Enter);
            this._o_TxTCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTCodeKala_KeyDown);
            this._o_TxTCodeKala.Leave += new System.EventHandler(this._o_TxTCodeKala_Leave);
            // 
            // _o_lblCode
            // 
            this._o_lblCode.AutoSize = true;
            this._o_lblCode.Enabled = false;
            this._o_lblCode.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblCode.Location = new System.Drawing.Point(654, 95);
            this._o_lblCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblCode.Name = "_o_lblCode";
            this._o_lblCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblCode.Size = new System.Drawing.Size(133, 49);
            this._o_lblCode.TabIndex = 14;
            this._o_lblCode.Text = "کد / نام کالا";
            // 
            // _o_TxTTarafCode
            // 
            this._o_TxTTarafCode._a_p_float = 0;
            this._o_TxTTarafCode._a_p_int = 0;
            this._o_TxTTarafCode._a_P_isDateMiladi = true;
            this._o_TxTTarafCode._a_P_isEnterNextTab = true;
            this._o_TxTTarafCode._a_P_isFullSelectText = false;
            this._o_TxTTarafCode._a_P_isNot0Digit = false;
            this._o_TxTTarafCode._a_P_isNullTxt = false;
            this._o_TxTTarafCode._a_P_isPassCtrl = false;
            this._o_TxTTarafCode._a_P_isTitleTxt = false;
            this._o_TxTTarafCode._a_p_lblvalue = false;
            this._o_TxTTarafCode._a_p_MaxLength = 6;
            this._o_TxTTarafCode._a_p_StateTxt = "عددصحیح";
            this._o_TxTTarafCode._a_P_ValueTitleTxT = "";
            this._o_TxTTarafCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTarafCode.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTTarafCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTarafCode.Location = new System.Drawing.Point(458, 400);
            this._o_TxTTarafCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTarafCode.Mask = "000000";
            this._o_TxTTarafCode.Name = "_o_TxTTarafCode";
            this._o_TxTTarafCode.PromptChar = ' ';
            this._o_TxTTarafCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTarafCode.Size = new System.Drawing.Size(170, 56);
            this._o_TxTTarafCode.TabIndex = 10;
            this._o_TxTTarafCode.LocationChanged += new System.EventHandler(this._o_TxTTarafCode_LocationChanged);
            this._o_TxTTarafCode.TextChanged += new System.EventHandler(this._o_TxTKolOnv_TextChanged);
            this._o_TxTTarafCode.Enter += new System.EventHandler(this._o_TxTTarafCode_Enter);
            this._o_TxTTarafCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnv_KeyDown);
            this._o_TxTTarafCode.Leave += new System.EventHandler(this._o_TxTKolOnv_Leave);
            // 
            // _o_lblTaraf
            // 
            this._o_lblTaraf.AutoSize = true;
            this._o_lblTaraf.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTaraf.Location = new System.Drawing.Point(654, 403);
            this._o_lblTaraf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblTaraf.Name = "_o_lblTaraf";
            this._o_lblTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTaraf.Size = new System.Drawing.Size(84, 49);
            this._o_lblTaraf.TabIndex = 12;
            this._o_lblTaraf.Text = "حساب";
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnSabt.Font = new System.Drawing.Font("B Titr", 20F, System.Drawing.FontStyle.Bold);
            this._o_btnSabt.Location = new System.Drawing.Point(713, 625);
            this._o_btnSabt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(68, 69);
            this._o_btnSabt.TabIndex = 30;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            // 
            // _o_TxTOnvanKala
            // 
            this._o_TxTOnvanKala._a_p_float = 0;
            this._o_TxTOnvanKala._a_p_int = 0;
            this._o_TxTOnvanKala._a_P_isDateMiladi = true;
            this._o_TxTOnvanKala._a_P_isEnterNextTab = true;
            this._o_TxTOnvanKala._a_P_isFullSelectText = false;
            this._o_TxTOnvanKala._a_P_isNot0Digit = false;
            this._o_TxTOnvanKala._a_P_isNullTxt = false;
            this._o_TxTOnvanKala._a_P_isPassCtrl = false;
            this._o_TxTOnvanKala._a_P_isTitleTxt = false;
            this._o_TxTOnvanKala._a_p_lblvalue = false;
            this._o_TxTOnvanKala._a_p_MaxLength = 50;
            this._o_TxTOnvanKala._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvanKala._a_P_ValueTitleTxT = "";
            this._o_TxTOnvanKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvanKala.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTOnvanKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvanKala.Location = new System.Drawing.Point(90, 92);
            this._o_TxTOnvanKala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTOnvanKala.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvanKala.Name = "_o_TxTOnvanKala";
            this._o_TxTOnvanKala.PromptChar = ' ';
            this._o_TxTOnvanKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvanKala.Size = new System.Drawing.Size(356, 56);
            this._o_TxTOnvanKala.TabIndex = 3;
            this._o_TxTOnvanKala.Enter += new System.EventHandler(this._o_TxTOnvanKala_Enter);
            this._o_TxTOnvanKala.Leave += new System.EventHandler(this._o_TxTOnvanKala_Leave);
            // 
            // _o_lblJoft
            // 
            this._o_lblJoft.AutoSize = true;
            this._o_lblJoft.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblJoft.Location = new System.Drawing.Point(652, 172);
            this._o_lblJoft.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJoft.Name = "_o_lblJoft";
            this._o_lblJoft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJoft.Size = new System.Drawing.Size(143, 49);
            this._o_lblJoft.TabIndex = 6;
            this._o_lblJoft.Text = "جفت / تعداد";
            // 
            // _o_TxTTedad
            // 
            this._o_TxTTedad._a_p_float = 0;
            this._o_TxTTedad._a_p_int = 0;
            this._o_TxTTedad._a_P_isDateMiladi = true;
            this._o_TxTTedad._a_P_isEnterNextTab = true;
            this._o_TxTTedad._a_P_isFullSelectText = false;
            this._o_TxTTedad._a_P_isNot0Digit = false;
            this._o_TxTTedad._a_P_isNullTxt = false;
            this._o_TxTTedad._a_P_isPassCtrl = false;
            this._o_TxTTedad._a_P_isTitleTxt = false;
            this._o_TxTTedad._a_p_lblvalue = false;
            this._o_TxTTedad._a_p_MaxLength = 12;
            this._o_TxTTedad._a_p_StateTxt = "عددصحیح";
            this._o_TxTTedad._a_P_ValueTitleTxT = "";
            this._o_TxTTedad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTedad.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_TxTTedad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTedad.Location = new System.Drawing.Point(90, 169);
            this._o_TxTTedad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTedad.Mask = "000000000000";
            this._o_TxTTedad.Name = "_o_TxTTedad";
            this._o_TxTTedad.PromptChar = ' ';
            this._o_TxTTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTedad.Size = new System.Drawing.Size(356, 56);
            this._o_TxTTedad.TabIndex = 5;
            this._o_TxTTedad.Text = "0";
            this._o_TxTTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTTedad.Enter += new System.EventHandler(this._o_TxTTedad_Enter);
            this._o_TxTTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownValue);
            // 
            // _o_lblAyar
            // 
            this._o_lblAyar.AutoSize = true;
            this._o_lblAyar.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblAyar.Location = new System.Drawing.Point(640, 249);
            this._o_lblAyar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblAyar.Name = "_o_lblAyar";
            this._o_lblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAyar.Size = new System.Drawing.Size(186, 49);
            this._o_lblAyar.TabIndex = 17;
            this._o_lblAyar.Text = "عیار اصلی / فرعی";
            // 
            // _o_lblSharh
            // 
            this._o_lblSharh.AutoSize = true;
            this._o_lblSharh.Font = new System.Drawing.Font("B Koodak", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblSharh.Location = new System.Drawing.Point(654, 480);
            this._o_lblSharh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSharh.Name = "_o_lblSharh";
            this._o_lblSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSharh.Size = new System.Drawing.Size(67, 49);
            this._o_lblSharh.TabIndex = 71;
            this._o_lblSharh.Text = "شرح";
            // 
            // FrKargahPop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(878, 704);
            this.Controls.Add(this._o_usCtrlList);
            this.Controls.Add(this._o_btnAddHesab);
            this.Controls.Add(this._o_btnAddOrder);
            this.Controls.Add(this._o_btnAddKala);
            this.Controls.Add(this._o_btnCancel);
            this.Controls.Add(this._o_TxTModel);
            this.Controls.Add(this._o_TxTSharh);
            this.Controls.Add(this._o_TxTOrderNo);
            this.Controls.Add(this._o_lblOrder);
            this.Controls.Add(this._o_TxTTarafOnv);
            this.Controls.Add(this._o_TxTVazn750);
            this.Controls.Add(this._o_lblVazn);
            this.Controls.Add(this._o_TxTVazn);
            this.Controls.Add(this._o_TxTAyar2);
            this.Controls.Add(this._o_TxTJoft);
            this.Controls.Add(this._o_TxTAyar);
            this.Controls.Add(this._o_TxTCodeKala);
            this.Controls.Add(this._o_lblCode);
            this.Controls.Add(this._o_TxTTarafCode);
            this.Controls.Add(this._o_lblTaraf);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_TxTOnvanKala);
            this.Controls.Add(this._o_lblJoft);
            this.Controls.Add(this._o_TxTTedad);
            this.Controls.Add(this._o_lblAyar);
            this.Controls.Add(this._o_lblSharh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrKargahPop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTOnvanKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJoft;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTarafCode;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblCode;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJoft;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyar2;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTVazn750;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTarafOnv;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTOrderNo;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblOrder;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTModel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnCancel;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddOrder;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnAddHesab;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblSharh;
    }
}
