namespace Telbelio.Menu.Editor.Sanad
{
    partial class FrJFactor
    {
        private void InitializeComponent()
        {
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_GrpForo = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTKarmozdArzFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKarmozdArzFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTFeeArzFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblFeeArzFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDarsadSood01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDarsadSood2_01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDarsadForosh01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDarsadForosh01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamForo01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTFeeForo01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTKarmozdForo01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKarmozdForo01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblJamForo01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadSood01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblDarsadKarForo01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblFeeForo01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpKhar = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTKarmozdKhroj01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKarmozdKhroj01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDarsadKhroj01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDarsadKhroj01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDarsadBarcode01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDarsadKharidBarcode01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTDarsadKharid01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblDarsadKharid01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTFeeKhar01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTKarmozdBarcode01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblKarmozdBarcode01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamKhar01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJamKhar01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblFeeKhar01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTKarmozdKhar01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKarmozdKhar01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpDetail = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_TxTCodeKala01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSharh1 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblSharh1 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTRFID = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTName = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTKhazne = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblName = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblHesab = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTHesab = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTArzFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTArzKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSerialCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTTedad01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTSharh01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_GetBarcode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_PicJew = new Telbelio.Classes.PUB.CTRL._a_C_Pic();
            this._o_TxTVazn750_01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn750_01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTAyar01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTVazn01 = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblVazn01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJewCode = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_LblJewCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblCodeKala01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblAyar01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblArzKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblKhazane = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblRFID = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblArzFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_LblTedad01 = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSerialCode = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_GrpKhoroj = new Telbelio.Classes.PUB.CTRL._a_C_Groups();
            this._o_GrpForo.SuspendLayout();
            this._o_GrpKhar.SuspendLayout();
            this._o_GrpDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_PicJew)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = false;
            this._o_btnSabt.BackColor = System.Drawing.Color.White;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(3, 522);
            this._o_btnSabt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(2025, 77);
            this._o_btnSabt.TabIndex = 300;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            // 
            // _o_GrpForo
            // 
            this._o_GrpForo.BackColor = System.Drawing.Color.DarkTurquoise;
            this._o_GrpForo.Controls.Add(this._o_TxTKarmozdArzFr);
            this._o_GrpForo.Controls.Add(this._o_lblKarmozdArzFr);
            this._o_GrpForo.Controls.Add(this._o_TxTFeeArzFr);
            this._o_GrpForo.Controls.Add(this._o_lblFeeArzFr);
            this._o_GrpForo.Controls.Add(this._o_TxTDarsadSood01);
            this._o_GrpForo.Controls.Add(this._o_lblDarsadSood2_01);
            this._o_GrpForo.Controls.Add(this._o_TxTDarsadForosh01);
            this._o_GrpForo.Controls.Add(this._o_lblDarsadForosh01);
            this._o_GrpForo.Controls.Add(this._o_TxTJamForo01);
            this._o_GrpForo.Controls.Add(this._o_TxTFeeForo01);
            this._o_GrpForo.Controls.Add(this._o_TxTKarmozdForo01);
            this._o_GrpForo.Controls.Add(this._o_lblKarmozdForo01);
            this._o_GrpForo.Controls.Add(this._o_lblJamForo01);
            this._o_GrpForo.Controls.Add(this._o_lblDarsadSood01);
            this._o_GrpForo.Controls.Add(this._o_lblDarsadKarForo01);
            this._o_GrpForo.Controls.Add(this._o_lblFeeForo01);
            this._o_GrpForo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GrpForo.Location = new System.Drawing.Point(3, 388);
            this._o_GrpForo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpForo.Name = "_o_GrpForo";
            this._o_GrpForo.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpForo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpForo.Size = new System.Drawing.Size(2025, 131);
            this._o_GrpForo.TabIndex = 20;
            this._o_GrpForo.TabStop = false;
            this._o_GrpForo.Text = "مشخصات خروج کالا";
            // 
            // _o_TxTKarmozdArzFr
            // 
            this._o_TxTKarmozdArzFr._a_p_float = 2;
            this._o_TxTKarmozdArzFr._a_p_int = 12;
            this._o_TxTKarmozdArzFr._a_P_isDateMiladi = true;
            this._o_TxTKarmozdArzFr._a_P_isEnterNextTab = true;
            this._o_TxTKarmozdArzFr._a_P_isFullSelectText = false;
            this._o_TxTKarmozdArzFr._a_P_isNot0Digit = false;
            this._o_TxTKarmozdArzFr._a_P_isNullTxt = false;
            this._o_TxTKarmozdArzFr._a_P_isPassCtrl = false;
            this._o_TxTKarmozdArzFr._a_P_isTitleTxt = false;
            this._o_TxTKarmozdArzFr._a_p_lblvalue = false;
            this._o_TxTKarmozdArzFr._a_p_MaxLength = 15;
            this._o_TxTKarmozdArzFr._a_p_StateTxt = "عدداعشاری";
            this._o_TxTKarmozdArzFr._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozdArzFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozdArzFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozdArzFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozdArzFr.Location = new System.Drawing.Point(835, 55);
            this._o_TxTKarmozdArzFr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozdArzFr.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTKarmozdArzFr.Name = "_o_TxTKarmozdArzFr";
            this._o_TxTKarmozdArzFr.PromptChar = ' ';
            this._o_TxTKarmozdArzFr.Size = new System.Drawing.Size(139, 49);
            this._o_TxTKarmozdArzFr.TabIndex = 203;
            this._o_TxTKarmozdArzFr.Text = "0";
            this._o_TxTKarmozdArzFr.Enter += new System.EventHandler(this._o_TxTKarmozdArzFr_Enter);
            // 
            // _o_lblKarmozdArzFr
            // 
            this._o_lblKarmozdArzFr.AutoSize = true;
            this._o_lblKarmozdArzFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdArzFr.Location = new System.Drawing.Point(983, 60);
            this._o_lblKarmozdArzFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozdArzFr.Name = "_o_lblKarmozdArzFr";
            this._o_lblKarmozdArzFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdArzFr.Size = new System.Drawing.Size(118, 42);
            this._o_lblKarmozdArzFr.TabIndex = 304;
            this._o_lblKarmozdArzFr.Text = "کارمزد  ارز :";
            // 
            // _o_TxTFeeArzFr
            // 
            this._o_TxTFeeArzFr._a_p_float = 0;
            this._o_TxTFeeArzFr._a_p_int = 0;
            this._o_TxTFeeArzFr._a_P_isDateMiladi = true;
            this._o_TxTFeeArzFr._a_P_isEnterNextTab = true;
            this._o_TxTFeeArzFr._a_P_isFullSelectText = false;
            this._o_TxTFeeArzFr._a_P_isNot0Digit = false;
            this._o_TxTFeeArzFr._a_P_isNullTxt = false;
            this._o_TxTFeeArzFr._a_P_isPassCtrl = false;
            this._o_TxTFeeArzFr._a_P_isTitleTxt = false;
            this._o_TxTFeeArzFr._a_p_lblvalue = false;
            this._o_TxTFeeArzFr._a_p_MaxLength = 18;
            this._o_TxTFeeArzFr._a_p_StateTxt = "قیمت";
            this._o_TxTFeeArzFr._a_P_ValueTitleTxT = "";
            this._o_TxTFeeArzFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeArzFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeArzFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeArzFr.Location = new System.Drawing.Point(609, 55);
            this._o_TxTFeeArzFr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFeeArzFr.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTFeeArzFr.Name = "_o_TxTFeeArzFr";
            this._o_TxTFeeArzFr.PromptChar = ' ';
            this._o_TxTFeeArzFr.Size = new System.Drawing.Size(143, 49);
            this._o_TxTFeeArzFr.TabIndex = 204;
            this._o_TxTFeeArzFr.Text = "0";
            this._o_TxTFeeArzFr.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTFeeArzFr_MaskInputRejected);
            this._o_TxTFeeArzFr.Enter += new System.EventHandler(this._o_TxTFeeArzFr_Enter);
            this._o_TxTFeeArzFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFeeArzFr.Leave += new System.EventHandler(this._o_TxTFeeArzFr_Leave);
            // 
            // _o_lblFeeArzFr
            // 
            this._o_lblFeeArzFr.AutoSize = true;
            this._o_lblFeeArzFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFeeArzFr.Location = new System.Drawing.Point(749, 60);
            this._o_lblFeeArzFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFeeArzFr.Name = "_o_lblFeeArzFr";
            this._o_lblFeeArzFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeArzFr.Size = new System.Drawing.Size(88, 42);
            this._o_lblFeeArzFr.TabIndex = 302;
            this._o_lblFeeArzFr.Text = "نرخ  ارز:";
            // 
            // _o_TxTDarsadSood01
            // 
            this._o_TxTDarsadSood01._a_p_float = 1;
            this._o_TxTDarsadSood01._a_p_int = 2;
            this._o_TxTDarsadSood01._a_P_isDateMiladi = true;
            this._o_TxTDarsadSood01._a_P_isEnterNextTab = true;
            this._o_TxTDarsadSood01._a_P_isFullSelectText = false;
            this._o_TxTDarsadSood01._a_P_isNot0Digit = false;
            this._o_TxTDarsadSood01._a_P_isNullTxt = false;
            this._o_TxTDarsadSood01._a_P_isPassCtrl = false;
            this._o_TxTDarsadSood01._a_P_isTitleTxt = false;
            this._o_TxTDarsadSood01._a_p_lblvalue = false;
            this._o_TxTDarsadSood01._a_p_MaxLength = 4;
            this._o_TxTDarsadSood01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsadSood01._a_P_ValueTitleTxT = "";
            this._o_TxTDarsadSood01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsadSood01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsadSood01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsadSood01.Location = new System.Drawing.Point(1152, 55);
            this._o_TxTDarsadSood01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDarsadSood01.Mask = "CCCC";
            this._o_TxTDarsadSood01.Name = "_o_TxTDarsadSood01";
            this._o_TxTDarsadSood01.PromptChar = ' ';
            this._o_TxTDarsadSood01.Size = new System.Drawing.Size(62, 49);
            this._o_TxTDarsadSood01.TabIndex = 202;
            this._o_TxTDarsadSood01.Text = "0";
            this._o_TxTDarsadSood01.Enter += new System.EventHandler(this._o_TxTDarsadSood_Enter);
            this._o_TxTDarsadSood01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTDarsadSood01.Leave += new System.EventHandler(this._o_TxTDarsadSood_Leave);
            // 
            // _o_lblDarsadSood2_01
            // 
            this._o_lblDarsadSood2_01.AutoSize = true;
            this._o_lblDarsadSood2_01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadSood2_01.Location = new System.Drawing.Point(1120, 60);
            this._o_lblDarsadSood2_01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadSood2_01.Name = "_o_lblDarsadSood2_01";
            this._o_lblDarsadSood2_01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadSood2_01.Size = new System.Drawing.Size(30, 42);
            this._o_lblDarsadSood2_01.TabIndex = 48;
            this._o_lblDarsadSood2_01.Text = "%";
            // 
            // _o_TxTDarsadForosh01
            // 
            this._o_TxTDarsadForosh01._a_p_float = 1;
            this._o_TxTDarsadForosh01._a_p_int = 2;
            this._o_TxTDarsadForosh01._a_P_isDateMiladi = true;
            this._o_TxTDarsadForosh01._a_P_isEnterNextTab = true;
            this._o_TxTDarsadForosh01._a_P_isFullSelectText = false;
            this._o_TxTDarsadForosh01._a_P_isNot0Digit = false;
            this._o_TxTDarsadForosh01._a_P_isNullTxt = false;
            this._o_TxTDarsadForosh01._a_P_isPassCtrl = false;
            this._o_TxTDarsadForosh01._a_P_isTitleTxt = false;
            this._o_TxTDarsadForosh01._a_p_lblvalue = false;
            this._o_TxTDarsadForosh01._a_p_MaxLength = 4;
            this._o_TxTDarsadForosh01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsadForosh01._a_P_ValueTitleTxT = "";
            this._o_TxTDarsadForosh01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsadForosh01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsadForosh01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsadForosh01.Location = new System.Drawing.Point(1367, 55);
            this._o_TxTDarsadForosh01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDarsadForosh01.Mask = "CCCC";
            this._o_TxTDarsadForosh01.Name = "_o_TxTDarsadForosh01";
            this._o_TxTDarsadForosh01.PromptChar = ' ';
            this._o_TxTDarsadForosh01.Size = new System.Drawing.Size(81, 49);
            this._o_TxTDarsadForosh01.TabIndex = 201;
            this._o_TxTDarsadForosh01.Text = "0";
            this._o_TxTDarsadForosh01.Enter += new System.EventHandler(this._o_TxTDarsadForosh_Enter);
            this._o_TxTDarsadForosh01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTDarsadForosh01.Leave += new System.EventHandler(this._o_TxTDarsadForosh_Leave);
            // 
            // _o_lblDarsadForosh01
            // 
            this._o_lblDarsadForosh01.AutoSize = true;
            this._o_lblDarsadForosh01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadForosh01.Location = new System.Drawing.Point(1341, 60);
            this._o_lblDarsadForosh01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadForosh01.Name = "_o_lblDarsadForosh01";
            this._o_lblDarsadForosh01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadForosh01.Size = new System.Drawing.Size(30, 42);
            this._o_lblDarsadForosh01.TabIndex = 46;
            this._o_lblDarsadForosh01.Text = "%";
            // 
            // _o_TxTJamForo01
            // 
            this._o_TxTJamForo01._a_p_float = 0;
            this._o_TxTJamForo01._a_p_int = 0;
            this._o_TxTJamForo01._a_P_isDateMiladi = true;
            this._o_TxTJamForo01._a_P_isEnterNextTab = true;
            this._o_TxTJamForo01._a_P_isFullSelectText = false;
            this._o_TxTJamForo01._a_P_isNot0Digit = false;
            this._o_TxTJamForo01._a_P_isNullTxt = false;
            this._o_TxTJamForo01._a_P_isPassCtrl = false;
            this._o_TxTJamForo01._a_P_isTitleTxt = false;
            this._o_TxTJamForo01._a_p_lblvalue = false;
            this._o_TxTJamForo01._a_p_MaxLength = 18;
            this._o_TxTJamForo01._a_p_StateTxt = "قیمت";
            this._o_TxTJamForo01._a_P_ValueTitleTxT = "";
            this._o_TxTJamForo01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamForo01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamForo01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamForo01.Location = new System.Drawing.Point(9, 55);
            this._o_TxTJamForo01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamForo01.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTJamForo01.Name = "_o_TxTJamForo01";
            this._o_TxTJamForo01.PromptChar = ' ';
            this._o_TxTJamForo01.Size = new System.Drawing.Size(214, 49);
            this._o_TxTJamForo01.TabIndex = 206;
            this._o_TxTJamForo01.Text = "0";
            this._o_TxTJamForo01.Enter += new System.EventHandler(this._o_TxTJamForo_Enter);
            this._o_TxTJamForo01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJamForo01.Leave += new System.EventHandler(this._o_TxTJamForo_Leave);
            // 
            // _o_TxTFeeForo01
            // 
            this._o_TxTFeeForo01._a_p_float = 0;
            this._o_TxTFeeForo01._a_p_int = 0;
            this._o_TxTFeeForo01._a_P_isDateMiladi = true;
            this._o_TxTFeeForo01._a_P_isEnterNextTab = true;
            this._o_TxTFeeForo01._a_P_isFullSelectText = false;
            this._o_TxTFeeForo01._a_P_isNot0Digit = false;
            this._o_TxTFeeForo01._a_P_isNullTxt = false;
            this._o_TxTFeeForo01._a_P_isPassCtrl = false;
            this._o_TxTFeeForo01._a_P_isTitleTxt = false;
            this._o_TxTFeeForo01._a_p_lblvalue = false;
            this._o_TxTFeeForo01._a_p_MaxLength = 18;
            this._o_TxTFeeForo01._a_p_StateTxt = "قیمت";
            this._o_TxTFeeForo01._a_P_ValueTitleTxT = "";
            this._o_TxTFeeForo01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeForo01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeForo01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeForo01.Location = new System.Drawing.Point(303, 55);
            this._o_TxTFeeForo01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFeeForo01.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTFeeForo01.Name = "_o_TxTFeeForo01";
            this._o_TxTFeeForo01.PromptChar = ' ';
            this._o_TxTFeeForo01.Size = new System.Drawing.Size(178, 49);
            this._o_TxTFeeForo01.TabIndex = 205;
            this._o_TxTFeeForo01.Text = "0";
            this._o_TxTFeeForo01.Enter += new System.EventHandler(this._o_TxTFeeForo_Enter);
            this._o_TxTFeeForo01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFeeForo01.Leave += new System.EventHandler(this._o_TxTFeeForo_Leave);
            // 
            // _o_TxTKarmozdForo01
            // 
            this._o_TxTKarmozdForo01._a_p_float = 0;
            this._o_TxTKarmozdForo01._a_p_int = 0;
            this._o_TxTKarmozdForo01._a_P_isDateMiladi = true;
            this._o_TxTKarmozdForo01._a_P_isEnterNextTab = true;
            this._o_TxTKarmozdForo01._a_P_isFullSelectText = false;
            this._o_TxTKarmozdForo01._a_P_isNot0Digit = false;
            this._o_TxTKarmozdForo01._a_P_isNullTxt = false;
            this._o_TxTKarmozdForo01._a_P_isPassCtrl = false;
            this._o_TxTKarmozdForo01._a_P_isTitleTxt = false;
            this._o_TxTKarmozdForo01._a_p_lblvalue = false;
            this._o_TxTKarmozdForo01._a_p_MaxLength = 18;
            this._o_TxTKarmozdForo01._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozdForo01._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozdForo01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozdForo01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozdForo01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozdForo01.Location = new System.Drawing.Point(1617, 55);
            this._o_TxTKarmozdForo01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozdForo01.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTKarmozdForo01.Name = "_o_TxTKarmozdForo01";
            this._o_TxTKarmozdForo01.PromptChar = ' ';
            this._o_TxTKarmozdForo01.Size = new System.Drawing.Size(258, 49);
            this._o_TxTKarmozdForo01.TabIndex = 200;
            this._o_TxTKarmozdForo01.Text = "0";
            this._o_TxTKarmozdForo01.Enter += new System.EventHandler(this._o_TxTKarmozdForo_Enter);
            this._o_TxTKarmozdForo01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTKarmozdForo01.Leave += new System.EventHandler(this._o_TxTKarmozdForo_Leave);
            // 
            // _o_lblKarmozdForo01
            // 
            this._o_lblKarmozdForo01.AutoSize = true;
            this._o_lblKarmozdForo01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdForo01.Location = new System.Drawing.Point(1874, 60);
            this._o_lblKarmozdForo01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozdForo01.Name = "_o_lblKarmozdForo01";
            this._o_lblKarmozdForo01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdForo01.Size = new System.Drawing.Size(89, 42);
            this._o_lblKarmozdForo01.TabIndex = 1;
            this._o_lblKarmozdForo01.Text = "کارمزد  :";
            // 
            // _o_lblJamForo01
            // 
            this._o_lblJamForo01.AutoSize = true;
            this._o_lblJamForo01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamForo01.Location = new System.Drawing.Point(231, 60);
            this._o_lblJamForo01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamForo01.Name = "_o_lblJamForo01";
            this._o_lblJamForo01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamForo01.Size = new System.Drawing.Size(63, 42);
            this._o_lblJamForo01.TabIndex = 42;
            this._o_lblJamForo01.Text = "جمع :";
            // 
            // _o_lblDarsadSood01
            // 
            this._o_lblDarsadSood01.AutoSize = true;
            this._o_lblDarsadSood01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadSood01.Location = new System.Drawing.Point(1218, 60);
            this._o_lblDarsadSood01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadSood01.Name = "_o_lblDarsadSood01";
            this._o_lblDarsadSood01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadSood01.Size = new System.Drawing.Size(115, 42);
            this._o_lblDarsadSood01.TabIndex = 49;
            this._o_lblDarsadSood01.Text = "درصد سود :";
            // 
            // _o_lblDarsadKarForo01
            // 
            this._o_lblDarsadKarForo01.AutoSize = true;
            this._o_lblDarsadKarForo01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKarForo01.Location = new System.Drawing.Point(1450, 60);
            this._o_lblDarsadKarForo01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadKarForo01.Name = "_o_lblDarsadKarForo01";
            this._o_lblDarsadKarForo01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKarForo01.Size = new System.Drawing.Size(128, 42);
            this._o_lblDarsadKarForo01.TabIndex = 301;
            this._o_lblDarsadKarForo01.Text = "درصد خروج :";
            // 
            // _o_lblFeeForo01
            // 
            this._o_lblFeeForo01.AutoSize = true;
            this._o_lblFeeForo01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFeeForo01.Location = new System.Drawing.Point(482, 60);
            this._o_lblFeeForo01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFeeForo01.Name = "_o_lblFeeForo01";
            this._o_lblFeeForo01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeForo01.Size = new System.Drawing.Size(93, 42);
            this._o_lblFeeForo01.TabIndex = 40;
            this._o_lblFeeForo01.Text = "نرخ طلا  :";
            // 
            // _o_GrpKhar
            // 
            this._o_GrpKhar.BackColor = System.Drawing.Color.LightSteelBlue;
            this._o_GrpKhar.Controls.Add(this._o_TxTKarmozdKhroj01);
            this._o_GrpKhar.Controls.Add(this._o_lblKarmozdKhroj01);
            this._o_GrpKhar.Controls.Add(this._o_TxTDarsadKhroj01);
            this._o_GrpKhar.Controls.Add(this._o_lblDarsadKhroj01);
            this._o_GrpKhar.Controls.Add(this._o_TxTDarsadBarcode01);
            this._o_GrpKhar.Controls.Add(this._o_lblDarsadKharidBarcode01);
            this._o_GrpKhar.Controls.Add(this._o_TxTDarsadKharid01);
            this._o_GrpKhar.Controls.Add(this._o_lblDarsadKharid01);
            this._o_GrpKhar.Controls.Add(this._o_TxTFeeKhar01);
            this._o_GrpKhar.Controls.Add(this._o_TxTKarmozdBarcode01);
            this._o_GrpKhar.Controls.Add(this._o_LblKarmozdBarcode01);
            this._o_GrpKhar.Controls.Add(this._o_TxTJamKhar01);
            this._o_GrpKhar.Controls.Add(this._o_lblJamKhar01);
            this._o_GrpKhar.Controls.Add(this._o_lblFeeKhar01);
            this._o_GrpKhar.Controls.Add(this._o_TxTKarmozdKhar01);
            this._o_GrpKhar.Controls.Add(this._o_lblKarmozdKhar01);
            this._o_GrpKhar.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GrpKhar.Location = new System.Drawing.Point(3, 252);
            this._o_GrpKhar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpKhar.Name = "_o_GrpKhar";
            this._o_GrpKhar.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpKhar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpKhar.Size = new System.Drawing.Size(2025, 132);
            this._o_GrpKhar.TabIndex = 10;
            this._o_GrpKhar.TabStop = false;
            this._o_GrpKhar.Text = "مشخصات ورود کالا";
            // 
            // _o_TxTKarmozdKhroj01
            // 
            this._o_TxTKarmozdKhroj01._a_p_float = 0;
            this._o_TxTKarmozdKhroj01._a_p_int = 0;
            this._o_TxTKarmozdKhroj01._a_P_isDateMiladi = true;
            this._o_TxTKarmozdKhroj01._a_P_isEnterNextTab = true;
            this._o_TxTKarmozdKhroj01._a_P_isFullSelectText = false;
            this._o_TxTKarmozdKhroj01._a_P_isNot0Digit = false;
            this._o_TxTKarmozdKhroj01._a_P_isNullTxt = false;
            this._o_TxTKarmozdKhroj01._a_P_isPassCtrl = false;
            this._o_TxTKarmozdKhroj01._a_P_isTitleTxt = false;
            this._o_TxTKarmozdKhroj01._a_p_lblvalue = false;
            this._o_TxTKarmozdKhroj01._a_p_MaxLength = 15;
            this._o_TxTKarmozdKhroj01._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozdKhroj01._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozdKhroj01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozdKhroj01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozdKhroj01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozdKhroj01.Location = new System.Drawing.Point(1222, 54);
            this._o_TxTKarmozdKhroj01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozdKhroj01.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTKarmozdKhroj01.Name = "_o_TxTKarmozdKhroj01";
            this._o_TxTKarmozdKhroj01.PromptChar = ' ';
            this._o_TxTKarmozdKhroj01.Size = new System.Drawing.Size(225, 46);
            this._o_TxTKarmozdKhroj01.TabIndex = 102;
            this._o_TxTKarmozdKhroj01.Text = "0";
            this._o_TxTKarmozdKhroj01.Enter += new System.EventHandler(this._o_TxTKarmozdKhroj_Enter);
            this._o_TxTKarmozdKhroj01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTKarmozdKhroj01.Leave += new System.EventHandler(this._o_TxTKarmozdKhroj_Leave);
            // 
            // _o_lblKarmozdKhroj01
            // 
            this._o_lblKarmozdKhroj01.AutoSize = true;
            this._o_lblKarmozdKhroj01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdKhroj01.Location = new System.Drawing.Point(1444, 60);
            this._o_lblKarmozdKhroj01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozdKhroj01.Name = "_o_lblKarmozdKhroj01";
            this._o_lblKarmozdKhroj01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdKhroj01.Size = new System.Drawing.Size(136, 38);
            this._o_lblKarmozdKhroj01.TabIndex = 50;
            this._o_lblKarmozdKhroj01.Text = " کارمزد فروش :";
            // 
            // _o_TxTDarsadKhroj01
            // 
            this._o_TxTDarsadKhroj01._a_p_float = 1;
            this._o_TxTDarsadKhroj01._a_p_int = 2;
            this._o_TxTDarsadKhroj01._a_P_isDateMiladi = true;
            this._o_TxTDarsadKhroj01._a_P_isEnterNextTab = true;
            this._o_TxTDarsadKhroj01._a_P_isFullSelectText = false;
            this._o_TxTDarsadKhroj01._a_P_isNot0Digit = false;
            this._o_TxTDarsadKhroj01._a_P_isNullTxt = false;
            this._o_TxTDarsadKhroj01._a_P_isPassCtrl = false;
            this._o_TxTDarsadKhroj01._a_P_isTitleTxt = false;
            this._o_TxTDarsadKhroj01._a_p_lblvalue = false;
            this._o_TxTDarsadKhroj01._a_p_MaxLength = 4;
            this._o_TxTDarsadKhroj01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsadKhroj01._a_P_ValueTitleTxT = "";
            this._o_TxTDarsadKhroj01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsadKhroj01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsadKhroj01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsadKhroj01.Location = new System.Drawing.Point(1152, 55);
            this._o_TxTDarsadKhroj01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDarsadKhroj01.Mask = "CCCC";
            this._o_TxTDarsadKhroj01.Name = "_o_TxTDarsadKhroj01";
            this._o_TxTDarsadKhroj01.PromptChar = ' ';
            this._o_TxTDarsadKhroj01.Size = new System.Drawing.Size(62, 46);
            this._o_TxTDarsadKhroj01.TabIndex = 103;
            this._o_TxTDarsadKhroj01.Text = "0";
            this._o_TxTDarsadKhroj01.Enter += new System.EventHandler(this._o_TxTDarsadKhroj_Enter);
            this._o_TxTDarsadKhroj01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTDarsadKhroj01.Leave += new System.EventHandler(this._o_TxTDarsadKhroj_Leave);
            // 
            // _o_lblDarsadKhroj01
            // 
            this._o_lblDarsadKhroj01.AutoSize = true;
            this._o_lblDarsadKhroj01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKhroj01.Location = new System.Drawing.Point(1123, 60);
            this._o_lblDarsadKhroj01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadKhroj01.Name = "_o_lblDarsadKhroj01";
            this._o_lblDarsadKhroj01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKhroj01.Size = new System.Drawing.Size(28, 38);
            this._o_lblDarsadKhroj01.TabIndex = 49;
            this._o_lblDarsadKhroj01.Text = "%";
            // 
            // _o_TxTDarsadBarcode01
            // 
            this._o_TxTDarsadBarcode01._a_p_float = 1;
            this._o_TxTDarsadBarcode01._a_p_int = 2;
            this._o_TxTDarsadBarcode01._a_P_isDateMiladi = true;
            this._o_TxTDarsadBarcode01._a_P_isEnterNextTab = true;
            this._o_TxTDarsadBarcode01._a_P_isFullSelectText = false;
            this._o_TxTDarsadBarcode01._a_P_isNot0Digit = false;
            this._o_TxTDarsadBarcode01._a_P_isNullTxt = false;
            this._o_TxTDarsadBarcode01._a_P_isPassCtrl = false;
            this._o_TxTDarsadBarcode01._a_P_isTitleTxt = false;
            this._o_TxTDarsadBarcode01._a_p_lblvalue = false;
            this._o_TxTDarsadBarcode01._a_p_MaxLength = 4;
            this._o_TxTDarsadBarcode01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsadBarcode01._a_P_ValueTitleTxT = "";
            this._o_TxTDarsadBarcode01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsadBarcode01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsadBarcode01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsadBarcode01.Location = new System.Drawing.Point(609, 54);
            this._o_TxTDarsadBarcode01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDarsadBarcode01.Mask = "CCCC";
            this._o_TxTDarsadBarcode01.Name = "_o_TxTDarsadBarcode01";
            this._o_TxTDarsadBarcode01.PromptChar = ' ';
            this._o_TxTDarsadBarcode01.Size = new System.Drawing.Size(62, 46);
            this._o_TxTDarsadBarcode01.TabIndex = 105;
            this._o_TxTDarsadBarcode01.Text = "0";
            this._o_TxTDarsadBarcode01.Enter += new System.EventHandler(this._o_TxTDarsadBarcode_Enter);
            this._o_TxTDarsadBarcode01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDarsadKharidBarcode01
            // 
            this._o_lblDarsadKharidBarcode01.AutoSize = true;
            this._o_lblDarsadKharidBarcode01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKharidBarcode01.Location = new System.Drawing.Point(581, 60);
            this._o_lblDarsadKharidBarcode01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadKharidBarcode01.Name = "_o_lblDarsadKharidBarcode01";
            this._o_lblDarsadKharidBarcode01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKharidBarcode01.Size = new System.Drawing.Size(28, 38);
            this._o_lblDarsadKharidBarcode01.TabIndex = 46;
            this._o_lblDarsadKharidBarcode01.Text = "%";
            // 
            // _o_TxTDarsadKharid01
            // 
            this._o_TxTDarsadKharid01._a_p_float = 1;
            this._o_TxTDarsadKharid01._a_p_int = 2;
            this._o_TxTDarsadKharid01._a_P_isDateMiladi = true;
            this._o_TxTDarsadKharid01._a_P_isEnterNextTab = true;
            this._o_TxTDarsadKharid01._a_P_isFullSelectText = false;
            this._o_TxTDarsadKharid01._a_P_isNot0Digit = false;
            this._o_TxTDarsadKharid01._a_P_isNullTxt = false;
            this._o_TxTDarsadKharid01._a_P_isPassCtrl = false;
            this._o_TxTDarsadKharid01._a_P_isTitleTxt = false;
            this._o_TxTDarsadKharid01._a_p_lblvalue = false;
            this._o_TxTDarsadKharid01._a_p_MaxLength = 4;
            this._o_TxTDarsadKharid01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsadKharid01._a_P_ValueTitleTxT = "";
            this._o_TxTDarsadKharid01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsadKharid01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsadKharid01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsadKharid01.Location = new System.Drawing.Point(1617, 54);
            this._o_TxTDarsadKharid01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDarsadKharid01.Mask = "CCCC";
            this._o_TxTDarsadKharid01.Name = "_o_TxTDarsadKharid01";
            this._o_TxTDarsadKharid01.PromptChar = ' ';
            this._o_TxTDarsadKharid01.Size = new System.Drawing.Size(62, 46);
            this._o_TxTDarsadKharid01.TabIndex = 101;
            this._o_TxTDarsadKharid01.Text = "0";
            this._o_TxTDarsadKharid01.Enter += new System.EventHandler(this._o_TxTDarsadKharid_Enter);
            this._o_TxTDarsadKharid01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblDarsadKharid01
            // 
            this._o_lblDarsadKharid01.AutoSize = true;
            this._o_lblDarsadKharid01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsadKharid01.Location = new System.Drawing.Point(1588, 60);
            this._o_lblDarsadKharid01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadKharid01.Name = "_o_lblDarsadKharid01";
            this._o_lblDarsadKharid01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadKharid01.Size = new System.Drawing.Size(28, 38);
            this._o_lblDarsadKharid01.TabIndex = 44;
            this._o_lblDarsadKharid01.Text = "%";
            // 
            // _o_TxTFeeKhar01
            // 
            this._o_TxTFeeKhar01._a_p_float = 0;
            this._o_TxTFeeKhar01._a_p_int = 0;
            this._o_TxTFeeKhar01._a_P_isDateMiladi = true;
            this._o_TxTFeeKhar01._a_P_isEnterNextTab = true;
            this._o_TxTFeeKhar01._a_P_isFullSelectText = false;
            this._o_TxTFeeKhar01._a_P_isNot0Digit = false;
            this._o_TxTFeeKhar01._a_P_isNullTxt = false;
            this._o_TxTFeeKhar01._a_P_isPassCtrl = false;
            this._o_TxTFeeKhar01._a_P_isTitleTxt = false;
            this._o_TxTFeeKhar01._a_p_lblvalue = false;
            this._o_TxTFeeKhar01._a_p_MaxLength = 18;
            this._o_TxTFeeKhar01._a_p_StateTxt = "قیمت";
            this._o_TxTFeeKhar01._a_P_ValueTitleTxT = "";
            this._o_TxTFeeKhar01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeKhar01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeKhar01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeKhar01.Location = new System.Drawing.Point(303, 54);
            this._o_TxTFeeKhar01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFeeKhar01.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTFeeKhar01.Name = "_o_TxTFeeKhar01";
            this._o_TxTFeeKhar01.PromptChar = ' ';
            this._o_TxTFeeKhar01.Size = new System.Drawing.Size(178, 46);
            this._o_TxTFeeKhar01.TabIndex = 106;
            this._o_TxTFeeKhar01.Text = "0";
            this._o_TxTFeeKhar01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFeeKhar01.Leave += new System.EventHandler(this._o_TxTFeeKhar_Leave);
            // 
            // _o_TxTKarmozdBarcode01
            // 
            this._o_TxTKarmozdBarcode01._a_p_float = 0;
            this._o_TxTKarmozdBarcode01._a_p_int = 0;
            this._o_TxTKarmozdBarcode01._a_P_isDateMiladi = true;
            this._o_TxTKarmozdBarcode01._a_P_isEnterNextTab = true;
            this._o_TxTKarmozdBarcode01._a_P_isFullSelectText = false;
            this._o_TxTKarmozdBarcode01._a_P_isNot0Digit = false;
            this._o_TxTKarmozdBarcode01._a_P_isNullTxt = false;
            this._o_TxTKarmozdBarcode01._a_P_isPassCtrl = false;
            this._o_TxTKarmozdBarcode01._a_P_isTitleTxt = false;
            this._o_TxTKarmozdBarcode01._a_p_lblvalue = false;
            this._o_TxTKarmozdBarcode01._a_p_MaxLength = 15;
            this._o_TxTKarmozdBarcode01._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozdBarcode01._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozdBarcode01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozdBarcode01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozdBarcode01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozdBarcode01.Location = new System.Drawing.Point(679, 54);
            this._o_TxTKarmozdBarcode01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozdBarcode01.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTKarmozdBarcode01.Name = "_o_TxTKarmozdBarcode01";
            this._o_TxTKarmozdBarcode01.PromptChar = ' ';
            this._o_TxTKarmozdBarcode01.Size = new System.Drawing.Size(295, 46);
            this._o_TxTKarmozdBarcode01.TabIndex = 104;
            this._o_TxTKarmozdBarcode01.Text = "0";
            this._o_TxTKarmozdBarcode01.Enter += new System.EventHandler(this._o_TxTKarmozdBarcode_Enter);
            this._o_TxTKarmozdBarcode01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_LblKarmozdBarcode01
            // 
            this._o_LblKarmozdBarcode01.AutoSize = true;
            this._o_LblKarmozdBarcode01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblKarmozdBarcode01.Location = new System.Drawing.Point(981, 60);
            this._o_LblKarmozdBarcode01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblKarmozdBarcode01.Name = "_o_LblKarmozdBarcode01";
            this._o_LblKarmozdBarcode01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblKarmozdBarcode01.Size = new System.Drawing.Size(78, 38);
            this._o_LblKarmozdBarcode01.TabIndex = 43;
            this._o_LblKarmozdBarcode01.Text = " اتیکت :";
            // 
            // _o_TxTJamKhar01
            // 
            this._o_TxTJamKhar01._a_p_float = 0;
            this._o_TxTJamKhar01._a_p_int = 0;
            this._o_TxTJamKhar01._a_P_isDateMiladi = true;
            this._o_TxTJamKhar01._a_P_isEnterNextTab = true;
            this._o_TxTJamKhar01._a_P_isFullSelectText = false;
            this._o_TxTJamKhar01._a_P_isNot0Digit = false;
            this._o_TxTJamKhar01._a_P_isNullTxt = false;
            this._o_TxTJamKhar01._a_P_isPassCtrl = false;
            this._o_TxTJamKhar01._a_P_isTitleTxt = false;
            this._o_TxTJamKhar01._a_p_lblvalue = false;
            this._o_TxTJamKhar01._a_p_MaxLength = 18;
            this._o_TxTJamKhar01._a_p_StateTxt = "قیمت";
            this._o_TxTJamKhar01._a_P_ValueTitleTxT = "";
            this._o_TxTJamKhar01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamKhar01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamKhar01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamKhar01.Location = new System.Drawing.Point(9, 54);
            this._o_TxTJamKhar01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJamKhar01.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTJamKhar01.Name = "_o_TxTJamKhar01";
            this._o_TxTJamKhar01.PromptChar = ' ';
            this._o_TxTJamKhar01.Size = new System.Drawing.Size(214, 46);
            this._o_TxTJamKhar01.TabIndex = 108;
            this._o_TxTJamKhar01.Text = "0";
            this._o_TxTJamKhar01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJamKhar01.Leave += new System.EventHandler(this._o_TxTJamKhar_Leave);
            // 
            // _o_lblJamKhar01
            // 
            this._o_lblJamKhar01.AutoSize = true;
            this._o_lblJamKhar01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJamKhar01.Location = new System.Drawing.Point(231, 60);
            this._o_lblJamKhar01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJamKhar01.Name = "_o_lblJamKhar01";
            this._o_lblJamKhar01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJamKhar01.Size = new System.Drawing.Size(64, 38);
            this._o_lblJamKhar01.TabIndex = 42;
            this._o_lblJamKhar01.Text = "جمع  :";
            // 
            // _o_lblFeeKhar01
            // 
            this._o_lblFeeKhar01.AutoSize = true;
            this._o_lblFeeKhar01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFeeKhar01.Location = new System.Drawing.Point(486, 58);
            this._o_lblFeeKhar01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFeeKhar01.Name = "_o_lblFeeKhar01";
            this._o_lblFeeKhar01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFeeKhar01.Size = new System.Drawing.Size(55, 38);
            this._o_lblFeeKhar01.TabIndex = 40;
            this._o_lblFeeKhar01.Text = "نرخ :";
            // 
            // _o_TxTKarmozdKhar01
            // 
            this._o_TxTKarmozdKhar01._a_p_float = 0;
            this._o_TxTKarmozdKhar01._a_p_int = 0;
            this._o_TxTKarmozdKhar01._a_P_isDateMiladi = true;
            this._o_TxTKarmozdKhar01._a_P_isEnterNextTab = true;
            this._o_TxTKarmozdKhar01._a_P_isFullSelectText = false;
            this._o_TxTKarmozdKhar01._a_P_isNot0Digit = false;
            this._o_TxTKarmozdKhar01._a_P_isNullTxt = false;
            this._o_TxTKarmozdKhar01._a_P_isPassCtrl = false;
            this._o_TxTKarmozdKhar01._a_P_isTitleTxt = false;
            this._o_TxTKarmozdKhar01._a_p_lblvalue = false;
            this._o_TxTKarmozdKhar01._a_p_MaxLength = 15;
            this._o_TxTKarmozdKhar01._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozdKhar01._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozdKhar01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozdKhar01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozdKhar01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozdKhar01.Location = new System.Drawing.Point(1684, 54);
            this._o_TxTKarmozdKhar01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozdKhar01.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTKarmozdKhar01.Name = "_o_TxTKarmozdKhar01";
            this._o_TxTKarmozdKhar01.PromptChar = ' ';
            this._o_TxTKarmozdKhar01.Size = new System.Drawing.Size(190, 46);
            this._o_TxTKarmozdKhar01.TabIndex = 100;
            this._o_TxTKarmozdKhar01.Text = "0";
            this._o_TxTKarmozdKhar01.Enter += new System.EventHandler(this._o_TxTKarmozdKhar_Enter);
            this._o_TxTKarmozdKhar01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTKarmozdKhar01.Leave += new System.EventHandler(this._o_TxTKarmozdKhar_Leave);
            // 
            // _o_lblKarmozdKhar01
            // 
            this._o_lblKarmozdKhar01.AutoSize = true;
            this._o_lblKarmozdKhar01.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozdKhar01.Location = new System.Drawing.Point(1874, 60);
            this._o_lblKarmozdKhar01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozdKhar01.Name = "_o_lblKarmozdKhar01";
            this._o_lblKarmozdKhar01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozdKhar01.Size = new System.Drawing.Size(128, 38);
            this._o_lblKarmozdKhar01.TabIndex = 1;
            this._o_lblKarmozdKhar01.Text = " کارمزد خرید :";
            // 
            // _o_GrpDetail
            // 
            this._o_GrpDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_GrpDetail.Controls.Add(this._o_TxTCodeKala01);
            this._o_GrpDetail.Controls.Add(this._o_TxTSharh1);
            this._o_GrpDetail.Controls.Add(this._o_lblSharh1);
            this._o_GrpDetail.Controls.Add(this._o_TxTRFID);
            this._o_GrpDetail.Controls.Add(this._o_TxTName);
            this._o_GrpDetail.Controls.Add(this._o_TxTKhazne);
            this._o_GrpDetail.Controls.Add(this._o_lblName);
            this._o_GrpDetail.Controls.Add(this._o_lblHesab);
            this._o_GrpDetail.Controls.Add(this._o_TxTHesab);
            this._o_GrpDetail.Controls.Add(this._o_TxTArzFr);
            this._o_GrpDetail.Controls.Add(this._o_TxTArzKh);
            this._o_GrpDetail.Controls.Add(this._o_TxTSerialCode);
            this._o_GrpDetail.Controls.Add(this._o_TxTTedad01);
            this._o_GrpDetail.Controls.Add(this._o_TxTSharh01);
            this._o_GrpDetail.Controls.Add(this._o_GetBarcode);
            this._o_GrpDetail.Controls.Add(this._o_PicJew);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn750_01);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn750_01);
            this._o_GrpDetail.Controls.Add(this._o_TxTAyar01);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn01);
            this._o_GrpDetail.Controls.Add(this._o_LblVazn01);
            this._o_GrpDetail.Controls.Add(this._o_TxTJewCode);
            this._o_GrpDetail.Controls.Add(this._o_LblJewCode);
            this._o_GrpDetail.Controls.Add(this._o_LblCodeKala01);
            this._o_GrpDetail.Controls.Add(this._o_LblAyar01);
            this._o_GrpDetail.Controls.Add(this._o_lblArzKh);
            this._o_GrpDetail.Controls.Add(this._o_lblKhazane);
            this._o_GrpDetail.Controls.Add(this._o_lblRFID);
            this._o_GrpDetail.Controls.Add(this._o_lblArzFr);
            this._o_GrpDetail.Controls.Add(this._o_LblTedad01);
            this._o_GrpDetail.Controls.Add(this._o_lblSerialCode);
            this._o_GrpDetail.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GrpDetail.Location = new System.Drawing.Point(3, 3);
            this._o_GrpDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.Name = "_o_GrpDetail";
            this._o_GrpDetail.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GrpDetail.Size = new System.Drawing.Size(2025, 246);
            this._o_GrpDetail.TabIndex = 0;
            this._o_GrpDetail.TabStop = false;
            this._o_GrpDetail.Text = "مشخصات کالا";
            // 
            // _o_TxTCodeKala01
            // 
            this._o_TxTCodeKala01._a_p_float = 0;
            this._o_TxTCodeKala01._a_p_int = 0;
            this._o_TxTCodeKala01._a_P_isDateMiladi = true;
            this._o_TxTCodeKala01._a_P_isEnterNextTab = true;
            this._o_TxTCodeKala01._a_P_isFullSelectText = false;
            this._o_TxTCodeKala01._a_P_isNot0Digit = false;
            this._o_TxTCodeKala01._a_P_isNullTxt = false;
            this._o_TxTCodeKala01._a_P_isPassCtrl = false;
            this._o_TxTCodeKala01._a_P_isTitleTxt = false;
            this._o_TxTCodeKala01._a_p_lblvalue = false;
            this._o_TxTCodeKala01._a_p_MaxLength = 8;
            this._o_TxTCodeKala01._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeKala01._a_P_ValueTitleTxT = "";
            this._o_TxTCodeKala01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala01.Enabled = false;
            this._o_TxTCodeKala01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeKala01.Location = new System.Drawing.Point(1804, 108);
            this._o_TxTCodeKala01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeKala01.Mask = "00000000";
            this._o_TxTCodeKala01.Name = "_o_TxTCodeKala01";
            this._o_TxTCodeKala01.PromptChar = ' ';
            this._o_TxTCodeKala01.Size = new System.Drawing.Size(96, 49);
            this._o_TxTCodeKala01.TabIndex = 2;
            this._o_TxTCodeKala01.Text = "0";
            this._o_TxTCodeKala01.TextChanged += new System.EventHandler(this._o_TxTCodeKala01_TextChanged);
            // 
            // _o_TxTSharh1
            // 
            this._o_TxTSharh1._a_p_float = 0;
            this._o_TxTSharh1._a_p_int = 0;
            this._o_TxTSharh1._a_P_isDateMiladi = true;
            this._o_TxTSharh1._a_P_isEnterNextTab = true;
            this._o_TxTSharh1._a_P_isFullSelectText = false;
            this._o_TxTSharh1._a_P_isNot0Digit = false;
            this._o_TxTSharh1._a_P_isNullTxt = false;
            this._o_TxTSharh1._a_P_isPassCtrl = false;
            this._o_TxTSharh1._a_P_isTitleTxt = false;
            this._o_TxTSharh1._a_p_lblvalue = false;
            this._o_TxTSharh1._a_p_MaxLength = 30;
            this._o_TxTSharh1._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh1._a_P_ValueTitleTxT = "";
            this._o_TxTSharh1.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSharh1.Location = new System.Drawing.Point(1052, 172);
            this._o_TxTSharh1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSharh1.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh1.Name = "_o_TxTSharh1";
            this._o_TxTSharh1.PromptChar = ' ';
            this._o_TxTSharh1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh1.Size = new System.Drawing.Size(353, 49);
            this._o_TxTSharh1.TabIndex = 54;
            // 
            // _o_lblSharh1
            // 
            this._o_lblSharh1.AutoSize = true;
            this._o_lblSharh1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblSharh1.Location = new System.Drawing.Point(1408, 172);
            this._o_lblSharh1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSharh1.Name = "_o_lblSharh1";
            this._o_lblSharh1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSharh1.Size = new System.Drawing.Size(67, 42);
            this._o_lblSharh1.TabIndex = 61;
            this._o_lblSharh1.Text = "شرح :";
            // 
            // _o_TxTRFID
            // 
            this._o_TxTRFID._a_p_float = 0;
            this._o_TxTRFID._a_p_int = 0;
            this._o_TxTRFID._a_P_isDateMiladi = true;
            this._o_TxTRFID._a_P_isEnterNextTab = true;
            this._o_TxTRFID._a_P_isFullSelectText = false;
            this._o_TxTRFID._a_P_isNot0Digit = false;
            this._o_TxTRFID._a_P_isNullTxt = false;
            this._o_TxTRFID._a_P_isPassCtrl = false;
            this._o_TxTRFID._a_P_isTitleTxt = false;
            this._o_TxTRFID._a_p_lblvalue = false;
            this._o_TxTRFID._a_p_MaxLength = 100;
            this._o_TxTRFID._a_p_StateTxt = "بیحالت";
            this._o_TxTRFID._a_P_ValueTitleTxT = "";
            this._o_TxTRFID.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTRFID.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTRFID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTRFID.Location = new System.Drawing.Point(609, 45);
            this._o_TxTRFID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTRFID.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC" +
    "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTRFID.Name = "_o_TxTRFID";
            this._o_TxTRFID.PromptChar = ' ';
            this._o_TxTRFID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTRFID.Size = new System.Drawing.Size(796, 49);
            this._o_TxTRFID.TabIndex = 45;
            this._o_TxTRFID.TextChanged += new System.EventHandler(this._o_TxTRFID_TextChanged);
            this._o_TxTRFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTRFID_KeyDown);
            // 
            // _o_TxTName
            // 
            this._o_TxTName._a_p_float = 0;
            this._o_TxTName._a_p_int = 0;
            this._o_TxTName._a_P_isDateMiladi = true;
            this._o_TxTName._a_P_isEnterNextTab = false;
            this._o_TxTName._a_P_isFullSelectText = false;
            this._o_TxTName._a_P_isNot0Digit = false;
            this._o_TxTName._a_P_isNullTxt = false;
            this._o_TxTName._a_P_isPassCtrl = false;
            this._o_TxTName._a_P_isTitleTxt = false;
            this._o_TxTName._a_p_lblvalue = false;
            this._o_TxTName._a_p_MaxLength = 30;
            this._o_TxTName._a_p_StateTxt = "بیحالت";
            this._o_TxTName._a_P_ValueTitleTxT = "";
            this._o_TxTName.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTName.Enabled = false;
            this._o_TxTName.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTName.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTName.Location = new System.Drawing.Point(1052, 108);
            this._o_TxTName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTName.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTName.Name = "_o_TxTName";
            this._o_TxTName.PromptChar = ' ';
            this._o_TxTName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTName.Size = new System.Drawing.Size(353, 49);
            this._o_TxTName.TabIndex = 41;
            this._o_TxTName.Visible = false;
            this._o_TxTName.Click += new System.EventHandler(this._o_TxTName_Click);
            this._o_TxTName.Leave += new System.EventHandler(this._o_TxTName_Leave);
            // 
            // _o_TxTKhazne
            // 
            this._o_TxTKhazne._a_p_float = 0;
            this._o_TxTKhazne._a_p_int = 0;
            this._o_TxTKhazne._a_P_isDateMiladi = true;
            this._o_TxTKhazne._a_P_isEnterNextTab = true;
            this._o_TxTKhazne._a_P_isFullSelectText = false;
            this._o_TxTKhazne._a_P_isNot0Digit = false;
            this._o_TxTKhazne._a_P_isNullTxt = false;
            this._o_TxTKhazne._a_P_isPassCtrl = false;
            this._o_TxTKhazne._a_P_isTitleTxt = false;
            this._o_TxTKhazne._a_p_lblvalue = false;
            this._o_TxTKhazne._a_p_MaxLength = 100;
            this._o_TxTKhazne._a_p_StateTxt = "بیحالت";
            this._o_TxTKhazne._a_P_ValueTitleTxT = "";
            this._o_TxTKhazne.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKhazne.Enabled = false;
            this._o_TxTKhazne.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKhazne.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKhazne.Location = new System.Drawing.Point(748, 108);
            this._o_TxTKhazne.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKhazne.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC" +
    "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKhazne.Name = "_o_TxTKhazne";
            this._o_TxTKhazne.PromptChar = ' ';
            this._o_TxTKhazne.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKhazne.Size = new System.Drawing.Size(226, 49);
            this._o_TxTKhazne.TabIndex = 45;
            // 
            // _o_lblName
            // 
            this._o_lblName.AutoSize = true;
            this._o_lblName.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold);
            this._o_lblName.Location = new System.Drawing.Point(1408, 111);
            this._o_lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblName.Size = new System.Drawing.Size(74, 42);
            this._o_lblName.TabIndex = 56;
            this._o_lblName.Text = "عنوان :";
            this._o_lblName.Visible = false;
            // 
            // _o_lblHesab
            // 
            this._o_lblHesab.AutoSize = true;
            this._o_lblHesab.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblHesab.Location = new System.Drawing.Point(664, 114);
            this._o_lblHesab.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblHesab.Name = "_o_lblHesab";
            this._o_lblHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblHesab.Size = new System.Drawing.Size(81, 42);
            this._o_lblHesab.TabIndex = 54;
            this._o_lblHesab.Text = "حساب :";
            // 
            // _o_TxTHesab
            // 
            this._o_TxTHesab._a_p_float = 0;
            this._o_TxTHesab._a_p_int = 0;
            this._o_TxTHesab._a_P_isDateMiladi = true;
            this._o_TxTHesab._a_P_isEnterNextTab = true;
            this._o_TxTHesab._a_P_isFullSelectText = false;
            this._o_TxTHesab._a_P_isNot0Digit = false;
            this._o_TxTHesab._a_P_isNullTxt = false;
            this._o_TxTHesab._a_P_isPassCtrl = false;
            this._o_TxTHesab._a_P_isTitleTxt = false;
            this._o_TxTHesab._a_p_lblvalue = false;
            this._o_TxTHesab._a_p_MaxLength = 50;
            this._o_TxTHesab._a_p_StateTxt = "بیحالت";
            this._o_TxTHesab._a_P_ValueTitleTxT = "";
            this._o_TxTHesab.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTHesab.Enabled = false;
            this._o_TxTHesab.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTHesab.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTHesab.Location = new System.Drawing.Point(346, 108);
            this._o_TxTHesab.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTHesab.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTHesab.Name = "_o_TxTHesab";
            this._o_TxTHesab.PromptChar = ' ';
            this._o_TxTHesab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTHesab.Size = new System.Drawing.Size(316, 49);
            this._o_TxTHesab.TabIndex = 51;
            this._o_TxTHesab.Text = "0";
            // 
            // _o_TxTArzFr
            // 
            this._o_TxTArzFr._a_p_float = 0;
            this._o_TxTArzFr._a_p_int = 0;
            this._o_TxTArzFr._a_P_isDateMiladi = true;
            this._o_TxTArzFr._a_P_isEnterNextTab = true;
            this._o_TxTArzFr._a_P_isFullSelectText = false;
            this._o_TxTArzFr._a_P_isNot0Digit = false;
            this._o_TxTArzFr._a_P_isNullTxt = false;
            this._o_TxTArzFr._a_P_isPassCtrl = false;
            this._o_TxTArzFr._a_P_isTitleTxt = false;
            this._o_TxTArzFr._a_p_lblvalue = false;
            this._o_TxTArzFr._a_p_MaxLength = 50;
            this._o_TxTArzFr._a_p_StateTxt = "بیحالت";
            this._o_TxTArzFr._a_P_ValueTitleTxT = "";
            this._o_TxTArzFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTArzFr.Enabled = false;
            this._o_TxTArzFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTArzFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTArzFr.Location = new System.Drawing.Point(1487, 172);
            this._o_TxTArzFr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTArzFr.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTArzFr.Name = "_o_TxTArzFr";
            this._o_TxTArzFr.PromptChar = ' ';
            this._o_TxTArzFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTArzFr.Size = new System.Drawing.Size(174, 49);
            this._o_TxTArzFr.TabIndex = 53;
            // 
            // _o_TxTArzKh
            // 
            this._o_TxTArzKh._a_p_float = 0;
            this._o_TxTArzKh._a_p_int = 0;
            this._o_TxTArzKh._a_P_isDateMiladi = true;
            this._o_TxTArzKh._a_P_isEnterNextTab = true;
            this._o_TxTArzKh._a_P_isFullSelectText = false;
            this._o_TxTArzKh._a_P_isNot0Digit = false;
            this._o_TxTArzKh._a_P_isNullTxt = false;
            this._o_TxTArzKh._a_P_isPassCtrl = false;
            this._o_TxTArzKh._a_P_isTitleTxt = false;
            this._o_TxTArzKh._a_p_lblvalue = false;
            this._o_TxTArzKh._a_p_MaxLength = 50;
            this._o_TxTArzKh._a_p_StateTxt = "بیحالت";
            this._o_TxTArzKh._a_P_ValueTitleTxT = "";
            this._o_TxTArzKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTArzKh.Enabled = false;
            this._o_TxTArzKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTArzKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTArzKh.Location = new System.Drawing.Point(1761, 172);
            this._o_TxTArzKh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTArzKh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTArzKh.Name = "_o_TxTArzKh";
            this._o_TxTArzKh.PromptChar = ' ';
            this._o_TxTArzKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTArzKh.Size = new System.Drawing.Size(139, 49);
            this._o_TxTArzKh.TabIndex = 52;
            // 
            // _o_TxTSerialCode
            // 
            this._o_TxTSerialCode._a_p_float = 0;
            this._o_TxTSerialCode._a_p_int = 0;
            this._o_TxTSerialCode._a_P_isDateMiladi = true;
            this._o_TxTSerialCode._a_P_isEnterNextTab = true;
            this._o_TxTSerialCode._a_P_isFullSelectText = false;
            this._o_TxTSerialCode._a_P_isNot0Digit = false;
            this._o_TxTSerialCode._a_P_isNullTxt = false;
            this._o_TxTSerialCode._a_P_isPassCtrl = false;
            this._o_TxTSerialCode._a_P_isTitleTxt = false;
            this._o_TxTSerialCode._a_p_lblvalue = false;
            this._o_TxTSerialCode._a_p_MaxLength = 10;
            this._o_TxTSerialCode._a_p_StateTxt = "بیحالت";
            this._o_TxTSerialCode._a_P_ValueTitleTxT = "";
            this._o_TxTSerialCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSerialCode.Enabled = false;
            this._o_TxTSerialCode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSerialCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSerialCode.Location = new System.Drawing.Point(346, 45);
            this._o_TxTSerialCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSerialCode.Mask = "CCCCCCCCCC";
            this._o_TxTSerialCode.Name = "_o_TxTSerialCode";
            this._o_TxTSerialCode.PromptChar = ' ';
            this._o_TxTSerialCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSerialCode.Size = new System.Drawing.Size(178, 49);
            this._o_TxTSerialCode.TabIndex = 50;
            this._o_TxTSerialCode.Text = "0";
            this._o_TxTSerialCode.TextChanged += new System.EventHandler(this._o_TxTSerialCode_TextChanged);
            // 
            // _o_TxTTedad01
            // 
            this._o_TxTTedad01._a_p_float = 3;
            this._o_TxTTedad01._a_p_int = 4;
            this._o_TxTTedad01._a_P_isDateMiladi = true;
            this._o_TxTTedad01._a_P_isEnterNextTab = true;
            this._o_TxTTedad01._a_P_isFullSelectText = false;
            this._o_TxTTedad01._a_P_isNot0Digit = false;
            this._o_TxTTedad01._a_P_isNullTxt = false;
            this._o_TxTTedad01._a_P_isPassCtrl = false;
            this._o_TxTTedad01._a_P_isTitleTxt = false;
            this._o_TxTTedad01._a_p_lblvalue = false;
            this._o_TxTTedad01._a_p_MaxLength = 8;
            this._o_TxTTedad01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTTedad01._a_P_ValueTitleTxT = "";
            this._o_TxTTedad01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTedad01.Enabled = false;
            this._o_TxTTedad01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTedad01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTedad01.Location = new System.Drawing.Point(926, 169);
            this._o_TxTTedad01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTedad01.Mask = "CCCCCCCC";
            this._o_TxTTedad01.Name = "_o_TxTTedad01";
            this._o_TxTTedad01.PromptChar = ' ';
            this._o_TxTTedad01.Size = new System.Drawing.Size(48, 49);
            this._o_TxTTedad01.TabIndex = 4;
            this._o_TxTTedad01.Text = "0";
            // 
            // _o_TxTSharh01
            // 
            this._o_TxTSharh01._a_p_float = 0;
            this._o_TxTSharh01._a_p_int = 0;
            this._o_TxTSharh01._a_P_isDateMiladi = true;
            this._o_TxTSharh01._a_P_isEnterNextTab = true;
            this._o_TxTSharh01._a_P_isFullSelectText = false;
            this._o_TxTSharh01._a_P_isNot0Digit = false;
            this._o_TxTSharh01._a_P_isNullTxt = false;
            this._o_TxTSharh01._a_P_isPassCtrl = false;
            this._o_TxTSharh01._a_P_isTitleTxt = false;
            this._o_TxTSharh01._a_p_lblvalue = false;
            this._o_TxTSharh01._a_p_MaxLength = 50;
            this._o_TxTSharh01._a_p_StateTxt = "بیحالت";
            this._o_TxTSharh01._a_P_ValueTitleTxT = "";
            this._o_TxTSharh01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTSharh01.Enabled = false;
            this._o_TxTSharh01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSharh01.Location = new System.Drawing.Point(1487, 108);
            this._o_TxTSharh01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSharh01.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh01.Name = "_o_TxTSharh01";
            this._o_TxTSharh01.PromptChar = ' ';
            this._o_TxTSharh01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh01.Size = new System.Drawing.Size(313, 49);
            this._o_TxTSharh01.TabIndex = 3;
            this._o_TxTSharh01.Text = "0";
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
            this._o_GetBarcode.Enabled = false;
            this._o_GetBarcode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GetBarcode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_GetBarcode.Location = new System.Drawing.Point(1487, 45);
            this._o_GetBarcode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GetBarcode.Mask = "CCCCCCCCCC";
            this._o_GetBarcode.Name = "_o_GetBarcode";
            this._o_GetBarcode.PromptChar = ' ';
            this._o_GetBarcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_GetBarcode.Size = new System.Drawing.Size(154, 49);
            this._o_GetBarcode.TabIndex = 40;
            this._o_GetBarcode.Text = "0";
            this._o_GetBarcode.TextChanged += new System.EventHandler(this._o_GetBarcode_TextChanged);
            // 
            // _o_PicJew
            // 
            this._o_PicJew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_PicJew.Location = new System.Drawing.Point(15, 6);
            this._o_PicJew.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_PicJew.Name = "_o_PicJew";
            this._o_PicJew.Size = new System.Drawing.Size(298, 229);
            this._o_PicJew.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._o_PicJew.TabIndex = 43;
            this._o_PicJew.TabStop = false;
            this._o_PicJew.Click += new System.EventHandler(this._o_PicJew_Click);
            // 
            // _o_TxTVazn750_01
            // 
            this._o_TxTVazn750_01._a_p_float = 3;
            this._o_TxTVazn750_01._a_p_int = 4;
            this._o_TxTVazn750_01._a_P_isDateMiladi = true;
            this._o_TxTVazn750_01._a_P_isEnterNextTab = true;
            this._o_TxTVazn750_01._a_P_isFullSelectText = false;
            this._o_TxTVazn750_01._a_P_isNot0Digit = false;
            this._o_TxTVazn750_01._a_P_isNullTxt = false;
            this._o_TxTVazn750_01._a_P_isPassCtrl = false;
            this._o_TxTVazn750_01._a_P_isTitleTxt = false;
            this._o_TxTVazn750_01._a_p_lblvalue = false;
            this._o_TxTVazn750_01._a_p_MaxLength = 8;
            this._o_TxTVazn750_01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn750_01._a_P_ValueTitleTxT = "";
            this._o_TxTVazn750_01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn750_01.Enabled = false;
            this._o_TxTVazn750_01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn750_01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn750_01.Location = new System.Drawing.Point(348, 169);
            this._o_TxTVazn750_01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn750_01.Mask = "CCCCCCCC";
            this._o_TxTVazn750_01.Name = "_o_TxTVazn750_01";
            this._o_TxTVazn750_01.PromptChar = ' ';
            this._o_TxTVazn750_01.Size = new System.Drawing.Size(110, 49);
            this._o_TxTVazn750_01.TabIndex = 7;
            this._o_TxTVazn750_01.Text = "0";
            // 
            // _o_LblVazn750_01
            // 
            this._o_LblVazn750_01.AutoSize = true;
            this._o_LblVazn750_01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn750_01.Location = new System.Drawing.Point(477, 172);
            this._o_LblVazn750_01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblVazn750_01.Name = "_o_LblVazn750_01";
            this._o_LblVazn750_01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn750_01.Size = new System.Drawing.Size(64, 42);
            this._o_LblVazn750_01.TabIndex = 39;
            this._o_LblVazn750_01.Text = "وزن0";
            // 
            // _o_TxTAyar01
            // 
            this._o_TxTAyar01._a_p_float = 2;
            this._o_TxTAyar01._a_p_int = 4;
            this._o_TxTAyar01._a_P_isDateMiladi = true;
            this._o_TxTAyar01._a_P_isEnterNextTab = true;
            this._o_TxTAyar01._a_P_isFullSelectText = false;
            this._o_TxTAyar01._a_P_isNot0Digit = false;
            this._o_TxTAyar01._a_P_isNullTxt = false;
            this._o_TxTAyar01._a_P_isPassCtrl = false;
            this._o_TxTAyar01._a_P_isTitleTxt = false;
            this._o_TxTAyar01._a_p_lblvalue = false;
            this._o_TxTAyar01._a_p_MaxLength = 7;
            this._o_TxTAyar01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar01._a_P_ValueTitleTxT = "";
            this._o_TxTAyar01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar01.Enabled = false;
            this._o_TxTAyar01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar01.Location = new System.Drawing.Point(552, 165);
            this._o_TxTAyar01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAyar01.Mask = "CCCCCCC";
            this._o_TxTAyar01.Name = "_o_TxTAyar01";
            this._o_TxTAyar01.PromptChar = ' ';
            this._o_TxTAyar01.Size = new System.Drawing.Size(110, 49);
            this._o_TxTAyar01.TabIndex = 6;
            this._o_TxTAyar01.Text = "0";
            // 
            // _o_TxTVazn01
            // 
            this._o_TxTVazn01._a_p_float = 3;
            this._o_TxTVazn01._a_p_int = 4;
            this._o_TxTVazn01._a_P_isDateMiladi = true;
            this._o_TxTVazn01._a_P_isEnterNextTab = true;
            this._o_TxTVazn01._a_P_isFullSelectText = false;
            this._o_TxTVazn01._a_P_isNot0Digit = false;
            this._o_TxTVazn01._a_P_isNullTxt = false;
            this._o_TxTVazn01._a_P_isPassCtrl = false;
            this._o_TxTVazn01._a_P_isTitleTxt = false;
            this._o_TxTVazn01._a_p_lblvalue = false;
            this._o_TxTVazn01._a_p_MaxLength = 8;
            this._o_TxTVazn01._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn01._a_P_ValueTitleTxT = "";
            this._o_TxTVazn01.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn01.Enabled = false;
            this._o_TxTVazn01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn01.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn01.Location = new System.Drawing.Point(749, 169);
            this._o_TxTVazn01.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn01.Mask = "CCCCCCCC";
            this._o_TxTVazn01.Name = "_o_TxTVazn01";
            this._o_TxTVazn01.PromptChar = ' ';
            this._o_TxTVazn01.Size = new System.Drawing.Size(110, 49);
            this._o_TxTVazn01.TabIndex = 5;
            this._o_TxTVazn01.Text = "0";
            // 
            // _o_LblVazn01
            // 
            this._o_LblVazn01.AutoSize = true;
            this._o_LblVazn01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblVazn01.Location = new System.Drawing.Point(867, 172);
            this._o_LblVazn01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblVazn01.Name = "_o_LblVazn01";
            this._o_LblVazn01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblVazn01.Size = new System.Drawing.Size(61, 42);
            this._o_LblVazn01.TabIndex = 35;
            this._o_LblVazn01.Text = "وزن :";
            // 
            // _o_TxTJewCode
            // 
            this._o_TxTJewCode._a_p_float = 0;
            this._o_TxTJewCode._a_p_int = 0;
            this._o_TxTJewCode._a_P_isDateMiladi = true;
            this._o_TxTJewCode._a_P_isEnterNextTab = true;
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
            this._o_TxTJewCode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJewCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJewCode.Location = new System.Drawing.Point(1649, 45);
            this._o_TxTJewCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJewCode.Mask = "CCCCCCCCCC";
            this._o_TxTJewCode.Name = "_o_TxTJewCode";
            this._o_TxTJewCode.PromptChar = ' ';
            this._o_TxTJewCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJewCode.Size = new System.Drawing.Size(251, 49);
            this._o_TxTJewCode.TabIndex = 1;
            this._o_TxTJewCode.Text = "0";
            this._o_TxTJewCode.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this._o_TxTJewCode_TypeValidationCompleted);
            this._o_TxTJewCode.TextChanged += new System.EventHandler(this._o_TxTJewCode_TextChanged);
            this._o_TxTJewCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTJewCode_KeyDown);
            // 
            // _o_LblJewCode
            // 
            this._o_LblJewCode.AutoSize = true;
            this._o_LblJewCode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblJewCode.Location = new System.Drawing.Point(1902, 52);
            this._o_LblJewCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblJewCode.Name = "_o_LblJewCode";
            this._o_LblJewCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblJewCode.Size = new System.Drawing.Size(118, 42);
            this._o_LblJewCode.TabIndex = 1;
            this._o_LblJewCode.Text = "بارکد گروه :";
            // 
            // _o_LblCodeKala01
            // 
            this._o_LblCodeKala01.AutoSize = true;
            this._o_LblCodeKala01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeKala01.Location = new System.Drawing.Point(1902, 114);
            this._o_LblCodeKala01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblCodeKala01.Name = "_o_LblCodeKala01";
            this._o_LblCodeKala01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeKala01.Size = new System.Drawing.Size(60, 42);
            this._o_LblCodeKala01.TabIndex = 31;
            this._o_LblCodeKala01.Text = "کالا  :";
            // 
            // _o_LblAyar01
            // 
            this._o_LblAyar01.AutoSize = true;
            this._o_LblAyar01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblAyar01.Location = new System.Drawing.Point(665, 169);
            this._o_LblAyar01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblAyar01.Name = "_o_LblAyar01";
            this._o_LblAyar01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblAyar01.Size = new System.Drawing.Size(61, 42);
            this._o_LblAyar01.TabIndex = 37;
            this._o_LblAyar01.Text = "عیار :";
            // 
            // _o_lblArzKh
            // 
            this._o_lblArzKh.AutoSize = true;
            this._o_lblArzKh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblArzKh.Location = new System.Drawing.Point(1902, 172);
            this._o_lblArzKh.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblArzKh.Name = "_o_lblArzKh";
            this._o_lblArzKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblArzKh.Size = new System.Drawing.Size(95, 42);
            this._o_lblArzKh.TabIndex = 51;
            this._o_lblArzKh.Text = "ارز ورود :";
            // 
            // _o_lblKhazane
            // 
            this._o_lblKhazane.AutoSize = true;
            this._o_lblKhazane.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKhazane.Location = new System.Drawing.Point(981, 114);
            this._o_lblKhazane.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKhazane.Name = "_o_lblKhazane";
            this._o_lblKhazane.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKhazane.Size = new System.Drawing.Size(72, 42);
            this._o_lblKhazane.TabIndex = 57;
            this._o_lblKhazane.Text = "خزانه :";
            // 
            // _o_lblRFID
            // 
            this._o_lblRFID.AutoSize = true;
            this._o_lblRFID.Font = new System.Drawing.Font("Tahoma", 10F);
            this._o_lblRFID.Location = new System.Drawing.Point(1413, 58);
            this._o_lblRFID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblRFID.Name = "_o_lblRFID";
            this._o_lblRFID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRFID.Size = new System.Drawing.Size(66, 24);
            this._o_lblRFID.TabIndex = 59;
            this._o_lblRFID.Text = "RFID :";
            this._o_lblRFID.Visible = false;
            // 
            // _o_lblArzFr
            // 
            this._o_lblArzFr.AutoSize = true;
            this._o_lblArzFr.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblArzFr.Location = new System.Drawing.Point(1655, 172);
            this._o_lblArzFr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblArzFr.Name = "_o_lblArzFr";
            this._o_lblArzFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblArzFr.Size = new System.Drawing.Size(104, 42);
            this._o_lblArzFr.TabIndex = 52;
            this._o_lblArzFr.Text = "ارز خروج :";
            // 
            // _o_LblTedad01
            // 
            this._o_LblTedad01.AutoSize = true;
            this._o_LblTedad01.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblTedad01.Location = new System.Drawing.Point(981, 172);
            this._o_LblTedad01.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblTedad01.Name = "_o_LblTedad01";
            this._o_LblTedad01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblTedad01.Size = new System.Drawing.Size(71, 42);
            this._o_LblTedad01.TabIndex = 41;
            this._o_LblTedad01.Text = "تعداد :";
            // 
            // _o_lblSerialCode
            // 
            this._o_lblSerialCode.AutoSize = true;
            this._o_lblSerialCode.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSerialCode.Location = new System.Drawing.Point(524, 52);
            this._o_lblSerialCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblSerialCode.Name = "_o_lblSerialCode";
            this._o_lblSerialCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSerialCode.Size = new System.Drawing.Size(78, 42);
            this._o_lblSerialCode.TabIndex = 45;
            this._o_lblSerialCode.Text = "شناسه :";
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
            // FrJFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(2031, 602);
            this.Controls.Add(this._o_GrpForo);
            this.Controls.Add(this._o_GrpKhar);
            this.Controls.Add(this._o_GrpDetail);
            this.Controls.Add(this._o_btnSabt);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrJFactor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ثبت بارکد";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrJFactor_Load);
            this.Shown += new System.EventHandler(this.FrJFactor_Shown);
            this._o_GrpForo.ResumeLayout(false);
            this._o_GrpForo.PerformLayout();
            this._o_GrpKhar.ResumeLayout(false);
            this._o_GrpKhar.PerformLayout();
            this._o_GrpDetail.ResumeLayout(false);
            this._o_GrpDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._o_PicJew)).EndInit();
            this.ResumeLayout(false);
        }


    }
}
