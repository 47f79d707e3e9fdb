#pragma warning disable CA1416 // Validate platform compatibility

using Telbelio.Classes.Db.Utils;
using AForge.Video.DirectShow;
using System.Data.SqlClient;
using System.Net.Http;
using System.Net.Http.Headers;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelio.Classes.Db.Utils;

using System.Drawing;
using System.Windows.Forms;
using Classes;

public partial class UsParameters : UserControl {
    /// <summary>
    /// Only assigns properties, subscribes events and resumes layout; it creates no controls. Every
    /// field it touches must already hold an instance, or the first assignment to that field throws
    /// NullReferenceException.
    /// </summary>
    private void InitializeComponentPart11 () {
        // Finishes _a_C_AriaTxt129. Its TabIndex of 201 is the highest in this method, so among
        // siblings it comes last when tabbing.
        _a_C_AriaTxt129.Size = new Size (66, 32);
        _a_C_AriaTxt129.TabIndex = 201;
        // 
        // _a_C_AriaTxt130
        // 
        _a_C_AriaTxt130._a_p_float = 0;
        _a_C_AriaTxt130._a_p_int = 0;
        _a_C_AriaTxt130._a_P_isDateMiladi = false;
        _a_C_AriaTxt130._a_P_isEnterNextTab = true;
        _a_C_AriaTxt130._a_P_isNot0Digit = false;
        _a_C_AriaTxt130._a_P_isNullTxt = false;
        _a_C_AriaTxt130._a_P_isPassCtrl = false;
        _a_C_AriaTxt130._a_P_isTitleTxt = false;
        _a_C_AriaTxt130._a_p_lblvalue = false;
        _a_C_AriaTxt130._a_p_MaxLength = 1;
        _a_C_AriaTxt130._a_p_StateTxt = "عددصحیح";
        _a_C_AriaTxt130._a_P_ValueTitleTxT = "";
        _a_C_AriaTxt130.BackColor = SystemColors.Window;
        // Bold 11-point Microsoft Sans Serif. The last argument, 178, is the GDI character-set
        // byte passed to Font, and it is the same on every entry box.
        _a_C_AriaTxt130.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        // Overwrite mode makes a typed character replace the one at the caret instead of shifting
        // the rest. A digit can then be corrected by typing over it.
        _a_C_AriaTxt130.InsertKeyMode = InsertKeyMode.Overwrite;
        // The box spans x 942 to 1008 (942 + 66), which leaves an 8-pixel gap before
        // _a_C_AriaLbl140 at x 1016 on the same row y=708.
        _a_C_AriaTxt130.Location = new Point (942, 708);
        _a_C_AriaTxt130.Margin = new Padding (4, 5, 4, 5);
        // Under MaskedTextBox rules each '0' is a required digit slot. This long run therefore
        // admits digits only, up to the length of the mask, while the single-'0' boxes below hold
        // exactly one digit.
        _a_C_AriaTxt130.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
        _a_C_AriaTxt130.Name = "_a_C_AriaTxt130";
        // Unfilled mask slots are drawn as spaces rather than the default underscore, so a partly
        // filled box shows blanks.
        _a_C_AriaTxt130.PromptChar = ' ';
        _a_C_AriaTxt130.RightToLeft = RightToLeft.Yes;
        _a_C_AriaTxt130.Size = new Size (66, 32);
        // Tab indexes fall as the rows rise. This box (y=708) gets 199, the box at 637 gets 198,
        // and so on up to 191 at y=111. Because lower indexes are visited first, Tab moves down
        // the column from the top.
        _a_C_AriaTxt130.TabIndex = 199;
        // 
        // _a_C_AriaTxt131
        // 
        _a_C_AriaTxt131._a_p_float = 0;
        _a_C_AriaTxt131._a_p_int = 0;
        _a_C_AriaTxt131._a_P_isDateMiladi = false;
        _a_C_AriaTxt131._a_P_isEnterNextTab = true;
        _a_C_AriaTxt131._a_P_isNot0Digit = false;
        _a_C_AriaTxt131._a_P_isNullTxt = false;
        _a_C_AriaTxt131._a_P_isPassCtrl = false;
        _a_C_AriaTxt131._a_P_isTitleTxt = false;
        _a_C_AriaTxt131._a_p_lblvalue = false;
        _a_C_AriaTxt131._a_p_MaxLength = 1;
        _a_C_AriaTxt131._a_p_StateTxt = "عددصحیح";
        _a_C_AriaTxt131._a_P_ValueTitleTxT = "";
        _a_C_AriaTxt131.BackColor = SystemColors.Window;
        _a_C_AriaTxt131.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _a_C_AriaTxt131.InsertKeyMode = InsertKeyMode.Overwrite;
        _a_C_AriaTxt131.Location = new Point (942, 637);
        _a_C_AriaTxt131.Margin = new Padding (4, 5, 4, 5);
        _a_C_AriaTxt131.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
        _a_C_AriaTxt131.Name = "_a_C_AriaTxt131";
        _a_C_AriaTxt131.PromptChar = ' ';
        _a_C_AriaTxt131.RightToLeft = RightToLeft.Yes;
        _a_C_AriaTxt131.Size = new Size (66, 32);
        _a_C_AriaTxt131.TabIndex = 198;
        // 
        // _a_C_AriaTxt132
        // 
        _a_C_AriaTxt132._a_p_float = 0;
        _a_C_AriaTxt132._a_p_int = 0;
        _a_C_AriaTxt132._a_P_isDateMiladi = false;
        _a_C_AriaTxt132._a_P_isEnterNextTab = true;
        _a_C_AriaTxt132._a_P_isNot0Digit = false;
        _a_C_AriaTxt132._a_P_isNullTxt = false;
        _a_C_AriaTxt132._a_P_isPassCtrl = false;
        _a_C_AriaTxt132._a_P_isTitleTxt = false;
        _a_C_AriaTxt132._a_p_lblvalue = false;
        _a_C_AriaTxt132._a_p_MaxLength = 1;
        _a_C_AriaTxt132._a_p_StateTxt = "عددصحیح";
        _a_C_AriaTxt132._a_P_ValueTitleTxT = "";
        _a_C_AriaTxt132.BackColor = SystemColors.Window;
        _a_C_AriaTxt132.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _a_C_AriaTxt132.InsertKeyMode = InsertKeyMode.Overwrite;
        // The box is at y=569 while its label _a_C_AriaLbl142 is at y=563. This row is offset by 6
        // pixels, whereas most other rows share an exact y.
        _a_C_AriaTxt132.Location = new Point (942, 569);
        _a_C_AriaTxt132.Margin = new Padding (4, 5, 4, 5);
        _a_C_AriaTxt132.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
        _a_C_AriaTxt132.Name = "_a_C_AriaTxt132";
        _a_C_AriaTxt132.PromptChar = ' ';
        _a_C_AriaTxt132.RightToLeft = RightToLeft.Yes;
        _a_C_AriaTxt132.Size = new Size (66, 32);
        _a_C_AriaTxt132.TabIndex = 197;
        // MaskInputRejected is raised when a keystroke or paste does not fit the mask, for example
        // a letter in a digit slot or a character past the last slot. Of the boxes here, only this
        // one is subscribed.
        _a_C_AriaTxt132.MaskInputRejected += _a_C_AriaTxt132_MaskInputRejected;
        // 
        // _o_TxTIsNotGetPriceFromProductTable
        // 
        _o_TxTIsNotGetPriceFromProductTable._a_p_float = 0;
        _o_TxTIsNotGetPriceFromProductTable._a_p_int = 0;
        _o_TxTIsNotGetPriceFromProductTable._a_P_isDateMiladi = false;
        _o_TxTIsNotGetPriceFromProductTable._a_P_isEnterNextTab = true;
        _o_TxTIsNotGetPriceFromProductTable._a_P_isNot0Digit = false;
        _o_TxTIsNotGetPriceFromProductTable._a_P_isNullTxt = false;
        _o_TxTIsNotGetPriceFromProductTable._a_P_isPassCtrl = false;
        _o_TxTIsNotGetPriceFromProductTable._a_P_isTitleTxt = false;
        _o_TxTIsNotGetPriceFromProductTable._a_p_lblvalue = false;
        _o_TxTIsNotGetPriceFromProductTable._a_p_MaxLength = 1;
        _o_TxTIsNotGetPriceFromProductTable._a_p_StateTxt = "عددصحیح";
        _o_TxTIsNotGetPriceFromProductTable._a_P_ValueTitleTxT = "";
        _o_TxTIsNotGetPriceFromProductTable.BackColor = SystemColors.Window;
        _o_TxTIsNotGetPriceFromProductTable.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTIsNotGetPriceFromProductTable.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTIsNotGetPriceFromProductTable.Location = new Point (942, 493);
        _o_TxTIsNotGetPriceFromProductTable.Margin = new Padding (4, 5, 4, 5);
        // A mask of one '0' allows exactly one digit from 0 to 9, so this box holds a
        // one-character numeric value. Any second keystroke is rejected by the mask.
        _o_TxTIsNotGetPriceFromProductTable.Mask = "0";
        _o_TxTIsNotGetPriceFromProductTable.Name = "_o_TxTIsNotGetPriceFromProductTable";
        _o_TxTIsNotGetPriceFromProductTable.PromptChar = ' ';
        _o_TxTIsNotGetPriceFromProductTable.RightToLeft = RightToLeft.Yes;
        _o_TxTIsNotGetPriceFromProductTable.Size = new Size (66, 32);
        // TabIndex 196 places this box between the row above it (195, y=408) and the long-mask box
        // below it (197, y=569).
        _o_TxTIsNotGetPriceFromProductTable.TabIndex = 196;
        // 
        // _o_TxTIsPatternSms
        // 
        _o_TxTIsPatternSms._a_p_float = 0;
        _o_TxTIsPatternSms._a_p_int = 0;
        _o_TxTIsPatternSms._a_P_isDateMiladi = false;
        _o_TxTIsPatternSms._a_P_isEnterNextTab = true;
        _o_TxTIsPatternSms._a_P_isNot0Digit = false;
        _o_TxTIsPatternSms._a_P_isNullTxt = false;
        _o_TxTIsPatternSms._a_P_isPassCtrl = false;
        _o_TxTIsPatternSms._a_P_isTitleTxt = false;
        _o_TxTIsPatternSms._a_p_lblvalue = false;
        _o_TxTIsPatternSms._a_p_MaxLength = 1;
        _o_TxTIsPatternSms._a_p_StateTxt = "عددصحیح";
        _o_TxTIsPatternSms._a_P_ValueTitleTxT = "";
        _o_TxTIsPatternSms.BackColor = SystemColors.Window;
        _o_TxTIsPatternSms.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTIsPatternSms.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTIsPatternSms.Location = new Point (942, 408);
        _o_TxTIsPatternSms.Margin = new Padding (4, 5, 4, 5);
        // Same one-digit mask as the box above, so only a single digit is accepted.
        _o_TxTIsPatternSms.Mask = "0";
        _o_TxTIsPatternSms.Name = "_o_TxTIsPatternSms";
        _o_TxTIsPatternSms.PromptChar = ' ';
        _o_TxTIsPatternSms.RightToLeft = RightToLeft.Yes;
        _o_TxTIsPatternSms.Size = new Size (66, 32);
        _o_TxTIsPatternSms.TabIndex = 195;
        // 
        // _o_TxTIsPrnDarsadInSharhFactor
        // 
        _o_TxTIsPrnDarsadInSharhFactor._a_p_float = 0;
        _o_TxTIsPrnDarsadInSharhFactor._a_p_int = 0;
        _o_TxTIsPrnDarsadInSharhFactor._a_P_isDateMiladi = false;
        _o_TxTIsPrnDarsadInSharhFactor._a_P_isEnterNextTab = true;
        _o_TxTIsPrnDarsadInSharhFactor._a_P_isNot0Digit = false;
        _o_TxTIsPrnDarsadInSharhFactor._a_P_isNullTxt = false;
        _o_TxTIsPrnDarsadInSharhFactor._a_P_isPassCtrl = false;
        _o_TxTIsPrnDarsadInSharhFactor._a_P_isTitleTxt = false;
        _o_TxTIsPrnDarsadInSharhFactor._a_p_lblvalue = false;
        _o_TxTIsPrnDarsadInSharhFactor._a_p_MaxLength = 1;
        _o_TxTIsPrnDarsadInSharhFactor._a_p_StateTxt = "عددصحیح";
        _o_TxTIsPrnDarsadInSharhFactor._a_P_ValueTitleTxT = "";
        _o_TxTIsPrnDarsadInSharhFactor.BackColor = SystemColors.Window;
        _o_TxTIsPrnDarsadInSharhFactor.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTIsPrnDarsadInSharhFactor.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTIsPrnDarsadInSharhFactor.Location = new Point (942, 340);
        _o_TxTIsPrnDarsadInSharhFactor.Margin = new Padding (4, 5, 4, 5);
        // One-digit mask, as on the other single-flag boxes.
        _o_TxTIsPrnDarsadInSharhFactor.Mask = "0";
        _o_TxTIsPrnDarsadInSharhFactor.Name = "_o_TxTIsPrnDarsadInSharhFactor";
        _o_TxTIsPrnDarsadInSharhFactor.PromptChar = ' ';
        _o_TxTIsPrnDarsadInSharhFactor.RightToLeft = RightToLeft.Yes;
        _o_TxTIsPrnDarsadInSharhFactor.Size = new Size (66, 32);
        _o_TxTIsPrnDarsadInSharhFactor.TabIndex = 194;
        // 
        // _o_TxTIsPrnBarcodeInSharhFactor
        // 
        _o_TxTIsPrnBarcodeInSharhFactor._a_p_float = 0;
        _o_TxTIsPrnBarcodeInSharhFactor._a_p_int = 0;
        _o_TxTIsPrnBarcodeInSharhFactor._a_P_isDateMiladi = false;
        _o_TxTIsPrnBarcodeInSharhFactor._a_P_isEnterNextTab = true;
        _o_TxTIsPrnBarcodeInSharhFactor._a_P_isNot0Digit = false;
        _o_TxTIsPrnBarcodeInSharhFactor._a_P_isNullTxt = false;
        _o_TxTIsPrnBarcodeInSharhFactor._a_P_isPassCtrl = false;
        _o_TxTIsPrnBarcodeInSharhFactor._a_P_isTitleTxt = false;
        _o_TxTIsPrnBarcodeInSharhFactor._a_p_lblvalue = false;
        _o_TxTIsPrnBarcodeInSharhFactor._a_p_MaxLength = 1;
        _o_TxTIsPrnBarcodeInSharhFactor._a_p_StateTxt = "عددصحیح";
        _o_TxTIsPrnBarcodeInSharhFactor._a_P_ValueTitleTxT = "";
        _o_TxTIsPrnBarcodeInSharhFactor.BackColor = SystemColors.Window;
        _o_TxTIsPrnBarcodeInSharhFactor.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTIsPrnBarcodeInSharhFactor.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTIsPrnBarcodeInSharhFactor.Location = new Point (942, 271);
        _o_TxTIsPrnBarcodeInSharhFactor.Margin = new Padding (4, 5, 4, 5);
        // One-digit mask, as on the other single-flag boxes.
        _o_TxTIsPrnBarcodeInSharhFactor.Mask = "0";
        _o_TxTIsPrnBarcodeInSharhFactor.Name = "_o_TxTIsPrnBarcodeInSharhFactor";
        _o_TxTIsPrnBarcodeInSharhFactor.PromptChar = ' ';
        _o_TxTIsPrnBarcodeInSharhFactor.RightToLeft = RightToLeft.Yes;
        _o_TxTIsPrnBarcodeInSharhFactor.Size = new Size (66, 32);
        _o_TxTIsPrnBarcodeInSharhFactor.TabIndex = 193;
        // 
        // _o_TxTIsNotGetPoorsant
        // 
        _o_TxTIsNotGetPoorsant._a_p_float = 0;
        _o_TxTIsNotGetPoorsant._a_p_int = 0;
        _o_TxTIsNotGetPoorsant._a_P_isDateMiladi = false;
        _o_TxTIsNotGetPoorsant._a_P_isEnterNextTab = true;
        _o_TxTIsNotGetPoorsant._a_P_isNot0Digit = false;
        _o_TxTIsNotGetPoorsant._a_P_isNullTxt = false;
        _o_TxTIsNotGetPoorsant._a_P_isPassCtrl = false;
        _o_TxTIsNotGetPoorsant._a_P_isTitleTxt = false;
        _o_TxTIsNotGetPoorsant._a_p_lblvalue = false;
        _o_TxTIsNotGetPoorsant._a_p_MaxLength = 1;
        _o_TxTIsNotGetPoorsant._a_p_StateTxt = "عددصحیح";
        _o_TxTIsNotGetPoorsant._a_P_ValueTitleTxT = "";
        _o_TxTIsNotGetPoorsant.BackColor = SystemColors.Window;
        _o_TxTIsNotGetPoorsant.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTIsNotGetPoorsant.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTIsNotGetPoorsant.Location = new Point (942, 191);
        _o_TxTIsNotGetPoorsant.Margin = new Padding (4, 5, 4, 5);
        // One-digit mask, as on the other single-flag boxes.
        _o_TxTIsNotGetPoorsant.Mask = "0";
        _o_TxTIsNotGetPoorsant.Name = "_o_TxTIsNotGetPoorsant";
        _o_TxTIsNotGetPoorsant.PromptChar = ' ';
        _o_TxTIsNotGetPoorsant.RightToLeft = RightToLeft.Yes;
        _o_TxTIsNotGetPoorsant.Size = new Size (66, 32);
        _o_TxTIsNotGetPoorsant.TabIndex = 192;
        // 
        // _o_TxTIsNotGetTedadKargah
        // 
        _o_TxTIsNotGetTedadKargah._a_p_float = 0;
        _o_TxTIsNotGetTedadKargah._a_p_int = 0;
        _o_TxTIsNotGetTedadKargah._a_P_isDateMiladi = false;
        _o_TxTIsNotGetTedadKargah._a_P_isEnterNextTab = true;
        _o_TxTIsNotGetTedadKargah._a_P_isNot0Digit = false;
        _o_TxTIsNotGetTedadKargah._a_P_isNullTxt = false;
        _o_TxTIsNotGetTedadKargah._a_P_isPassCtrl = false;
        _o_TxTIsNotGetTedadKargah._a_P_isTitleTxt = false;
        _o_TxTIsNotGetTedadKargah._a_p_lblvalue = false;
        _o_TxTIsNotGetTedadKargah._a_p_MaxLength = 1;
        _o_TxTIsNotGetTedadKargah._a_p_StateTxt = "عددصحیح";
        _o_TxTIsNotGetTedadKargah._a_P_ValueTitleTxT = "";
        _o_TxTIsNotGetTedadKargah.BackColor = SystemColors.Window;
        _o_TxTIsNotGetTedadKargah.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTIsNotGetTedadKargah.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTIsNotGetTedadKargah.Location = new Point (942, 111);
        _o_TxTIsNotGetTedadKargah.Margin = new Padding (4, 5, 4, 5);
        _o_TxTIsNotGetTedadKargah.Mask = "0";
        _o_TxTIsNotGetTedadKargah.Name = "_o_TxTIsNotGetTedadKargah";
        _o_TxTIsNotGetTedadKargah.PromptChar = ' ';
        _o_TxTIsNotGetTedadKargah.RightToLeft = RightToLeft.Yes;
        _o_TxTIsNotGetTedadKargah.Size = new Size (66, 32);
        // At 191, this is the lowest index among the boxes that count down from 201. Only
        // _o_TxTIsNotArzeshSang (181) and its label (180) come earlier.
        _o_TxTIsNotGetTedadKargah.TabIndex = 191;
        // 
        // _a_C_AriaLbl140
        // 
        _a_C_AriaLbl140.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl140.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _a_C_AriaLbl140.Location = new Point (1016, 708);
        _a_C_AriaLbl140.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl140.Name = "_a_C_AriaLbl140";
        _a_C_AriaLbl140.RightToLeft = RightToLeft.Yes;
        // At 128×46 the label spans x 1016 to 1144, leaving 26 pixels inside the 1170-wide
        // control. The label is taller than the 32-pixel box it captions.
        _a_C_AriaLbl140.Size = new Size (128, 46);
        // Labels also receive tab indexes (190 down to 180), interleaved just below the boxes'
        // 191–201 range.
        _a_C_AriaLbl140.TabIndex = 190;
        _a_C_AriaLbl140.Text = "پارامتر 10:";
        _a_C_AriaLbl140.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl141
        // 
        _a_C_AriaLbl141.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl141.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _a_C_AriaLbl141.Location = new Point (1016, 637);
        _a_C_AriaLbl141.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl141.Name = "_a_C_AriaLbl141";
        _a_C_AriaLbl141.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl141.Size = new Size (128, 46);
        _a_C_AriaLbl141.TabIndex = 189;
        _a_C_AriaLbl141.Text = "پارامتر 9:";
        _a_C_AriaLbl141.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl142
        // 
        _a_C_AriaLbl142.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl142.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _a_C_AriaLbl142.Location = new Point (1016, 563);
        _a_C_AriaLbl142.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl142.Name = "_a_C_AriaLbl142";
        _a_C_AriaLbl142.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl142.Size = new Size (128, 46);
        _a_C_AriaLbl142.TabIndex = 188;
        _a_C_AriaLbl142.Text = "پارامتر 8:";
        _a_C_AriaLbl142.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl143
        // 
        _a_C_AriaLbl143.BackColor = SystemColors.ActiveBorder;
        // This label uses a 7-point bold font. The three-argument Font constructor is used, so it
        // gets the constructor's default unit and character set rather than the explicit 178 used
        // elsewhere.
        _a_C_AriaLbl143.Font = new Font ("Tahoma", 7F, FontStyle.Bold);
        _a_C_AriaLbl143.Location = new Point (1016, 486);
        _a_C_AriaLbl143.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl143.Name = "_a_C_AriaLbl143";
        _a_C_AriaLbl143.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl143.Size = new Size (128, 46);
        _a_C_AriaLbl143.TabIndex = 187;
        _a_C_AriaLbl143.Text = "بهای کالا از جدول نرخ نباشد:";
        _a_C_AriaLbl143.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl144
        // 
        _a_C_AriaLbl144.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl144.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _a_C_AriaLbl144.Location = new Point (1016, 408);
        _a_C_AriaLbl144.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl144.Name = "_a_C_AriaLbl144";
        _a_C_AriaLbl144.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl144.Size = new Size (128, 46);
        _a_C_AriaLbl144.TabIndex = 186;
        _a_C_AriaLbl144.Text = "پترن پیامکی :";
        _a_C_AriaLbl144.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl145
        // 
        _a_C_AriaLbl145.BackColor = SystemColors.ActiveBorder;
        // 8-point size, shared with _a_C_AriaLbl146; the other labels use 9-point.
        _a_C_AriaLbl145.Font = new Font ("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _a_C_AriaLbl145.Location = new Point (1016, 337);
        _a_C_AriaLbl145.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl145.Name = "_a_C_AriaLbl145";
        _a_C_AriaLbl145.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl145.Size = new Size (128, 46);
        _a_C_AriaLbl145.TabIndex = 185;
        _a_C_AriaLbl145.Text = "چاپ درصد فروش در شرح:";
        _a_C_AriaLbl145.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl146
        // 
        _a_C_AriaLbl146.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl146.Font = new Font ("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _a_C_AriaLbl146.Location = new Point (1016, 263);
        _a_C_AriaLbl146.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl146.Name = "_a_C_AriaLbl146";
        _a_C_AriaLbl146.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl146.Size = new Size (128, 46);
        _a_C_AriaLbl146.TabIndex = 184;
        _a_C_AriaLbl146.Text = "چاپ بارکد در شرح فروش:";
        _a_C_AriaLbl146.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl147
        // 
        _a_C_AriaLbl147.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl147.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        _a_C_AriaLbl147.Location = new Point (1016, 191);
        _a_C_AriaLbl147.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl147.Name = "_a_C_AriaLbl147";
        _a_C_AriaLbl147.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl147.Size = new Size (128, 46);
        _a_C_AriaLbl147.TabIndex = 183;
        _a_C_AriaLbl147.Text = "پورسانت محاسبه نشود:";
        _a_C_AriaLbl147.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl148
        // 
        _a_C_AriaLbl148.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl148.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        // Starts at x=1018, two pixels right of the other labels, so it ends at 1146.
        _a_C_AriaLbl148.Location = new Point (1018, 111);
        _a_C_AriaLbl148.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl148.Name = "_a_C_AriaLbl148";
        _a_C_AriaLbl148.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl148.Size = new Size (128, 46);
        _a_C_AriaLbl148.TabIndex = 182;
        _a_C_AriaLbl148.Text = "نگرفتن تعداد کارگاه :";
        _a_C_AriaLbl148.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _a_C_AriaLbl149
        // 
        _a_C_AriaLbl149.BackColor = SystemColors.ActiveBorder;
        _a_C_AriaLbl149.Font = new Font ("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 178);
        // Caption for _o_TxTIsNotArzeshSang at y=31, the top row. Its TabIndex of 180 is the
        // lowest among the controls in this column.
        _a_C_AriaLbl149.Location = new Point (1018, 31);
        _a_C_AriaLbl149.Margin = new Padding (4, 0, 4, 0);
        _a_C_AriaLbl149.Name = "_a_C_AriaLbl149";
        _a_C_AriaLbl149.RightToLeft = RightToLeft.Yes;
        _a_C_AriaLbl149.Size = new Size (128, 46);
        _a_C_AriaLbl149.TabIndex = 180;
        _a_C_AriaLbl149.Text = "ارزش افزوده سنگ نباشد";
        _a_C_AriaLbl149.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // _o_TxTIsNotArzeshSang
        // 
        _o_TxTIsNotArzeshSang._a_p_float = 0;
        _o_TxTIsNotArzeshSang._a_p_int = 0;
        _o_TxTIsNotArzeshSang._a_P_isDateMiladi = false;
        _o_TxTIsNotArzeshSang._a_P_isEnterNextTab = true;
        _o_TxTIsNotArzeshSang._a_P_isNot0Digit = false;
        _o_TxTIsNotArzeshSang._a_P_isNullTxt = false;
        _o_TxTIsNotArzeshSang._a_P_isPassCtrl = false;
        _o_TxTIsNotArzeshSang._a_P_isTitleTxt = false;
        _o_TxTIsNotArzeshSang._a_p_lblvalue = false;
        _o_TxTIsNotArzeshSang._a_p_MaxLength = 1;
        _o_TxTIsNotArzeshSang._a_p_StateTxt = "عددصحیح";
        _o_TxTIsNotArzeshSang._a_P_ValueTitleTxT = "";
        // Gold background, whereas every other entry box here uses SystemColors.Window.
        _o_TxTIsNotArzeshSang.BackColor = Color.Gold;
        _o_TxTIsNotArzeshSang.Font = new Font ("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_TxTIsNotArzeshSang.InsertKeyMode = InsertKeyMode.Overwrite;
        _o_TxTIsNotArzeshSang.Location = new Point (942, 31);
        _o_TxTIsNotArzeshSang.Margin = new Padding (4, 5, 4, 5);
        // Uses the long digit-only mask like the three numbered boxes, not the one-digit mask used
        // by the other flag boxes.
        _o_TxTIsNotArzeshSang.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
        _o_TxTIsNotArzeshSang.Name = "_o_TxTIsNotArzeshSang";
        _o_TxTIsNotArzeshSang.PromptChar = ' ';
        _o_TxTIsNotArzeshSang.RightToLeft = RightToLeft.Yes;
        _o_TxTIsNotArzeshSang.Size = new Size (66, 32);
        _o_TxTIsNotArzeshSang.TabIndex = 181;
        // Text is assigned after Mask, so the value "0" is fitted to the final mask. This is the
        // only entry box given an initial text in this method.
        _o_TxTIsNotArzeshSang.Text = "0";
        // 
        // _o_btnSabt
        // 
        _o_btnSabt.BackColor = Color.YellowGreen;
        _o_btnSabt.Font = new Font ("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 178);
        _o_btnSabt.ForeColor = SystemColors.ActiveCaptionText;
        _o_btnSabt.Location = new Point (4, 818);
        _o_btnSabt.Margin = new Padding (4, 5, 4, 5);
        _o_btnSabt.Name = "_o_btnSabt";
        _o_btnSabt.Size = new Size (178, 46);
        // Buttons take tab indexes 38, 39 and 40 among the control's direct children, so focus
        // visits _o_btnSabt, then _o_btnUp, then button2.
        _o_btnSabt.TabIndex = 38;
        _o_btnSabt.Text = "ثبت";
        // UseVisualStyleBackColor must be false for a Button to paint its BackColor (here
        // YellowGreen) instead of the theme background.
        _o_btnSabt.UseVisualStyleBackColor = false;
        // The save action runs in _o_btnSabt_Click; no other handler is attached to this button
        // here.
        _o_btnSabt.Click += _o_btnSabt_Click;
        // 
        // _o_btnUp
        // 
        _o_btnUp.BackColor = Color.Tomato;
        _o_btnUp.Font = new Font ("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 178);
        // Light text on a Tomato background.
        _o_btnUp.ForeColor = SystemColors.ControlLight;
        _o_btnUp.Location = new Point (963, 818);
        _o_btnUp.Margin = new Padding (4, 5, 4, 5);
        _o_btnUp.Name = "_o_btnUp";
        _o_btnUp.Size = new Size (202, 46);
        _o_btnUp.TabIndex = 39;
        _o_btnUp.Text = "UPDATE/UPGRADE";
        _o_btnUp.UseVisualStyleBackColor = false;
        // Clicking runs _o_btnUp_Click.
        _o_btnUp.Click += _o_btnUp_Click;
        // 
        // button2
        // 
        button2.BackColor = Color.DarkOliveGreen;
        // 7-point bold font from the three-argument constructor, so it uses the default unit and
        // character set.
        button2.Font = new Font ("Tahoma", 7F, FontStyle.Bold);
        button2.ForeColor = SystemColors.ControlLight;
        button2.Location = new Point (478, 818);
        button2.Margin = new Padding (4, 5, 4, 5);
        button2.Name = "button2";
        button2.Size = new Size (202, 46);
        button2.TabIndex = 40;
        button2.Text = "REMOVE USER NETWORK";
        button2.UseVisualStyleBackColor = false;
        // Clicking runs Button2_Click.
        button2.Click += Button2_Click;
        // 
        // UsParameters
        // 
        AutoScaleDimensions = new SizeF (9F, 20F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.SteelBlue;
        // Children added earlier sit higher in z-order, so where they overlap, button2 draws above
        // _o_btnUp, _o_btnUp above _o_btnSabt, and all three above tabControl1.
        Controls.Add (button2);
        Controls.Add (_o_btnUp);
        Controls.Add (_o_btnSabt);
        Controls.Add (tabControl1);
        Margin = new Padding (4, 5, 4, 5);
        Name = "UsParameters";
        // 1170×892 leaves 28 pixels below the buttons, whose bottom edge is at 818 + 46 = 864.
        Size = new Size (1170, 892);
        // ResumeLayout(false) re-enables layout on each container without running a pass. The
        // PerformLayout that follows forces one pass for that page. The pages are resumed before
        // the outer control so that their sizes are settled first.
        tabControl1.ResumeLayout (false);
        tabPage1.ResumeLayout (false);
        tabPage1.PerformLayout ();
        tabPage2.ResumeLayout (false);
        tabPage2.PerformLayout ();
        tabPage7.ResumeLayout (false);
        tabPage7.PerformLayout ();
        // tabPage3 is resumed with no PerformLayout call, so it lays out on its next layout event.
        tabPage3.ResumeLayout (false);
        tabPage4.ResumeLayout (false);
        tabPage4.PerformLayout ();
        tabPage5.ResumeLayout (false);
        tabPage5.PerformLayout ();
        tabPage6.ResumeLayout (false);
        tabPage6.PerformLayout ();
        // The host control's layout resumes last, after every child has been configured and added.
        // Passing false defers the pass until the next layout event.
        ResumeLayout (false);
    }
}
