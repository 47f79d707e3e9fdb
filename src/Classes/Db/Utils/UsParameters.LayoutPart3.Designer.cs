namespace Telbelio.Classes.Db.Utils
{
    partial class UsParameters
    {
        #region Component Designer generated code
        private void InitializeComponentPart3()
        {
			// 
			// _a_C_AriaLbl13
			// 
			this._a_C_AriaLbl13.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl13.Location = new System.Drawing.Point(1010, 488);
			this._a_C_AriaLbl13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl13.Name = "_a_C_AriaLbl13";
			this._a_C_AriaLbl13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl13.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl13.TabIndex = 47;
			this._a_C_AriaLbl13.Text = "عیار مبنا:";
			this._a_C_AriaLbl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl14
			// 
			this._a_C_AriaLbl14.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl14.Location = new System.Drawing.Point(1010, 409);
			this._a_C_AriaLbl14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl14.Name = "_a_C_AriaLbl14";
			this._a_C_AriaLbl14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl14.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl14.TabIndex = 46;
			this._a_C_AriaLbl14.Text = " کد بانک : ";
			this._a_C_AriaLbl14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _o_lblFactorType
			// 
			this._o_lblFactorType.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._o_lblFactorType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._o_lblFactorType.Location = new System.Drawing.Point(1010, 338);
			this._o_lblFactorType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._o_lblFactorType.Name = "_o_lblFactorType";
			this._o_lblFactorType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_lblFactorType.Size = new System.Drawing.Size(128, 46);
			this._o_lblFactorType.TabIndex = 45;
			this._o_lblFactorType.Text = "نوع فاکتور:";
			this._o_lblFactorType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl16
			// 
			this._a_C_AriaLbl16.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl16.Location = new System.Drawing.Point(1010, 265);
			this._a_C_AriaLbl16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl16.Name = "_a_C_AriaLbl16";
			this._a_C_AriaLbl16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl16.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl16.TabIndex = 44;
			this._a_C_AriaLbl16.Text = "ترازو :";
			this._a_C_AriaLbl16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl17
			// 
			this._a_C_AriaLbl17.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl17.Location = new System.Drawing.Point(1010, 192);
			this._a_C_AriaLbl17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl17.Name = "_a_C_AriaLbl17";
			this._a_C_AriaLbl17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl17.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl17.TabIndex = 43;
			this._a_C_AriaLbl17.Text = "  بارکد :";
			this._a_C_AriaLbl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl18
			// 
			this._a_C_AriaLbl18.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl18.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl18.Location = new System.Drawing.Point(1010, 109);
			this._a_C_AriaLbl18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl18.Name = "_a_C_AriaLbl18";
			this._a_C_AriaLbl18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl18.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl18.TabIndex = 42;
			this._a_C_AriaLbl18.Text = "تعداد کپی :";
			this._a_C_AriaLbl18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl19
			// 
			this._a_C_AriaLbl19.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl19.Location = new System.Drawing.Point(1010, 29);
			this._a_C_AriaLbl19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl19.Name = "_a_C_AriaLbl19";
			this._a_C_AriaLbl19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl19.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl19.TabIndex = 40;
			this._a_C_AriaLbl19.Text = "شبکه :";
			this._a_C_AriaLbl19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _o_txtPcname
			// 
			this._o_txtPcname._a_p_float = 0;
			this._o_txtPcname._a_p_int = 0;
			this._o_txtPcname._a_P_isDateMiladi = false;
			this._o_txtPcname._a_P_isEnterNextTab = true;
			this._o_txtPcname._a_P_isNot0Digit = false;
			this._o_txtPcname._a_P_isNullTxt = false;
			this._o_txtPcname._a_P_isPassCtrl = false;
			this._o_txtPcname._a_P_isTitleTxt = false;
			this._o_txtPcname._a_p_lblvalue = false;
			this._o_txtPcname._a_p_MaxLength = 80;
			this._o_txtPcname._a_p_StateTxt = "بیحالت";
			this._o_txtPcname._a_P_ValueTitleTxT = "";
			this._o_txtPcname.BackColor = System.Drawing.SystemColors.Window;
			this._o_txtPcname.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._o_txtPcname.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._o_txtPcname.Location = new System.Drawing.Point(4, 29);
			this._o_txtPcname.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._o_txtPcname.Name = "_o_txtPcname";
			this._o_txtPcname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._o_txtPcname.Size = new System.Drawing.Size(970, 32);
			this._o_txtPcname.TabIndex = 41;
			this._o_txtPcname.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this._a_C_AriaTxt33);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt34);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt35);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt36);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt37);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt38);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt39);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt40);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt41);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt42);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt43);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt44);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt45);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt46);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt47);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt48);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl173);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl174);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl175);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl176);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl177);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl178);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl179);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl180);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl181);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl182);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl183);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl184);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl185);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl186);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl187);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl188);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt17);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt18);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt19);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt20);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt21);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt22);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt23);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt24);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt25);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt26);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt27);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt28);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt29);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt30);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt31);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt32);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl157);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl158);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl159);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl160);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl161);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl162);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl163);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl164);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl165);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl166);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl167);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl168);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl169);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl170);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl171);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl172);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt9);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt10);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt11);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt12);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt13);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt14);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt15);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt16);
			this.tabPage7.Controls.Add(this._a_C_AriaTxt5);
			this.tabPage7.Controls.Add(this._o_TxTSenderSmsNo);
			this.tabPage7.Controls.Add(this._o_TxTBrRFID);
			this.tabPage7.Controls.Add(this._o_TxTPortRFID);
			this.tabPage7.Controls.Add(this._o_TxTTypeBarcode1);
			this.tabPage7.Controls.Add(this._o_TxTTimeAutoBkup);
			this.tabPage7.Controls.Add(this._o_TxTAdminEmail);
			this.tabPage7.Controls.Add(this._o_TxTFactorTypeForosh);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl156);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl155);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl154);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl153);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl152);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl151);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl150);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl62);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl49);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl48);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl34);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl33);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl32);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl31);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl30);
			this.tabPage7.Controls.Add(this._a_C_AriaLbl15);
			this.tabPage7.Location = new System.Drawing.Point(4, 30);
			this.tabPage7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.tabPage7.Size = new System.Drawing.Size(1158, 777);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "متن2";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// _a_C_AriaTxt33
			// 
			this._a_C_AriaTxt33._a_p_float = 0;
			this._a_C_AriaTxt33._a_p_int = 0;
			this._a_C_AriaTxt33._a_P_isDateMiladi = false;
			this._a_C_AriaTxt33._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt33._a_P_isNot0Digit = false;
			this._a_C_AriaTxt33._a_P_isNullTxt = false;
			this._a_C_AriaTxt33._a_P_isPassCtrl = false;
			this._a_C_AriaTxt33._a_P_isTitleTxt = false;
			this._a_C_AriaTxt33._a_p_lblvalue = false;
			this._a_C_AriaTxt33._a_p_MaxLength = 80;
			this._a_C_AriaTxt33._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt33._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt33.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt33.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt33.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt33.Location = new System.Drawing.Point(80, 726);
			this._a_C_AriaTxt33.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt33.Name = "_a_C_AriaTxt33";
			this._a_C_AriaTxt33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt33.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt33.TabIndex = 256;
			// 
			// _a_C_AriaTxt34
			// 
			this._a_C_AriaTxt34._a_p_float = 0;
			this._a_C_AriaTxt34._a_p_int = 0;
			this._a_C_AriaTxt34._a_P_isDateMiladi = false;
			this._a_C_AriaTxt34._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt34._a_P_isNot0Digit = false;
			this._a_C_AriaTxt34._a_P_isNullTxt = false;
			this._a_C_AriaTxt34._a_P_isPassCtrl = false;
			this._a_C_AriaTxt34._a_P_isTitleTxt = false;
			this._a_C_AriaTxt34._a_p_lblvalue = false;
			this._a_C_AriaTxt34._a_p_MaxLength = 80;
			this._a_C_AriaTxt34._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt34._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt34.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt34.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt34.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt34.Location = new System.Drawing.Point(80, 678);
			this._a_C_AriaTxt34.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt34.Name = "_a_C_AriaTxt34";
			this._a_C_AriaTxt34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt34.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt34.TabIndex = 255;
			// 
			// _a_C_AriaTxt35
			// 
			this._a_C_AriaTxt35._a_p_float = 0;
			this._a_C_AriaTxt35._a_p_int = 0;
			this._a_C_AriaTxt35._a_P_isDateMiladi = false;
			this._a_C_AriaTxt35._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt35._a_P_isNot0Digit = false;
			this._a_C_AriaTxt35._a_P_isNullTxt = false;
			this._a_C_AriaTxt35._a_P_isPassCtrl = false;
			this._a_C_AriaTxt35._a_P_isTitleTxt = false;
			this._a_C_AriaTxt35._a_p_lblvalue = false;
			this._a_C_AriaTxt35._a_p_MaxLength = 80;
			this._a_C_AriaTxt35._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt35._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt35.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt35.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt35.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt35.Location = new System.Drawing.Point(80, 632);
			this._a_C_AriaTxt35.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt35.Name = "_a_C_AriaTxt35";
			this._a_C_AriaTxt35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt35.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt35.TabIndex = 254;
			// 
			// _a_C_AriaTxt36
			// 
			this._a_C_AriaTxt36._a_p_float = 0;
			this._a_C_AriaTxt36._a_p_int = 0;
			this._a_C_AriaTxt36._a_P_isDateMiladi = false;
			this._a_C_AriaTxt36._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt36._a_P_isNot0Digit = false;
			this._a_C_AriaTxt36._a_P_isNullTxt = false;
			this._a_C_AriaTxt36._a_P_isPassCtrl = false;
			this._a_C_AriaTxt36._a_P_isTitleTxt = false;
			this._a_C_AriaTxt36._a_p_lblvalue = false;
			this._a_C_AriaTxt36._a_p_MaxLength = 80;
			this._a_C_AriaTxt36._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt36._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt36.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt36.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt36.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt36.Location = new System.Drawing.Point(80, 586);
			this._a_C_AriaTxt36.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt36.Name = "_a_C_AriaTxt36";
			this._a_C_AriaTxt36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt36.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt36.TabIndex = 253;
			// 
			// _a_C_AriaTxt37
			// 
			this._a_C_AriaTxt37._a_p_float = 0;
			this._a_C_AriaTxt37._a_p_int = 0;
			this._a_C_AriaTxt37._a_P_isDateMiladi = false;
			this._a_C_AriaTxt37._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt37._a_P_isNot0Digit = false;
			this._a_C_AriaTxt37._a_P_isNullTxt = false;
			this._a_C_AriaTxt37._a_P_isPassCtrl = false;
			this._a_C_AriaTxt37._a_P_isTitleTxt = false;
			this._a_C_AriaTxt37._a_p_lblvalue = false;
			this._a_C_AriaTxt37._a_p_MaxLength = 80;
			this._a_C_AriaTxt37._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt37._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt37.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt37.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt37.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt37.Location = new System.Drawing.Point(78, 537);
			this._a_C_AriaTxt37.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt37.Name = "_a_C_AriaTxt37";
			this._a_C_AriaTxt37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt37.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt37.TabIndex = 252;
			// 
			// _a_C_AriaTxt38
			// 
			this._a_C_AriaTxt38._a_p_float = 0;
			this._a_C_AriaTxt38._a_p_int = 0;
			this._a_C_AriaTxt38._a_P_isDateMiladi = false;
			this._a_C_AriaTxt38._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt38._a_P_isNot0Digit = false;
			this._a_C_AriaTxt38._a_P_isNullTxt = false;
			this._a_C_AriaTxt38._a_P_isPassCtrl = false;
			this._a_C_AriaTxt38._a_P_isTitleTxt = false;
			this._a_C_AriaTxt38._a_p_lblvalue = false;
			this._a_C_AriaTxt38._a_p_MaxLength = 80;
			this._a_C_AriaTxt38._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt38._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt38.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt38.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt38.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt38.Location = new System.Drawing.Point(78, 488);
			this._a_C_AriaTxt38.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt38.Name = "_a_C_AriaTxt38";
			this._a_C_AriaTxt38.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt38.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt38.TabIndex = 251;
			// 
			// _a_C_AriaTxt39
			// 
			this._a_C_AriaTxt39._a_p_float = 0;
			this._a_C_AriaTxt39._a_p_int = 0;
			this._a_C_AriaTxt39._a_P_isDateMiladi = false;
			this._a_C_AriaTxt39._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt39._a_P_isNot0Digit = false;
			this._a_C_AriaTxt39._a_P_isNullTxt = false;
			this._a_C_AriaTxt39._a_P_isPassCtrl = false;
			this._a_C_AriaTxt39._a_P_isTitleTxt = false;
			this._a_C_AriaTxt39._a_p_lblvalue = false;
			this._a_C_AriaTxt39._a_p_MaxLength = 80;
			this._a_C_AriaTxt39._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt39._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt39.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt39.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt39.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt39.Location = new System.Drawing.Point(80, 442);
			this._a_C_AriaTxt39.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt39.Name = "_a_C_AriaTxt39";
			this._a_C_AriaTxt39.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt39.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt39.TabIndex = 250;
			// 
			// _a_C_AriaTxt40
			// 
			this._a_C_AriaTxt40._a_p_float = 0;
			this._a_C_AriaTxt40._a_p_int = 0;
			this._a_C_AriaTxt40._a_P_isDateMiladi = false;
			this._a_C_AriaTxt40._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt40._a_P_isNot0Digit = false;
			this._a_C_AriaTxt40._a_P_isNullTxt = false;
			this._a_C_AriaTxt40._a_P_isPassCtrl = false;
			this._a_C_AriaTxt40._a_P_isTitleTxt = false;
			this._a_C_AriaTxt40._a_p_lblvalue = false;
			this._a_C_AriaTxt40._a_p_MaxLength = 80;
			this._a_C_AriaTxt40._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt40._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt40.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt40.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt40.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt40.Location = new System.Drawing.Point(78, 392);
			this._a_C_AriaTxt40.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt40.Name = "_a_C_AriaTxt40";
			this._a_C_AriaTxt40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt40.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt40.TabIndex = 249;
			// 
			// _a_C_AriaTxt41
			// 
			this._a_C_AriaTxt41._a_p_float = 0;
			this._a_C_AriaTxt41._a_p_int = 0;
			this._a_C_AriaTxt41._a_P_isDateMiladi = false;
			this._a_C_AriaTxt41._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt41._a_P_isNot0Digit = false;
			this._a_C_AriaTxt41._a_P_isNullTxt = false;
			this._a_C_AriaTxt41._a_P_isPassCtrl = false;
			this._a_C_AriaTxt41._a_P_isTitleTxt = false;
			this._a_C_AriaTxt41._a_p_lblvalue = false;
			this._a_C_AriaTxt41._a_p_MaxLength = 80;
			this._a_C_AriaTxt41._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt41._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt41.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt41.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt41.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt41.Location = new System.Drawing.Point(78, 345);
			this._a_C_AriaTxt41.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt41.Name = "_a_C_AriaTxt41";
			this._a_C_AriaTxt41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt41.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt41.TabIndex = 248;
			// 
			// _a_C_AriaTxt42
			// 
			this._a_C_AriaTxt42._a_p_float = 0;
			this._a_C_AriaTxt42._a_p_int = 0;
			this._a_C_AriaTxt42._a_P_isDateMiladi = false;
			this._a_C_AriaTxt42._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt42._a_P_isNot0Digit = false;
			this._a_C_AriaTxt42._a_P_isNullTxt = false;
			this._a_C_AriaTxt42._a_P_isPassCtrl = false;
			this._a_C_AriaTxt42._a_P_isTitleTxt = false;
			this._a_C_AriaTxt42._a_p_lblvalue = false;
			this._a_C_AriaTxt42._a_p_MaxLength = 80;
			this._a_C_AriaTxt42._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt42._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt42.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt42.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt42.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt42.Location = new System.Drawing.Point(78, 297);
			this._a_C_AriaTxt42.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt42.Name = "_a_C_AriaTxt42";
			this._a_C_AriaTxt42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt42.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt42.TabIndex = 247;
			// 
			// _a_C_AriaTxt43
			// 
			this._a_C_AriaTxt43._a_p_float = 0;
			this._a_C_AriaTxt43._a_p_int = 0;
			this._a_C_AriaTxt43._a_P_isDateMiladi = false;
			this._a_C_AriaTxt43._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt43._a_P_isNot0Digit = false;
			this._a_C_AriaTxt43._a_P_isNullTxt = false;
			this._a_C_AriaTxt43._a_P_isPassCtrl = false;
			this._a_C_AriaTxt43._a_P_isTitleTxt = false;
			this._a_C_AriaTxt43._a_p_lblvalue = false;
			this._a_C_AriaTxt43._a_p_MaxLength = 80;
			this._a_C_AriaTxt43._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt43._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt43.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt43.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt43.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt43.Location = new System.Drawing.Point(80, 248);
			this._a_C_AriaTxt43.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt43.Name = "_a_C_AriaTxt43";
			this._a_C_AriaTxt43.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt43.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt43.TabIndex = 246;
			// 
			// _a_C_AriaTxt44
			// 
			this._a_C_AriaTxt44._a_p_float = 0;
			this._a_C_AriaTxt44._a_p_int = 0;
			this._a_C_AriaTxt44._a_P_isDateMiladi = false;
			this._a_C_AriaTxt44._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt44._a_P_isNot0Digit = false;
			this._a_C_AriaTxt44._a_P_isNullTxt = false;
			this._a_C_AriaTxt44._a_P_isPassCtrl = false;
			this._a_C_AriaTxt44._a_P_isTitleTxt = false;
			this._a_C_AriaTxt44._a_p_lblvalue = false;
			this._a_C_AriaTxt44._a_p_MaxLength = 80;
			this._a_C_AriaTxt44._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt44._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt44.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt44.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt44.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt44.Location = new System.Drawing.Point(80, 200);
			this._a_C_AriaTxt44.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt44.Name = "_a_C_AriaTxt44";
			this._a_C_AriaTxt44.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt44.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt44.TabIndex = 245;
			// 
			// _a_C_AriaTxt45
			// 
			this._a_C_AriaTxt45._a_p_float = 0;
			this._a_C_AriaTxt45._a_p_int = 0;
			this._a_C_AriaTxt45._a_P_isDateMiladi = false;
			this._a_C_AriaTxt45._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt45._a_P_isNot0Digit = false;
			this._a_C_AriaTxt45._a_P_isNullTxt = false;
			this._a_C_AriaTxt45._a_P_isPassCtrl = false;
			this._a_C_AriaTxt45._a_P_isTitleTxt = false;
			this._a_C_AriaTxt45._a_p_lblvalue = false;
			this._a_C_AriaTxt45._a_p_MaxLength = 80;
			this._a_C_AriaTxt45._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt45._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt45.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt45.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt45.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt45.Location = new System.Drawing.Point(78, 155);
			this._a_C_AriaTxt45.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt45.Name = "_a_C_AriaTxt45";
			this._a_C_AriaTxt45.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt45.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt45.TabIndex = 244;
			// 
			// _a_C_AriaTxt46
			// 
			this._a_C_AriaTxt46._a_p_float = 0;
			this._a_C_AriaTxt46._a_p_int = 0;
			this._a_C_AriaTxt46._a_P_isDateMiladi = false;
			this._a_C_AriaTxt46._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt46._a_P_isNot0Digit = false;
			this._a_C_AriaTxt46._a_P_isNullTxt = false;
			this._a_C_AriaTxt46._a_P_isPassCtrl = false;
			this._a_C_AriaTxt46._a_P_isTitleTxt = false;
			this._a_C_AriaTxt46._a_p_lblvalue = false;
			this._a_C_AriaTxt46._a_p_MaxLength = 80;
			this._a_C_AriaTxt46._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt46._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt46.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt46.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt46.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt46.Location = new System.Drawing.Point(78, 106);
			this._a_C_AriaTxt46.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt46.Name = "_a_C_AriaTxt46";
			this._a_C_AriaTxt46.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt46.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt46.TabIndex = 243;
			// 
			// _a_C_AriaTxt47
			// 
			this._a_C_AriaTxt47._a_p_float = 0;
			this._a_C_AriaTxt47._a_p_int = 0;
			this._a_C_AriaTxt47._a_P_isDateMiladi = false;
			this._a_C_AriaTxt47._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt47._a_P_isNot0Digit = false;
			this._a_C_AriaTxt47._a_P_isNullTxt = false;
			this._a_C_AriaTxt47._a_P_isPassCtrl = false;
			this._a_C_AriaTxt47._a_P_isTitleTxt = false;
			this._a_C_AriaTxt47._a_p_lblvalue = false;
			this._a_C_AriaTxt47._a_p_MaxLength = 80;
			this._a_C_AriaTxt47._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt47._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt47.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt47.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt47.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt47.Location = new System.Drawing.Point(80, 57);
			this._a_C_AriaTxt47.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt47.Name = "_a_C_AriaTxt47";
			this._a_C_AriaTxt47.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt47.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt47.TabIndex = 242;
			// 
			// _a_C_AriaTxt48
			// 
			this._a_C_AriaTxt48._a_p_float = 0;
			this._a_C_AriaTxt48._a_p_int = 0;
			this._a_C_AriaTxt48._a_P_isDateMiladi = false;
			this._a_C_AriaTxt48._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt48._a_P_isNot0Digit = false;
			this._a_C_AriaTxt48._a_P_isNullTxt = false;
			this._a_C_AriaTxt48._a_P_isPassCtrl = false;
			this._a_C_AriaTxt48._a_P_isTitleTxt = false;
			this._a_C_AriaTxt48._a_p_lblvalue = false;
			this._a_C_AriaTxt48._a_p_MaxLength = 80;
			this._a_C_AriaTxt48._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt48._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt48.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt48.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt48.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt48.Location = new System.Drawing.Point(80, 8);
			this._a_C_AriaTxt48.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt48.Name = "_a_C_AriaTxt48";
			this._a_C_AriaTxt48.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt48.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt48.TabIndex = 241;
			// 
			// _a_C_AriaLbl173
			// 
			this._a_C_AriaLbl173.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl173.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl173.Location = new System.Drawing.Point(238, 720);
			this._a_C_AriaLbl173.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl173.Name = "_a_C_AriaLbl173";
			this._a_C_AriaLbl173.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl173.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl173.TabIndex = 240;
			this._a_C_AriaLbl173.Text = "پارامتر 1:";
			this._a_C_AriaLbl173.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl174
			// 
			this._a_C_AriaLbl174.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl174.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl174.Location = new System.Drawing.Point(238, 672);
			this._a_C_AriaLbl174.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl174.Name = "_a_C_AriaLbl174";
			this._a_C_AriaLbl174.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl174.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl174.TabIndex = 239;
			this._a_C_AriaLbl174.Text = "پارامتر 1:";
			this._a_C_AriaLbl174.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl175
			// 
			this._a_C_AriaLbl175.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl175.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl175.Location = new System.Drawing.Point(238, 625);
			this._a_C_AriaLbl175.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl175.Name = "_a_C_AriaLbl175";
			this._a_C_AriaLbl175.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl175.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl175.TabIndex = 238;
			this._a_C_AriaLbl175.Text = "پارامتر 1:";
			this._a_C_AriaLbl175.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl176
			// 
			this._a_C_AriaLbl176.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl176.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl176.Location = new System.Drawing.Point(238, 577);
			this._a_C_AriaLbl176.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl176.Name = "_a_C_AriaLbl176";
			this._a_C_AriaLbl176.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl176.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl176.TabIndex = 237;
			this._a_C_AriaLbl176.Text = "پارامتر 1:";
			this._a_C_AriaLbl176.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl177
			// 
			this._a_C_AriaLbl177.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl177.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl177.Location = new System.Drawing.Point(238, 529);
			this._a_C_AriaLbl177.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl177.Name = "_a_C_AriaLbl177";
			this._a_C_AriaLbl177.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl177.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl177.TabIndex = 236;
			this._a_C_AriaLbl177.Text = "پارامتر 1:";
			this._a_C_AriaLbl177.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl178
			// 
			this._a_C_AriaLbl178.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl178.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl178.Location = new System.Drawing.Point(238, 482);
			this._a_C_AriaLbl178.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl178.Name = "_a_C_AriaLbl178";
			this._a_C_AriaLbl178.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl178.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl178.TabIndex = 235;
			this._a_C_AriaLbl178.Text = "پارامتر 1:";
			this._a_C_AriaLbl178.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl179
			// 
			this._a_C_AriaLbl179.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl179.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl179.Location = new System.Drawing.Point(238, 434);
			this._a_C_AriaLbl179.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl179.Name = "_a_C_AriaLbl179";
			this._a_C_AriaLbl179.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl179.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl179.TabIndex = 234;
			this._a_C_AriaLbl179.Text = "پارامتر 1:";
			this._a_C_AriaLbl179.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl180
			// 
			this._a_C_AriaLbl180.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl180.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl180.Location = new System.Drawing.Point(238, 386);
			this._a_C_AriaLbl180.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl180.Name = "_a_C_AriaLbl180";
			this._a_C_AriaLbl180.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl180.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl180.TabIndex = 233;
			this._a_C_AriaLbl180.Text = "پارامتر 1:";
			this._a_C_AriaLbl180.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl181
			// 
			this._a_C_AriaLbl181.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl181.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl181.Location = new System.Drawing.Point(238, 338);
			this._a_C_AriaLbl181.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl181.Name = "_a_C_AriaLbl181";
			this._a_C_AriaLbl181.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl181.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl181.TabIndex = 232;
			this._a_C_AriaLbl181.Text = "پارامتر 1:";
			this._a_C_AriaLbl181.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl182
			// 
			this._a_C_AriaLbl182.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl182.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl182.Location = new System.Drawing.Point(238, 291);
			this._a_C_AriaLbl182.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl182.Name = "_a_C_AriaLbl182";
			this._a_C_AriaLbl182.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl182.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl182.TabIndex = 231;
			this._a_C_AriaLbl182.Text = "پارامتر 1:";
			this._a_C_AriaLbl182.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl183
			// 
			this._a_C_AriaLbl183.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl183.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl183.Location = new System.Drawing.Point(238, 243);
			this._a_C_AriaLbl183.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl183.Name = "_a_C_AriaLbl183";
			this._a_C_AriaLbl183.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl183.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl183.TabIndex = 230;
			this._a_C_AriaLbl183.Text = "پارامتر 1:";
			this._a_C_AriaLbl183.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl184
			// 
			this._a_C_AriaLbl184.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl184.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl184.Location = new System.Drawing.Point(238, 195);
			this._a_C_AriaLbl184.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl184.Name = "_a_C_AriaLbl184";
			this._a_C_AriaLbl184.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl184.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl184.TabIndex = 229;
			this._a_C_AriaLbl184.Text = "پارامتر 1:";
			this._a_C_AriaLbl184.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl185
			// 
			this._a_C_AriaLbl185.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl185.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl185.Location = new System.Drawing.Point(238, 100);
			this._a_C_AriaLbl185.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl185.Name = "_a_C_AriaLbl185";
			this._a_C_AriaLbl185.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl185.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl185.TabIndex = 228;
			this._a_C_AriaLbl185.Text = "پارامتر 1:";
			this._a_C_AriaLbl185.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl186
			// 
			this._a_C_AriaLbl186.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl186.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl186.Location = new System.Drawing.Point(238, 148);
			this._a_C_AriaLbl186.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl186.Name = "_a_C_AriaLbl186";
			this._a_C_AriaLbl186.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl186.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl186.TabIndex = 227;
			this._a_C_AriaLbl186.Text = "پارامتر 1:";
			this._a_C_AriaLbl186.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl187
			// 
			this._a_C_AriaLbl187.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl187.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl187.Location = new System.Drawing.Point(238, 52);
			this._a_C_AriaLbl187.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl187.Name = "_a_C_AriaLbl187";
			this._a_C_AriaLbl187.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl187.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl187.TabIndex = 226;
			this._a_C_AriaLbl187.Text = "پارامتر 1:";
			this._a_C_AriaLbl187.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaLbl188
			// 
			this._a_C_AriaLbl188.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this._a_C_AriaLbl188.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaLbl188.Location = new System.Drawing.Point(238, 5);
			this._a_C_AriaLbl188.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this._a_C_AriaLbl188.Name = "_a_C_AriaLbl188";
			this._a_C_AriaLbl188.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaLbl188.Size = new System.Drawing.Size(128, 46);
			this._a_C_AriaLbl188.TabIndex = 225;
			this._a_C_AriaLbl188.Text = "پارامتر 1:";
			this._a_C_AriaLbl188.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _a_C_AriaTxt17
			// 
			this._a_C_AriaTxt17._a_p_float = 0;
			this._a_C_AriaTxt17._a_p_int = 0;
			this._a_C_AriaTxt17._a_P_isDateMiladi = false;
			this._a_C_AriaTxt17._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt17._a_P_isNot0Digit = false;
			this._a_C_AriaTxt17._a_P_isNullTxt = false;
			this._a_C_AriaTxt17._a_P_isPassCtrl = false;
			this._a_C_AriaTxt17._a_P_isTitleTxt = false;
			this._a_C_AriaTxt17._a_p_lblvalue = false;
			this._a_C_AriaTxt17._a_p_MaxLength = 80;
			this._a_C_AriaTxt17._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt17._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt17.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt17.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt17.Location = new System.Drawing.Point(462, 728);
			this._a_C_AriaTxt17.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt17.Name = "_a_C_AriaTxt17";
			this._a_C_AriaTxt17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt17.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt17.TabIndex = 224;
			// 
			// _a_C_AriaTxt18
			// 
			this._a_C_AriaTxt18._a_p_float = 0;
			this._a_C_AriaTxt18._a_p_int = 0;
			this._a_C_AriaTxt18._a_P_isDateMiladi = false;
			this._a_C_AriaTxt18._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt18._a_P_isNot0Digit = false;
			this._a_C_AriaTxt18._a_P_isNullTxt = false;
			this._a_C_AriaTxt18._a_P_isPassCtrl = false;
			this._a_C_AriaTxt18._a_P_isTitleTxt = false;
			this._a_C_AriaTxt18._a_p_lblvalue = false;
			this._a_C_AriaTxt18._a_p_MaxLength = 80;
			this._a_C_AriaTxt18._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt18._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt18.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt18.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt18.Location = new System.Drawing.Point(462, 680);
			this._a_C_AriaTxt18.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this._a_C_AriaTxt18.Name = "_a_C_AriaTxt18";
			this._a_C_AriaTxt18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this._a_C_AriaTxt18.Size = new System.Drawing.Size(154, 32);
			this._a_C_AriaTxt18.TabIndex = 223;
			// 
			// _a_C_AriaTxt19
			// 
			this._a_C_AriaTxt19._a_p_float = 0;
			this._a_C_AriaTxt19._a_p_int = 0;
			this._a_C_AriaTxt19._a_P_isDateMiladi = false;
			this._a_C_AriaTxt19._a_P_isEnterNextTab = true;
			this._a_C_AriaTxt19._a_P_isNot0Digit = false;
			this._a_C_AriaTxt19._a_P_isNullTxt = false;
			this._a_C_AriaTxt19._a_P_isPassCtrl = false;
			this._a_C_AriaTxt19._a_P_isTitleTxt = false;
			this._a_C_AriaTxt19._a_p_lblvalue = false;
			this._a_C_AriaTxt19._a_p_MaxLength = 80;
			this._a_C_AriaTxt19._a_p_StateTxt = "بیحالت";
			this._a_C_AriaTxt19._a_P_ValueTitleTxT = "";
			this._a_C_AriaTxt19.BackColor = System.Drawing.Color.Gold;
			this._a_C_AriaTxt19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this._a_C_AriaTxt19.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this._a_C_AriaTxt19.Location = new System.Drawing.Point(462, 634);
		}

        #endregion

    }
}
