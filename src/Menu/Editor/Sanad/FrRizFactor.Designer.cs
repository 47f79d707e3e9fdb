namespace Telbelio.Menu.Editor.Sanad
{
    using System;

    using System.Windows.Forms;

    using System.Drawing;
    using Telbelio.Classes.Db.Onvan;
    using Telbelio.Classes.Db;
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Classes.PUB;

    partial class FrRizFactor
    {
        /// <summary>
        /// Method required for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_GrpDetail = new _a_C_Groups();
            this._o_usCtrlList = new _a_C_UsListOnv2();
            this._o_TxTVazn = new _a_C_TxT();
            this._o_btnSabt = new _a_C_Btn();
            this._o_TxTAyar = new _a_C_TxT();
            this._o_TxTArz = new _a_C_TxT();
            this._o_TxTKarmozd = new _a_C_TxT();
            this._o_TxTRey = new _a_C_TxT();
            this._o_cmbRey = new _a_C_Cmb();
            this._o_TxTDarsadSood = new _a_C_TxT();
            this._o_cmbTypeChk = new _a_C_Cmb();
            this._o_TxTShoChek = new _a_C_TxTNum();
            this._o_TxTJam = new _a_C_TxT();
            this._o_TxTFee = new _a_C_TxT();
            this._o_TxTDarsad = new _a_C_TxT();
            this._o_TxTNameTaraf = new _a_C_TxT();
            this._o_TxTCodeTaraf = new _a_C_TxT();
            this._o_CmbBank = new _a_C_Cmb();
            this._o_TxTTedad = new _a_C_TxT();
            this._o_TxTVazn750 = new _a_C_TxT();
            this._o_TxTShobe = new _a_C_TxT();
            this._o_TxTDateSarresid = new _a_C_TxT();
            this._o_cmbTypeSnd = new _a_C_Cmb();
            this._o_TxTJari = new _a_C_TxT();
            this._o_TxTSharh = new _a_C_TxT();
            this._o_TxTCodeKala = new _a_C_TxTNum();
            this._o_lblDarsad = new _a_C_Lbl();
            this._o_lblJam = new _a_C_Lbl();
            this._o_lblAyar = new _a_C_Lbl();
            this._o_LblCodeKala = new _a_C_Lbl();
            this._o_lblDateSarresid = new _a_C_Lbl();
            this._o_lblJari = new _a_C_Lbl();
            this._o_lblShobe = new _a_C_Lbl();
            this._o_lblBank = new _a_C_Lbl();
            this._o_lblShoChek = new _a_C_Lbl();
            this._o_lblVazn750 = new _a_C_Lbl();
            this._o_lblDarsadSood = new _a_C_Lbl();
            this._o_ChkMarjoei = new _a_C_ChkBox();
            this._o_lblTaraf = new _a_C_Lbl();
            this._o_lblBackSanad = new _a_C_Lbl();
            this._o_lblFee = new _a_C_Lbl();
            this._o_lblKarmozd = new _a_C_Lbl();
            this._o_lblArz = new _a_C_Lbl();
            this._o_lblVazn = new _a_C_Lbl();
            this._o_lblTedad = new _a_C_Lbl();
            this._o_lblRey = new _a_C_Lbl();
            this._o_GrpDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetail
            // 
            this._o_GrpDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_GrpDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._o_GrpDetail.Controls.Add(this._o_usCtrlList);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn);
            this._o_GrpDetail.Controls.Add(this._o_btnSabt);
            this._o_GrpDetail.Controls.Add(this._o_TxTAyar);
            this._o_GrpDetail.Controls.Add(this._o_TxTArz);
            this._o_GrpDetail.Controls.Add(this._o_TxTKarmozd);
            this._o_GrpDetail.Controls.Add(this._o_TxTRey);
            this._o_GrpDetail.Controls.Add(this._o_cmbRey);
            this._o_GrpDetail.Controls.Add(this._o_TxTDarsadSood);
            this._o_GrpDetail.Controls.Add(this._o_cmbTypeChk);
            this._o_GrpDetail.Controls.Add(this._o_TxTShoChek);
            this._o_GrpDetail.Controls.Add(this._o_TxTJam);
            this._o_GrpDetail.Controls.Add(this._o_TxTFee);
            this._o_GrpDetail.Controls.Add(this._o_TxTDarsad);
            this._o_GrpDetail.Controls.Add(this._o_TxTNameTaraf);
            this._o_GrpDetail.Controls.Add(this._o_TxTCodeTaraf);
            this._o_GrpDetail.Controls.Add(this._o_CmbBank);
            this._o_GrpDetail.Controls.Add(this._o_TxTTedad);
            this._o_GrpDetail.Controls.Add(this._o_TxTVazn750);
            this._o_GrpDetail.Controls.Add(this._o_TxTShobe);
            this._o_GrpDetail.Controls.Add(this._o_TxTDateSarresid);
            this._o_GrpDetail.Controls.Add(this._o_cmbTypeSnd);
            this._o_GrpDetail.Controls.Add(this._o_TxTJari);
            this._o_GrpDetail.Controls.Add(this._o_TxTSharh);
            this._o_GrpDetail.Controls.Add(this._o_TxTCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_lblDarsad);
            this._o_GrpDetail.Controls.Add(this._o_lblJam);
            this._o_GrpDetail.Controls.Add(this._o_lblAyar);
            this._o_GrpDetail.Controls.Add(this._o_LblCodeKala);
            this._o_GrpDetail.Controls.Add(this._o_lblDateSarresid);
            this._o_GrpDetail.Controls.Add(this._o_lblJari);
            this._o_GrpDetail.Controls.Add(this._o_lblShobe);
            this._o_GrpDetail.Controls.Add(this._o_lblBank);
            this._o_GrpDetail.Controls.Add(this._o_lblShoChek);
            this._o_GrpDetail.Controls.Add(this._o_lblVazn750);
            this._o_GrpDetail.Controls.Add(this._o_lblDarsadSood);
            this._o_GrpDetail.Controls.Add(this._o_ChkMarjoei);
            this._o_GrpDetail.Controls.Add(this._o_lblTaraf);
            this._o_GrpDetail.Controls.Add(this._o_lblBackSanad);
            this._o_GrpDetail.Controls.Add(this._o_lblFee);
            this._o_GrpDetail.Controls.Add(this._o_lblKarmozd);
            this._o_GrpDetail.Controls.Add(this._o_lblArz);
            this._o_GrpDetail.Controls.Add(this._o_lblVazn);
            this._o_GrpDetail.Controls.Add(this._o_lblTedad);
            this._o_GrpDetail.Controls.Add(this._o_lblRey);
            this._o_GrpDetail.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_GrpDetail.Location = new System.Drawing.Point(3, 3);
            this._o_GrpDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.Name = "_o_GrpDetail";
            this._o_GrpDetail.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_GrpDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this._o_GrpDetail.Size = new System.Drawing.Size(2026, 234);
            this._o_GrpDetail.TabIndex = 0;
            this._o_GrpDetail.TabStop = false;
            // 
            // usCtrlList
            // 
            this._o_usCtrlList.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlList.Location = new System.Drawing.Point(870, 57);
            this._o_usCtrlList.Margin = new System.Windows.Forms.Padding(12);
            this._o_usCtrlList.Name = "_o_usCtrlList";
            this._o_usCtrlList.Size = new System.Drawing.Size(693, 167);
            this._o_usCtrlList.TabIndex = 3;
            this._o_usCtrlList.Visible = false;
            this._o_usCtrlList._a_e_EnterValue += new _a_C_UsListOnv2._a_E_myEvents(_o_usCtrlList__a_e_EnterValue);
            this._o_usCtrlList._a_e_EscapeCtrl += new _a_C_UsListOnv2._a_E_myEvents(_o_usCtrlList__a_e_EscapeCtrl);
            this._o_usCtrlList.Enter += new System.EventHandler(this._o_usCtrlList_Enter);
            this._o_usCtrlList.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_usCtrlList_KeyDown);
            this._o_usCtrlList.Leave += new System.EventHandler(this._o_usCtrlList_Leave);
            // 
            // TxTVazn
            // 
            this._o_TxTVazn._a_p_float = 3;
            this._o_TxTVazn._a_p_int = 5;
            this._o_TxTVazn._a_P_isDateMiladi = false;
            this._o_TxTVazn._a_P_isEnterNextTab = false;
            this._o_TxTVazn._a_P_isFullSelectText = false;
            this._o_TxTVazn._a_P_isNot0Digit = false;
            this._o_TxTVazn._a_P_isNullTxt = false;
            this._o_TxTVazn._a_P_isPassCtrl = false;
            this._o_TxTVazn._a_P_isTitleTxt = false;
            this._o_TxTVazn._a_p_lblvalue = false;
            this._o_TxTVazn._a_p_MaxLength = 9;
            this._o_TxTVazn._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn._a_P_ValueTitleTxT = "";
            this._o_TxTVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn.Location = new System.Drawing.Point(724, 118);
            this._o_TxTVazn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn.Mask = "CCCCCCCCC";
            this._o_TxTVazn.Name = "_o_TxTVazn";
            this._o_TxTVazn.PromptChar = ' ';
            this._o_TxTVazn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTVazn.Size = new System.Drawing.Size(236, 49);
            this._o_TxTVazn.TabIndex = 16;
            this._o_TxTVazn.Text = "0";
            this._o_TxTVazn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTVazn.Enter += new System.EventHandler(this._o_TxTVazn_Enter);
            this._o_TxTVazn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTVazn.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = false;
            this._o_btnSabt.BackColor = System.Drawing.Color.DarkCyan;
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(9, 175);
            this._o_btnSabt.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(172, 54);
            this._o_btnSabt.TabIndex = 30;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.Enter += new System.EventHandler(this._o_btnSabt_Enter);
            // 
            // TxTAyar
            // 
            this._o_TxTAyar._a_p_float = 1;
            this._o_TxTAyar._a_p_int = 4;
            this._o_TxTAyar._a_P_isDateMiladi = false;
            this._o_TxTAyar._a_P_isEnterNextTab = false;
            this._o_TxTAyar._a_P_isFullSelectText = false;
            this._o_TxTAyar._a_P_isNot0Digit = false;
            this._o_TxTAyar._a_P_isNullTxt = false;
            this._o_TxTAyar._a_P_isPassCtrl = false;
            this._o_TxTAyar._a_P_isTitleTxt = false;
            this._o_TxTAyar._a_p_lblvalue = false;
            this._o_TxTAyar._a_p_MaxLength = 6;
            this._o_TxTAyar._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyar._a_P_ValueTitleTxT = "";
            this._o_TxTAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTAyar.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAyar.Location = new System.Drawing.Point(1018, 118);
            this._o_TxTAyar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAyar.Mask = "CCCCCC";
            this._o_TxTAyar.Name = "_o_TxTAyar";
            this._o_TxTAyar.PromptChar = ' ';
            this._o_TxTAyar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTAyar.Size = new System.Drawing.Size(145, 49);
            this._o_TxTAyar.TabIndex = 15;
            this._o_TxTAyar.Text = "0";
            this._o_TxTAyar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTAyar.Enter += new System.EventHandler(this._o_TxTAyar_Enter);
            this._o_TxTAyar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTAyar.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTArz
            // 
            this._o_TxTArz._a_p_float = 2;
            this._o_TxTArz._a_p_int = 12;
            this._o_TxTArz._a_P_isDateMiladi = false;
            this._o_TxTArz._a_P_isEnterNextTab = false;
            this._o_TxTArz._a_P_isFullSelectText = false;
            this._o_TxTArz._a_P_isNot0Digit = false;
            this._o_TxTArz._a_P_isNullTxt = false;
            this._o_TxTArz._a_P_isPassCtrl = false;
            this._o_TxTArz._a_P_isTitleTxt = false;
            this._o_TxTArz._a_p_lblvalue = false;
            this._o_TxTArz._a_p_MaxLength = 15;
            this._o_TxTArz._a_p_StateTxt = "عدداعشاری";
            this._o_TxTArz._a_P_ValueTitleTxT = "";
            this._o_TxTArz.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTArz.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTArz.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTArz.Location = new System.Drawing.Point(1638, 175);
            this._o_TxTArz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTArz.Mask = "CCCCCCCCCCCCCCC";
            this._o_TxTArz.Name = "_o_TxTArz";
            this._o_TxTArz.PromptChar = ' ';
            this._o_TxTArz.Size = new System.Drawing.Size(320, 49);
            this._o_TxTArz.TabIndex = 20;
            this._o_TxTArz.Text = "0";
            this._o_TxTArz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTArz.Enter += new System.EventHandler(this._o_TxTArz_Enter);
            this._o_TxTArz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTArz.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTKarmozd
            // 
            this._o_TxTKarmozd._a_p_float = 0;
            this._o_TxTKarmozd._a_p_int = 0;
            this._o_TxTKarmozd._a_P_isDateMiladi = false;
            this._o_TxTKarmozd._a_P_isEnterNextTab = false;
            this._o_TxTKarmozd._a_P_isFullSelectText = false;
            this._o_TxTKarmozd._a_P_isNot0Digit = false;
            this._o_TxTKarmozd._a_P_isNullTxt = false;
            this._o_TxTKarmozd._a_P_isPassCtrl = false;
            this._o_TxTKarmozd._a_P_isTitleTxt = false;
            this._o_TxTKarmozd._a_p_lblvalue = false;
            this._o_TxTKarmozd._a_p_MaxLength = 18;
            this._o_TxTKarmozd._a_p_StateTxt = "قیمت";
            this._o_TxTKarmozd._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozd.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozd.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozd.Location = new System.Drawing.Point(1238, 175);
            this._o_TxTKarmozd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozd.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTKarmozd.Name = "_o_TxTKarmozd";
            this._o_TxTKarmozd.PromptChar = ' ';
            this._o_TxTKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTKarmozd.Size = new System.Drawing.Size(278, 49);
            this._o_TxTKarmozd.TabIndex = 21;
            this._o_TxTKarmozd.Text = "0";
            this._o_TxTKarmozd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTKarmozd.Enter += new System.EventHandler(this._o_TxTKarmozd_Enter);
            this._o_TxTKarmozd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTKarmozd.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTRey
            // 
            this._o_TxTRey._a_p_float = 0;
            this._o_TxTRey._a_p_int = 0;
            this._o_TxTRey._a_P_isDateMiladi = false;
            this._o_TxTRey._a_P_isEnterNextTab = false;
            this._o_TxTRey._a_P_isFullSelectText = false;
            this._o_TxTRey._a_P_isNot0Digit = false;
            this._o_TxTRey._a_P_isNullTxt = false;
            this._o_TxTRey._a_P_isPassCtrl = false;
            this._o_TxTRey._a_P_isTitleTxt = false;
            this._o_TxTRey._a_p_lblvalue = false;
            this._o_TxTRey._a_p_MaxLength = 12;
            this._o_TxTRey._a_p_StateTxt = "عددصحیح";
            this._o_TxTRey._a_P_ValueTitleTxT = "";
            this._o_TxTRey.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTRey.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTRey.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTRey.Location = new System.Drawing.Point(1779, 118);
            this._o_TxTRey.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTRey.Mask = "000000000000";
            this._o_TxTRey.Name = "_o_TxTRey";
            this._o_TxTRey.PromptChar = ' ';
            this._o_TxTRey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTRey.Size = new System.Drawing.Size(180, 49);
            this._o_TxTRey.TabIndex = 12;
            this._o_TxTRey.Text = "0";
            this._o_TxTRey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTRey.Enter += new System.EventHandler(this._o_TxTRey_Enter);
            this._o_TxTRey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTRey.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // cmbRey
            // 
            this._o_cmbRey._a_P_isEnterNextTab = false;
            this._o_cmbRey.DropDownHeight = 150;
            this._o_cmbRey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbRey.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbRey.FormattingEnabled = true;
            this._o_cmbRey.IntegralHeight = false;
            this._o_cmbRey.ItemHeight = 42;
            this._o_cmbRey.Location = new System.Drawing.Point(1480, 118);
            this._o_cmbRey.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbRey.Name = "_o_cmbRey";
            this._o_cmbRey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbRey.Size = new System.Drawing.Size(290, 50);
            this._o_cmbRey.TabIndex = 13;
            this._o_cmbRey.Enter += new System.EventHandler(this._o_cmbRey_Enter);
            this._o_cmbRey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_cmbRey.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTDarsadSood
            // 
            this._o_TxTDarsadSood._a_p_float = 3;
            this._o_TxTDarsadSood._a_p_int = 5;
            this._o_TxTDarsadSood._a_P_isDateMiladi = false;
            this._o_TxTDarsadSood._a_P_isEnterNextTab = true;
            this._o_TxTDarsadSood._a_P_isFullSelectText = false;
            this._o_TxTDarsadSood._a_P_isNot0Digit = false;
            this._o_TxTDarsadSood._a_P_isNullTxt = false;
            this._o_TxTDarsadSood._a_P_isPassCtrl = false;
            this._o_TxTDarsadSood._a_P_isTitleTxt = false;
            this._o_TxTDarsadSood._a_p_lblvalue = false;
            this._o_TxTDarsadSood._a_p_MaxLength = 9;
            this._o_TxTDarsadSood._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsadSood._a_P_ValueTitleTxT = "";
            this._o_TxTDarsadSood.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsadSood.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsadSood.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsadSood.Location = new System.Drawing.Point(190, 118);
            this._o_TxTDarsadSood.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDarsadSood.Mask = "CCCCCCCCC";
            this._o_TxTDarsadSood.Name = "_o_TxTDarsadSood";
            this._o_TxTDarsadSood.PromptChar = ' ';
            this._o_TxTDarsadSood.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTDarsadSood.Size = new System.Drawing.Size(102, 49);
            this._o_TxTDarsadSood.TabIndex = 18;
            this._o_TxTDarsadSood.Text = "0";
            this._o_TxTDarsadSood.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTDarsadSood.Enter += new System.EventHandler(this._o_TxTSang_Enter);
            this._o_TxTDarsadSood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTDarsadSood.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // cmbTypeChk
            // 
            this._o_cmbTypeChk._a_P_isEnterNextTab = false;
            this._o_cmbTypeChk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeChk.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeChk.FormattingEnabled = true;
            this._o_cmbTypeChk.Location = new System.Drawing.Point(1779, 62);
            this._o_cmbTypeChk.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeChk.Name = "_o_cmbTypeChk";
            this._o_cmbTypeChk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeChk.Size = new System.Drawing.Size(236, 50);
            this._o_cmbTypeChk.TabIndex = 6;
            this._o_cmbTypeChk.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeChk_SelectedIndexChanged);
            this._o_cmbTypeChk.Enter += new System.EventHandler(this._o_cmbTypeChk_Enter);
            this._o_cmbTypeChk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrlChek);
            // 
            // TxTShoChek
            // 
            this._o_TxTShoChek._a_p_MaxLength = 9;
            this._o_TxTShoChek.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTShoChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTShoChek.Location = new System.Drawing.Point(1480, 62);
            this._o_TxTShoChek.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTShoChek.Name = "_o_TxTShoChek";
            this._o_TxTShoChek.Size = new System.Drawing.Size(206, 49);
            this._o_TxTShoChek.TabIndex = 7;
            this._o_TxTShoChek.Enter += new System.EventHandler(this._o_TxTShoChek_Enter);
            this._o_TxTShoChek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrlChek);
            this._o_TxTShoChek.Leave += new System.EventHandler(this.LeaveCtrlCheks);
            // 
            // TxTJam
            // 
            this._o_TxTJam._a_p_float = 0;
            this._o_TxTJam._a_p_int = 0;
            this._o_TxTJam._a_P_isDateMiladi = false;
            this._o_TxTJam._a_P_isEnterNextTab = false;
            this._o_TxTJam._a_P_isFullSelectText = false;
            this._o_TxTJam._a_P_isNot0Digit = false;
            this._o_TxTJam._a_P_isNullTxt = false;
            this._o_TxTJam._a_P_isPassCtrl = false;
            this._o_TxTJam._a_P_isTitleTxt = false;
            this._o_TxTJam._a_p_lblvalue = false;
            this._o_TxTJam._a_p_MaxLength = 18;
            this._o_TxTJam._a_p_StateTxt = "قیمت";
            this._o_TxTJam._a_P_ValueTitleTxT = "";
            this._o_TxTJam.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJam.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJam.Location = new System.Drawing.Point(190, 175);
            this._o_TxTJam.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJam.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTJam.Name = "_o_TxTJam";
            this._o_TxTJam.PromptChar = ' ';
            this._o_TxTJam.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTJam.Size = new System.Drawing.Size(424, 49);
            this._o_TxTJam.TabIndex = 23;
            this._o_TxTJam.Text = "0";
            this._o_TxTJam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJam.Enter += new System.EventHandler(this._o_TxTJam_Enter);
            this._o_TxTJam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTJam.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTFee
            // 
            this._o_TxTFee._a_p_float = 0;
            this._o_TxTFee._a_p_int = 0;
            this._o_TxTFee._a_P_isDateMiladi = false;
            this._o_TxTFee._a_P_isEnterNextTab = true;
            this._o_TxTFee._a_P_isFullSelectText = false;
            this._o_TxTFee._a_P_isNot0Digit = false;
            this._o_TxTFee._a_P_isNullTxt = false;
            this._o_TxTFee._a_P_isPassCtrl = false;
            this._o_TxTFee._a_P_isTitleTxt = false;
            this._o_TxTFee._a_p_lblvalue = false;
            this._o_TxTFee._a_p_MaxLength = 12;
            this._o_TxTFee._a_p_StateTxt = "قیمت";
            this._o_TxTFee._a_P_ValueTitleTxT = "";
            this._o_TxTFee.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFee.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFee.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFee.Location = new System.Drawing.Point(724, 175);
            this._o_TxTFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFee.Mask = "CCCCCCCCCCCC";
            this._o_TxTFee.Name = "_o_TxTFee";
            this._o_TxTFee.PromptChar = ' ';
            this._o_TxTFee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTFee.Size = new System.Drawing.Size(439, 49);
            this._o_TxTFee.TabIndex = 22;
            this._o_TxTFee.Text = "0";
            this._o_TxTFee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTFee.Enter += new System.EventHandler(this._o_TxTFee_Enter);
            this._o_TxTFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTFee.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTDarsad
            // 
            this._o_TxTDarsad._a_p_float = 2;
            this._o_TxTDarsad._a_p_int = 2;
            this._o_TxTDarsad._a_P_isDateMiladi = false;
            this._o_TxTDarsad._a_P_isEnterNextTab = true;
            this._o_TxTDarsad._a_P_isFullSelectText = false;
            this._o_TxTDarsad._a_P_isNot0Digit = false;
            this._o_TxTDarsad._a_P_isNullTxt = false;
            this._o_TxTDarsad._a_P_isPassCtrl = false;
            this._o_TxTDarsad._a_P_isTitleTxt = false;
            this._o_TxTDarsad._a_p_lblvalue = false;
            this._o_TxTDarsad._a_p_MaxLength = 5;
            this._o_TxTDarsad._a_p_StateTxt = "عدداعشاری";
            this._o_TxTDarsad._a_P_ValueTitleTxT = "";
            this._o_TxTDarsad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDarsad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDarsad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDarsad.Location = new System.Drawing.Point(10, 118);
            this._o_TxTDarsad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDarsad.Mask = "CCCCC";
            this._o_TxTDarsad.Name = "_o_TxTDarsad";
            this._o_TxTDarsad.PromptChar = ' ';
            this._o_TxTDarsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTDarsad.Size = new System.Drawing.Size(94, 49);
            this._o_TxTDarsad.TabIndex = 19;
            this._o_TxTDarsad.Text = "0";
            this._o_TxTDarsad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTDarsad.Enter += new System.EventHandler(this._o_TxTDarsad_Enter);
            this._o_TxTDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTDarsad.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTNameTaraf
            // 
            this._o_TxTNameTaraf._a_p_float = 0;
            this._o_TxTNameTaraf._a_p_int = 0;
            this._o_TxTNameTaraf._a_P_isDateMiladi = false;
            this._o_TxTNameTaraf._a_P_isEnterNextTab = true;
            this._o_TxTNameTaraf._a_P_isFullSelectText = false;
            this._o_TxTNameTaraf._a_P_isNot0Digit = false;
            this._o_TxTNameTaraf._a_P_isNullTxt = false;
            this._o_TxTNameTaraf._a_P_isPassCtrl = false;
            this._o_TxTNameTaraf._a_P_isTitleTxt = false;
            this._o_TxTNameTaraf._a_p_lblvalue = false;
            this._o_TxTNameTaraf._a_p_MaxLength = 50;
            this._o_TxTNameTaraf._a_p_StateTxt = "بیحالت";
            this._o_TxTNameTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTNameTaraf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNameTaraf.Enabled = false;
            this._o_TxTNameTaraf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNameTaraf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNameTaraf.Location = new System.Drawing.Point(9, 3);
            this._o_TxTNameTaraf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNameTaraf.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTNameTaraf.Name = "_o_TxTNameTaraf";
            this._o_TxTNameTaraf.PromptChar = ' ';
            this._o_TxTNameTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNameTaraf.Size = new System.Drawing.Size(474, 49);
            this._o_TxTNameTaraf.TabIndex = 5;
            this._o_TxTNameTaraf.Text = "---";
            this._o_TxTNameTaraf.Enter += new System.EventHandler(this._o_TxTNameTaraf_Enter);
            this._o_TxTNameTaraf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            // 
            // TxTCodeTaraf
            // 
            this._o_TxTCodeTaraf._a_p_float = 0;
            this._o_TxTCodeTaraf._a_p_int = 0;
            this._o_TxTCodeTaraf._a_P_isDateMiladi = false;
            this._o_TxTCodeTaraf._a_P_isEnterNextTab = false;
            this._o_TxTCodeTaraf._a_P_isFullSelectText = false;
            this._o_TxTCodeTaraf._a_P_isNot0Digit = false;
            this._o_TxTCodeTaraf._a_P_isNullTxt = false;
            this._o_TxTCodeTaraf._a_P_isPassCtrl = false;
            this._o_TxTCodeTaraf._a_P_isTitleTxt = false;
            this._o_TxTCodeTaraf._a_p_lblvalue = false;
            this._o_TxTCodeTaraf._a_p_MaxLength = 6;
            this._o_TxTCodeTaraf._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeTaraf._a_P_ValueTitleTxT = "";
            this._o_TxTCodeTaraf.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeTaraf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeTaraf.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeTaraf.Location = new System.Drawing.Point(494, 3);
            this._o_TxTCodeTaraf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeTaraf.Mask = "000000";
            this._o_TxTCodeTaraf.Name = "_o_TxTCodeTaraf";
            this._o_TxTCodeTaraf.PromptChar = ' ';
            this._o_TxTCodeTaraf.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTCodeTaraf.Size = new System.Drawing.Size(238, 49);
            this._o_TxTCodeTaraf.TabIndex = 4;
            this._o_TxTCodeTaraf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTCodeTaraf.Enter += new System.EventHandler(this._o_TxTCodeTaraf_Enter);
            this._o_TxTCodeTaraf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTCodeTaraf.Leave += new System.EventHandler(this._o_TxTCodeTaraf_Leave);
            // 
            // CmbBank
            // 
            this._o_CmbBank._a_P_isEnterNextTab = false;
            this._o_CmbBank.DropDownHeight = 150;
            this._o_CmbBank.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_CmbBank.FormattingEnabled = true;
            this._o_CmbBank.IntegralHeight = false;
            this._o_CmbBank.ItemHeight = 42;
            this._o_CmbBank.Location = new System.Drawing.Point(986, 62);
            this._o_CmbBank.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_CmbBank.Name = "_o_CmbBank";
            this._o_CmbBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_CmbBank.Size = new System.Drawing.Size(410, 50);
            this._o_CmbBank.TabIndex = 8;
            this._o_CmbBank.TextChanged += new System.EventHandler(this._o_CmbBank_TextChanged);
            this._o_CmbBank.Enter += new System.EventHandler(this._o_CmbBank_Enter);
            this._o_CmbBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrlChek);
            this._o_CmbBank.Leave += new System.EventHandler(this.LeaveCtrlCheks);
            // 
            // TxTTedad
            // 
            this._o_TxTTedad._a_p_float = 0;
            this._o_TxTTedad._a_p_int = 0;
            this._o_TxTTedad._a_P_isDateMiladi = false;
            this._o_TxTTedad._a_P_isEnterNextTab = false;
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
            this._o_TxTTedad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTedad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTedad.Location = new System.Drawing.Point(1238, 118);
            this._o_TxTTedad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTedad.Mask = "000000000000";
            this._o_TxTTedad.Name = "_o_TxTTedad";
            this._o_TxTTedad.PromptChar = ' ';
            this._o_TxTTedad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTTedad.Size = new System.Drawing.Size(158, 49);
            this._o_TxTTedad.TabIndex = 14;
            this._o_TxTTedad.Text = "0";
            this._o_TxTTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTTedad.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this._o_TxTTedad_MaskInputRejected);
            this._o_TxTTedad.Enter += new System.EventHandler(this._o_TxTTedad_Enter);
            this._o_TxTTedad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTTedad.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTVazn750
            // 
            this._o_TxTVazn750._a_p_float = 3;
            this._o_TxTVazn750._a_p_int = 5;
            this._o_TxTVazn750._a_P_isDateMiladi = false;
            this._o_TxTVazn750._a_P_isEnterNextTab = true;
            this._o_TxTVazn750._a_P_isFullSelectText = false;
            this._o_TxTVazn750._a_P_isNot0Digit = false;
            this._o_TxTVazn750._a_P_isNullTxt = false;
            this._o_TxTVazn750._a_P_isPassCtrl = false;
            this._o_TxTVazn750._a_P_isTitleTxt = false;
            this._o_TxTVazn750._a_p_lblvalue = false;
            this._o_TxTVazn750._a_p_MaxLength = 9;
            this._o_TxTVazn750._a_p_StateTxt = "عدداعشاری";
            this._o_TxTVazn750._a_P_ValueTitleTxT = "";
            this._o_TxTVazn750.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTVazn750.Enabled = false;
            this._o_TxTVazn750.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTVazn750.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTVazn750.Location = new System.Drawing.Point(374, 118);
            this._o_TxTVazn750.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTVazn750.Mask = "CCCCCCCCC";
            this._o_TxTVazn750.Name = "_o_TxTVazn750";
            this._o_TxTVazn750.PromptChar = ' ';
            this._o_TxTVazn750.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTVazn750.Size = new System.Drawing.Size(241, 49);
            this._o_TxTVazn750.TabIndex = 17;
            this._o_TxTVazn750.Text = "0";
            this._o_TxTVazn750.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTVazn750.Enter += new System.EventHandler(this._o_TxTVazn750_Enter);
            this._o_TxTVazn750.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTVazn750.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // TxTShobe
            // 
            this._o_TxTShobe._a_p_float = 0;
            this._o_TxTShobe._a_p_int = 0;
            this._o_TxTShobe._a_P_isDateMiladi = false;
            this._o_TxTShobe._a_P_isEnterNextTab = true;
            this._o_TxTShobe._a_P_isFullSelectText = false;
            this._o_TxTShobe._a_P_isNot0Digit = false;
            this._o_TxTShobe._a_P_isNullTxt = false;
            this._o_TxTShobe._a_P_isPassCtrl = false;
            this._o_TxTShobe._a_P_isTitleTxt = false;
            this._o_TxTShobe._a_p_lblvalue = false;
            this._o_TxTShobe._a_p_MaxLength = 30;
            this._o_TxTShobe._a_p_StateTxt = "بیحالت";
            this._o_TxTShobe._a_P_ValueTitleTxT = "";
            this._o_TxTShobe.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTShobe.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTShobe.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTShobe.Location = new System.Drawing.Point(633, 62);
            this._o_TxTShobe.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTShobe.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTShobe.Name = "_o_TxTShobe";
            this._o_TxTShobe.PromptChar = ' ';
            this._o_TxTShobe.Size = new System.Drawing.Size(271, 49);
            this._o_TxTShobe.TabIndex = 9;
            this._o_TxTShobe.Enter += new System.EventHandler(this._o_TxTShobe_Enter);
            this._o_TxTShobe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrlChek);
            // 
            // TxTDateSarresid
            // 
            this._o_TxTDateSarresid._a_p_float = 0;
            this._o_TxTDateSarresid._a_p_int = 0;
            this._o_TxTDateSarresid._a_P_isDateMiladi = false;
            this._o_TxTDateSarresid._a_P_isEnterNextTab = true;
            this._o_TxTDateSarresid._a_P_isFullSelectText = false;
            this._o_TxTDateSarresid._a_P_isNot0Digit = false;
            this._o_TxTDateSarresid._a_P_isNullTxt = false;
            this._o_TxTDateSarresid._a_P_isPassCtrl = false;
            this._o_TxTDateSarresid._a_P_isTitleTxt = false;
            this._o_TxTDateSarresid._a_p_lblvalue = false;
            this._o_TxTDateSarresid._a_p_MaxLength = 10;
            this._o_TxTDateSarresid._a_p_StateTxt = "تاریخ";
            this._o_TxTDateSarresid._a_P_ValueTitleTxT = "";
            this._o_TxTDateSarresid.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTDateSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateSarresid.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTDateSarresid.Location = new System.Drawing.Point(9, 62);
            this._o_TxTDateSarresid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTDateSarresid.Mask = "0000/00/00";
            this._o_TxTDateSarresid.Name = "_o_TxTDateSarresid";
            this._o_TxTDateSarresid.PromptChar = ' ';
            this._o_TxTDateSarresid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTDateSarresid.Size = new System.Drawing.Size(186, 49);
            this._o_TxTDateSarresid.TabIndex = 11;
            this._o_TxTDateSarresid.Enter += new System.EventHandler(this._o_TxTDateSarresid_Enter);
            this._o_TxTDateSarresid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrlChek);
            this._o_TxTDateSarresid.Leave += new System.EventHandler(this.LeaveCtrlCheks);
            // 
            // cmbTypeSnd
            // 
            this._o_cmbTypeSnd._a_P_isEnterNextTab = true;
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
            this._o_cmbTypeSnd.Location = new System.Drawing.Point(1779, 3);
            this._o_cmbTypeSnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeSnd.Name = "_o_cmbTypeSnd";
            this._o_cmbTypeSnd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeSnd.Size = new System.Drawing.Size(236, 50);
            this._o_cmbTypeSnd.TabIndex = 0;
            this._o_cmbTypeSnd.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeSnd_SelectedIndexChanged);
            this._o_cmbTypeSnd.Enter += new System.EventHandler(this._o_cmbTypeSnd_Enter);
            this._o_cmbTypeSnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeSnd_KeyDown);
            this._o_cmbTypeSnd.Leave += new System.EventHandler(this._o_cmbTypeSnd_Leave);
            // 
            // TxTJari
            // 
            this._o_TxTJari._a_p_float = 0;
            this._o_TxTJari._a_p_int = 0;
            this._o_TxTJari._a_P_isDateMiladi = false;
            this._o_TxTJari._a_P_isEnterNextTab = true;
            this._o_TxTJari._a_P_isFullSelectText = false;
            this._o_TxTJari._a_P_isNot0Digit = false;
            this._o_TxTJari._a_P_isNullTxt = false;
            this._o_TxTJari._a_P_isPassCtrl = false;
            this._o_TxTJari._a_P_isTitleTxt = false;
            this._o_TxTJari._a_p_lblvalue = false;
            this._o_TxTJari._a_p_MaxLength = 30;
            this._o_TxTJari._a_p_StateTxt = "بیحالت";
            this._o_TxTJari._a_P_ValueTitleTxT = "";
            this._o_TxTJari.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJari.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJari.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJari.Location = new System.Drawing.Point(267, 62);
            this._o_TxTJari.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJari.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJari.Name = "_o_TxTJari";
            this._o_TxTJari.PromptChar = ' ';
            this._o_TxTJari.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_TxTJari.Size = new System.Drawing.Size(265, 49);
            this._o_TxTJari.TabIndex = 10;
            this._o_TxTJari.Text = "0";
            this._o_TxTJari.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJari.Enter += new System.EventHandler(this._o_TxTJari_Enter);
            this._o_TxTJari.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrlChek);
            // 
            // TxTSharh
            // 
            this._o_TxTSharh._a_p_float = 0;
            this._o_TxTSharh._a_p_int = 0;
            this._o_TxTSharh._a_P_isDateMiladi = false;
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
            this._o_TxTSharh.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTSharh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this._o_TxTSharh.Location = new System.Drawing.Point(986, 3);
            this._o_TxTSharh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSharh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTSharh.Name = "_o_TxTSharh";
            this._o_TxTSharh.PromptChar = ' ';
            this._o_TxTSharh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSharh.Size = new System.Drawing.Size(577, 49);
            this._o_TxTSharh.TabIndex = 2;
            this._o_TxTSharh.Text = "---";
            this._o_TxTSharh.TextChanged += new System.EventHandler(this._o_TxTSharh_TextChanged);
            this._o_TxTSharh.Enter += new System.EventHandler(this._o_TxTSharh_Enter);
            this._o_TxTSharh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            this._o_TxTSharh.Leave += new System.EventHandler(this._o_TxTSharh_Leave);
            // 
            // TxTCodeKala
            // 
            this._o_TxTCodeKala._a_p_MaxLength = 4;
            this._o_TxTCodeKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeKala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeKala.Location = new System.Drawing.Point(1574, 3);
            this._o_TxTCodeKala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCodeKala.MaxLength = 4;

            this._o_TxTCodeKala.Name = "_o_TxTCodeKala";
            this._o_TxTCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.No;

            this._o_TxTCodeKala.Size = new System.Drawing.Size(114, 49);
            this._o_TxTCodeKala.TabIndex = 1;
            this._o_TxTCodeKala.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTCodeKala.TextChanged += new System.EventHandler(this._o_TxTCodeKala_TextChanged);
            this._o_TxTCodeKala.Enter += new System.EventHandler(this._o_TxTCodeKala_Enter);
            this._o_TxTCodeKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTCodeKala_KeyDown);
            this._o_TxTCodeKala.Leave += new System.EventHandler(this._o_TxTCodeKala_Leave);
            // 
            // lblDarsad
            // 
            this._o_lblDarsad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDarsad.Location = new System.Drawing.Point(104, 120);
            this._o_lblDarsad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsad.Name = "_o_lblDarsad";
            this._o_lblDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsad.Size = new System.Drawing.Size(78, 57);
            this._o_lblDarsad.TabIndex = 62;
            this._o_lblDarsad.Text = "درصد";
            // 
            // lblJam
            // 
            this._o_lblJam.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJam.Location = new System.Drawing.Point(610, 180);
            this._o_lblJam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJam.Size = new System.Drawing.Size(86, 57);
            this._o_lblJam.TabIndex = 71;
            this._o_lblJam.Text = "مبلغ";
            // 
            // lblAyar
            // 
            this._o_lblAyar.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblAyar.Location = new System.Drawing.Point(1144, 123);
            this._o_lblAyar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblAyar.Name = "_o_lblAyar";
            this._o_lblAyar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblAyar.Size = new System.Drawing.Size(84, 57);
            this._o_lblAyar.TabIndex = 58;
            this._o_lblAyar.Text = "عیار";
            // 
            // LblCodeKala
            // 
            this._o_LblCodeKala.AutoSize = true;
            this._o_LblCodeKala.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeKala.Location = new System.Drawing.Point(1698, 6);
            this._o_LblCodeKala.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_LblCodeKala.Name = "_o_LblCodeKala";
            this._o_LblCodeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeKala.Size = new System.Drawing.Size(51, 42);
            this._o_LblCodeKala.TabIndex = 31;
            this._o_LblCodeKala.Text = "کد :";
            // 
            // lblDateSarresid
            // 
            this._o_lblDateSarresid.AutoSize = true;
            this._o_lblDateSarresid.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDateSarresid.Location = new System.Drawing.Point(190, 66);
            this._o_lblDateSarresid.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDateSarresid.Name = "_o_lblDateSarresid";
            this._o_lblDateSarresid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDateSarresid.Size = new System.Drawing.Size(66, 42);
            this._o_lblDateSarresid.TabIndex = 39;
            this._o_lblDateSarresid.Text = "تاریخ ";
            // 
            // lblJari
            // 
            this._o_lblJari.AutoSize = true;
            this._o_lblJari.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJari.Location = new System.Drawing.Point(534, 69);
            this._o_lblJari.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblJari.Name = "_o_lblJari";
            this._o_lblJari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJari.Size = new System.Drawing.Size(67, 42);
            this._o_lblJari.TabIndex = 37;
            this._o_lblJari.Text = "جاری ";
            // 
            // lblShobe
            // 
            this._o_lblShobe.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblShobe.Location = new System.Drawing.Point(879, 69);
            this._o_lblShobe.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblShobe.Name = "_o_lblShobe";
            this._o_lblShobe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblShobe.Size = new System.Drawing.Size(93, 57);
            this._o_lblShobe.TabIndex = 52;
            this._o_lblShobe.Text = "شعبه ";
            // 
            // lblBank
            // 
            this._o_lblBank.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblBank.Location = new System.Drawing.Point(1388, 69);
            this._o_lblBank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBank.Name = "_o_lblBank";
            this._o_lblBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBank.Size = new System.Drawing.Size(84, 57);
            this._o_lblBank.TabIndex = 51;
            this._o_lblBank.Text = "بانک ";
            // 
            // lblShoChek
            // 
            this._o_lblShoChek.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblShoChek.Location = new System.Drawing.Point(1698, 63);
            this._o_lblShoChek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblShoChek.Name = "_o_lblShoChek";
            this._o_lblShoChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblShoChek.Size = new System.Drawing.Size(75, 57);
            this._o_lblShoChek.TabIndex = 73;
            this._o_lblShoChek.Text = "شماره";
            // 
            // lblVazn750
            // 
            this._o_lblVazn750.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn750.Location = new System.Drawing.Point(626, 123);
            this._o_lblVazn750.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblVazn750.Name = "_o_lblVazn750";
            this._o_lblVazn750.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVazn750.Size = new System.Drawing.Size(104, 57);
            this._o_lblVazn750.TabIndex = 60;
            this._o_lblVazn750.Text = "وزن 750";
            // 
            // lblDarsadSood
            // 
            this._o_lblDarsadSood.Font = new System.Drawing.Font("B Koodak", 11F, System.Drawing.FontStyle.Bold);
            this._o_lblDarsadSood.Location = new System.Drawing.Point(297, 124);
            this._o_lblDarsadSood.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblDarsadSood.Name = "_o_lblDarsadSood";
            this._o_lblDarsadSood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblDarsadSood.Size = new System.Drawing.Size(80, 36);
            this._o_lblDarsadSood.TabIndex = 74;
            this._o_lblDarsadSood.Text = " سود";
            this._o_lblDarsadSood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChkMarjoei
            // 
            this._o_ChkMarjoei.AutoSize = true;
            this._o_ChkMarjoei.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_ChkMarjoei.Location = new System.Drawing.Point(848, 3);
            this._o_ChkMarjoei.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_ChkMarjoei.Name = "_o_ChkMarjoei";
            this._o_ChkMarjoei.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._o_ChkMarjoei.Size = new System.Drawing.Size(112, 46);
            this._o_ChkMarjoei.TabIndex = 40;
            this._o_ChkMarjoei.Text = "مرجوعی";
            this._o_ChkMarjoei.UseVisualStyleBackColor = true;
            this._o_ChkMarjoei.CheckedChanged += new System.EventHandler(this._o_ChkMarjoei_CheckedChanged);
            this._o_ChkMarjoei.Enter += new System.EventHandler(this._o_ChkMarjoei_Enter);
            this._o_ChkMarjoei.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls2);
            // 
            // lblTaraf
            // 
            this._o_lblTaraf.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTaraf.Location = new System.Drawing.Point(724, 5);
            this._o_lblTaraf.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblTaraf.Name = "_o_lblTaraf";
            this._o_lblTaraf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTaraf.Size = new System.Drawing.Size(92, 57);
            this._o_lblTaraf.TabIndex = 66;
            this._o_lblTaraf.Text = "حساب :";
            // 
            // lblBackSanad
            // 
            this._o_lblBackSanad.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this._o_lblBackSanad.Location = new System.Drawing.Point(1770, 0);

            this._o_lblBackSanad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblBackSanad.Name = "_o_lblBackSanad";
            this._o_lblBackSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblBackSanad.Size = new System.Drawing.Size(252, 63);
            this._o_lblBackSanad.TabIndex = 78;
            this._o_lblBackSanad.Click += new System.EventHandler(this._o_lblBackSanad_Click);
            // 
            // lblFee
            // 
            this._o_lblFee.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFee.Location = new System.Drawing.Point(1138, 180);
            this._o_lblFee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFee.Size = new System.Drawing.Size(94, 57);
            this._o_lblFee.TabIndex = 69;
            this._o_lblFee.Text = "نرخ";
            // 
            // lblKarmozd
            // 
            this._o_lblKarmozd.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKarmozd.Location = new System.Drawing.Point(1516, 180);
            this._o_lblKarmozd.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblKarmozd.Name = "_o_lblKarmozd";
            this._o_lblKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKarmozd.Size = new System.Drawing.Size(94, 57);
            this._o_lblKarmozd.TabIndex = 64;
            this._o_lblKarmozd.Text = "اجرت";
            // 
            // lblArz
            // 
            this._o_lblArz.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblArz.Location = new System.Drawing.Point(1958, 180);
            this._o_lblArz.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblArz.Name = "_o_lblArz";
            this._o_lblArz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblArz.Size = new System.Drawing.Size(62, 57);
            this._o_lblArz.TabIndex = 80;
            this._o_lblArz.Text = "مقدار";
            // 
            // lblVazn
            // 
            this._o_lblVazn.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblVazn.Location = new System.Drawing.Point(960, 123);
            this._o_lblVazn.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblVazn.Name = "_o_lblVazn";
            this._o_lblVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblVazn.Size = new System.Drawing.Size(60, 57);
            this._o_lblVazn.TabIndex = 56;
            this._o_lblVazn.Text = "وزن";
            // 
            // lblTedad
            // 
            this._o_lblTedad.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTedad.Location = new System.Drawing.Point(1404, 123);
            this._o_lblTedad.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblTedad.Name = "_o_lblTedad";
            this._o_lblTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTedad.Size = new System.Drawing.Size(70, 50);
            this._o_lblTedad.TabIndex = 54;
            this._o_lblTedad.Text = "تعداد";
            // 
            // lblRey
            // 
            this._o_lblRey.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblRey.Location = new System.Drawing.Point(1958, 123);
            this._o_lblRey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblRey.Name = "_o_lblRey";
            this._o_lblRey.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRey.Size = new System.Drawing.Size(63, 57);
            this._o_lblRey.TabIndex = 77;
            this._o_lblRey.Text = "انگ";
            // 
            // FrRizFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkRed;
            this.ClientSize = new System.Drawing.Size(2031, 240);
            this.Controls.Add(this._o_GrpDetail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;

            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrRizFactor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ثبت اطلاعات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrRizFactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            this.Load += new System.EventHandler(this.FrRizFactor_Load);
            this.Shown += new System.EventHandler(this.FrRizFactor_Shown);
            this._o_GrpDetail.ResumeLayout(false);
            this._o_GrpDetail.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
