/*
 * Lays out setting labels and masked inputs: fonts, positions, tab order, key handling.
 */
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Utils
{
    public partial class UsParameters : UserControl
    {
        /// <summary>
        /// Every input here sends KeyDown to _f_KeyDwonCtrl.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this._o_TxTIsNotSmsBilanRooz1.Name = "_o_TxTIsNotSmsBilanRooz1";
            this._o_TxTIsNotSmsBilanRooz1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTIsNotSmsBilanRooz1.Size = new System.Drawing.Size(128, 46);
            this._o_TxTIsNotSmsBilanRooz1.TabIndex = 108;
            this._o_TxTIsNotSmsBilanRooz1.Text = "پیام عملکرد نباشد:";
            this._o_TxTIsNotSmsBilanRooz1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl63
            // 
            this._a_C_AriaLbl63.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl63.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl63.Location = new System.Drawing.Point(87, 482);
            this._a_C_AriaLbl63.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl63.Name = "_a_C_AriaLbl63";
            this._a_C_AriaLbl63.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl63.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl63.TabIndex = 107;
            this._a_C_AriaLbl63.Text = "پیام فاکتور نباشد:";
            this._a_C_AriaLbl63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl64
            // 
            this._a_C_AriaLbl64.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl64.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl64.Location = new System.Drawing.Point(87, 403);
            this._a_C_AriaLbl64.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl64.Name = "_a_C_AriaLbl64";
            this._a_C_AriaLbl64.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl64.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl64.TabIndex = 106;
            this._a_C_AriaLbl64.Text = "تاریخ ثبت نباشد:";
            this._a_C_AriaLbl64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl65
            // 
            this._a_C_AriaLbl65.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl65.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl65.Location = new System.Drawing.Point(87, 332);
            this._a_C_AriaLbl65.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl65.Name = "_a_C_AriaLbl65";
            this._a_C_AriaLbl65.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl65.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl65.TabIndex = 105;
            this._a_C_AriaLbl65.Text = "کارمزد گرمی پولی:";
            this._a_C_AriaLbl65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl66
            // 
            this._a_C_AriaLbl66.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl66.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl66.Location = new System.Drawing.Point(87, 258);
            this._a_C_AriaLbl66.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl66.Name = "_a_C_AriaLbl66";
            this._a_C_AriaLbl66.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl66.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl66.TabIndex = 104;
            this._a_C_AriaLbl66.Text = "ثبت سریع حواله نشود:";
            this._a_C_AriaLbl66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl67
            // 
            this._a_C_AriaLbl67.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl67.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl67.Location = new System.Drawing.Point(87, 186);
            this._a_C_AriaLbl67.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl67.Name = "_a_C_AriaLbl67";
            this._a_C_AriaLbl67.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl67.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl67.TabIndex = 103;
            this._a_C_AriaLbl67.Text = " فروش سکه جدا نشود:";
            this._a_C_AriaLbl67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl68
            // 
            this._a_C_AriaLbl68.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl68.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl68.Location = new System.Drawing.Point(87, 112);
            this._a_C_AriaLbl68.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl68.Name = "_a_C_AriaLbl68";
            this._a_C_AriaLbl68.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl68.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl68.TabIndex = 102;
            this._a_C_AriaLbl68.Text = "ارزش افزوده خطی نشود:";
            this._a_C_AriaLbl68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl69
            // 
            this._a_C_AriaLbl69.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl69.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl69.Location = new System.Drawing.Point(87, 32);
            this._a_C_AriaLbl69.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl69.Name = "_a_C_AriaLbl69";
            this._a_C_AriaLbl69.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl69.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl69.TabIndex = 100;
            this._a_C_AriaLbl69.Text = "محاسبه فروش نشود :";
            this._a_C_AriaLbl69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTIsNotAutoForosh
            // 
            this._o_TxTIsNotAutoForosh._a_p_float = 0;
            this._o_TxTIsNotAutoForosh._a_p_int = 0;
            this._o_TxTIsNotAutoForosh._a_P_isDateMiladi = false;
            this._o_TxTIsNotAutoForosh._a_P_isEnterNextTab = true;
            this._o_TxTIsNotAutoForosh._a_P_isNot0Digit = false;
            this._o_TxTIsNotAutoForosh._a_P_isNullTxt = false;
            this._o_TxTIsNotAutoForosh._a_P_isPassCtrl = false;
            this._o_TxTIsNotAutoForosh._a_P_isTitleTxt = false;
            this._o_TxTIsNotAutoForosh._a_p_lblvalue = false;
            this._o_TxTIsNotAutoForosh._a_p_MaxLength = 1;
            this._o_TxTIsNotAutoForosh._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsNotAutoForosh._a_P_ValueTitleTxT = "";
            this._o_TxTIsNotAutoForosh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsNotAutoForosh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTIsNotAutoForosh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTIsNotAutoForosh.Location = new System.Drawing.Point(10, 32);
            this._o_TxTIsNotAutoForosh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTIsNotAutoForosh.Mask = "0";
            this._o_TxTIsNotAutoForosh.Name = "_o_TxTIsNotAutoForosh";
            this._o_TxTIsNotAutoForosh.PromptChar = ' ';
            this._o_TxTIsNotAutoForosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTIsNotAutoForosh.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsNotAutoForosh.TabIndex = 101;
            this._o_TxTIsNotAutoForosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTNotQuickCHK
            // 
            this._o_TxTNotQuickCHK._a_p_float = 0;
            this._o_TxTNotQuickCHK._a_p_int = 0;
            this._o_TxTNotQuickCHK._a_P_isDateMiladi = false;
            this._o_TxTNotQuickCHK._a_P_isEnterNextTab = true;
            this._o_TxTNotQuickCHK._a_P_isNot0Digit = false;
            this._o_TxTNotQuickCHK._a_P_isNullTxt = false;
            this._o_TxTNotQuickCHK._a_P_isPassCtrl = false;
            this._o_TxTNotQuickCHK._a_P_isTitleTxt = false;
            this._o_TxTNotQuickCHK._a_p_lblvalue = false;
            this._o_TxTNotQuickCHK._a_p_MaxLength = 1;
            this._o_TxTNotQuickCHK._a_p_StateTxt = "عددصحیح";
            this._o_TxTNotQuickCHK._a_P_ValueTitleTxT = "";
            this._o_TxTNotQuickCHK.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNotQuickCHK.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNotQuickCHK.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNotQuickCHK.Location = new System.Drawing.Point(306, 703);
            this._o_TxTNotQuickCHK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNotQuickCHK.Mask = "0";
            this._o_TxTNotQuickCHK.Name = "_o_TxTNotQuickCHK";
            this._o_TxTNotQuickCHK.PromptChar = ' ';
            this._o_TxTNotQuickCHK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNotQuickCHK.Size = new System.Drawing.Size(66, 32);
            this._o_TxTNotQuickCHK.TabIndex = 99;
            this._o_TxTNotQuickCHK.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotKhFr
            // 
            this._o_TxTIsNotKhFr._a_p_float = 0;
            this._o_TxTIsNotKhFr._a_p_int = 0;
            this._o_TxTIsNotKhFr._a_P_isDateMiladi = false;
            this._o_TxTIsNotKhFr._a_P_isEnterNextTab = true;
            this._o_TxTIsNotKhFr._a_P_isNot0Digit = false;
            this._o_TxTIsNotKhFr._a_P_isNullTxt = false;
            this._o_TxTIsNotKhFr._a_P_isPassCtrl = false;
            this._o_TxTIsNotKhFr._a_P_isTitleTxt = false;
            this._o_TxTIsNotKhFr._a_p_lblvalue = false;
            this._o_TxTIsNotKhFr._a_p_MaxLength = 1;
            this._o_TxTIsNotKhFr._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsNotKhFr._a_P_ValueTitleTxT = "";
            this._o_TxTIsNotKhFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsNotKhFr.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTIsNotKhFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTIsNotKhFr.Location = new System.Drawing.Point(306, 632);
            this._o_TxTIsNotKhFr.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTIsNotKhFr.Mask = "0";
            this._o_TxTIsNotKhFr.Name = "_o_TxTIsNotKhFr";
            this._o_TxTIsNotKhFr.PromptChar = ' ';
            this._o_TxTIsNotKhFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTIsNotKhFr.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsNotKhFr.TabIndex = 98;
            this._o_TxTIsNotKhFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsEsc
            // 
            this._o_TxTIsEsc._a_p_float = 0;
            this._o_TxTIsEsc._a_p_int = 0;
            this._o_TxTIsEsc._a_P_isDateMiladi = false;
            this._o_TxTIsEsc._a_P_isEnterNextTab = true;
            this._o_TxTIsEsc._a_P_isNot0Digit = false;
            this._o_TxTIsEsc._a_P_isNullTxt = false;
            this._o_TxTIsEsc._a_P_isPassCtrl = false;
            this._o_TxTIsEsc._a_P_isTitleTxt = false;
            this._o_TxTIsEsc._a_p_lblvalue = false;
            this._o_TxTIsEsc._a_p_MaxLength = 1;
            this._o_TxTIsEsc._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsEsc._a_P_ValueTitleTxT = "";
            this._o_TxTIsEsc.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsEsc.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTIsEsc.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTIsEsc.Location = new System.Drawing.Point(306, 558);
            this._o_TxTIsEsc.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTIsEsc.Mask = "0";
            this._o_TxTIsEsc.Name = "_o_TxTIsEsc";
            this._o_TxTIsEsc.PromptChar = ' ';
            this._o_TxTIsEsc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTIsEsc.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsEsc.TabIndex = 97;
            this._o_TxTIsEsc.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTCtrlKarmozd
            // 
            this._o_TxTCtrlKarmozd._a_p_float = 0;
            this._o_TxTCtrlKarmozd._a_p_int = 0;
            this._o_TxTCtrlKarmozd._a_P_isDateMiladi = false;
            this._o_TxTCtrlKarmozd._a_P_isEnterNextTab = true;
            this._o_TxTCtrlKarmozd._a_P_isNot0Digit = false;
            this._o_TxTCtrlKarmozd._a_P_isNullTxt = false;
            this._o_TxTCtrlKarmozd._a_P_isPassCtrl = false;
            this._o_TxTCtrlKarmozd._a_P_isTitleTxt = false;
            this._o_TxTCtrlKarmozd._a_p_lblvalue = false;
            this._o_TxTCtrlKarmozd._a_p_MaxLength = 1;
            this._o_TxTCtrlKarmozd._a_p_StateTxt = "عددصحیح";
            this._o_TxTCtrlKarmozd._a_P_ValueTitleTxT = "";
            this._o_TxTCtrlKarmozd.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCtrlKarmozd.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCtrlKarmozd.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCtrlKarmozd.Location = new System.Drawing.Point(306, 482);
            this._o_TxTCtrlKarmozd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCtrlKarmozd.Mask = "0";
            this._o_TxTCtrlKarmozd.Name = "_o_TxTCtrlKarmozd";
            this._o_TxTCtrlKarmozd.PromptChar = ' ';
            this._o_TxTCtrlKarmozd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTCtrlKarmozd.Size = new System.Drawing.Size(66, 32);
            this._o_TxTCtrlKarmozd.TabIndex = 96;
            this._o_TxTCtrlKarmozd.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsBarcodeSang
            // 
            this._o_TxTIsBarcodeSang._a_p_float = 0;
            this._o_TxTIsBarcodeSang._a_p_int = 0;
            this._o_TxTIsBarcodeSang._a_P_isDateMiladi = false;
            this._o_TxTIsBarcodeSang._a_P_isEnterNextTab = true;
            this._o_TxTIsBarcodeSang._a_P_isNot0Digit = false;
            this._o_TxTIsBarcodeSang._a_P_isNullTxt = false;
            this._o_TxTIsBarcodeSang._a_P_isPassCtrl = false;
            this._o_TxTIsBarcodeSang._a_P_isTitleTxt = false;
            this._o_TxTIsBarcodeSang._a_p_lblvalue = false;
            this._o_TxTIsBarcodeSang._a_p_MaxLength = 1;
            this._o_TxTIsBarcodeSang._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsBarcodeSang._a_P_ValueTitleTxT = "";
            this._o_TxTIsBarcodeSang.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsBarcodeSang.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTIsBarcodeSang.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTIsBarcodeSang.Location = new System.Drawing.Point(306, 403);
            this._o_TxTIsBarcodeSang.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTIsBarcodeSang.Mask = "0";
            this._o_TxTIsBarcodeSang.Name = "_o_TxTIsBarcodeSang";
            this._o_TxTIsBarcodeSang.PromptChar = ' ';
            this._o_TxTIsBarcodeSang.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTIsBarcodeSang.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsBarcodeSang.TabIndex = 95;
            this._o_TxTIsBarcodeSang.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTShowSanadNo
            // 
            this._o_TxTShowSanadNo._a_p_float = 0;
            this._o_TxTShowSanadNo._a_p_int = 0;
            this._o_TxTShowSanadNo._a_P_isDateMiladi = false;
            this._o_TxTShowSanadNo._a_P_isEnterNextTab = true;
            this._o_TxTShowSanadNo._a_P_isNot0Digit = false;
            this._o_TxTShowSanadNo._a_P_isNullTxt = false;
            this._o_TxTShowSanadNo._a_P_isPassCtrl = false;
            this._o_TxTShowSanadNo._a_P_isTitleTxt = false;
            this._o_TxTShowSanadNo._a_p_lblvalue = false;
            this._o_TxTShowSanadNo._a_p_MaxLength = 1;
            this._o_TxTShowSanadNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTShowSanadNo._a_P_ValueTitleTxT = "";
            this._o_TxTShowSanadNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTShowSanadNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTShowSanadNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTShowSanadNo.Location = new System.Drawing.Point(306, 332);
            this._o_TxTShowSanadNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTShowSanadNo.Mask = "0";
            this._o_TxTShowSanadNo.Name = "_o_TxTShowSanadNo";
            this._o_TxTShowSanadNo.PromptChar = ' ';
            this._o_TxTShowSanadNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTShowSanadNo.Size = new System.Drawing.Size(66, 32);
            this._o_TxTShowSanadNo.TabIndex = 94;
            this._o_TxTShowSanadNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotDirkard
            // 
            this._o_TxTIsNotDirkard._a_p_float = 0;
            this._o_TxTIsNotDirkard._a_p_int = 0;
            this._o_TxTIsNotDirkard._a_P_isDateMiladi = false;
            this._o_TxTIsNotDirkard._a_P_isEnterNextTab = true;
            this._o_TxTIsNotDirkard._a_P_isNot0Digit = false;
            this._o_TxTIsNotDirkard._a_P_isNullTxt = false;
            this._o_TxTIsNotDirkard._a_P_isPassCtrl = false;
            this._o_TxTIsNotDirkard._a_P_isTitleTxt = false;
            this._o_TxTIsNotDirkard._a_p_lblvalue = false;
            this._o_TxTIsNotDirkard._a_p_MaxLength = 1;
            this._o_TxTIsNotDirkard._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsNotDirkard._a_P_ValueTitleTxT = "";
            this._o_TxTIsNotDirkard.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsNotDirkard.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTIsNotDirkard.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTIsNotDirkard.Location = new System.Drawing.Point(306, 262);
            this._o_TxTIsNotDirkard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTIsNotDirkard.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            this._o_TxTIsNotDirkard.Name = "_o_TxTIsNotDirkard";
            this._o_TxTIsNotDirkard.PromptChar = ' ';
            this._o_TxTIsNotDirkard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTIsNotDirkard.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsNotDirkard.TabIndex = 93;
            this._o_TxTIsNotDirkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsTarazoo
            // 
            this._o_TxTIsTarazoo._a_p_float = 0;
            this._o_TxTIsTarazoo._a_p_int = 0;
            this._o_TxTIsTarazoo._a_P_isDateMiladi = false;
            this._o_TxTIsTarazoo._a_P_isEnterNextTab = true;
            this._o_TxTIsTarazoo._a_P_isNot0Digit = false;
            this._o_TxTIsTarazoo._a_P_isNullTxt = false;
            this._o_TxTIsTarazoo._a_P_isPassCtrl = false;
            this._o_TxTIsTarazoo._a_P_isTitleTxt = false;
            this._o_TxTIsTarazoo._a_p_lblvalue = false;
            this._o_TxTIsTarazoo._a_p_MaxLength = 1;
            this._o_TxTIsTarazoo._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsTarazoo._a_P_ValueTitleTxT = "";
            this._o_TxTIsTarazoo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsTarazoo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTIsTarazoo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTIsTarazoo.Location = new System.Drawing.Point(306, 186);
            this._o_TxTIsTarazoo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTIsTarazoo.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            this._o_TxTIsTarazoo.Name = "_o_TxTIsTarazoo";
            this._o_TxTIsTarazoo.PromptChar = ' ';
            this._o_TxTIsTarazoo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTIsTarazoo.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsTarazoo.TabIndex = 92;
            this._o_TxTIsTarazoo.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTJozBJozKala
            // 
            this._o_TxTJozBJozKala._a_p_float = 0;
            this._o_TxTJozBJozKala._a_p_int = 0;
            this._o_TxTJozBJozKala._a_P_isDateMiladi = false;
            this._o_TxTJozBJozKala._a_P_isEnterNextTab = true;
            this._o_TxTJozBJozKala._a_P_isNot0Digit = false;
            this._o_TxTJozBJozKala._a_P_isNullTxt = false;
            this._o_TxTJozBJozKala._a_P_isPassCtrl = false;
            this._o_TxTJozBJozKala._a_P_isTitleTxt = false;
            this._o_TxTJozBJozKala._a_p_lblvalue = false;
            this._o_TxTJozBJozKala._a_p_MaxLength = 1;
            this._o_TxTJozBJozKala._a_p_StateTxt = "عددصحیح";
            this._o_TxTJozBJozKala._a_P_ValueTitleTxT = "";
            this._o_TxTJozBJozKala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJozBJozKala.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJozBJozKala.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJozBJozKala.Location = new System.Drawing.Point(306, 112);
            this._o_TxTJozBJozKala.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJozBJozKala.Mask = "0";
            this._o_TxTJozBJozKala.Name = "_o_TxTJozBJozKala";
            this._o_TxTJozBJozKala.PromptChar = ' ';
            this._o_TxTJozBJozKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTJozBJozKala.Size = new System.Drawing.Size(66, 32);
            this._o_TxTJozBJozKala.TabIndex = 91;
            this._o_TxTJozBJozKala.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl50
            // 
            this._a_C_AriaLbl50.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl50.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl50.Location = new System.Drawing.Point(382, 703);
            this._a_C_AriaLbl50.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl50.Name = "_a_C_AriaLbl50";
            this._a_C_AriaLbl50.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl50.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl50.TabIndex = 90;
            this._a_C_AriaLbl50.Text = "عدم ثبت سریع چک:";
            this._a_C_AriaLbl50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl51
            // 
            this._a_C_AriaLbl51.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl51.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl51.Location = new System.Drawing.Point(382, 632);
            this._a_C_AriaLbl51.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl51.Name = "_a_C_AriaLbl51";
            this._a_C_AriaLbl51.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl51.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl51.TabIndex = 89;
            this._a_C_AriaLbl51.Text = "خرید فروش نیست:";
            this._a_C_AriaLbl51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl52
            // 
            this._a_C_AriaLbl52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl52.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl52.Location = new System.Drawing.Point(382, 558);
            this._a_C_AriaLbl52.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl52.Name = "_a_C_AriaLbl52";
            this._a_C_AriaLbl52.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl52.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl52.TabIndex = 88;
            this._a_C_AriaLbl52.Text = "خروج با ESC:";
            this._a_C_AriaLbl52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl53
            // 
            this._a_C_AriaLbl53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl53.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl53.Location = new System.Drawing.Point(382, 482);
            this._a_C_AriaLbl53.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl53.Name = "_a_C_AriaLbl53";
            this._a_C_AriaLbl53.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl53.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl53.TabIndex = 87;
            this._a_C_AriaLbl53.Text = "کنترل کارمزد :";
            this._a_C_AriaLbl53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl54
            // 
            this._a_C_AriaLbl54.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl54.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl54.Location = new System.Drawing.Point(382, 403);
            this._a_C_AriaLbl54.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl54.Name = "_a_C_AriaLbl54";
            this._a_C_AriaLbl54.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl54.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl54.TabIndex = 86;
            this._a_C_AriaLbl54.Text = "بارکد بدون سنگ نباشد:";
            this._a_C_AriaLbl54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl55
            // 
            this._a_C_AriaLbl55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl55.Location = new System.Drawing.Point(382, 332);
            this._a_C_AriaLbl55.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl55.Name = "_a_C_AriaLbl55";
            this._a_C_AriaLbl55.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl55.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl55.TabIndex = 85;
            this._a_C_AriaLbl55.Text = "سند مدرک نباشد:";
            this._a_C_AriaLbl55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl56
            // 
            this._a_C_AriaLbl56.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl56.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl56.Location = new System.Drawing.Point(382, 258);
            this._a_C_AriaLbl56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl56.Name = "_a_C_AriaLbl56";
            this._a_C_AriaLbl56.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl56.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl56.TabIndex = 84;
            this._a_C_AriaLbl56.Text = "لیست دیرکرد نیاید:";
            this._a_C_AriaLbl56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl57
            // 
            this._a_C_AriaLbl57.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl57.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl57.Location = new System.Drawing.Point(382, 186);
            this._a_C_AriaLbl57.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl57.Name = "_a_C_AriaLbl57";
            this._a_C_AriaLbl57.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl57.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl57.TabIndex = 83;
            this._a_C_AriaLbl57.Text = "ترازو دارد:";
            this._a_C_AriaLbl57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl58
            // 
            this._a_C_AriaLbl58.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl58.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl58.Location = new System.Drawing.Point(382, 112);
            this._a_C_AriaLbl58.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl58.Name = "_a_C_AriaLbl58";
            this._a_C_AriaLbl58.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl58.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl58.TabIndex = 82;
            this._a_C_AriaLbl58.Text = "جز به جز کالا:";
            this._a_C_AriaLbl58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl59
            // 
            this._a_C_AriaLbl59.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl59.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl59.Location = new System.Drawing.Point(382, 32);
            this._a_C_AriaLbl59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl59.Name = "_a_C_AriaLbl59";
            this._a_C_AriaLbl59.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl59.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl59.TabIndex = 80;
            this._a_C_AriaLbl59.Text = "نقره نیست:";
            this._a_C_AriaLbl59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTNoghre
            // 
            this._o_TxTNoghre._a_p_float = 0;
            this._o_TxTNoghre._a_p_int = 0;
            this._o_TxTNoghre._a_P_isDateMiladi = false;
            this._o_TxTNoghre._a_P_isEnterNextTab = true;
            this._o_TxTNoghre._a_P_isNot0Digit = false;
            this._o_TxTNoghre._a_P_isNullTxt = false;
            this._o_TxTNoghre._a_P_isPassCtrl = false;
            this._o_TxTNoghre._a_P_isTitleTxt = false;
            this._o_TxTNoghre._a_p_lblvalue = false;
            this._o_TxTNoghre._a_p_MaxLength = 1;
            this._o_TxTNoghre._a_p_StateTxt = "عددصحیح";
            this._o_TxTNoghre._a_P_ValueTitleTxT = "";
            this._o_TxTNoghre.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNoghre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNoghre.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNoghre.Location = new System.Drawing.Point(306, 32);
            this._o_TxTNoghre.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNoghre.Mask = "0";
            this._o_TxTNoghre.Name = "_o_TxTNoghre";
            this._o_TxTNoghre.PromptChar = ' ';
            this._o_TxTNoghre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNoghre.Size = new System.Drawing.Size(66, 32);
            this._o_TxTNoghre.TabIndex = 81;
            this._o_TxTNoghre.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTisShoKarmozdPrn
            // 
            this._o_TxTisShoKarmozdPrn._a_p_float = 0;
            this._o_TxTisShoKarmozdPrn._a_p_int = 0;
            this._o_TxTisShoKarmozdPrn._a_P_isDateMiladi = false;
            this._o_TxTisShoKarmozdPrn._a_P_isEnterNextTab = true;
            this._o_TxTisShoKarmozdPrn._a_P_isNot0Digit = false;
            this._o_TxTisShoKarmozdPrn._a_P_isNullTxt = false;
            this._o_TxTisShoKarmozdPrn._a_P_isPassCtrl = false;
            this._o_TxTisShoKarmozdPrn._a_P_isTitleTxt = false;
            this._o_TxTisShoKarmozdPrn._a_p_lblvalue = false;
            this._o_TxTisShoKarmozdPrn._a_p_MaxLength = 1;
            this._o_TxTisShoKarmozdPrn._a_p_StateTxt = "عددصحیح";
            this._o_TxTisShoKarmozdPrn._a_P_ValueTitleTxT = "";
            this._o_TxTisShoKarmozdPrn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTisShoKarmozdPrn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTisShoKarmozdPrn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTisShoKarmozdPrn.Location = new System.Drawing.Point(624, 703);
            this._o_TxTisShoKarmozdPrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTisShoKarmozdPrn.Mask = "0";
            this._o_TxTisShoKarmozdPrn.Name = "_o_TxTisShoKarmozdPrn";
            this._o_TxTisShoKarmozdPrn.PromptChar = ' ';
            this._o_TxTisShoKarmozdPrn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTisShoKarmozdPrn.Size = new System.Drawing.Size(66, 32);
            this._o_TxTisShoKarmozdPrn.TabIndex = 79;
            this._o_TxTisShoKarmozdPrn.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTKarmozdShoshtar
            // 
            this._o_TxTKarmozdShoshtar._a_p_float = 0;
            this._o_TxTKarmozdShoshtar._a_p_int = 0;
            this._o_TxTKarmozdShoshtar._a_P_isDateMiladi = false;
            this._o_TxTKarmozdShoshtar._a_P_isEnterNextTab = true;
            this._o_TxTKarmozdShoshtar._a_P_isNot0Digit = false;
            this._o_TxTKarmozdShoshtar._a_P_isNullTxt = false;
            this._o_TxTKarmozdShoshtar._a_P_isPassCtrl = false;
            this._o_TxTKarmozdShoshtar._a_P_isTitleTxt = false;
            this._o_TxTKarmozdShoshtar._a_p_lblvalue = false;
            this._o_TxTKarmozdShoshtar._a_p_MaxLength = 1;
            this._o_TxTKarmozdShoshtar._a_p_StateTxt = "عددصحیح";
            this._o_TxTKarmozdShoshtar._a_P_ValueTitleTxT = "";
            this._o_TxTKarmozdShoshtar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKarmozdShoshtar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKarmozdShoshtar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKarmozdShoshtar.Location = new System.Drawing.Point(624, 632);
            this._o_TxTKarmozdShoshtar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTKarmozdShoshtar.Mask = "0";
            this._o_TxTKarmozdShoshtar.Name = "_o_TxTKarmozdShoshtar";
            this._o_TxTKarmozdShoshtar.PromptChar = ' ';
            this._o_TxTKarmozdShoshtar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKarmozdShoshtar.Size = new System.Drawing.Size(66, 32);
            this._o_TxTKarmozdShoshtar.TabIndex = 78;
            this._o_TxTKarmozdShoshtar.Text = "0";
            this._o_TxTKarmozdShoshtar.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTNotEditLastDay
            // 
            this._o_TxTNotEditLastDay._a_p_float = 0;
            this._o_TxTNotEditLastDay._a_p_int = 0;
            this._o_TxTNotEditLastDay._a_P_isDateMiladi = false;
            this._o_TxTNotEditLastDay._a_P_isEnterNextTab = true;
            this._o_TxTNotEditLastDay._a_P_isNot0Digit = false;
            this._o_TxTNotEditLastDay._a_P_isNullTxt = false;
            this._o_TxTNotEditLastDay._a_P_isPassCtrl = false;
            this._o_TxTNotEditLastDay._a_P_isTitleTxt = false;
            this._o_TxTNotEditLastDay._a_p_lblvalue = false;
            this._o_TxTNotEditLastDay._a_p_MaxLength = 1;
            this._o_TxTNotEditLastDay._a_p_StateTxt = "عددصحیح";
            this._o_TxTNotEditLastDay._a_P_ValueTitleTxT = "";
            this._o_TxTNotEditLastDay.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNotEditLastDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNotEditLastDay.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNotEditLastDay.Location = new System.Drawing.Point(624, 558);
            this._o_TxTNotEditLastDay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNotEditLastDay.Mask = "0";
            this._o_TxTNotEditLastDay.Name = "_o_TxTNotEditLastDay";
            this._o_TxTNotEditLastDay.PromptChar = ' ';
            this._o_TxTNotEditLastDay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNotEditLastDay.Size = new System.Drawing.Size(66, 32);
            this._o_TxTNotEditLastDay.TabIndex = 77;
            this._o_TxTNotEditLastDay.Text = "0";
            this._o_TxTNotEditLastDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTNotSabtNull
            // 
            this._o_TxTNotSabtNull._a_p_float = 0;
            this._o_TxTNotSabtNull._a_p_int = 0;
            this._o_TxTNotSabtNull._a_P_isDateMiladi = false;
            this._o_TxTNotSabtNull._a_P_isEnterNextTab = true;
            this._o_TxTNotSabtNull._a_P_isNot0Digit = false;
            this._o_TxTNotSabtNull._a_P_isNullTxt = false;
            this._o_TxTNotSabtNull._a_P_isPassCtrl = false;
            this._o_TxTNotSabtNull._a_P_isTitleTxt = false;
            this._o_TxTNotSabtNull._a_p_lblvalue = false;
            this._o_TxTNotSabtNull._a_p_MaxLength = 1;
            this._o_TxTNotSabtNull._a_p_StateTxt = "عددصحیح";
            this._o_TxTNotSabtNull._a_P_ValueTitleTxT = "";
            this._o_TxTNotSabtNull.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNotSabtNull.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTNotSabtNull.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTNotSabtNull.Location = new System.Drawing.Point(624, 482);
            this._o_TxTNotSabtNull.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTNotSabtNull.Mask = "0";
            this._o_TxTNotSabtNull.Name = "_o_TxTNotSabtNull";
            this._o_TxTNotSabtNull.PromptChar = ' ';
            this._o_TxTNotSabtNull.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTNotSabtNull.Size = new System.Drawing.Size(66, 32);
            this._o_TxTNotSabtNull.TabIndex = 76;
            this._o_TxTNotSabtNull.Text = "0";
            this._o_TxTNotSabtNull.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTFeeShoshtar
            // 
            this._o_TxTFeeShoshtar._a_p_float = 0;
            this._o_TxTFeeShoshtar._a_p_int = 0;
            this._o_TxTFeeShoshtar._a_P_isDateMiladi = false;
            this._o_TxTFeeShoshtar._a_P_isEnterNextTab = true;
            this._o_TxTFeeShoshtar._a_P_isNot0Digit = false;
            this._o_TxTFeeShoshtar._a_P_isNullTxt = false;
            this._o_TxTFeeShoshtar._a_P_isPassCtrl = false;
            this._o_TxTFeeShoshtar._a_P_isTitleTxt = false;
            this._o_TxTFeeShoshtar._a_p_lblvalue = false;
            this._o_TxTFeeShoshtar._a_p_MaxLength = 1;
            this._o_TxTFeeShoshtar._a_p_StateTxt = "عددصحیح";
            this._o_TxTFeeShoshtar._a_P_ValueTitleTxT = "";
            this._o_TxTFeeShoshtar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeShoshtar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeShoshtar.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeShoshtar.Location = new System.Drawing.Point(624, 403);
            this._o_TxTFeeShoshtar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFeeShoshtar.Mask = "0";
            this._o_TxTFeeShoshtar.Name = "_o_TxTFeeShoshtar";
            this._o_TxTFeeShoshtar.PromptChar = ' ';
            this._o_TxTFeeShoshtar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTFeeShoshtar.Size = new System.Drawing.Size(66, 32);
            this._o_TxTFeeShoshtar.TabIndex = 75;
            this._o_TxTFeeShoshtar.Text = "0";
            this._o_TxTFeeShoshtar.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTGetPelastic
            // 
            this._o_TxTGetPelastic._a_p_float = 0;
            this._o_TxTGetPelastic._a_p_int = 0;
            this._o_TxTGetPelastic._a_P_isDateMiladi = false;
            this._o_TxTGetPelastic._a_P_isEnterNextTab = true;
            this._o_TxTGetPelastic._a_P_isNot0Digit = false;
            this._o_TxTGetPelastic._a_P_isNullTxt = false;
            this._o_TxTGetPelastic._a_P_isPassCtrl = false;
            this._o_TxTGetPelastic._a_P_isTitleTxt = false;
            this._o_TxTGetPelastic._a_p_lblvalue = false;
            this._o_TxTGetPelastic._a_p_MaxLength = 1;
            this._o_TxTGetPelastic._a_p_StateTxt = "عددصحیح";
            this._o_TxTGetPelastic._a_P_ValueTitleTxT = "";
            this._o_TxTGetPelastic.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTGetPelastic.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTGetPelastic.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTGetPelastic.Location = new System.Drawing.Point(624, 332);
            this._o_TxTGetPelastic.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTGetPelastic.Mask = "0";
            this._o_TxTGetPelastic.Name = "_o_TxTGetPelastic";
            this._o_TxTGetPelastic.PromptChar = ' ';
            this._o_TxTGetPelastic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTGetPelastic.Size = new System.Drawing.Size(66, 32);
            this._o_TxTGetPelastic.TabIndex = 74;
            this._o_TxTGetPelastic.Text = "0";
            this._o_TxTGetPelastic.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTFeeDarVazn
            // 
            this._o_TxTFeeDarVazn._a_p_float = 0;
            this._o_TxTFeeDarVazn._a_p_int = 0;
            this._o_TxTFeeDarVazn._a_P_isDateMiladi = false;
            this._o_TxTFeeDarVazn._a_P_isEnterNextTab = true;
            this._o_TxTFeeDarVazn._a_P_isNot0Digit = false;
            this._o_TxTFeeDarVazn._a_P_isNullTxt = false;
            this._o_TxTFeeDarVazn._a_P_isPassCtrl = false;
            this._o_TxTFeeDarVazn._a_P_isTitleTxt = false;
            this._o_TxTFeeDarVazn._a_p_lblvalue = false;
            this._o_TxTFeeDarVazn._a_p_MaxLength = 1;
            this._o_TxTFeeDarVazn._a_p_StateTxt = "عددصحیح";
            this._o_TxTFeeDarVazn._a_P_ValueTitleTxT = "";
            this._o_TxTFeeDarVazn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeDarVazn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeDarVazn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeDarVazn.Location = new System.Drawing.Point(624, 258);
            this._o_TxTFeeDarVazn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTFeeDarVazn.Mask = "0";
            this._o_TxTFeeDarVazn.Name = "_o_TxTFeeDarVazn";
            this._o_TxTFeeDarVazn.PromptChar = ' ';
            this._o_TxTFeeDarVazn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTFeeDarVazn.Size = new System.Drawing.Size(66, 32);
            this._o_TxTFeeDarVazn.TabIndex = 73;
            this._o_TxTFeeDarVazn.Text = "0";
            this._o_TxTFeeDarVazn.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTChapFact
            // 
            this._o_TxTChapFact._a_p_float = 0;
            this._o_TxTChapFact._a_p_int = 0;
            this._o_TxTChapFact._a_P_isDateMiladi = false;
            this._o_TxTChapFact._a_P_isEnterNextTab = true;
            this._o_TxTChapFact._a_P_isNot0Digit = false;
            this._o_TxTChapFact._a_P_isNullTxt = false;
            this._o_TxTChapFact._a_P_isPassCtrl = false;
            this._o_TxTChapFact._a_P_isTitleTxt = false;
            this._o_TxTChapFact._a_p_lblvalue = false;
            this._o_TxTChapFact._a_p_MaxLength = 1;
            this._o_TxTChapFact._a_p_StateTxt = "عددصحیح";
            this._o_TxTChapFact._a_P_ValueTitleTxT = "";
            this._o_TxTChapFact.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTChapFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTChapFact.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTChapFact.Location = new System.Drawing.Point(624, 186);
            this._o_TxTChapFact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTChapFact.Mask = "0";
            this._o_TxTChapFact.Name = "_o_TxTChapFact";
            this._o_TxTChapFact.PromptChar = ' ';
            this._o_TxTChapFact.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTChapFact.Size = new System.Drawing.Size(66, 32);
            this._o_TxTChapFact.TabIndex = 72;
            this._o_TxTChapFact.Text = "0";
            this._o_TxTChapFact.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTCtrl110
            // 
            this._o_TxTCtrl110._a_p_float = 0;
            this._o_TxTCtrl110._a_p_int = 0;
            this._o_TxTCtrl110._a_P_isDateMiladi = false;
            this._o_TxTCtrl110._a_P_isEnterNextTab = true;
            this._o_TxTCtrl110._a_P_isNot0Digit = false;
            this._o_TxTCtrl110._a_P_isNullTxt = false;
            this._o_TxTCtrl110._a_P_isPassCtrl = false;
            this._o_TxTCtrl110._a_P_isTitleTxt = false;
            this._o_TxTCtrl110._a_p_lblvalue = false;
            this._o_TxTCtrl110._a_p_MaxLength = 1;
            this._o_TxTCtrl110._a_p_StateTxt = "عددصحیح";
            this._o_TxTCtrl110._a_P_ValueTitleTxT = "";
            this._o_TxTCtrl110.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCtrl110.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCtrl110.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCtrl110.Location = new System.Drawing.Point(624, 112);
            this._o_TxTCtrl110.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTCtrl110.Mask = "0";
            this._o_TxTCtrl110.Name = "_o_TxTCtrl110";
            this._o_TxTCtrl110.PromptChar = ' ';
            this._o_TxTCtrl110.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTCtrl110.Size = new System.Drawing.Size(66, 32);
            this._o_TxTCtrl110.TabIndex = 71;
            this._o_TxTCtrl110.Text = "0";
            this._o_TxTCtrl110.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl40
            // 
            this._a_C_AriaLbl40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl40.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl40.Location = new System.Drawing.Point(702, 703);
            this._a_C_AriaLbl40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl40.Name = "_a_C_AriaLbl40";
            this._a_C_AriaLbl40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl40.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl40.TabIndex = 70;
            this._a_C_AriaLbl40.Text = "نمایش کارمزد در چاپ:";
            this._a_C_AriaLbl40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl41
            // 
            this._a_C_AriaLbl41.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl41.Location = new System.Drawing.Point(702, 632);
            this._a_C_AriaLbl41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl41.Name = "_a_C_AriaLbl41";
            this._a_C_AriaLbl41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl41.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl41.TabIndex = 69;
            this._a_C_AriaLbl41.Text = "محاسبه اجرت دستفروش:";
            this._a_C_AriaLbl41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl42
            // 
            this._a_C_AriaLbl42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl42.Location = new System.Drawing.Point(702, 558);
            this._a_C_AriaLbl42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl42.Name = "_a_C_AriaLbl42";
            this._a_C_AriaLbl42.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl42.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl42.TabIndex = 68;
            this._a_C_AriaLbl42.Text = "روز قبل اصلاح نشود:";
            this._a_C_AriaLbl42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl43
            // 
            this._a_C_AriaLbl43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl43.Location = new System.Drawing.Point(702, 482);
            this._a_C_AriaLbl43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl43.Name = "_a_C_AriaLbl43";
            this._a_C_AriaLbl43.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl43.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl43.TabIndex = 67;
            this._a_C_AriaLbl43.Text = "عدم ثبت بدون مقدار :";
            this._a_C_AriaLbl43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl44
            // 
            this._a_C_AriaLbl44.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl44.Location = new System.Drawing.Point(702, 403);
            this._a_C_AriaLbl44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl44.Name = "_a_C_AriaLbl44";
            this._a_C_AriaLbl44.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl44.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl44.TabIndex = 66;
            this._a_C_AriaLbl44.Text = "نرخ دست فروش :";
            this._a_C_AriaLbl44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl45
            // 
            this._a_C_AriaLbl45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl45.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl45.Location = new System.Drawing.Point(702, 332);
            this._a_C_AriaLbl45.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl45.Name = "_a_C_AriaLbl45";
            this._a_C_AriaLbl45.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl45.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl45.TabIndex = 65;
            this._a_C_AriaLbl45.Text = " گرفتن وزن پلاستیک: ";
            this._a_C_AriaLbl45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl46
            // 
            this._a_C_AriaLbl46.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl46.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl46.Location = new System.Drawing.Point(702, 258);
            this._a_C_AriaLbl46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl46.Name = "_a_C_AriaLbl46";
            this._a_C_AriaLbl46.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl46.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl46.TabIndex = 64;
            this._a_C_AriaLbl46.Text = "فی * وزن :";
            this._a_C_AriaLbl46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl47
            // 
            this._a_C_AriaLbl47.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl47.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl47.Location = new System.Drawing.Point(702, 186);
            this._a_C_AriaLbl47.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._a_C_AriaLbl47.Name = "_a_C_AriaLbl47";
            this._a_C_AriaLbl47.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._a_C_AriaLbl47.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl47.TabIndex = 63;
            this._a_C_AriaLbl47.Text = "چاپ فاکتور:";
            this._a_C_AriaLbl47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblCtrl110
            // 
            this._o_lblCtrl110.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblCtrl110.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblCtrl110.Location = new System.Drawing.Point(702, 112);
            this._o_lblCtrl110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblCtrl110.Name = "_o_lblCtrl110";
            this._o_lblCtrl110.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        }
    }
}
