namespace Telbelio.Classes.Db.Utils
{
    partial class UsParameters
    {
        private void InitializeComponentPart9()
        {
            _a_C_AriaLbl117.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl117.Location = new System.Drawing.Point(711, 188);
            _a_C_AriaLbl117.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl117.Name = "_a_C_AriaLbl117";
            _a_C_AriaLbl117.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl117.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl117.TabIndex = 163;
            _a_C_AriaLbl117.Text = "فروش بدون فی:";
            _a_C_AriaLbl117.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl118
            // 
            _a_C_AriaLbl118.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl118.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl118.Location = new System.Drawing.Point(711, 114);
            _a_C_AriaLbl118.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl118.Name = "_a_C_AriaLbl118";
            _a_C_AriaLbl118.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl118.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl118.TabIndex = 162;
            _a_C_AriaLbl118.Text = "انتقال موجودی سکه:";
            _a_C_AriaLbl118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl119
            // 
            _a_C_AriaLbl119.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl119.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl119.Location = new System.Drawing.Point(711, 34);
            _a_C_AriaLbl119.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl119.Name = "_a_C_AriaLbl119";
            _a_C_AriaLbl119.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl119.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl119.TabIndex = 160;
            _a_C_AriaLbl119.Text = "نرخ فروش در دریافت نباشد";
            _a_C_AriaLbl119.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTIsNotFeeForoshInDaryaft
            // 
            _o_TxTIsNotFeeForoshInDaryaft._a_p_float = 0;
            _o_TxTIsNotFeeForoshInDaryaft._a_p_int = 0;
            _o_TxTIsNotFeeForoshInDaryaft._a_P_isDateMiladi = false;
            _o_TxTIsNotFeeForoshInDaryaft._a_P_isEnterNextTab = true;
            _o_TxTIsNotFeeForoshInDaryaft._a_P_isNot0Digit = false;
            _o_TxTIsNotFeeForoshInDaryaft._a_P_isNullTxt = false;
            _o_TxTIsNotFeeForoshInDaryaft._a_P_isPassCtrl = false;
            _o_TxTIsNotFeeForoshInDaryaft._a_P_isTitleTxt = false;
            _o_TxTIsNotFeeForoshInDaryaft._a_p_lblvalue = false;
            _o_TxTIsNotFeeForoshInDaryaft._a_p_MaxLength = 1;
            _o_TxTIsNotFeeForoshInDaryaft._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotFeeForoshInDaryaft._a_P_ValueTitleTxT = "";
            _o_TxTIsNotFeeForoshInDaryaft.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotFeeForoshInDaryaft.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsNotFeeForoshInDaryaft.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotFeeForoshInDaryaft.Location = new System.Drawing.Point(633, 34);
            _o_TxTIsNotFeeForoshInDaryaft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotFeeForoshInDaryaft.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_TxTIsNotFeeForoshInDaryaft.Name = "_o_TxTIsNotFeeForoshInDaryaft";
            _o_TxTIsNotFeeForoshInDaryaft.PromptChar = ' ';
            _o_TxTIsNotFeeForoshInDaryaft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotFeeForoshInDaryaft.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotFeeForoshInDaryaft.TabIndex = 161;
            _o_TxTIsNotFeeForoshInDaryaft.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTIsCtrlTakhfifLowerArzesh
            // 
            _o_TxTIsCtrlTakhfifLowerArzesh._a_p_float = 0;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_p_int = 0;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_P_isDateMiladi = false;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_P_isEnterNextTab = true;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_P_isNot0Digit = false;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_P_isNullTxt = false;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_P_isPassCtrl = false;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_P_isTitleTxt = false;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_p_lblvalue = false;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_p_MaxLength = 1;
            _o_TxTIsCtrlTakhfifLowerArzesh._a_p_StateTxt = "عددصحیح";
            _o_TxTIsCtrlTakhfifLowerArzesh._a_P_ValueTitleTxT = "";
            _o_TxTIsCtrlTakhfifLowerArzesh.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsCtrlTakhfifLowerArzesh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsCtrlTakhfifLowerArzesh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsCtrlTakhfifLowerArzesh.Location = new System.Drawing.Point(942, 708);
            _o_TxTIsCtrlTakhfifLowerArzesh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsCtrlTakhfifLowerArzesh.Mask = "0";
            _o_TxTIsCtrlTakhfifLowerArzesh.Name = "_o_TxTIsCtrlTakhfifLowerArzesh";
            _o_TxTIsCtrlTakhfifLowerArzesh.PromptChar = ' ';
            _o_TxTIsCtrlTakhfifLowerArzesh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsCtrlTakhfifLowerArzesh.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsCtrlTakhfifLowerArzesh.TabIndex = 159;
            _o_TxTIsCtrlTakhfifLowerArzesh.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTIsCtrlKarmozdDarsadForosh
            // 
            _o_TxTIsCtrlKarmozdDarsadForosh._a_p_float = 0;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_p_int = 0;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_P_isDateMiladi = false;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_P_isEnterNextTab = true;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_P_isNot0Digit = false;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_P_isNullTxt = false;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_P_isPassCtrl = false;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_P_isTitleTxt = false;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_p_lblvalue = false;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_p_MaxLength = 1;
            _o_TxTIsCtrlKarmozdDarsadForosh._a_p_StateTxt = "عددصحیح";
            _o_TxTIsCtrlKarmozdDarsadForosh._a_P_ValueTitleTxT = "";
            _o_TxTIsCtrlKarmozdDarsadForosh.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsCtrlKarmozdDarsadForosh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsCtrlKarmozdDarsadForosh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsCtrlKarmozdDarsadForosh.Location = new System.Drawing.Point(942, 637);
            _o_TxTIsCtrlKarmozdDarsadForosh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsCtrlKarmozdDarsadForosh.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_TxTIsCtrlKarmozdDarsadForosh.Name = "_o_TxTIsCtrlKarmozdDarsadForosh";
            _o_TxTIsCtrlKarmozdDarsadForosh.PromptChar = ' ';
            _o_TxTIsCtrlKarmozdDarsadForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsCtrlKarmozdDarsadForosh.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsCtrlKarmozdDarsadForosh.TabIndex = 158;
            _o_TxTIsCtrlKarmozdDarsadForosh.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotBkupAdmin
            // 
            _o_TxTIsNotBkupAdmin._a_p_float = 0;
            _o_TxTIsNotBkupAdmin._a_p_int = 0;
            _o_TxTIsNotBkupAdmin._a_P_isDateMiladi = false;
            _o_TxTIsNotBkupAdmin._a_P_isEnterNextTab = true;
            _o_TxTIsNotBkupAdmin._a_P_isNot0Digit = false;
            _o_TxTIsNotBkupAdmin._a_P_isNullTxt = false;
            _o_TxTIsNotBkupAdmin._a_P_isPassCtrl = false;
            _o_TxTIsNotBkupAdmin._a_P_isTitleTxt = false;
            _o_TxTIsNotBkupAdmin._a_p_lblvalue = false;
            _o_TxTIsNotBkupAdmin._a_p_MaxLength = 1;
            _o_TxTIsNotBkupAdmin._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotBkupAdmin._a_P_ValueTitleTxT = "";
            _o_TxTIsNotBkupAdmin.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotBkupAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsNotBkupAdmin.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotBkupAdmin.Location = new System.Drawing.Point(942, 563);
            _o_TxTIsNotBkupAdmin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotBkupAdmin.Mask = "0";
            _o_TxTIsNotBkupAdmin.Name = "_o_TxTIsNotBkupAdmin";
            _o_TxTIsNotBkupAdmin.PromptChar = ' ';
            _o_TxTIsNotBkupAdmin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotBkupAdmin.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotBkupAdmin.TabIndex = 157;
            _o_TxTIsNotBkupAdmin.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTIsAllVosolNashodeChek
            // 
            _o_TxTIsAllVosolNashodeChek._a_p_float = 0;
            _o_TxTIsAllVosolNashodeChek._a_p_int = 0;
            _o_TxTIsAllVosolNashodeChek._a_P_isDateMiladi = false;
            _o_TxTIsAllVosolNashodeChek._a_P_isEnterNextTab = true;
            _o_TxTIsAllVosolNashodeChek._a_P_isNot0Digit = false;
            _o_TxTIsAllVosolNashodeChek._a_P_isNullTxt = false;
            _o_TxTIsAllVosolNashodeChek._a_P_isPassCtrl = false;
            _o_TxTIsAllVosolNashodeChek._a_P_isTitleTxt = false;
            _o_TxTIsAllVosolNashodeChek._a_p_lblvalue = false;
            _o_TxTIsAllVosolNashodeChek._a_p_MaxLength = 1;
            _o_TxTIsAllVosolNashodeChek._a_p_StateTxt = "عددصحیح";
            _o_TxTIsAllVosolNashodeChek._a_P_ValueTitleTxT = "";
            _o_TxTIsAllVosolNashodeChek.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsAllVosolNashodeChek.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsAllVosolNashodeChek.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsAllVosolNashodeChek.Location = new System.Drawing.Point(942, 486);
            _o_TxTIsAllVosolNashodeChek.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsAllVosolNashodeChek.Mask = "0";
            _o_TxTIsAllVosolNashodeChek.Name = "_o_TxTIsAllVosolNashodeChek";
            _o_TxTIsAllVosolNashodeChek.PromptChar = ' ';
            _o_TxTIsAllVosolNashodeChek.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsAllVosolNashodeChek.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsAllVosolNashodeChek.TabIndex = 156;
            _o_TxTIsAllVosolNashodeChek.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTisNotArziFee
            // 
            _o_TxTisNotArziFee._a_p_float = 0;
            _o_TxTisNotArziFee._a_p_int = 0;
            _o_TxTisNotArziFee._a_P_isDateMiladi = false;
            _o_TxTisNotArziFee._a_P_isEnterNextTab = true;
            _o_TxTisNotArziFee._a_P_isNot0Digit = false;
            _o_TxTisNotArziFee._a_P_isNullTxt = false;
            _o_TxTisNotArziFee._a_P_isPassCtrl = false;
            _o_TxTisNotArziFee._a_P_isTitleTxt = false;
            _o_TxTisNotArziFee._a_p_lblvalue = false;
            _o_TxTisNotArziFee._a_p_MaxLength = 1;
            _o_TxTisNotArziFee._a_p_StateTxt = "عددصحیح";
            _o_TxTisNotArziFee._a_P_ValueTitleTxT = "";
            _o_TxTisNotArziFee.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisNotArziFee.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTisNotArziFee.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisNotArziFee.Location = new System.Drawing.Point(942, 408);
            _o_TxTisNotArziFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisNotArziFee.Mask = "0";
            _o_TxTisNotArziFee.Name = "_o_TxTisNotArziFee";
            _o_TxTisNotArziFee.PromptChar = ' ';
            _o_TxTisNotArziFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisNotArziFee.Size = new System.Drawing.Size(66, 32);
            _o_TxTisNotArziFee.TabIndex = 155;
            _o_TxTisNotArziFee.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTisShamsiDate
            // 
            _o_TxTisShamsiDate._a_p_float = 0;
            _o_TxTisShamsiDate._a_p_int = 0;
            _o_TxTisShamsiDate._a_P_isDateMiladi = false;
            _o_TxTisShamsiDate._a_P_isEnterNextTab = true;
            _o_TxTisShamsiDate._a_P_isNot0Digit = false;
            _o_TxTisShamsiDate._a_P_isNullTxt = false;
            _o_TxTisShamsiDate._a_P_isPassCtrl = false;
            _o_TxTisShamsiDate._a_P_isTitleTxt = false;
            _o_TxTisShamsiDate._a_p_lblvalue = false;
            _o_TxTisShamsiDate._a_p_MaxLength = 1;
            _o_TxTisShamsiDate._a_p_StateTxt = "عددصحیح";
            _o_TxTisShamsiDate._a_P_ValueTitleTxT = "";
            _o_TxTisShamsiDate.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisShamsiDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTisShamsiDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisShamsiDate.Location = new System.Drawing.Point(942, 337);
            _o_TxTisShamsiDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisShamsiDate.Mask = "0";
            _o_TxTisShamsiDate.Name = "_o_TxTisShamsiDate";
            _o_TxTisShamsiDate.PromptChar = ' ';
            _o_TxTisShamsiDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisShamsiDate.Size = new System.Drawing.Size(66, 32);
            _o_TxTisShamsiDate.TabIndex = 154;
            _o_TxTisShamsiDate.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotQuickFact
            // 
            _o_TxTIsNotQuickFact._a_p_float = 0;
            _o_TxTIsNotQuickFact._a_p_int = 0;
            _o_TxTIsNotQuickFact._a_P_isDateMiladi = false;
            _o_TxTIsNotQuickFact._a_P_isEnterNextTab = true;
            _o_TxTIsNotQuickFact._a_P_isNot0Digit = false;
            _o_TxTIsNotQuickFact._a_P_isNullTxt = false;
            _o_TxTIsNotQuickFact._a_P_isPassCtrl = false;
            _o_TxTIsNotQuickFact._a_P_isTitleTxt = false;
            _o_TxTIsNotQuickFact._a_p_lblvalue = false;
            _o_TxTIsNotQuickFact._a_p_MaxLength = 1;
            _o_TxTIsNotQuickFact._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotQuickFact._a_P_ValueTitleTxT = "";
            _o_TxTIsNotQuickFact.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotQuickFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsNotQuickFact.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotQuickFact.Location = new System.Drawing.Point(942, 263);
            _o_TxTIsNotQuickFact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotQuickFact.Mask = "0";
            _o_TxTIsNotQuickFact.Name = "_o_TxTIsNotQuickFact";
            _o_TxTIsNotQuickFact.PromptChar = ' ';
            _o_TxTIsNotQuickFact.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotQuickFact.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotQuickFact.TabIndex = 153;
            _o_TxTIsNotQuickFact.Text = "0";
            _o_TxTIsNotQuickFact.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotKhFrHavale
            // 
            _o_TxTIsNotKhFrHavale._a_p_float = 0;
            _o_TxTIsNotKhFrHavale._a_p_int = 0;
            _o_TxTIsNotKhFrHavale._a_P_isDateMiladi = false;
            _o_TxTIsNotKhFrHavale._a_P_isEnterNextTab = true;
            _o_TxTIsNotKhFrHavale._a_P_isNot0Digit = false;
            _o_TxTIsNotKhFrHavale._a_P_isNullTxt = false;
            _o_TxTIsNotKhFrHavale._a_P_isPassCtrl = false;
            _o_TxTIsNotKhFrHavale._a_P_isTitleTxt = false;
            _o_TxTIsNotKhFrHavale._a_p_lblvalue = false;
            _o_TxTIsNotKhFrHavale._a_p_MaxLength = 1;
            _o_TxTIsNotKhFrHavale._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotKhFrHavale._a_P_ValueTitleTxT = "";
            _o_TxTIsNotKhFrHavale.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotKhFrHavale.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsNotKhFrHavale.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotKhFrHavale.Location = new System.Drawing.Point(942, 191);
            _o_TxTIsNotKhFrHavale.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotKhFrHavale.Mask = "0";
            _o_TxTIsNotKhFrHavale.Name = "_o_TxTIsNotKhFrHavale";
            _o_TxTIsNotKhFrHavale.PromptChar = ' ';
            _o_TxTIsNotKhFrHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotKhFrHavale.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotKhFrHavale.TabIndex = 152;
            _o_TxTIsNotKhFrHavale.Text = "0";
            _o_TxTIsNotKhFrHavale.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotSepVorodKhroj
            // 
            _o_TxTIsNotSepVorodKhroj._a_p_float = 0;
            _o_TxTIsNotSepVorodKhroj._a_p_int = 0;
            _o_TxTIsNotSepVorodKhroj._a_P_isDateMiladi = false;
            _o_TxTIsNotSepVorodKhroj._a_P_isEnterNextTab = true;
            _o_TxTIsNotSepVorodKhroj._a_P_isNot0Digit = false;
            _o_TxTIsNotSepVorodKhroj._a_P_isNullTxt = false;
            _o_TxTIsNotSepVorodKhroj._a_P_isPassCtrl = false;
            _o_TxTIsNotSepVorodKhroj._a_P_isTitleTxt = false;
            _o_TxTIsNotSepVorodKhroj._a_p_lblvalue = false;
            _o_TxTIsNotSepVorodKhroj._a_p_MaxLength = 1;
            _o_TxTIsNotSepVorodKhroj._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotSepVorodKhroj._a_P_ValueTitleTxT = "";
            _o_TxTIsNotSepVorodKhroj.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotSepVorodKhroj.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsNotSepVorodKhroj.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotSepVorodKhroj.Location = new System.Drawing.Point(942, 111);
            _o_TxTIsNotSepVorodKhroj.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotSepVorodKhroj.Mask = "0";
            _o_TxTIsNotSepVorodKhroj.Name = "_o_TxTIsNotSepVorodKhroj";
            _o_TxTIsNotSepVorodKhroj.PromptChar = ' ';
            _o_TxTIsNotSepVorodKhroj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotSepVorodKhroj.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotSepVorodKhroj.TabIndex = 151;
            _o_TxTIsNotSepVorodKhroj.Text = "0";
            _o_TxTIsNotSepVorodKhroj.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl120
            // 
            _a_C_AriaLbl120.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl120.Font = new System.Drawing.Font("Tahoma", 7F);
            _a_C_AriaLbl120.Location = new System.Drawing.Point(1016, 708);
            _a_C_AriaLbl120.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl120.Name = "_a_C_AriaLbl120";
            _a_C_AriaLbl120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl120.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl120.TabIndex = 150;
            _a_C_AriaLbl120.Text = "تخفیف بیشتر از ارز افزوده نشود";
            _a_C_AriaLbl120.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl121
            // 
            _a_C_AriaLbl121.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl121.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl121.Location = new System.Drawing.Point(1016, 637);
            _a_C_AriaLbl121.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl121.Name = "_a_C_AriaLbl121";
            _a_C_AriaLbl121.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl121.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl121.TabIndex = 149;
            _a_C_AriaLbl121.Text = "کنترل اجرت و درصد فروش";
            _a_C_AriaLbl121.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl122
            // 
            _a_C_AriaLbl122.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl122.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl122.Location = new System.Drawing.Point(1016, 563);
            _a_C_AriaLbl122.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl122.Name = "_a_C_AriaLbl122";
            _a_C_AriaLbl122.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl122.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl122.TabIndex = 148;
            _a_C_AriaLbl122.Text = "پشتیبانی غیر مدیر";
            _a_C_AriaLbl122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl123
            // 
            _a_C_AriaLbl123.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl123.Font = new System.Drawing.Font("Tahoma", 8F);
            _a_C_AriaLbl123.Location = new System.Drawing.Point(1016, 486);
            _a_C_AriaLbl123.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl123.Name = "_a_C_AriaLbl123";
            _a_C_AriaLbl123.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl123.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl123.TabIndex = 147;
            _a_C_AriaLbl123.Text = "چک وصول نشده کلی باشد:";
            _a_C_AriaLbl123.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl124
            // 
            _a_C_AriaLbl124.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl124.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl124.Location = new System.Drawing.Point(1016, 408);
            _a_C_AriaLbl124.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl124.Name = "_a_C_AriaLbl124";
            _a_C_AriaLbl124.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl124.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl124.TabIndex = 146;
            _a_C_AriaLbl124.Text = "نرخ ارزی ندارد:";
            _a_C_AriaLbl124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl125
            // 
            _a_C_AriaLbl125.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl125.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl125.Location = new System.Drawing.Point(1016, 337);
            _a_C_AriaLbl125.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl125.Name = "_a_C_AriaLbl125";
            _a_C_AriaLbl125.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl125.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl125.TabIndex = 145;
            _a_C_AriaLbl125.Text = "تاریخ شمسی:";
            _a_C_AriaLbl125.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl126
            // 
            _a_C_AriaLbl126.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl126.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl126.Location = new System.Drawing.Point(1016, 263);
            _a_C_AriaLbl126.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl126.Name = "_a_C_AriaLbl126";
            _a_C_AriaLbl126.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl126.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl126.TabIndex = 144;
            _a_C_AriaLbl126.Text = "ثبت سریع نباشد:";
            _a_C_AriaLbl126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl127
            // 
            _a_C_AriaLbl127.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl127.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl127.Location = new System.Drawing.Point(1016, 191);
            _a_C_AriaLbl127.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl127.Name = "_a_C_AriaLbl127";
            _a_C_AriaLbl127.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl127.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl127.TabIndex = 143;
            _a_C_AriaLbl127.Text = "خریدفروش حواله نیست:";
            _a_C_AriaLbl127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl128
            // 
            _a_C_AriaLbl128.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl128.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl128.Location = new System.Drawing.Point(1018, 111);
            _a_C_AriaLbl128.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl128.Name = "_a_C_AriaLbl128";
            _a_C_AriaLbl128.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl128.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl128.TabIndex = 142;
            _a_C_AriaLbl128.Text = "ورود خروج جدانباشد";
            _a_C_AriaLbl128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl129
            // 
            _a_C_AriaLbl129.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl129.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl129.Location = new System.Drawing.Point(1018, 31);
            _a_C_AriaLbl129.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl129.Name = "_a_C_AriaLbl129";
            _a_C_AriaLbl129.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl129.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl129.TabIndex = 140;
            _a_C_AriaLbl129.Text = "رند سوال نشود:";
            _a_C_AriaLbl129.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTIsNotReqRound
            // 
            _o_TxTIsNotReqRound._a_p_float = 0;
            _o_TxTIsNotReqRound._a_p_int = 0;
            _o_TxTIsNotReqRound._a_P_isDateMiladi = false;
            _o_TxTIsNotReqRound._a_P_isEnterNextTab = true;
            _o_TxTIsNotReqRound._a_P_isNot0Digit = false;
            _o_TxTIsNotReqRound._a_P_isNullTxt = false;
            _o_TxTIsNotReqRound._a_P_isPassCtrl = false;
            _o_TxTIsNotReqRound._a_P_isTitleTxt = false;
            _o_TxTIsNotReqRound._a_p_lblvalue = false;
            _o_TxTIsNotReqRound._a_p_MaxLength = 1;
            _o_TxTIsNotReqRound._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotReqRound._a_P_ValueTitleTxT = "";
            _o_TxTIsNotReqRound.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotReqRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _o_TxTIsNotReqRound.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotReqRound.Location = new System.Drawing.Point(942, 31);
            _o_TxTIsNotReqRound.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotReqRound.Mask = "0";
            _o_TxTIsNotReqRound.Name = "_o_TxTIsNotReqRound";
            _o_TxTIsNotReqRound.PromptChar = ' ';
            _o_TxTIsNotReqRound.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotReqRound.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotReqRound.TabIndex = 141;
            _o_TxTIsNotReqRound.Text = "0";
            _o_TxTIsNotReqRound.KeyDown += new System.Windows.Forms.KeyEventHandler(_f_KeyDwonCtrl);
            // 
            // tabPage6
            // 
            tabPage6.Controls.Add(_a_C_AriaTxt70);
            tabPage6.Controls.Add(_a_C_AriaTxt71);
            tabPage6.Controls.Add(_a_C_AriaTxt72);
            tabPage6.Controls.Add(_a_C_AriaTxt73);
            tabPage6.Controls.Add(_a_C_AriaTxt74);
            tabPage6.Controls.Add(_a_C_AriaTxt75);
            tabPage6.Controls.Add(_a_C_AriaTxt76);
            tabPage6.Controls.Add(_a_C_AriaTxt77);
            tabPage6.Controls.Add(_a_C_AriaTxt78);
            tabPage6.Controls.Add(_a_C_AriaLbl80);
            tabPage6.Controls.Add(_a_C_AriaLbl81);
            tabPage6.Controls.Add(_a_C_AriaLbl82);
            tabPage6.Controls.Add(_a_C_AriaLbl83);
            tabPage6.Controls.Add(_a_C_AriaLbl84);
            tabPage6.Controls.Add(_a_C_AriaLbl85);
            tabPage6.Controls.Add(_a_C_AriaLbl86);
            tabPage6.Controls.Add(_a_C_AriaLbl87);
            tabPage6.Controls.Add(_a_C_AriaLbl88);
            tabPage6.Controls.Add(_a_C_AriaLbl89);
            tabPage6.Controls.Add(_a_C_AriaTxt79);
            tabPage6.Controls.Add(_a_C_AriaTxt60);
            tabPage6.Controls.Add(_a_C_AriaTxt61);
            tabPage6.Controls.Add(_a_C_AriaTxt62);
            tabPage6.Controls.Add(_a_C_AriaTxt63);
            tabPage6.Controls.Add(_a_C_AriaTxt64);
            tabPage6.Controls.Add(_a_C_AriaTxt65);
            tabPage6.Controls.Add(_a_C_AriaTxt66);
            tabPage6.Controls.Add(_a_C_AriaTxt67);
            tabPage6.Controls.Add(_a_C_AriaTxt68);
            tabPage6.Controls.Add(_a_C_AriaLbl70);
            tabPage6.Controls.Add(_a_C_AriaLbl71);
            tabPage6.Controls.Add(_a_C_AriaLbl72);
            tabPage6.Controls.Add(_a_C_AriaLbl73);
            tabPage6.Controls.Add(_a_C_AriaLbl74);
            tabPage6.Controls.Add(_a_C_AriaLbl75);
            tabPage6.Controls.Add(_a_C_AriaLbl76);
            tabPage6.Controls.Add(_a_C_AriaLbl77);
            tabPage6.Controls.Add(_a_C_AriaLbl78);
            tabPage6.Controls.Add(_a_C_AriaLbl79);
            tabPage6.Controls.Add(_a_C_AriaTxt69);
            tabPage6.Controls.Add(_a_C_AriaTxt120);
            tabPage6.Controls.Add(_a_C_AriaTxt121);
            tabPage6.Controls.Add(_a_C_AriaTxt122);
            tabPage6.Controls.Add(_a_C_AriaTxt123);
            tabPage6.Controls.Add(_a_C_AriaTxt124);
            tabPage6.Controls.Add(_a_C_AriaTxt125);
            tabPage6.Controls.Add(_a_C_AriaTxt126);
            tabPage6.Controls.Add(_a_C_AriaTxt127);
            tabPage6.Controls.Add(_a_C_AriaTxt128);
            tabPage6.Controls.Add(_a_C_AriaLbl130);
            tabPage6.Controls.Add(_a_C_AriaLbl131);
            tabPage6.Controls.Add(_a_C_AriaLbl132);
            tabPage6.Controls.Add(_a_C_AriaLbl133);
            tabPage6.Controls.Add(_a_C_AriaLbl134);
            tabPage6.Controls.Add(_a_C_AriaLbl135);
            tabPage6.Controls.Add(_a_C_AriaLbl136);
            tabPage6.Controls.Add(_a_C_AriaLbl137);
            tabPage6.Controls.Add(_a_C_AriaLbl138);
            tabPage6.Controls.Add(_a_C_AriaLbl139);
            tabPage6.Controls.Add(_a_C_AriaTxt129);
            tabPage6.Controls.Add(_a_C_AriaTxt130);
            tabPage6.Controls.Add(_a_C_AriaTxt131);
            tabPage6.Controls.Add(_a_C_AriaTxt132);
            tabPage6.Controls.Add(_o_TxTIsNotGetPriceFromProductTable);
            tabPage6.Controls.Add(_o_TxTIsPatternSms);
            tabPage6.Controls.Add(_o_TxTIsPrnDarsadInSharhFactor);
            tabPage6.Controls.Add(_o_TxTIsPrnBarcodeInSharhFactor);
            tabPage6.Controls.Add(_o_TxTIsNotGetPoorsant);
            tabPage6.Controls.Add(_o_TxTIsNotGetTedadKargah);
            tabPage6.Controls.Add(_a_C_AriaLbl140);
            tabPage6.Controls.Add(_a_C_AriaLbl141);
            tabPage6.Controls.Add(_a_C_AriaLbl142);
            tabPage6.Controls.Add(_a_C_AriaLbl143);
            tabPage6.Controls.Add(_a_C_AriaLbl144);
            tabPage6.Controls.Add(_a_C_AriaLbl145);
            tabPage6.Controls.Add(_a_C_AriaLbl146);
            tabPage6.Controls.Add(_a_C_AriaLbl147);
            tabPage6.Controls.Add(_a_C_AriaLbl148);
            tabPage6.Controls.Add(_a_C_AriaLbl149);
            tabPage6.Controls.Add(_o_TxTIsNotArzeshSang);
            tabPage6.Location = new System.Drawing.Point(4, 30);
            tabPage6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tabPage6.Name = "tabPage6";
            tabPage6.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            tabPage6.Size = new System.Drawing.Size(1158, 777);
            tabPage6.TabIndex = 5;
            tabPage6.Text = "پارامتر 3";
            tabPage6.UseVisualStyleBackColor = true;
            // 
            // _a_C_AriaTxt70
            // 
            _a_C_AriaTxt70._a_p_float = 0;
            _a_C_AriaTxt70._a_p_int = 0;
            _a_C_AriaTxt70._a_P_isDateMiladi = false;
            _a_C_AriaTxt70._a_P_isEnterNextTab = true;
            _a_C_AriaTxt70._a_P_isNot0Digit = false;
            _a_C_AriaTxt70._a_P_isNullTxt = false;
            _a_C_AriaTxt70._a_P_isPassCtrl = false;
            _a_C_AriaTxt70._a_P_isTitleTxt = false;
            _a_C_AriaTxt70._a_p_lblvalue = false;
            _a_C_AriaTxt70._a_p_MaxLength = 1;
            _a_C_AriaTxt70._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt70._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt70.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt70.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt70.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt70.Location = new System.Drawing.Point(20, 705);
            _a_C_AriaTxt70.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt70.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt70.Name = "_a_C_AriaTxt70";
            _a_C_AriaTxt70.PromptChar = ' ';
            _a_C_AriaTxt70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt70.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt70.TabIndex = 259;
            // 
            // _a_C_AriaTxt71
            // 
            _a_C_AriaTxt71._a_p_float = 0;
            _a_C_AriaTxt71._a_p_int = 0;
            _a_C_AriaTxt71._a_P_isDateMiladi = false;
            _a_C_AriaTxt71._a_P_isEnterNextTab = true;
            _a_C_AriaTxt71._a_P_isNot0Digit = false;
            _a_C_AriaTxt71._a_P_isNullTxt = false;
            _a_C_AriaTxt71._a_P_isPassCtrl = false;
            _a_C_AriaTxt71._a_P_isTitleTxt = false;
            _a_C_AriaTxt71._a_p_lblvalue = false;
            _a_C_AriaTxt71._a_p_MaxLength = 1;
            _a_C_AriaTxt71._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt71._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt71.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt71.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt71.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt71.Location = new System.Drawing.Point(20, 634);
            _a_C_AriaTxt71.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt71.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt71.Name = "_a_C_AriaTxt71";
            _a_C_AriaTxt71.PromptChar = ' ';
            _a_C_AriaTxt71.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt71.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt71.TabIndex = 258;
            // 
            // _a_C_AriaTxt72
            // 
            _a_C_AriaTxt72._a_p_float = 0;
            _a_C_AriaTxt72._a_p_int = 0;
            _a_C_AriaTxt72._a_P_isDateMiladi = false;
            _a_C_AriaTxt72._a_P_isEnterNextTab = true;
            _a_C_AriaTxt72._a_P_isNot0Digit = false;
            _a_C_AriaTxt72._a_P_isNullTxt = false;
            _a_C_AriaTxt72._a_P_isPassCtrl = false;
            _a_C_AriaTxt72._a_P_isTitleTxt = false;
            _a_C_AriaTxt72._a_p_lblvalue = false;
            _a_C_AriaTxt72._a_p_MaxLength = 1;
            _a_C_AriaTxt72._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt72._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt72.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt72.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt72.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt72.Location = new System.Drawing.Point(20, 560);
            _a_C_AriaTxt72.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt72.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt72.Name = "_a_C_AriaTxt72";
            _a_C_AriaTxt72.PromptChar = ' ';
            _a_C_AriaTxt72.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt72.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt72.TabIndex = 257;
            // 
            // _a_C_AriaTxt73
            // 
            _a_C_AriaTxt73._a_p_float = 0;
            _a_C_AriaTxt73._a_p_int = 0;
            _a_C_AriaTxt73._a_P_isDateMiladi = false;
            _a_C_AriaTxt73._a_P_isEnterNextTab = true;
            _a_C_AriaTxt73._a_P_isNot0Digit = false;
            _a_C_AriaTxt73._a_P_isNullTxt = false;
            _a_C_AriaTxt73._a_P_isPassCtrl = false;
            _a_C_AriaTxt73._a_P_isTitleTxt = false;
            _a_C_AriaTxt73._a_p_lblvalue = false;
            _a_C_AriaTxt73._a_p_MaxLength = 1;
            _a_C_AriaTxt73._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt73._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt73.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt73.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt73.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt73.Location = new System.Drawing.Point(20, 483);
            _a_C_AriaTxt73.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt73.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt73.Name = "_a_C_AriaTxt73";
            _a_C_AriaTxt73.PromptChar = ' ';
            _a_C_AriaTxt73.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt73.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt73.TabIndex = 256;
            // 
            // _a_C_AriaTxt74
            // 
            _a_C_AriaTxt74._a_p_float = 0;
            _a_C_AriaTxt74._a_p_int = 0;
            _a_C_AriaTxt74._a_P_isDateMiladi = false;
            _a_C_AriaTxt74._a_P_isEnterNextTab = true;
            _a_C_AriaTxt74._a_P_isNot0Digit = false;
            _a_C_AriaTxt74._a_P_isNullTxt = false;
            _a_C_AriaTxt74._a_P_isPassCtrl = false;
            _a_C_AriaTxt74._a_P_isTitleTxt = false;
            _a_C_AriaTxt74._a_p_lblvalue = false;
            _a_C_AriaTxt74._a_p_MaxLength = 1;
            _a_C_AriaTxt74._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt74._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt74.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt74.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt74.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt74.Location = new System.Drawing.Point(20, 405);
            _a_C_AriaTxt74.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt74.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt74.Name = "_a_C_AriaTxt74";
            _a_C_AriaTxt74.PromptChar = ' ';
            _a_C_AriaTxt74.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt74.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt74.TabIndex = 255;
            // 
            // _a_C_AriaTxt75
            // 
            _a_C_AriaTxt75._a_p_float = 0;
            _a_C_AriaTxt75._a_p_int = 0;
            _a_C_AriaTxt75._a_P_isDateMiladi = false;
            _a_C_AriaTxt75._a_P_isEnterNextTab = true;
            _a_C_AriaTxt75._a_P_isNot0Digit = false;
            _a_C_AriaTxt75._a_P_isNullTxt = false;
            _a_C_AriaTxt75._a_P_isPassCtrl = false;
            _a_C_AriaTxt75._a_P_isTitleTxt = false;
            _a_C_AriaTxt75._a_p_lblvalue = false;
            _a_C_AriaTxt75._a_p_MaxLength = 1;
            _a_C_AriaTxt75._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt75._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt75.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt75.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt75.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt75.Location = new System.Drawing.Point(20, 334);
            _a_C_AriaTxt75.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt75.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt75.Name = "_a_C_AriaTxt75";
            _a_C_AriaTxt75.PromptChar = ' ';
            _a_C_AriaTxt75.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt75.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt75.TabIndex = 254;
            // 
            // _a_C_AriaTxt76
            // 
            _a_C_AriaTxt76._a_p_float = 0;
            _a_C_AriaTxt76._a_p_int = 0;
            _a_C_AriaTxt76._a_P_isDateMiladi = false;
            _a_C_AriaTxt76._a_P_isEnterNextTab = true;
            _a_C_AriaTxt76._a_P_isNot0Digit = false;
            _a_C_AriaTxt76._a_P_isNullTxt = false;
            _a_C_AriaTxt76._a_P_isPassCtrl = false;
            _a_C_AriaTxt76._a_P_isTitleTxt = false;
            _a_C_AriaTxt76._a_p_lblvalue = false;
            _a_C_AriaTxt76._a_p_MaxLength = 1;
            _a_C_AriaTxt76._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt76._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt76.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt76.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt76.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt76.Location = new System.Drawing.Point(20, 263);
            _a_C_AriaTxt76.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt76.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt76.Name = "_a_C_AriaTxt76";
            _a_C_AriaTxt76.PromptChar = ' ';
            _a_C_AriaTxt76.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt76.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt76.TabIndex = 253;
            // 
            // _a_C_AriaTxt77
            // 
            _a_C_AriaTxt77._a_p_float = 0;
            _a_C_AriaTxt77._a_p_int = 0;
            _a_C_AriaTxt77._a_P_isDateMiladi = false;
            _a_C_AriaTxt77._a_P_isEnterNextTab = true;
            _a_C_AriaTxt77._a_P_isNot0Digit = false;
            _a_C_AriaTxt77._a_P_isNullTxt = false;
            _a_C_AriaTxt77._a_P_isPassCtrl = false;
            _a_C_AriaTxt77._a_P_isTitleTxt = false;
            _a_C_AriaTxt77._a_p_lblvalue = false;
            _a_C_AriaTxt77._a_p_MaxLength = 1;
            _a_C_AriaTxt77._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt77._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt77.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt77.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt77.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt77.Location = new System.Drawing.Point(20, 188);
            _a_C_AriaTxt77.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt77.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt77.Name = "_a_C_AriaTxt77";
            _a_C_AriaTxt77.PromptChar = ' ';
            _a_C_AriaTxt77.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt77.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt77.TabIndex = 252;
            // 
            // _a_C_AriaTxt78
            // 
            _a_C_AriaTxt78._a_p_float = 0;
            _a_C_AriaTxt78._a_p_int = 0;
            _a_C_AriaTxt78._a_P_isDateMiladi = false;
            _a_C_AriaTxt78._a_P_isEnterNextTab = true;
            _a_C_AriaTxt78._a_P_isNot0Digit = false;
            _a_C_AriaTxt78._a_P_isNullTxt = false;
            _a_C_AriaTxt78._a_P_isPassCtrl = false;
            _a_C_AriaTxt78._a_P_isTitleTxt = false;
            _a_C_AriaTxt78._a_p_lblvalue = false;
            _a_C_AriaTxt78._a_p_MaxLength = 1;
            _a_C_AriaTxt78._a_p_StateTxt = "عددصحیح";
            _a_C_AriaTxt78._a_P_ValueTitleTxT = "";
            _a_C_AriaTxt78.BackColor = System.Drawing.SystemColors.Window;
            _a_C_AriaTxt78.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaTxt78.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _a_C_AriaTxt78.Location = new System.Drawing.Point(20, 114);
            _a_C_AriaTxt78.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt78.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _a_C_AriaTxt78.Name = "_a_C_AriaTxt78";
            _a_C_AriaTxt78.PromptChar = ' ';
            _a_C_AriaTxt78.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt78.Size = new System.Drawing.Size(66, 32);
            _a_C_AriaTxt78.TabIndex = 251;
            // 
            // _a_C_AriaLbl80
            // 
            _a_C_AriaLbl80.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl80.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl80.Location = new System.Drawing.Point(96, 705);
            _a_C_AriaLbl80.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl80.Name = "_a_C_AriaLbl80";
            _a_C_AriaLbl80.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl80.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl80.TabIndex = 250;
            _a_C_AriaLbl80.Text = "پارامتر 10:";
            _a_C_AriaLbl80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl81
            // 
            _a_C_AriaLbl81.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl81.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl81.Location = new System.Drawing.Point(96, 634);
            _a_C_AriaLbl81.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl81.Name = "_a_C_AriaLbl81";
            _a_C_AriaLbl81.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl81.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl81.TabIndex = 249;
            _a_C_AriaLbl81.Text = "پارامتر 9:";
            _a_C_AriaLbl81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl82
            // 
            _a_C_AriaLbl82.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl82.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _a_C_AriaLbl82.Location = new System.Drawing.Point(96, 560);
            _a_C_AriaLbl82.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl82.Name = "_a_C_AriaLbl82";
            _a_C_AriaLbl82.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl82.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl82.TabIndex = 248;
            _a_C_AriaLbl82.Text = "پارامتر 8:";
            _a_C_AriaLbl82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        }
    }
}
