using System.Windows.Forms;
using System.Drawing;

namespace Telbelio.Classes.Db.Utils {
    public partial class UsParameters : UserControl {
        private void InitializeComponentPart8() {
            _a_C_AriaLbl94.TabIndex = 206;
            _a_C_AriaLbl94.Text = "درصد شمش محاسبه نشود :";
            _a_C_AriaLbl94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl95.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl95.Font = new System.Drawing.Font(
                "Tahoma", 7F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl95.Location = new System.Drawing.Point(90, 334);
            _a_C_AriaLbl95.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl95.Name = "_a_C_AriaLbl95";
            _a_C_AriaLbl95.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl95.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl95.TabIndex = 205;
            _a_C_AriaLbl95.Text = "جمع کل محاسبه ارزش افزوده شود ";
            _a_C_AriaLbl95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl96.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl96.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl96.Location = new System.Drawing.Point(90, 260);
            _a_C_AriaLbl96.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl96.Name = "_a_C_AriaLbl96";
            _a_C_AriaLbl96.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl96.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl96.TabIndex = 204;
            _a_C_AriaLbl96.Text = "کد کالا ترکیبی ندارد؟";
            _a_C_AriaLbl96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl97.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl97.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl97.Location = new System.Drawing.Point(90, 188);
            _a_C_AriaLbl97.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl97.Name = "_a_C_AriaLbl97";
            _a_C_AriaLbl97.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl97.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl97.TabIndex = 203;
            _a_C_AriaLbl97.Text = "چاپ مانده سوال شود";
            _a_C_AriaLbl97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl98.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl98.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl98.Location = new System.Drawing.Point(90, 114);
            _a_C_AriaLbl98.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl98.Name = "_a_C_AriaLbl98";
            _a_C_AriaLbl98.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl98.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl98.TabIndex = 202;
            _a_C_AriaLbl98.Text = "چاپ \u200D\u200D\u200D\u200Dدیرکرد در فاکتور نشود";
            _a_C_AriaLbl98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl99.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl99.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl99.Location = new System.Drawing.Point(90, 34);
            _a_C_AriaLbl99.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl99.Name = "_a_C_AriaLbl99";
            _a_C_AriaLbl99.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl99.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl99.TabIndex = 200;
            _a_C_AriaLbl99.Text = "درصد کنترل شود :";
            _a_C_AriaLbl99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _o_TxTCtrlDarsad._a_p_float = 0;
            _o_TxTCtrlDarsad._a_p_int = 0;
            _o_TxTCtrlDarsad._a_P_isDateMiladi = false;
            _o_TxTCtrlDarsad._a_P_isEnterNextTab = true;
            _o_TxTCtrlDarsad._a_P_isNot0Digit = false;
            _o_TxTCtrlDarsad._a_P_isNullTxt = false;
            _o_TxTCtrlDarsad._a_P_isPassCtrl = false;
            _o_TxTCtrlDarsad._a_P_isTitleTxt = false;
            _o_TxTCtrlDarsad._a_p_lblvalue = false;
            _o_TxTCtrlDarsad._a_p_MaxLength = 1;
            _o_TxTCtrlDarsad._a_p_StateTxt = "عددصحیح";
            _o_TxTCtrlDarsad._a_P_ValueTitleTxT = "";
            _o_TxTCtrlDarsad.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTCtrlDarsad.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTCtrlDarsad.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTCtrlDarsad.Location = new System.Drawing.Point(14, 34);
            _o_TxTCtrlDarsad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTCtrlDarsad.Mask = "0";
            _o_TxTCtrlDarsad.Name = "_o_TxTCtrlDarsad";
            _o_TxTCtrlDarsad.PromptChar = ' ';
            _o_TxTCtrlDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTCtrlDarsad.Size = new System.Drawing.Size(66, 32);
            _o_TxTCtrlDarsad.TabIndex = 201;
            this._o_TxTCtrlDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisNotTajmiei._a_p_float = 0;
            _o_TxTisNotTajmiei._a_p_int = 0;
            _o_TxTisNotTajmiei._a_P_isDateMiladi = false;
            _o_TxTisNotTajmiei._a_P_isEnterNextTab = true;
            _o_TxTisNotTajmiei._a_P_isNot0Digit = false;
            _o_TxTisNotTajmiei._a_P_isNullTxt = false;
            _o_TxTisNotTajmiei._a_P_isPassCtrl = false;
            _o_TxTisNotTajmiei._a_P_isTitleTxt = false;
            _o_TxTisNotTajmiei._a_p_lblvalue = false;
            _o_TxTisNotTajmiei._a_p_MaxLength = 1;
            _o_TxTisNotTajmiei._a_p_StateTxt = "عددصحیح";
            _o_TxTisNotTajmiei._a_P_ValueTitleTxT = "";
            _o_TxTisNotTajmiei.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisNotTajmiei.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisNotTajmiei.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisNotTajmiei.Location = new System.Drawing.Point(318, 705);
            _o_TxTisNotTajmiei.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisNotTajmiei.Mask = "0";
            _o_TxTisNotTajmiei.Name = "_o_TxTisNotTajmiei";
            _o_TxTisNotTajmiei.PromptChar = ' ';
            _o_TxTisNotTajmiei.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisNotTajmiei.Size = new System.Drawing.Size(66, 32);
            _o_TxTisNotTajmiei.TabIndex = 199;
            this._o_TxTisNotTajmiei.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTIsNotSendBkupDaily._a_p_float = 0;
            _o_TxTIsNotSendBkupDaily._a_p_int = 0;
            _o_TxTIsNotSendBkupDaily._a_P_isDateMiladi = false;
            _o_TxTIsNotSendBkupDaily._a_P_isEnterNextTab = true;
            _o_TxTIsNotSendBkupDaily._a_P_isNot0Digit = false;
            _o_TxTIsNotSendBkupDaily._a_P_isNullTxt = false;
            _o_TxTIsNotSendBkupDaily._a_P_isPassCtrl = false;
            _o_TxTIsNotSendBkupDaily._a_P_isTitleTxt = false;
            _o_TxTIsNotSendBkupDaily._a_p_lblvalue = false;
            _o_TxTIsNotSendBkupDaily._a_p_MaxLength = 1;
            _o_TxTIsNotSendBkupDaily._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotSendBkupDaily._a_P_ValueTitleTxT = "";
            _o_TxTIsNotSendBkupDaily.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotSendBkupDaily.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTIsNotSendBkupDaily.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotSendBkupDaily.Location = new System.Drawing.Point(318, 634);
            _o_TxTIsNotSendBkupDaily.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotSendBkupDaily.Mask = "0";
            _o_TxTIsNotSendBkupDaily.Name = "_o_TxTIsNotSendBkupDaily";
            _o_TxTIsNotSendBkupDaily.PromptChar = ' ';
            _o_TxTIsNotSendBkupDaily.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotSendBkupDaily.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotSendBkupDaily.TabIndex = 198;
            this._o_TxTIsNotSendBkupDaily.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTIsNotSendTarazDaily._a_p_float = 0;
            _o_TxTIsNotSendTarazDaily._a_p_int = 0;
            _o_TxTIsNotSendTarazDaily._a_P_isDateMiladi = false;
            _o_TxTIsNotSendTarazDaily._a_P_isEnterNextTab = true;
            _o_TxTIsNotSendTarazDaily._a_P_isNot0Digit = false;
            _o_TxTIsNotSendTarazDaily._a_P_isNullTxt = false;
            _o_TxTIsNotSendTarazDaily._a_P_isPassCtrl = false;
            _o_TxTIsNotSendTarazDaily._a_P_isTitleTxt = false;
            _o_TxTIsNotSendTarazDaily._a_p_lblvalue = false;
            _o_TxTIsNotSendTarazDaily._a_p_MaxLength = 1;
            _o_TxTIsNotSendTarazDaily._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotSendTarazDaily._a_P_ValueTitleTxT = "";
            _o_TxTIsNotSendTarazDaily.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotSendTarazDaily.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTIsNotSendTarazDaily.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotSendTarazDaily.Location = new System.Drawing.Point(318, 560);
            _o_TxTIsNotSendTarazDaily.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotSendTarazDaily.Mask = "0";
            _o_TxTIsNotSendTarazDaily.Name = "_o_TxTIsNotSendTarazDaily";
            _o_TxTIsNotSendTarazDaily.PromptChar = ' ';
            _o_TxTIsNotSendTarazDaily.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotSendTarazDaily.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotSendTarazDaily.TabIndex = 197;
            this._o_TxTIsNotSendTarazDaily.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisCtrlDarsadNull._a_p_float = 0;
            _o_TxTisCtrlDarsadNull._a_p_int = 0;
            _o_TxTisCtrlDarsadNull._a_P_isDateMiladi = false;
            _o_TxTisCtrlDarsadNull._a_P_isEnterNextTab = true;
            _o_TxTisCtrlDarsadNull._a_P_isNot0Digit = false;
            _o_TxTisCtrlDarsadNull._a_P_isNullTxt = false;
            _o_TxTisCtrlDarsadNull._a_P_isPassCtrl = false;
            _o_TxTisCtrlDarsadNull._a_P_isTitleTxt = false;
            _o_TxTisCtrlDarsadNull._a_p_lblvalue = false;
            _o_TxTisCtrlDarsadNull._a_p_MaxLength = 1;
            _o_TxTisCtrlDarsadNull._a_p_StateTxt = "عددصحیح";
            _o_TxTisCtrlDarsadNull._a_P_ValueTitleTxT = "";
            _o_TxTisCtrlDarsadNull.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisCtrlDarsadNull.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisCtrlDarsadNull.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisCtrlDarsadNull.Location = new System.Drawing.Point(318, 483);
            _o_TxTisCtrlDarsadNull.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisCtrlDarsadNull.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_TxTisCtrlDarsadNull.Name = "_o_TxTisCtrlDarsadNull";
            _o_TxTisCtrlDarsadNull.PromptChar = ' ';
            _o_TxTisCtrlDarsadNull.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisCtrlDarsadNull.Size = new System.Drawing.Size(66, 32);
            _o_TxTisCtrlDarsadNull.TabIndex = 196;
            this._o_TxTisCtrlDarsadNull.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisCtrlKarmozdNull._a_p_float = 0;
            _o_TxTisCtrlKarmozdNull._a_p_int = 0;
            _o_TxTisCtrlKarmozdNull._a_P_isDateMiladi = false;
            _o_TxTisCtrlKarmozdNull._a_P_isEnterNextTab = true;
            _o_TxTisCtrlKarmozdNull._a_P_isNot0Digit = false;
            _o_TxTisCtrlKarmozdNull._a_P_isNullTxt = false;
            _o_TxTisCtrlKarmozdNull._a_P_isPassCtrl = false;
            _o_TxTisCtrlKarmozdNull._a_P_isTitleTxt = false;
            _o_TxTisCtrlKarmozdNull._a_p_lblvalue = false;
            _o_TxTisCtrlKarmozdNull._a_p_MaxLength = 1;
            _o_TxTisCtrlKarmozdNull._a_p_StateTxt = "عددصحیح";
            _o_TxTisCtrlKarmozdNull._a_P_ValueTitleTxT = "";
            _o_TxTisCtrlKarmozdNull.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisCtrlKarmozdNull.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisCtrlKarmozdNull.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisCtrlKarmozdNull.Location = new System.Drawing.Point(318, 405);
            _o_TxTisCtrlKarmozdNull.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisCtrlKarmozdNull.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_TxTisCtrlKarmozdNull.Name = "_o_TxTisCtrlKarmozdNull";
            _o_TxTisCtrlKarmozdNull.PromptChar = ' ';
            _o_TxTisCtrlKarmozdNull.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisCtrlKarmozdNull.Size = new System.Drawing.Size(66, 32);
            _o_TxTisCtrlKarmozdNull.TabIndex = 195;
            this._o_TxTisCtrlKarmozdNull.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_txtIsNotGetSharhTalaCode._a_p_float = 0;
            _o_txtIsNotGetSharhTalaCode._a_p_int = 0;
            _o_txtIsNotGetSharhTalaCode._a_P_isDateMiladi = false;
            _o_txtIsNotGetSharhTalaCode._a_P_isEnterNextTab = true;
            _o_txtIsNotGetSharhTalaCode._a_P_isNot0Digit = false;
            _o_txtIsNotGetSharhTalaCode._a_P_isNullTxt = false;
            _o_txtIsNotGetSharhTalaCode._a_P_isPassCtrl = false;
            _o_txtIsNotGetSharhTalaCode._a_P_isTitleTxt = false;
            _o_txtIsNotGetSharhTalaCode._a_p_lblvalue = false;
            _o_txtIsNotGetSharhTalaCode._a_p_MaxLength = 1;
            _o_txtIsNotGetSharhTalaCode._a_p_StateTxt = "عددصحیح";
            _o_txtIsNotGetSharhTalaCode._a_P_ValueTitleTxT = "";
            _o_txtIsNotGetSharhTalaCode.BackColor = System.Drawing.SystemColors.Window;
            _o_txtIsNotGetSharhTalaCode.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_txtIsNotGetSharhTalaCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_txtIsNotGetSharhTalaCode.Location = new System.Drawing.Point(318, 334);
            _o_txtIsNotGetSharhTalaCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_txtIsNotGetSharhTalaCode.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_txtIsNotGetSharhTalaCode.Name = "_o_txtIsNotGetSharhTalaCode";
            _o_txtIsNotGetSharhTalaCode.PromptChar = ' ';
            _o_txtIsNotGetSharhTalaCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_txtIsNotGetSharhTalaCode.Size = new System.Drawing.Size(66, 32);
            _o_txtIsNotGetSharhTalaCode.TabIndex = 194;
            this._o_txtIsNotGetSharhTalaCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_txtIsNotGetSharhKarCode._a_p_float = 0;
            _o_txtIsNotGetSharhKarCode._a_p_int = 0;
            _o_txtIsNotGetSharhKarCode._a_P_isDateMiladi = false;
            _o_txtIsNotGetSharhKarCode._a_P_isEnterNextTab = true;
            _o_txtIsNotGetSharhKarCode._a_P_isNot0Digit = false;
            _o_txtIsNotGetSharhKarCode._a_P_isNullTxt = false;
            _o_txtIsNotGetSharhKarCode._a_P_isPassCtrl = false;
            _o_txtIsNotGetSharhKarCode._a_P_isTitleTxt = false;
            _o_txtIsNotGetSharhKarCode._a_p_lblvalue = false;
            _o_txtIsNotGetSharhKarCode._a_p_MaxLength = 1;
            _o_txtIsNotGetSharhKarCode._a_p_StateTxt = "عددصحیح";
            _o_txtIsNotGetSharhKarCode._a_P_ValueTitleTxT = "";
            _o_txtIsNotGetSharhKarCode.BackColor = System.Drawing.SystemColors.Window;
            _o_txtIsNotGetSharhKarCode.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_txtIsNotGetSharhKarCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_txtIsNotGetSharhKarCode.Location = new System.Drawing.Point(318, 263);
            _o_txtIsNotGetSharhKarCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_txtIsNotGetSharhKarCode.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_txtIsNotGetSharhKarCode.Name = "_o_txtIsNotGetSharhKarCode";
            _o_txtIsNotGetSharhKarCode.PromptChar = ' ';
            _o_txtIsNotGetSharhKarCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_txtIsNotGetSharhKarCode.Size = new System.Drawing.Size(66, 32);
            _o_txtIsNotGetSharhKarCode.TabIndex = 193;
            this._o_txtIsNotGetSharhKarCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_txtIsNotGetSharhHavaleCode._a_p_float = 0;
            _o_txtIsNotGetSharhHavaleCode._a_p_int = 0;
            _o_txtIsNotGetSharhHavaleCode._a_P_isDateMiladi = false;
            _o_txtIsNotGetSharhHavaleCode._a_P_isEnterNextTab = true;
            _o_txtIsNotGetSharhHavaleCode._a_P_isNot0Digit = false;
            _o_txtIsNotGetSharhHavaleCode._a_P_isNullTxt = false;
            _o_txtIsNotGetSharhHavaleCode._a_P_isPassCtrl = false;
            _o_txtIsNotGetSharhHavaleCode._a_P_isTitleTxt = false;
            _o_txtIsNotGetSharhHavaleCode._a_p_lblvalue = false;
            _o_txtIsNotGetSharhHavaleCode._a_p_MaxLength = 1;
            _o_txtIsNotGetSharhHavaleCode._a_p_StateTxt = "عددصحیح";
            _o_txtIsNotGetSharhHavaleCode._a_P_ValueTitleTxT = "";
            _o_txtIsNotGetSharhHavaleCode.BackColor = System.Drawing.SystemColors.Window;
            _o_txtIsNotGetSharhHavaleCode.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_txtIsNotGetSharhHavaleCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_txtIsNotGetSharhHavaleCode.Location = new System.Drawing.Point(318, 188);
            _o_txtIsNotGetSharhHavaleCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_txtIsNotGetSharhHavaleCode.Mask = "0";
            _o_txtIsNotGetSharhHavaleCode.Name = "_o_txtIsNotGetSharhHavaleCode";
            _o_txtIsNotGetSharhHavaleCode.PromptChar = ' ';
            _o_txtIsNotGetSharhHavaleCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_txtIsNotGetSharhHavaleCode.Size = new System.Drawing.Size(66, 32);
            _o_txtIsNotGetSharhHavaleCode.TabIndex = 192;
            this._o_txtIsNotGetSharhHavaleCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisCtrlReMadrak._a_p_float = 0;
            _o_TxTisCtrlReMadrak._a_p_int = 0;
            _o_TxTisCtrlReMadrak._a_P_isDateMiladi = false;
            _o_TxTisCtrlReMadrak._a_P_isEnterNextTab = true;
            _o_TxTisCtrlReMadrak._a_P_isNot0Digit = false;
            _o_TxTisCtrlReMadrak._a_P_isNullTxt = false;
            _o_TxTisCtrlReMadrak._a_P_isPassCtrl = false;
            _o_TxTisCtrlReMadrak._a_P_isTitleTxt = false;
            _o_TxTisCtrlReMadrak._a_p_lblvalue = false;
            _o_TxTisCtrlReMadrak._a_p_MaxLength = 1;
            _o_TxTisCtrlReMadrak._a_p_StateTxt = "عددصحیح";
            _o_TxTisCtrlReMadrak._a_P_ValueTitleTxT = "";
            _o_TxTisCtrlReMadrak.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisCtrlReMadrak.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisCtrlReMadrak.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisCtrlReMadrak.Location = new System.Drawing.Point(318, 114);
            _o_TxTisCtrlReMadrak.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisCtrlReMadrak.Mask = "0";
            _o_TxTisCtrlReMadrak.Name = "_o_TxTisCtrlReMadrak";
            _o_TxTisCtrlReMadrak.PromptChar = ' ';
            _o_TxTisCtrlReMadrak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisCtrlReMadrak.Size = new System.Drawing.Size(66, 32);
            _o_TxTisCtrlReMadrak.TabIndex = 191;
            this._o_TxTisCtrlReMadrak.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _a_C_AriaLbl100.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl100.Font = new System.Drawing.Font(
                "Tahoma", 8.25F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl100.Location = new System.Drawing.Point(394, 705);
            _a_C_AriaLbl100.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl100.Name = "_a_C_AriaLbl100";
            _a_C_AriaLbl100.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl100.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl100.TabIndex = 190;
            _a_C_AriaLbl100.Text = "دیرکرد دفتر تجمیعی نباشد :";
            _a_C_AriaLbl100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl101.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl101.Font = new System.Drawing.Font(
                "Tahoma", 6.75F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl101.Location = new System.Drawing.Point(394, 634);
            _a_C_AriaLbl101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl101.Name = "_a_C_AriaLbl101";
            _a_C_AriaLbl101.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl101.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl101.TabIndex = 189;
            _a_C_AriaLbl101.Text = "عدم ارسال پشتیبانی روزانه :";
            _a_C_AriaLbl101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl102.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl102.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl102.Location = new System.Drawing.Point(394, 560);
            _a_C_AriaLbl102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl102.Name = "_a_C_AriaLbl102";
            _a_C_AriaLbl102.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl102.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl102.TabIndex = 188;
            _a_C_AriaLbl102.Text = "عدم ارسال تراز روزانه :";
            _a_C_AriaLbl102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl103.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl103.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl103.Location = new System.Drawing.Point(394, 483);
            _a_C_AriaLbl103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl103.Name = "_a_C_AriaLbl103";
            _a_C_AriaLbl103.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl103.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl103.TabIndex = 187;
            _a_C_AriaLbl103.Text = "کنترل درصد ساخته صفر :";
            _a_C_AriaLbl103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl104.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl104.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl104.Location = new System.Drawing.Point(394, 405);
            _a_C_AriaLbl104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl104.Name = "_a_C_AriaLbl104";
            _a_C_AriaLbl104.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl104.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl104.TabIndex = 186;
            _a_C_AriaLbl104.Text = "کنترل کارمزد ساخته صفر :";
            _a_C_AriaLbl104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl105.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl105.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl105.Location = new System.Drawing.Point(394, 334);
            _a_C_AriaLbl105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl105.Name = "_a_C_AriaLbl105";
            _a_C_AriaLbl105.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl105.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl105.TabIndex = 185;
            _a_C_AriaLbl105.Text = "نگرفتن شرح طلا:";
            _a_C_AriaLbl105.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl106.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl106.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl106.Location = new System.Drawing.Point(394, 260);
            _a_C_AriaLbl106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl106.Name = "_a_C_AriaLbl106";
            _a_C_AriaLbl106.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl106.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl106.TabIndex = 184;
            _a_C_AriaLbl106.Text = "نگرفتن شرح کار:";
            _a_C_AriaLbl106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl107.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl107.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl107.Location = new System.Drawing.Point(394, 188);
            _a_C_AriaLbl107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl107.Name = "_a_C_AriaLbl107";
            _a_C_AriaLbl107.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl107.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl107.TabIndex = 183;
            _a_C_AriaLbl107.Text = "نگرفتن  شرح حواله:";
            _a_C_AriaLbl107.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl108.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl108.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl108.Location = new System.Drawing.Point(394, 114);
            _a_C_AriaLbl108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl108.Name = "_a_C_AriaLbl108";
            _a_C_AriaLbl108.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl108.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl108.TabIndex = 182;
            _a_C_AriaLbl108.Text = "کنترل مدرک تکراری:";
            _a_C_AriaLbl108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl109.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl109.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl109.Location = new System.Drawing.Point(394, 34);
            _a_C_AriaLbl109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl109.Name = "_a_C_AriaLbl109";
            _a_C_AriaLbl109.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl109.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl109.TabIndex = 180;
            _a_C_AriaLbl109.Text = "چاپ تیتر فاکتور سوال شود؟";
            _a_C_AriaLbl109.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _o_TxTisPrnTitleFactorQuestion._a_p_float = 0;
            _o_TxTisPrnTitleFactorQuestion._a_p_int = 0;
            _o_TxTisPrnTitleFactorQuestion._a_P_isDateMiladi = false;
            _o_TxTisPrnTitleFactorQuestion._a_P_isEnterNextTab = true;
            _o_TxTisPrnTitleFactorQuestion._a_P_isNot0Digit = false;
            _o_TxTisPrnTitleFactorQuestion._a_P_isNullTxt = false;
            _o_TxTisPrnTitleFactorQuestion._a_P_isPassCtrl = false;
            _o_TxTisPrnTitleFactorQuestion._a_P_isTitleTxt = false;
            _o_TxTisPrnTitleFactorQuestion._a_p_lblvalue = false;
            _o_TxTisPrnTitleFactorQuestion._a_p_MaxLength = 1;
            _o_TxTisPrnTitleFactorQuestion._a_p_StateTxt = "عددصحیح";
            _o_TxTisPrnTitleFactorQuestion._a_P_ValueTitleTxT = "";
            _o_TxTisPrnTitleFactorQuestion.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisPrnTitleFactorQuestion.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisPrnTitleFactorQuestion.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisPrnTitleFactorQuestion.Location = new System.Drawing.Point(318, 34);
            _o_TxTisPrnTitleFactorQuestion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisPrnTitleFactorQuestion.Mask = "0";
            _o_TxTisPrnTitleFactorQuestion.Name = "_o_TxTisPrnTitleFactorQuestion";
            _o_TxTisPrnTitleFactorQuestion.PromptChar = ' ';
            _o_TxTisPrnTitleFactorQuestion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisPrnTitleFactorQuestion.Size = new System.Drawing.Size(66, 32);
            _o_TxTisPrnTitleFactorQuestion.TabIndex = 181;
            this._o_TxTisPrnTitleFactorQuestion.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTIsNotGetAyar2._a_p_float = 0;
            _o_TxTIsNotGetAyar2._a_p_int = 0;
            _o_TxTIsNotGetAyar2._a_P_isDateMiladi = false;
            _o_TxTIsNotGetAyar2._a_P_isEnterNextTab = true;
            _o_TxTIsNotGetAyar2._a_P_isNot0Digit = false;
            _o_TxTIsNotGetAyar2._a_P_isNullTxt = false;
            _o_TxTIsNotGetAyar2._a_P_isPassCtrl = false;
            _o_TxTIsNotGetAyar2._a_P_isTitleTxt = false;
            _o_TxTIsNotGetAyar2._a_p_lblvalue = false;
            _o_TxTIsNotGetAyar2._a_p_MaxLength = 1;
            _o_TxTIsNotGetAyar2._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotGetAyar2._a_P_ValueTitleTxT = "";
            _o_TxTIsNotGetAyar2.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotGetAyar2.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTIsNotGetAyar2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotGetAyar2.Location = new System.Drawing.Point(633, 705);
            _o_TxTIsNotGetAyar2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotGetAyar2.Mask = "0";
            _o_TxTIsNotGetAyar2.Name = "_o_TxTIsNotGetAyar2";
            _o_TxTIsNotGetAyar2.PromptChar = ' ';
            _o_TxTIsNotGetAyar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotGetAyar2.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotGetAyar2.TabIndex = 179;
            this._o_TxTIsNotGetAyar2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisAutoCtrlArzesh107._a_p_float = 0;
            _o_TxTisAutoCtrlArzesh107._a_p_int = 0;
            _o_TxTisAutoCtrlArzesh107._a_P_isDateMiladi = false;
            _o_TxTisAutoCtrlArzesh107._a_P_isEnterNextTab = true;
            _o_TxTisAutoCtrlArzesh107._a_P_isNot0Digit = false;
            _o_TxTisAutoCtrlArzesh107._a_P_isNullTxt = false;
            _o_TxTisAutoCtrlArzesh107._a_P_isPassCtrl = false;
            _o_TxTisAutoCtrlArzesh107._a_P_isTitleTxt = false;
            _o_TxTisAutoCtrlArzesh107._a_p_lblvalue = false;
            _o_TxTisAutoCtrlArzesh107._a_p_MaxLength = 1;
            _o_TxTisAutoCtrlArzesh107._a_p_StateTxt = "عددصحیح";
            _o_TxTisAutoCtrlArzesh107._a_P_ValueTitleTxT = "";
            _o_TxTisAutoCtrlArzesh107.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisAutoCtrlArzesh107.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisAutoCtrlArzesh107.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisAutoCtrlArzesh107.Location = new System.Drawing.Point(633, 634);
            _o_TxTisAutoCtrlArzesh107.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisAutoCtrlArzesh107.Mask = "0";
            _o_TxTisAutoCtrlArzesh107.Name = "_o_TxTisAutoCtrlArzesh107";
            _o_TxTisAutoCtrlArzesh107.PromptChar = ' ';
            _o_TxTisAutoCtrlArzesh107.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisAutoCtrlArzesh107.Size = new System.Drawing.Size(66, 32);
            _o_TxTisAutoCtrlArzesh107.TabIndex = 178;
            this._o_TxTisAutoCtrlArzesh107.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTIsNotSmSTelegram._a_p_float = 0;
            _o_TxTIsNotSmSTelegram._a_p_int = 0;
            _o_TxTIsNotSmSTelegram._a_P_isDateMiladi = false;
            _o_TxTIsNotSmSTelegram._a_P_isEnterNextTab = true;
            _o_TxTIsNotSmSTelegram._a_P_isNot0Digit = false;
            _o_TxTIsNotSmSTelegram._a_P_isNullTxt = false;
            _o_TxTIsNotSmSTelegram._a_P_isPassCtrl = false;
            _o_TxTIsNotSmSTelegram._a_P_isTitleTxt = false;
            _o_TxTIsNotSmSTelegram._a_p_lblvalue = false;
            _o_TxTIsNotSmSTelegram._a_p_MaxLength = 1;
            _o_TxTIsNotSmSTelegram._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotSmSTelegram._a_P_ValueTitleTxT = "";
            _o_TxTIsNotSmSTelegram.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotSmSTelegram.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTIsNotSmSTelegram.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotSmSTelegram.Location = new System.Drawing.Point(633, 560);
            _o_TxTIsNotSmSTelegram.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotSmSTelegram.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_TxTIsNotSmSTelegram.Name = "_o_TxTIsNotSmSTelegram";
            _o_TxTIsNotSmSTelegram.PromptChar = ' ';
            _o_TxTIsNotSmSTelegram.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotSmSTelegram.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotSmSTelegram.TabIndex = 177;
            this._o_TxTIsNotSmSTelegram.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTIsTypeFee110._a_p_float = 0;
            _o_TxTIsTypeFee110._a_p_int = 0;
            _o_TxTIsTypeFee110._a_P_isDateMiladi = false;
            _o_TxTIsTypeFee110._a_P_isEnterNextTab = true;
            _o_TxTIsTypeFee110._a_P_isNot0Digit = false;
            _o_TxTIsTypeFee110._a_P_isNullTxt = false;
            _o_TxTIsTypeFee110._a_P_isPassCtrl = false;
            _o_TxTIsTypeFee110._a_P_isTitleTxt = false;
            _o_TxTIsTypeFee110._a_p_lblvalue = false;
            _o_TxTIsTypeFee110._a_p_MaxLength = 1;
            _o_TxTIsTypeFee110._a_p_StateTxt = "عددصحیح";
            _o_TxTIsTypeFee110._a_P_ValueTitleTxT = "";
            _o_TxTIsTypeFee110.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsTypeFee110.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTIsTypeFee110.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsTypeFee110.Location = new System.Drawing.Point(633, 483);
            _o_TxTIsTypeFee110.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsTypeFee110.Mask = "0";
            _o_TxTIsTypeFee110.Name = "_o_TxTIsTypeFee110";
            _o_TxTIsTypeFee110.PromptChar = ' ';
            _o_TxTIsTypeFee110.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsTypeFee110.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsTypeFee110.TabIndex = 176;
            this._o_TxTIsTypeFee110.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTIsNotHavaleNamePrn._a_p_float = 0;
            _o_TxTIsNotHavaleNamePrn._a_p_int = 0;
            _o_TxTIsNotHavaleNamePrn._a_P_isDateMiladi = false;
            _o_TxTIsNotHavaleNamePrn._a_P_isEnterNextTab = true;
            _o_TxTIsNotHavaleNamePrn._a_P_isNot0Digit = false;
            _o_TxTIsNotHavaleNamePrn._a_P_isNullTxt = false;
            _o_TxTIsNotHavaleNamePrn._a_P_isPassCtrl = false;
            _o_TxTIsNotHavaleNamePrn._a_P_isTitleTxt = false;
            _o_TxTIsNotHavaleNamePrn._a_p_lblvalue = false;
            _o_TxTIsNotHavaleNamePrn._a_p_MaxLength = 1;
            _o_TxTIsNotHavaleNamePrn._a_p_StateTxt = "عددصحیح";
            _o_TxTIsNotHavaleNamePrn._a_P_ValueTitleTxT = "";
            _o_TxTIsNotHavaleNamePrn.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsNotHavaleNamePrn.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTIsNotHavaleNamePrn.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsNotHavaleNamePrn.Location = new System.Drawing.Point(633, 405);
            _o_TxTIsNotHavaleNamePrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsNotHavaleNamePrn.Mask = "0";
            _o_TxTIsNotHavaleNamePrn.Name = "_o_TxTIsNotHavaleNamePrn";
            _o_TxTIsNotHavaleNamePrn.PromptChar = ' ';
            _o_TxTIsNotHavaleNamePrn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsNotHavaleNamePrn.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsNotHavaleNamePrn.TabIndex = 175;
            this._o_TxTIsNotHavaleNamePrn.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTIsPrnDateTime._a_p_float = 0;
            _o_TxTIsPrnDateTime._a_p_int = 0;
            _o_TxTIsPrnDateTime._a_P_isDateMiladi = false;
            _o_TxTIsPrnDateTime._a_P_isEnterNextTab = true;
            _o_TxTIsPrnDateTime._a_P_isNot0Digit = false;
            _o_TxTIsPrnDateTime._a_P_isNullTxt = false;
            _o_TxTIsPrnDateTime._a_P_isPassCtrl = false;
            _o_TxTIsPrnDateTime._a_P_isTitleTxt = false;
            _o_TxTIsPrnDateTime._a_p_lblvalue = false;
            _o_TxTIsPrnDateTime._a_p_MaxLength = 1;
            _o_TxTIsPrnDateTime._a_p_StateTxt = "عددصحیح";
            _o_TxTIsPrnDateTime._a_P_ValueTitleTxT = "";
            _o_TxTIsPrnDateTime.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTIsPrnDateTime.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTIsPrnDateTime.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTIsPrnDateTime.Location = new System.Drawing.Point(633, 334);
            _o_TxTIsPrnDateTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTIsPrnDateTime.Mask = "0";
            _o_TxTIsPrnDateTime.Name = "_o_TxTIsPrnDateTime";
            _o_TxTIsPrnDateTime.PromptChar = ' ';
            _o_TxTIsPrnDateTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTIsPrnDateTime.Size = new System.Drawing.Size(66, 32);
            _o_TxTIsPrnDateTime.TabIndex = 174;
            this._o_TxTIsPrnDateTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisJumpSekeCode._a_p_float = 0;
            _o_TxTisJumpSekeCode._a_p_int = 0;
            _o_TxTisJumpSekeCode._a_P_isDateMiladi = false;
            _o_TxTisJumpSekeCode._a_P_isEnterNextTab = true;
            _o_TxTisJumpSekeCode._a_P_isNot0Digit = false;
            _o_TxTisJumpSekeCode._a_P_isNullTxt = false;
            _o_TxTisJumpSekeCode._a_P_isPassCtrl = false;
            _o_TxTisJumpSekeCode._a_P_isTitleTxt = false;
            _o_TxTisJumpSekeCode._a_p_lblvalue = false;
            _o_TxTisJumpSekeCode._a_p_MaxLength = 1;
            _o_TxTisJumpSekeCode._a_p_StateTxt = "عددصحیح";
            _o_TxTisJumpSekeCode._a_P_ValueTitleTxT = "";
            _o_TxTisJumpSekeCode.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisJumpSekeCode.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisJumpSekeCode.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisJumpSekeCode.Location = new System.Drawing.Point(633, 260);
            _o_TxTisJumpSekeCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisJumpSekeCode.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            _o_TxTisJumpSekeCode.Name = "_o_TxTisJumpSekeCode";
            _o_TxTisJumpSekeCode.PromptChar = ' ';
            _o_TxTisJumpSekeCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisJumpSekeCode.Size = new System.Drawing.Size(66, 32);
            _o_TxTisJumpSekeCode.TabIndex = 173;
            this._o_TxTisJumpSekeCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisNullFee._a_p_float = 0;
            _o_TxTisNullFee._a_p_int = 0;
            _o_TxTisNullFee._a_P_isDateMiladi = false;
            _o_TxTisNullFee._a_P_isEnterNextTab = true;
            _o_TxTisNullFee._a_P_isNot0Digit = false;
            _o_TxTisNullFee._a_P_isNullTxt = false;
            _o_TxTisNullFee._a_P_isPassCtrl = false;
            _o_TxTisNullFee._a_P_isTitleTxt = false;
            _o_TxTisNullFee._a_p_lblvalue = false;
            _o_TxTisNullFee._a_p_MaxLength = 1;
            _o_TxTisNullFee._a_p_StateTxt = "عددصحیح";
            _o_TxTisNullFee._a_P_ValueTitleTxT = "";
            _o_TxTisNullFee.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisNullFee.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisNullFee.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisNullFee.Location = new System.Drawing.Point(633, 188);
            _o_TxTisNullFee.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisNullFee.Mask = "0";
            _o_TxTisNullFee.Name = "_o_TxTisNullFee";
            _o_TxTisNullFee.PromptChar = ' ';
            _o_TxTisNullFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisNullFee.Size = new System.Drawing.Size(66, 32);
            _o_TxTisNullFee.TabIndex = 172;
            this._o_TxTisNullFee.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _o_TxTisEnteghalSeke._a_p_float = 0;
            _o_TxTisEnteghalSeke._a_p_int = 0;
            _o_TxTisEnteghalSeke._a_P_isDateMiladi = false;
            _o_TxTisEnteghalSeke._a_P_isEnterNextTab = true;
            _o_TxTisEnteghalSeke._a_P_isNot0Digit = false;
            _o_TxTisEnteghalSeke._a_P_isNullTxt = false;
            _o_TxTisEnteghalSeke._a_P_isPassCtrl = false;
            _o_TxTisEnteghalSeke._a_P_isTitleTxt = false;
            _o_TxTisEnteghalSeke._a_p_lblvalue = false;
            _o_TxTisEnteghalSeke._a_p_MaxLength = 1;
            _o_TxTisEnteghalSeke._a_p_StateTxt = "عددصحیح";
            _o_TxTisEnteghalSeke._a_P_ValueTitleTxT = "";
            _o_TxTisEnteghalSeke.BackColor = System.Drawing.SystemColors.Window;
            _o_TxTisEnteghalSeke.Font = new System.Drawing.Font(
                "Microsoft Sans Serif", 11F, 
                System.Drawing.FontStyle.Bold, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _o_TxTisEnteghalSeke.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            _o_TxTisEnteghalSeke.Location = new System.Drawing.Point(633, 114);
            _o_TxTisEnteghalSeke.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            _o_TxTisEnteghalSeke.Mask = "0";
            _o_TxTisEnteghalSeke.Name = "_o_TxTisEnteghalSeke";
            _o_TxTisEnteghalSeke.PromptChar = ' ';
            _o_TxTisEnteghalSeke.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _o_TxTisEnteghalSeke.Size = new System.Drawing.Size(66, 32);
            _o_TxTisEnteghalSeke.TabIndex = 171;
            this._o_TxTisEnteghalSeke.KeyDown += new System.Windows.Forms.KeyEventHandler(this._f_KeyDwonCtrl);

            _a_C_AriaLbl110.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl110.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl110.Location = new System.Drawing.Point(711, 705);
            _a_C_AriaLbl110.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl110.Name = "_a_C_AriaLbl110";
            _a_C_AriaLbl110.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl110.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl110.TabIndex = 170;
            _a_C_AriaLbl110.Text = "ثبت عیار دوم نباشد";
            _a_C_AriaLbl110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl111.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl111.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl111.Location = new System.Drawing.Point(711, 634);
            _a_C_AriaLbl111.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl111.Name = "_a_C_AriaLbl111";
            _a_C_AriaLbl111.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl111.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl111.TabIndex = 169;
            _a_C_AriaLbl111.Text = "کنترل خودکار ارزش افزوده";
            _a_C_AriaLbl111.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl112.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl112.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl112.Location = new System.Drawing.Point(711, 560);
            _a_C_AriaLbl112.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl112.Name = "_a_C_AriaLbl112";
            _a_C_AriaLbl112.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl112.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl112.TabIndex = 168;
            _a_C_AriaLbl112.Text = "تلگرام فاکتور نباشد :";
            _a_C_AriaLbl112.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl113.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl113.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl113.Location = new System.Drawing.Point(711, 483);
            _a_C_AriaLbl113.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl113.Name = "_a_C_AriaLbl113";
            _a_C_AriaLbl113.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl113.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl113.TabIndex = 167;
            _a_C_AriaLbl113.Text = "نوع نرخ متفرقه خرید فروش:";
            _a_C_AriaLbl113.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl114.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl114.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl114.Location = new System.Drawing.Point(711, 405);
            _a_C_AriaLbl114.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl114.Name = "_a_C_AriaLbl114";
            _a_C_AriaLbl114.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl114.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl114.TabIndex = 166;
            _a_C_AriaLbl114.Text = "در چاپ طرف حواله نباشد";
            _a_C_AriaLbl114.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl115.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl115.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl115.Location = new System.Drawing.Point(711, 334);
            _a_C_AriaLbl115.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl115.Name = "_a_C_AriaLbl115";
            _a_C_AriaLbl115.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl115.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl115.TabIndex = 165;
            _a_C_AriaLbl115.Text = "چاپ زمان :";
            _a_C_AriaLbl115.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl116.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _a_C_AriaLbl116.Font = new System.Drawing.Font(
                "Tahoma", 9F, 
                System.Drawing.FontStyle.Regular, 
                System.Drawing.GraphicsUnit.Point, 
                (byte)178
            );
            _a_C_AriaLbl116.Location = new System.Drawing.Point(711, 260);
            _a_C_AriaLbl116.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            _a_C_AriaLbl116.Name = "_a_C_AriaLbl116";
            _a_C_AriaLbl116.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _a_C_AriaLbl116.Size = new System.Drawing.Size(128, 46);
            _a_C_AriaLbl116.TabIndex = 164;
            _a_C_AriaLbl116.Text = "پرش کد سکه :";
            _a_C_AriaLbl116.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            _a_C_AriaLbl117.BackColor = System.Drawing.SystemColors.ActiveBorder;
        }
    }
}
