namespace Telbelio.Classes.Db.Utils
{
    partial class UsParameters
    {
        private void InitializeComponentPart4()
        {
            _a_C_AriaTxt19.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _a_C_AriaTxt19.Name = "_a_C_AriaTxt19";
            _a_C_AriaTxt19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaTxt19.Size = new System.Drawing.Size(154, 32);
            _a_C_AriaTxt19.TabIndex = 222;
            // 
            // _a_C_AriaTxt20
            // 
            this._a_C_AriaTxt20._a_p_float = 0;
            this._a_C_AriaTxt20._a_p_int = 0;
            this._a_C_AriaTxt20._a_P_isDateMiladi = false;
            this._a_C_AriaTxt20._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt20._a_P_isNot0Digit = false;
            this._a_C_AriaTxt20._a_P_isNullTxt = false;
            this._a_C_AriaTxt20._a_P_isPassCtrl = false;
            this._a_C_AriaTxt20._a_P_isTitleTxt = false;
            this._a_C_AriaTxt20._a_p_lblvalue = false;
            this._a_C_AriaTxt20._a_p_MaxLength = 80;
            this._a_C_AriaTxt20._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt20._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt20.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt20.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt20.Location = new System.Drawing.Point(462, 588);
            this._a_C_AriaTxt20.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt20.Name = "_a_C_AriaTxt20";
            this._a_C_AriaTxt20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt20.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt20.TabIndex = 221;
            // 
            // _a_C_AriaTxt21
            // 
            this._a_C_AriaTxt21._a_p_float = 0;
            this._a_C_AriaTxt21._a_p_int = 0;
            this._a_C_AriaTxt21._a_P_isDateMiladi = false;
            this._a_C_AriaTxt21._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt21._a_P_isNot0Digit = false;
            this._a_C_AriaTxt21._a_P_isNullTxt = false;
            this._a_C_AriaTxt21._a_P_isPassCtrl = false;
            this._a_C_AriaTxt21._a_P_isTitleTxt = false;
            this._a_C_AriaTxt21._a_p_lblvalue = false;
            this._a_C_AriaTxt21._a_p_MaxLength = 80;
            this._a_C_AriaTxt21._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt21._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt21.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt21.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt21.Location = new System.Drawing.Point(460, 538);
            this._a_C_AriaTxt21.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt21.Name = "_a_C_AriaTxt21";
            this._a_C_AriaTxt21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt21.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt21.TabIndex = 220;
            // 
            // _a_C_AriaTxt22
            // 
            this._a_C_AriaTxt22._a_p_float = 0;
            this._a_C_AriaTxt22._a_p_int = 0;
            this._a_C_AriaTxt22._a_P_isDateMiladi = false;
            this._a_C_AriaTxt22._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt22._a_P_isNot0Digit = false;
            this._a_C_AriaTxt22._a_P_isNullTxt = false;
            this._a_C_AriaTxt22._a_P_isPassCtrl = false;
            this._a_C_AriaTxt22._a_P_isTitleTxt = false;
            this._a_C_AriaTxt22._a_p_lblvalue = false;
            this._a_C_AriaTxt22._a_p_MaxLength = 80;
            this._a_C_AriaTxt22._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt22._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt22.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt22.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt22.Location = new System.Drawing.Point(460, 489);
            this._a_C_AriaTxt22.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt22.Name = "_a_C_AriaTxt22";
            this._a_C_AriaTxt22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt22.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt22.TabIndex = 219;
            // 
            // _a_C_AriaTxt23
            // 
            this._a_C_AriaTxt23._a_p_float = 0;
            this._a_C_AriaTxt23._a_p_int = 0;
            this._a_C_AriaTxt23._a_P_isDateMiladi = false;
            this._a_C_AriaTxt23._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt23._a_P_isNot0Digit = false;
            this._a_C_AriaTxt23._a_P_isNullTxt = false;
            this._a_C_AriaTxt23._a_P_isPassCtrl = false;
            this._a_C_AriaTxt23._a_P_isTitleTxt = false;
            this._a_C_AriaTxt23._a_p_lblvalue = false;
            this._a_C_AriaTxt23._a_p_MaxLength = 80;
            this._a_C_AriaTxt23._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt23._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt23.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt23.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt23.Location = new System.Drawing.Point(462, 443);
            this._a_C_AriaTxt23.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt23.Name = "_a_C_AriaTxt23";
            this._a_C_AriaTxt23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt23.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt23.TabIndex = 218;
            // 
            // _a_C_AriaTxt24
            // 
            this._a_C_AriaTxt24._a_p_float = 0;
            this._a_C_AriaTxt24._a_p_int = 0;
            this._a_C_AriaTxt24._a_P_isDateMiladi = false;
            this._a_C_AriaTxt24._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt24._a_P_isNot0Digit = false;
            this._a_C_AriaTxt24._a_P_isNullTxt = false;
            this._a_C_AriaTxt24._a_P_isPassCtrl = false;
            this._a_C_AriaTxt24._a_P_isTitleTxt = false;
            this._a_C_AriaTxt24._a_p_lblvalue = false;
            this._a_C_AriaTxt24._a_p_MaxLength = 80;
            this._a_C_AriaTxt24._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt24._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt24.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt24.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt24.Location = new System.Drawing.Point(460, 394);
            this._a_C_AriaTxt24.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt24.Name = "_a_C_AriaTxt24";
            this._a_C_AriaTxt24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt24.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt24.TabIndex = 217;
            // 
            // _a_C_AriaTxt25
            // 
            this._a_C_AriaTxt25._a_p_float = 0;
            this._a_C_AriaTxt25._a_p_int = 0;
            this._a_C_AriaTxt25._a_P_isDateMiladi = false;
            this._a_C_AriaTxt25._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt25._a_P_isNot0Digit = false;
            this._a_C_AriaTxt25._a_P_isNullTxt = false;
            this._a_C_AriaTxt25._a_P_isPassCtrl = false;
            this._a_C_AriaTxt25._a_P_isTitleTxt = false;
            this._a_C_AriaTxt25._a_p_lblvalue = false;
            this._a_C_AriaTxt25._a_p_MaxLength = 80;
            this._a_C_AriaTxt25._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt25._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt25.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt25.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt25.Location = new System.Drawing.Point(460, 346);
            this._a_C_AriaTxt25.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt25.Name = "_a_C_AriaTxt25";
            this._a_C_AriaTxt25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt25.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt25.TabIndex = 216;
            // 
            // _a_C_AriaTxt26
            // 
            this._a_C_AriaTxt26._a_p_float = 0;
            this._a_C_AriaTxt26._a_p_int = 0;
            this._a_C_AriaTxt26._a_P_isDateMiladi = false;
            this._a_C_AriaTxt26._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt26._a_P_isNot0Digit = false;
            this._a_C_AriaTxt26._a_P_isNullTxt = false;
            this._a_C_AriaTxt26._a_P_isPassCtrl = false;
            this._a_C_AriaTxt26._a_P_isTitleTxt = false;
            this._a_C_AriaTxt26._a_p_lblvalue = false;
            this._a_C_AriaTxt26._a_p_MaxLength = 80;
            this._a_C_AriaTxt26._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt26._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt26.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt26.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt26.Location = new System.Drawing.Point(460, 298);
            this._a_C_AriaTxt26.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt26.Name = "_a_C_AriaTxt26";
            this._a_C_AriaTxt26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt26.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt26.TabIndex = 215;
            // 
            // _a_C_AriaTxt27
            // 
            this._a_C_AriaTxt27._a_p_float = 0;
            this._a_C_AriaTxt27._a_p_int = 0;
            this._a_C_AriaTxt27._a_P_isDateMiladi = false;
            this._a_C_AriaTxt27._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt27._a_P_isNot0Digit = false;
            this._a_C_AriaTxt27._a_P_isNullTxt = false;
            this._a_C_AriaTxt27._a_P_isPassCtrl = false;
            this._a_C_AriaTxt27._a_P_isTitleTxt = false;
            this._a_C_AriaTxt27._a_p_lblvalue = false;
            this._a_C_AriaTxt27._a_p_MaxLength = 80;
            this._a_C_AriaTxt27._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt27._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt27.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt27.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt27.Location = new System.Drawing.Point(462, 249);
            this._a_C_AriaTxt27.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt27.Name = "_a_C_AriaTxt27";
            this._a_C_AriaTxt27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt27.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt27.TabIndex = 214;
            // 
            // _a_C_AriaTxt28
            // 
            this._a_C_AriaTxt28._a_p_float = 0;
            this._a_C_AriaTxt28._a_p_int = 0;
            this._a_C_AriaTxt28._a_P_isDateMiladi = false;
            this._a_C_AriaTxt28._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt28._a_P_isNot0Digit = false;
            this._a_C_AriaTxt28._a_P_isNullTxt = false;
            this._a_C_AriaTxt28._a_P_isPassCtrl = false;
            this._a_C_AriaTxt28._a_P_isTitleTxt = false;
            this._a_C_AriaTxt28._a_p_lblvalue = false;
            this._a_C_AriaTxt28._a_p_MaxLength = 80;
            this._a_C_AriaTxt28._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt28._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt28.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt28.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt28.Location = new System.Drawing.Point(462, 202);
            this._a_C_AriaTxt28.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt28.Name = "_a_C_AriaTxt28";
            this._a_C_AriaTxt28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt28.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt28.TabIndex = 213;
            // 
            // _a_C_AriaTxt29
            // 
            this._a_C_AriaTxt29._a_p_float = 0;
            this._a_C_AriaTxt29._a_p_int = 0;
            this._a_C_AriaTxt29._a_P_isDateMiladi = false;
            this._a_C_AriaTxt29._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt29._a_P_isNot0Digit = false;
            this._a_C_AriaTxt29._a_P_isNullTxt = false;
            this._a_C_AriaTxt29._a_P_isPassCtrl = false;
            this._a_C_AriaTxt29._a_P_isTitleTxt = false;
            this._a_C_AriaTxt29._a_p_lblvalue = false;
            this._a_C_AriaTxt29._a_p_MaxLength = 80;
            this._a_C_AriaTxt29._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt29._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt29.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt29.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt29.Location = new System.Drawing.Point(460, 157);
            this._a_C_AriaTxt29.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt29.Name = "_a_C_AriaTxt29";
            this._a_C_AriaTxt29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt29.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt29.TabIndex = 212;
            // 
            // _a_C_AriaTxt30
            // 
            this._a_C_AriaTxt30._a_p_float = 0;
            this._a_C_AriaTxt30._a_p_int = 0;
            this._a_C_AriaTxt30._a_P_isDateMiladi = false;
            this._a_C_AriaTxt30._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt30._a_P_isNot0Digit = false;
            this._a_C_AriaTxt30._a_P_isNullTxt = false;
            this._a_C_AriaTxt30._a_P_isPassCtrl = false;
            this._a_C_AriaTxt30._a_P_isTitleTxt = false;
            this._a_C_AriaTxt30._a_p_lblvalue = false;
            this._a_C_AriaTxt30._a_p_MaxLength = 80;
            this._a_C_AriaTxt30._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt30._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt30.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt30.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt30.Location = new System.Drawing.Point(460, 108);
            this._a_C_AriaTxt30.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt30.Name = "_a_C_AriaTxt30";
            this._a_C_AriaTxt30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt30.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt30.TabIndex = 211;
            // 
            // _a_C_AriaTxt31
            // 
            this._a_C_AriaTxt31._a_p_float = 0;
            this._a_C_AriaTxt31._a_p_int = 0;
            this._a_C_AriaTxt31._a_P_isDateMiladi = false;
            this._a_C_AriaTxt31._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt31._a_P_isNot0Digit = false;
            this._a_C_AriaTxt31._a_P_isNullTxt = false;
            this._a_C_AriaTxt31._a_P_isPassCtrl = false;
            this._a_C_AriaTxt31._a_P_isTitleTxt = false;
            this._a_C_AriaTxt31._a_p_lblvalue = false;
            this._a_C_AriaTxt31._a_p_MaxLength = 80;
            this._a_C_AriaTxt31._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt31._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt31.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt31.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt31.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt31.Location = new System.Drawing.Point(462, 58);
            this._a_C_AriaTxt31.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt31.Name = "_a_C_AriaTxt31";
            this._a_C_AriaTxt31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt31.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt31.TabIndex = 210;
            // 
            // _a_C_AriaTxt32
            // 
            this._a_C_AriaTxt32._a_p_float = 0;
            this._a_C_AriaTxt32._a_p_int = 0;
            this._a_C_AriaTxt32._a_P_isDateMiladi = false;
            this._a_C_AriaTxt32._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt32._a_P_isNot0Digit = false;
            this._a_C_AriaTxt32._a_P_isNullTxt = false;
            this._a_C_AriaTxt32._a_P_isPassCtrl = false;
            this._a_C_AriaTxt32._a_P_isTitleTxt = false;
            this._a_C_AriaTxt32._a_p_lblvalue = false;
            this._a_C_AriaTxt32._a_p_MaxLength = 80;
            this._a_C_AriaTxt32._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt32._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt32.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt32.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt32.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt32.Location = new System.Drawing.Point(462, 9);
            this._a_C_AriaTxt32.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt32.Name = "_a_C_AriaTxt32";
            this._a_C_AriaTxt32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt32.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt32.TabIndex = 209;
            // 
            // _a_C_AriaLbl157
            // 
            this._a_C_AriaLbl157.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl157.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl157.Location = new System.Drawing.Point(621, 722);
            this._a_C_AriaLbl157.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl157.Name = "_a_C_AriaLbl157";
            this._a_C_AriaLbl157.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl157.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl157.TabIndex = 208;
            this._a_C_AriaLbl157.Text = "پارامتر 1:";
            this._a_C_AriaLbl157.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl158
            // 
            this._a_C_AriaLbl158.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl158.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl158.Location = new System.Drawing.Point(621, 674);
            this._a_C_AriaLbl158.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl158.Name = "_a_C_AriaLbl158";
            this._a_C_AriaLbl158.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl158.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl158.TabIndex = 207;
            this._a_C_AriaLbl158.Text = "پارامتر 1:";
            this._a_C_AriaLbl158.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl159
            // 
            this._a_C_AriaLbl159.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl159.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl159.Location = new System.Drawing.Point(621, 626);
            this._a_C_AriaLbl159.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl159.Name = "_a_C_AriaLbl159";
            this._a_C_AriaLbl159.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl159.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl159.TabIndex = 206;
            this._a_C_AriaLbl159.Text = "پارامتر 1:";
            this._a_C_AriaLbl159.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl160
            // 
            this._a_C_AriaLbl160.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl160.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl160.Location = new System.Drawing.Point(621, 578);
            this._a_C_AriaLbl160.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl160.Name = "_a_C_AriaLbl160";
            this._a_C_AriaLbl160.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl160.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl160.TabIndex = 205;
            this._a_C_AriaLbl160.Text = "پارامتر 1:";
            this._a_C_AriaLbl160.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl161
            // 
            this._a_C_AriaLbl161.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl161.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl161.Location = new System.Drawing.Point(621, 531);
            this._a_C_AriaLbl161.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl161.Name = "_a_C_AriaLbl161";
            this._a_C_AriaLbl161.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl161.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl161.TabIndex = 204;
            this._a_C_AriaLbl161.Text = "پارامتر 1:";
            this._a_C_AriaLbl161.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl162
            // 
            this._a_C_AriaLbl162.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl162.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl162.Location = new System.Drawing.Point(621, 483);
            this._a_C_AriaLbl162.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl162.Name = "_a_C_AriaLbl162";
            this._a_C_AriaLbl162.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl162.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl162.TabIndex = 203;
            this._a_C_AriaLbl162.Text = "پارامتر 1:";
            this._a_C_AriaLbl162.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl163
            // 
            this._a_C_AriaLbl163.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl163.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl163.Location = new System.Drawing.Point(621, 435);
            this._a_C_AriaLbl163.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl163.Name = "_a_C_AriaLbl163";
            this._a_C_AriaLbl163.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl163.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl163.TabIndex = 202;
            this._a_C_AriaLbl163.Text = "پارامتر 1:";
            this._a_C_AriaLbl163.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl164
            // 
            this._a_C_AriaLbl164.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl164.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl164.Location = new System.Drawing.Point(621, 388);
            this._a_C_AriaLbl164.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl164.Name = "_a_C_AriaLbl164";
            this._a_C_AriaLbl164.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl164.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl164.TabIndex = 201;
            this._a_C_AriaLbl164.Text = "پارامتر 1:";
            this._a_C_AriaLbl164.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl165
            // 
            this._a_C_AriaLbl165.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl165.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl165.Location = new System.Drawing.Point(621, 340);
            this._a_C_AriaLbl165.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl165.Name = "_a_C_AriaLbl165";
            this._a_C_AriaLbl165.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl165.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl165.TabIndex = 200;
            this._a_C_AriaLbl165.Text = "پارامتر 1:";
            this._a_C_AriaLbl165.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl166
            // 
            this._a_C_AriaLbl166.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl166.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl166.Location = new System.Drawing.Point(621, 292);
            this._a_C_AriaLbl166.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl166.Name = "_a_C_AriaLbl166";
            this._a_C_AriaLbl166.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl166.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl166.TabIndex = 199;
            this._a_C_AriaLbl166.Text = "پارامتر 1:";
            this._a_C_AriaLbl166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl167
            // 
            this._a_C_AriaLbl167.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl167.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl167.Location = new System.Drawing.Point(621, 245);
            this._a_C_AriaLbl167.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl167.Name = "_a_C_AriaLbl167";
            this._a_C_AriaLbl167.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl167.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl167.TabIndex = 198;
            this._a_C_AriaLbl167.Text = "پارامتر 1:";
            this._a_C_AriaLbl167.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl168
            // 
            this._a_C_AriaLbl168.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl168.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl168.Location = new System.Drawing.Point(621, 197);
            this._a_C_AriaLbl168.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl168.Name = "_a_C_AriaLbl168";
            this._a_C_AriaLbl168.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl168.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl168.TabIndex = 197;
            this._a_C_AriaLbl168.Text = "پارامتر 1:";
            this._a_C_AriaLbl168.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl169
            // 
            this._a_C_AriaLbl169.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl169.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl169.Location = new System.Drawing.Point(621, 102);
            this._a_C_AriaLbl169.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl169.Name = "_a_C_AriaLbl169";
            this._a_C_AriaLbl169.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl169.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl169.TabIndex = 196;
            this._a_C_AriaLbl169.Text = "پارامتر 1:";
            this._a_C_AriaLbl169.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl170
            // 
            this._a_C_AriaLbl170.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl170.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl170.Location = new System.Drawing.Point(621, 149);
            this._a_C_AriaLbl170.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl170.Name = "_a_C_AriaLbl170";
            this._a_C_AriaLbl170.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl170.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl170.TabIndex = 195;
            this._a_C_AriaLbl170.Text = "پارامتر 1:";
            this._a_C_AriaLbl170.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl171
            // 
            this._a_C_AriaLbl171.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl171.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl171.Location = new System.Drawing.Point(621, 54);
            this._a_C_AriaLbl171.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl171.Name = "_a_C_AriaLbl171";
            this._a_C_AriaLbl171.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl171.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl171.TabIndex = 194;
            this._a_C_AriaLbl171.Text = "پارامتر 1:";
            this._a_C_AriaLbl171.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl172
            // 
            this._a_C_AriaLbl172.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl172.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl172.Location = new System.Drawing.Point(621, 6);
            this._a_C_AriaLbl172.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl172.Name = "_a_C_AriaLbl172";
            this._a_C_AriaLbl172.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl172.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl172.TabIndex = 193;
            this._a_C_AriaLbl172.Text = "پارامتر 1:";
            this._a_C_AriaLbl172.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaTxt9
            // 
            this._a_C_AriaTxt9._a_p_float = 0;
            this._a_C_AriaTxt9._a_p_int = 0;
            this._a_C_AriaTxt9._a_P_isDateMiladi = false;
            this._a_C_AriaTxt9._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt9._a_P_isNot0Digit = false;
            this._a_C_AriaTxt9._a_P_isNullTxt = false;
            this._a_C_AriaTxt9._a_P_isPassCtrl = false;
            this._a_C_AriaTxt9._a_P_isTitleTxt = false;
            this._a_C_AriaTxt9._a_p_lblvalue = false;
            this._a_C_AriaTxt9._a_p_MaxLength = 80;
            this._a_C_AriaTxt9._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt9._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt9.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt9.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt9.Location = new System.Drawing.Point(862, 726);
            this._a_C_AriaTxt9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt9.Name = "_a_C_AriaTxt9";
            this._a_C_AriaTxt9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt9.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt9.TabIndex = 192;
            // 
            // _a_C_AriaTxt10
            // 
            this._a_C_AriaTxt10._a_p_float = 0;
            this._a_C_AriaTxt10._a_p_int = 0;
            this._a_C_AriaTxt10._a_P_isDateMiladi = false;
            this._a_C_AriaTxt10._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt10._a_P_isNot0Digit = false;
            this._a_C_AriaTxt10._a_P_isNullTxt = false;
            this._a_C_AriaTxt10._a_P_isPassCtrl = false;
            this._a_C_AriaTxt10._a_P_isTitleTxt = false;
            this._a_C_AriaTxt10._a_p_lblvalue = false;
            this._a_C_AriaTxt10._a_p_MaxLength = 80;
            this._a_C_AriaTxt10._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt10._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt10.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt10.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt10.Location = new System.Drawing.Point(862, 678);
            this._a_C_AriaTxt10.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt10.Name = "_a_C_AriaTxt10";
            this._a_C_AriaTxt10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt10.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt10.TabIndex = 191;
            // 
            // _a_C_AriaTxt11
            // 
            this._a_C_AriaTxt11._a_p_float = 0;
            this._a_C_AriaTxt11._a_p_int = 0;
            this._a_C_AriaTxt11._a_P_isDateMiladi = false;
            this._a_C_AriaTxt11._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt11._a_P_isNot0Digit = false;
            this._a_C_AriaTxt11._a_P_isNullTxt = false;
            this._a_C_AriaTxt11._a_P_isPassCtrl = false;
            this._a_C_AriaTxt11._a_P_isTitleTxt = false;
            this._a_C_AriaTxt11._a_p_lblvalue = false;
            this._a_C_AriaTxt11._a_p_MaxLength = 80;
            this._a_C_AriaTxt11._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt11._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt11.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt11.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt11.Location = new System.Drawing.Point(862, 632);
            this._a_C_AriaTxt11.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt11.Name = "_a_C_AriaTxt11";
            this._a_C_AriaTxt11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt11.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt11.TabIndex = 190;
            // 
            // _a_C_AriaTxt12
            // 
            this._a_C_AriaTxt12._a_p_float = 0;
            this._a_C_AriaTxt12._a_p_int = 0;
            this._a_C_AriaTxt12._a_P_isDateMiladi = false;
            this._a_C_AriaTxt12._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt12._a_P_isNot0Digit = false;
            this._a_C_AriaTxt12._a_P_isNullTxt = false;
            this._a_C_AriaTxt12._a_P_isPassCtrl = false;
            this._a_C_AriaTxt12._a_P_isTitleTxt = false;
            this._a_C_AriaTxt12._a_p_lblvalue = false;
            this._a_C_AriaTxt12._a_p_MaxLength = 80;
            this._a_C_AriaTxt12._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt12._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt12.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt12.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt12.Location = new System.Drawing.Point(862, 586);
            this._a_C_AriaTxt12.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt12.Name = "_a_C_AriaTxt12";
            this._a_C_AriaTxt12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt12.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt12.TabIndex = 189;
            // 
            // _a_C_AriaTxt13
            // 
            this._a_C_AriaTxt13._a_p_float = 0;
            this._a_C_AriaTxt13._a_p_int = 0;
            this._a_C_AriaTxt13._a_P_isDateMiladi = false;
            this._a_C_AriaTxt13._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt13._a_P_isNot0Digit = false;
            this._a_C_AriaTxt13._a_P_isNullTxt = false;
            this._a_C_AriaTxt13._a_P_isPassCtrl = false;
            this._a_C_AriaTxt13._a_P_isTitleTxt = false;
            this._a_C_AriaTxt13._a_p_lblvalue = false;
            this._a_C_AriaTxt13._a_p_MaxLength = 80;
            this._a_C_AriaTxt13._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt13._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt13.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt13.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt13.Location = new System.Drawing.Point(861, 537);
            this._a_C_AriaTxt13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt13.Name = "_a_C_AriaTxt13";
            this._a_C_AriaTxt13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt13.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt13.TabIndex = 188;
            // 
            // _a_C_AriaTxt14
            // 
            this._a_C_AriaTxt14._a_p_float = 0;
            this._a_C_AriaTxt14._a_p_int = 0;
            this._a_C_AriaTxt14._a_P_isDateMiladi = false;
            this._a_C_AriaTxt14._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt14._a_P_isNot0Digit = false;
            this._a_C_AriaTxt14._a_P_isNullTxt = false;
            this._a_C_AriaTxt14._a_P_isPassCtrl = false;
            this._a_C_AriaTxt14._a_P_isTitleTxt = false;
            this._a_C_AriaTxt14._a_p_lblvalue = false;
            this._a_C_AriaTxt14._a_p_MaxLength = 80;
            this._a_C_AriaTxt14._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt14._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt14.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt14.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt14.Location = new System.Drawing.Point(861, 488);
            this._a_C_AriaTxt14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt14.Name = "_a_C_AriaTxt14";
            this._a_C_AriaTxt14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt14.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt14.TabIndex = 187;
            // 
            // _a_C_AriaTxt15
            // 
            this._a_C_AriaTxt15._a_p_float = 0;
            this._a_C_AriaTxt15._a_p_int = 0;
            this._a_C_AriaTxt15._a_P_isDateMiladi = false;
            this._a_C_AriaTxt15._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt15._a_P_isNot0Digit = false;
            this._a_C_AriaTxt15._a_P_isNullTxt = false;
            this._a_C_AriaTxt15._a_P_isPassCtrl = false;
            this._a_C_AriaTxt15._a_P_isTitleTxt = false;
            this._a_C_AriaTxt15._a_p_lblvalue = false;
            this._a_C_AriaTxt15._a_p_MaxLength = 80;
            this._a_C_AriaTxt15._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt15._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt15.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt15.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt15.Location = new System.Drawing.Point(862, 442);
            this._a_C_AriaTxt15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt15.Name = "_a_C_AriaTxt15";
            this._a_C_AriaTxt15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt15.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt15.TabIndex = 186;
            // 
            // _a_C_AriaTxt16
            // 
            this._a_C_AriaTxt16._a_p_float = 0;
            this._a_C_AriaTxt16._a_p_int = 0;
            this._a_C_AriaTxt16._a_P_isDateMiladi = false;
            this._a_C_AriaTxt16._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt16._a_P_isNot0Digit = false;
            this._a_C_AriaTxt16._a_P_isNullTxt = false;
            this._a_C_AriaTxt16._a_P_isPassCtrl = false;
            this._a_C_AriaTxt16._a_P_isTitleTxt = false;
            this._a_C_AriaTxt16._a_p_lblvalue = false;
            this._a_C_AriaTxt16._a_p_MaxLength = 80;
            this._a_C_AriaTxt16._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt16._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt16.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt16.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt16.Location = new System.Drawing.Point(861, 392);
            this._a_C_AriaTxt16.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt16.Name = "_a_C_AriaTxt16";
            this._a_C_AriaTxt16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt16.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt16.TabIndex = 185;
            // 
            // _a_C_AriaTxt5
            // 
            this._a_C_AriaTxt5._a_p_float = 0;
            this._a_C_AriaTxt5._a_p_int = 0;
            this._a_C_AriaTxt5._a_P_isDateMiladi = false;
            this._a_C_AriaTxt5._a_P_isEnterNextTab = true;
            this._a_C_AriaTxt5._a_P_isNot0Digit = false;
            this._a_C_AriaTxt5._a_P_isNullTxt = false;
            this._a_C_AriaTxt5._a_P_isPassCtrl = false;
            this._a_C_AriaTxt5._a_P_isTitleTxt = false;
            this._a_C_AriaTxt5._a_p_lblvalue = false;
            this._a_C_AriaTxt5._a_p_MaxLength = 80;
            this._a_C_AriaTxt5._a_p_StateTxt = "بیحالت";
            this._a_C_AriaTxt5._a_P_ValueTitleTxT = "";
            this._a_C_AriaTxt5.BackColor = System.Drawing.Color.Gold;
            this._a_C_AriaTxt5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaTxt5.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._a_C_AriaTxt5.Location = new System.Drawing.Point(861, 345);
            this._a_C_AriaTxt5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._a_C_AriaTxt5.Name = "_a_C_AriaTxt5";
            this._a_C_AriaTxt5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaTxt5.Size = new System.Drawing.Size(154, 32);
            this._a_C_AriaTxt5.TabIndex = 184;
            // 
            // _o_TxTSenderSmsNo
            // 
            this._o_TxTSenderSmsNo._a_p_float = 0;
            this._o_TxTSenderSmsNo._a_p_int = 0;
            this._o_TxTSenderSmsNo._a_P_isDateMiladi = false;
            this._o_TxTSenderSmsNo._a_P_isEnterNextTab = true;
            this._o_TxTSenderSmsNo._a_P_isNot0Digit = false;
            this._o_TxTSenderSmsNo._a_P_isNullTxt = false;
            this._o_TxTSenderSmsNo._a_P_isPassCtrl = false;
            this._o_TxTSenderSmsNo._a_P_isTitleTxt = false;
            this._o_TxTSenderSmsNo._a_p_lblvalue = false;
            this._o_TxTSenderSmsNo._a_p_MaxLength = 14;
            this._o_TxTSenderSmsNo._a_p_StateTxt = "بیحالت";
            this._o_TxTSenderSmsNo._a_P_ValueTitleTxT = "";
            this._o_TxTSenderSmsNo.BackColor = System.Drawing.Color.Gold;
            this._o_TxTSenderSmsNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTSenderSmsNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTSenderSmsNo.Location = new System.Drawing.Point(861, 297);
            this._o_TxTSenderSmsNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTSenderSmsNo.Mask = "CCCCCCCCCCCCCC";
            this._o_TxTSenderSmsNo.Name = "_o_TxTSenderSmsNo";
            this._o_TxTSenderSmsNo.PromptChar = ' ';
            this._o_TxTSenderSmsNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTSenderSmsNo.Size = new System.Drawing.Size(154, 32);
            this._o_TxTSenderSmsNo.TabIndex = 183;
            // 
            // _o_TxTBrRFID
            // 
            this._o_TxTBrRFID._a_p_float = 0;
            this._o_TxTBrRFID._a_p_int = 0;
            this._o_TxTBrRFID._a_P_isDateMiladi = false;
            this._o_TxTBrRFID._a_P_isEnterNextTab = true;
            this._o_TxTBrRFID._a_P_isNot0Digit = false;
            this._o_TxTBrRFID._a_P_isNullTxt = false;
            this._o_TxTBrRFID._a_P_isPassCtrl = false;
            this._o_TxTBrRFID._a_P_isTitleTxt = false;
            this._o_TxTBrRFID._a_p_lblvalue = false;
            this._o_TxTBrRFID._a_p_MaxLength = 80;
            this._o_TxTBrRFID._a_p_StateTxt = "بیحالت";
            this._o_TxTBrRFID._a_P_ValueTitleTxT = "";
            this._o_TxTBrRFID.BackColor = System.Drawing.Color.Gold;
            this._o_TxTBrRFID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTBrRFID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTBrRFID.Location = new System.Drawing.Point(862, 248);
            this._o_TxTBrRFID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTBrRFID.Name = "_o_TxTBrRFID";
            this._o_TxTBrRFID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTBrRFID.Size = new System.Drawing.Size(154, 32);
            this._o_TxTBrRFID.TabIndex = 182;
            // 
            // _o_TxTPortRFID
            // 
            this._o_TxTPortRFID._a_p_float = 0;
            this._o_TxTPortRFID._a_p_int = 0;
            this._o_TxTPortRFID._a_P_isDateMiladi = false;
            this._o_TxTPortRFID._a_P_isEnterNextTab = true;
            this._o_TxTPortRFID._a_P_isNot0Digit = false;
            this._o_TxTPortRFID._a_P_isNullTxt = false;
            this._o_TxTPortRFID._a_P_isPassCtrl = false;
            this._o_TxTPortRFID._a_P_isTitleTxt = false;
            this._o_TxTPortRFID._a_p_lblvalue = false;
            this._o_TxTPortRFID._a_p_MaxLength = 80;
            this._o_TxTPortRFID._a_p_StateTxt = "بیحالت";
            this._o_TxTPortRFID._a_P_ValueTitleTxT = "";
            this._o_TxTPortRFID.BackColor = System.Drawing.Color.Gold;
            this._o_TxTPortRFID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTPortRFID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTPortRFID.Location = new System.Drawing.Point(862, 200);
            this._o_TxTPortRFID.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTPortRFID.Name = "_o_TxTPortRFID";
            this._o_TxTPortRFID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTPortRFID.Size = new System.Drawing.Size(154, 32);
            this._o_TxTPortRFID.TabIndex = 181;
            // 
            // _o_TxTTypeBarcode1
            // 
            this._o_TxTTypeBarcode1._a_p_float = 0;
            this._o_TxTTypeBarcode1._a_p_int = 0;
            this._o_TxTTypeBarcode1._a_P_isDateMiladi = false;
            this._o_TxTTypeBarcode1._a_P_isEnterNextTab = true;
            this._o_TxTTypeBarcode1._a_P_isNot0Digit = false;
            this._o_TxTTypeBarcode1._a_P_isNullTxt = false;
            this._o_TxTTypeBarcode1._a_P_isPassCtrl = false;
            this._o_TxTTypeBarcode1._a_P_isTitleTxt = false;
            this._o_TxTTypeBarcode1._a_p_lblvalue = false;
            this._o_TxTTypeBarcode1._a_p_MaxLength = 80;
            this._o_TxTTypeBarcode1._a_p_StateTxt = "بیحالت";
            this._o_TxTTypeBarcode1._a_P_ValueTitleTxT = "";
            this._o_TxTTypeBarcode1.BackColor = System.Drawing.Color.Gold;
            this._o_TxTTypeBarcode1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTTypeBarcode1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTypeBarcode1.Location = new System.Drawing.Point(861, 155);
            this._o_TxTTypeBarcode1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTypeBarcode1.Name = "_o_TxTTypeBarcode1";
            this._o_TxTTypeBarcode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTypeBarcode1.Size = new System.Drawing.Size(154, 32);
            this._o_TxTTypeBarcode1.TabIndex = 180;
            // 
            // _o_TxTTimeAutoBkup
            // 
            this._o_TxTTimeAutoBkup._a_p_float = 0;
            this._o_TxTTimeAutoBkup._a_p_int = 0;
            this._o_TxTTimeAutoBkup._a_P_isDateMiladi = false;
            this._o_TxTTimeAutoBkup._a_P_isEnterNextTab = true;
            this._o_TxTTimeAutoBkup._a_P_isNot0Digit = false;
            this._o_TxTTimeAutoBkup._a_P_isNullTxt = false;
            this._o_TxTTimeAutoBkup._a_P_isPassCtrl = false;
            this._o_TxTTimeAutoBkup._a_P_isTitleTxt = false;
            this._o_TxTTimeAutoBkup._a_p_lblvalue = false;
            this._o_TxTTimeAutoBkup._a_p_MaxLength = 80;
            this._o_TxTTimeAutoBkup._a_p_StateTxt = "بیحالت";
            this._o_TxTTimeAutoBkup._a_P_ValueTitleTxT = "";
            this._o_TxTTimeAutoBkup.BackColor = System.Drawing.Color.Gold;
            this._o_TxTTimeAutoBkup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTTimeAutoBkup.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTimeAutoBkup.Location = new System.Drawing.Point(861, 106);
            this._o_TxTTimeAutoBkup.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTTimeAutoBkup.Name = "_o_TxTTimeAutoBkup";
            this._o_TxTTimeAutoBkup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTimeAutoBkup.Size = new System.Drawing.Size(154, 32);
            this._o_TxTTimeAutoBkup.TabIndex = 179;
            // 
            // _o_TxTAdminEmail
            // 
            this._o_TxTAdminEmail._a_p_float = 0;
            this._o_TxTAdminEmail._a_p_int = 0;
            this._o_TxTAdminEmail._a_P_isDateMiladi = false;
            this._o_TxTAdminEmail._a_P_isEnterNextTab = true;
            this._o_TxTAdminEmail._a_P_isNot0Digit = false;
            this._o_TxTAdminEmail._a_P_isNullTxt = false;
            this._o_TxTAdminEmail._a_P_isPassCtrl = false;
            this._o_TxTAdminEmail._a_P_isTitleTxt = false;
            this._o_TxTAdminEmail._a_p_lblvalue = false;
            this._o_TxTAdminEmail._a_p_MaxLength = 80;
            this._o_TxTAdminEmail._a_p_StateTxt = "بیحالت";
            this._o_TxTAdminEmail._a_P_ValueTitleTxT = "";
            this._o_TxTAdminEmail.BackColor = System.Drawing.Color.Gold;
            this._o_TxTAdminEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTAdminEmail.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTAdminEmail.Location = new System.Drawing.Point(862, 57);
            this._o_TxTAdminEmail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTAdminEmail.Name = "_o_TxTAdminEmail";
            this._o_TxTAdminEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTAdminEmail.Size = new System.Drawing.Size(154, 32);
            this._o_TxTAdminEmail.TabIndex = 178;
            this._o_TxTAdminEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTFactorTypeForosh
            // 
            this._o_TxTFactorTypeForosh._a_p_float = 0;
            this._o_TxTFactorTypeForosh._a_p_int = 0;
            this._o_TxTFactorTypeForosh._a_P_isDateMiladi = false;
            this._o_TxTFactorTypeForosh._a_P_isEnterNextTab = true;
            this._o_TxTFactorTypeForosh._a_P_isNot0Digit = false;
            this._o_TxTFactorTypeForosh._a_P_isNullTxt = false;
            this._o_TxTFactorTypeForosh._a_P_isPassCtrl = false;
            this._o_TxTFactorTypeForosh._a_P_isTitleTxt = false;
            this._o_TxTFactorTypeForosh._a_p_lblvalue = false;
            this._o_TxTFactorTypeForosh._a_p_MaxLength = 80;
            this._o_TxTFactorTypeForosh._a_p_StateTxt = "بیحالت";
            this._o_TxTFactorTypeForosh._a_P_ValueTitleTxT = "";
            this._o_TxTFactorTypeForosh.BackColor = System.Drawing.Color.Gold;
            this._o_TxTFactorTypeForosh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this._o_TxTFactorTypeForosh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFactorTypeForosh.Location = new System.Drawing.Point(862, 8);
            this._o_TxTFactorTypeForosh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFactorTypeForosh.Name = "_o_TxTFactorTypeForosh";
            this._o_TxTFactorTypeForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTFactorTypeForosh.Size = new System.Drawing.Size(154, 32);
            this._o_TxTFactorTypeForosh.TabIndex = 177;
            this._o_TxTFactorTypeForosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl156
            // 
            this._a_C_AriaLbl156.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl156.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this._a_C_AriaLbl156.Location = new System.Drawing.Point(1022, 720);
            this._a_C_AriaLbl156.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl156.Name = "_a_C_AriaLbl156";
        }
    }
}
