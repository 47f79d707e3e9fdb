/*
 * Sets the position, font, size and tab order of right-to-left caption labels, each beside a
 * masked integer text box on the same row.
 */
using CrystalDecisions.Shared;
using AForge.Video.DirectShow;
using System.Management;
using Newtonsoft.Json;
using System.Net.Http;
using System.Windows.Forms;
using System.IO.Compression;


namespace Telbelio.Classes.Db.Utils
{
    public partial class UsParameters : UserControl
    {
        #region Methods

        private void InitializeComponentPart10()
                {
                    this._a_C_AriaLbl83.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl83.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl83.Location = new System.Drawing.Point(96, 483);
                    this._a_C_AriaLbl83.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl83.Name = "_a_C_AriaLbl83";
                    this._a_C_AriaLbl83.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl83.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl83.TabIndex = 247;
                    this._a_C_AriaLbl83.Text = "پارامتر 7:";
                    this._a_C_AriaLbl83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl84
                    // 
                    this._a_C_AriaLbl84.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl84.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl84.Location = new System.Drawing.Point(96, 405);
                    this._a_C_AriaLbl84.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl84.Name = "_a_C_AriaLbl84";
                    this._a_C_AriaLbl84.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl84.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl84.TabIndex = 246;
                    this._a_C_AriaLbl84.Text = "پارامتر 6:";
                    this._a_C_AriaLbl84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl85
                    // 
                    this._a_C_AriaLbl85.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl85.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl85.Location = new System.Drawing.Point(96, 334);
                    this._a_C_AriaLbl85.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl85.Name = "_a_C_AriaLbl85";
                    this._a_C_AriaLbl85.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl85.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl85.TabIndex = 245;
                    this._a_C_AriaLbl85.Text = "پارامتر 5:";
                    this._a_C_AriaLbl85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl86
                    // 
                    this._a_C_AriaLbl86.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl86.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl86.Location = new System.Drawing.Point(96, 260);
                    this._a_C_AriaLbl86.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl86.Name = "_a_C_AriaLbl86";
                    this._a_C_AriaLbl86.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl86.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl86.TabIndex = 244;
                    this._a_C_AriaLbl86.Text = "پارامتر 4:";
                    this._a_C_AriaLbl86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl87
                    // 
                    this._a_C_AriaLbl87.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl87.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl87.Location = new System.Drawing.Point(96, 188);
                    this._a_C_AriaLbl87.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl87.Name = "_a_C_AriaLbl87";
                    this._a_C_AriaLbl87.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl87.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl87.TabIndex = 243;
                    this._a_C_AriaLbl87.Text = "پارامتر 3:";
                    this._a_C_AriaLbl87.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl88
                    // 
                    this._a_C_AriaLbl88.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl88.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl88.Location = new System.Drawing.Point(96, 114);
                    this._a_C_AriaLbl88.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl88.Name = "_a_C_AriaLbl88";
                    this._a_C_AriaLbl88.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl88.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl88.TabIndex = 242;
                    this._a_C_AriaLbl88.Text = "پارامتر 2:";
                    this._a_C_AriaLbl88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl89
                    // 
                    this._a_C_AriaLbl89.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl89.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl89.Location = new System.Drawing.Point(96, 34);
                    this._a_C_AriaLbl89.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl89.Name = "_a_C_AriaLbl89";
                    this._a_C_AriaLbl89.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl89.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl89.TabIndex = 240;
                    this._a_C_AriaLbl89.Text = "پارامتر 1:";
                    this._a_C_AriaLbl89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaTxt79
                    // 
                    this._a_C_AriaTxt79._a_p_float = 0;
                    this._a_C_AriaTxt79._a_p_int = 0;
                    this._a_C_AriaTxt79._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt79._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt79._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt79._a_P_isNullTxt = false;
                    this._a_C_AriaTxt79._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt79._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt79._a_p_lblvalue = false;
                    this._a_C_AriaTxt79._a_p_MaxLength = 1;
                    this._a_C_AriaTxt79._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt79._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt79.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt79.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt79.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt79.Location = new System.Drawing.Point(20, 34);
                    this._a_C_AriaTxt79.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt79.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt79.Name = "_a_C_AriaTxt79";
                    this._a_C_AriaTxt79.PromptChar = ' ';
                    this._a_C_AriaTxt79.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt79.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt79.TabIndex = 241;
                    // 
                    // _a_C_AriaTxt60
                    // 
                    this._a_C_AriaTxt60._a_p_float = 0;
                    this._a_C_AriaTxt60._a_p_int = 0;
                    this._a_C_AriaTxt60._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt60._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt60._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt60._a_P_isNullTxt = false;
                    this._a_C_AriaTxt60._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt60._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt60._a_p_lblvalue = false;
                    this._a_C_AriaTxt60._a_p_MaxLength = 1;
                    this._a_C_AriaTxt60._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt60._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt60.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt60.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt60.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt60.Location = new System.Drawing.Point(309, 705);
                    this._a_C_AriaTxt60.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt60.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt60.Name = "_a_C_AriaTxt60";
                    this._a_C_AriaTxt60.PromptChar = ' ';
                    this._a_C_AriaTxt60.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt60.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt60.TabIndex = 239;
                    // 
                    // _a_C_AriaTxt61
                    // 
                    this._a_C_AriaTxt61._a_p_float = 0;
                    this._a_C_AriaTxt61._a_p_int = 0;
                    this._a_C_AriaTxt61._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt61._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt61._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt61._a_P_isNullTxt = false;
                    this._a_C_AriaTxt61._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt61._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt61._a_p_lblvalue = false;
                    this._a_C_AriaTxt61._a_p_MaxLength = 1;
                    this._a_C_AriaTxt61._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt61._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt61.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt61.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt61.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt61.Location = new System.Drawing.Point(309, 634);
                    this._a_C_AriaTxt61.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt61.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt61.Name = "_a_C_AriaTxt61";
                    this._a_C_AriaTxt61.PromptChar = ' ';
                    this._a_C_AriaTxt61.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt61.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt61.TabIndex = 238;
                    // 
                    // _a_C_AriaTxt62
                    // 
                    this._a_C_AriaTxt62._a_p_float = 0;
                    this._a_C_AriaTxt62._a_p_int = 0;
                    this._a_C_AriaTxt62._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt62._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt62._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt62._a_P_isNullTxt = false;
                    this._a_C_AriaTxt62._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt62._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt62._a_p_lblvalue = false;
                    this._a_C_AriaTxt62._a_p_MaxLength = 1;
                    this._a_C_AriaTxt62._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt62._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt62.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt62.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt62.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt62.Location = new System.Drawing.Point(309, 560);
                    this._a_C_AriaTxt62.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt62.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt62.Name = "_a_C_AriaTxt62";
                    this._a_C_AriaTxt62.PromptChar = ' ';
                    this._a_C_AriaTxt62.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt62.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt62.TabIndex = 237;
                    // 
                    // _a_C_AriaTxt63
                    // 
                    this._a_C_AriaTxt63._a_p_float = 0;
                    this._a_C_AriaTxt63._a_p_int = 0;
                    this._a_C_AriaTxt63._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt63._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt63._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt63._a_P_isNullTxt = false;
                    this._a_C_AriaTxt63._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt63._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt63._a_p_lblvalue = false;
                    this._a_C_AriaTxt63._a_p_MaxLength = 1;
                    this._a_C_AriaTxt63._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt63._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt63.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt63.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt63.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt63.Location = new System.Drawing.Point(309, 483);
                    this._a_C_AriaTxt63.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt63.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt63.Name = "_a_C_AriaTxt63";
                    this._a_C_AriaTxt63.PromptChar = ' ';
                    this._a_C_AriaTxt63.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt63.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt63.TabIndex = 236;
                    // 
                    // _a_C_AriaTxt64
                    // 
                    this._a_C_AriaTxt64._a_p_float = 0;
                    this._a_C_AriaTxt64._a_p_int = 0;
                    this._a_C_AriaTxt64._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt64._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt64._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt64._a_P_isNullTxt = false;
                    this._a_C_AriaTxt64._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt64._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt64._a_p_lblvalue = false;
                    this._a_C_AriaTxt64._a_p_MaxLength = 1;
                    this._a_C_AriaTxt64._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt64._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt64.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt64.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt64.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt64.Location = new System.Drawing.Point(309, 405);
                    this._a_C_AriaTxt64.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt64.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt64.Name = "_a_C_AriaTxt64";
                    this._a_C_AriaTxt64.PromptChar = ' ';
                    this._a_C_AriaTxt64.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt64.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt64.TabIndex = 235;
                    // 
                    // _a_C_AriaTxt65
                    // 
                    this._a_C_AriaTxt65._a_p_float = 0;
                    this._a_C_AriaTxt65._a_p_int = 0;
                    this._a_C_AriaTxt65._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt65._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt65._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt65._a_P_isNullTxt = false;
                    this._a_C_AriaTxt65._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt65._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt65._a_p_lblvalue = false;
                    this._a_C_AriaTxt65._a_p_MaxLength = 1;
                    this._a_C_AriaTxt65._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt65._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt65.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt65.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt65.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt65.Location = new System.Drawing.Point(309, 334);
                    this._a_C_AriaTxt65.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt65.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt65.Name = "_a_C_AriaTxt65";
                    this._a_C_AriaTxt65.PromptChar = ' ';
                    this._a_C_AriaTxt65.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt65.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt65.TabIndex = 234;
                    // 
                    // _a_C_AriaTxt66
                    // 
                    this._a_C_AriaTxt66._a_p_float = 0;
                    this._a_C_AriaTxt66._a_p_int = 0;
                    this._a_C_AriaTxt66._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt66._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt66._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt66._a_P_isNullTxt = false;
                    this._a_C_AriaTxt66._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt66._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt66._a_p_lblvalue = false;
                    this._a_C_AriaTxt66._a_p_MaxLength = 1;
                    this._a_C_AriaTxt66._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt66._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt66.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt66.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt66.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt66.Location = new System.Drawing.Point(309, 263);
                    this._a_C_AriaTxt66.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt66.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt66.Name = "_a_C_AriaTxt66";
                    this._a_C_AriaTxt66.PromptChar = ' ';
                    this._a_C_AriaTxt66.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt66.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt66.TabIndex = 233;
                    // 
                    // _a_C_AriaTxt67
                    // 
                    this._a_C_AriaTxt67._a_p_float = 0;
                    this._a_C_AriaTxt67._a_p_int = 0;
                    this._a_C_AriaTxt67._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt67._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt67._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt67._a_P_isNullTxt = false;
                    this._a_C_AriaTxt67._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt67._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt67._a_p_lblvalue = false;
                    this._a_C_AriaTxt67._a_p_MaxLength = 1;
                    this._a_C_AriaTxt67._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt67._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt67.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt67.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt67.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt67.Location = new System.Drawing.Point(309, 188);
                    this._a_C_AriaTxt67.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt67.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt67.Name = "_a_C_AriaTxt67";
                    this._a_C_AriaTxt67.PromptChar = ' ';
                    this._a_C_AriaTxt67.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt67.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt67.TabIndex = 232;
                    // 
                    // _a_C_AriaTxt68
                    // 
                    this._a_C_AriaTxt68._a_p_float = 0;
                    this._a_C_AriaTxt68._a_p_int = 0;
                    this._a_C_AriaTxt68._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt68._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt68._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt68._a_P_isNullTxt = false;
                    this._a_C_AriaTxt68._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt68._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt68._a_p_lblvalue = false;
                    this._a_C_AriaTxt68._a_p_MaxLength = 1;
                    this._a_C_AriaTxt68._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt68._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt68.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt68.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt68.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt68.Location = new System.Drawing.Point(309, 114);
                    this._a_C_AriaTxt68.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt68.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt68.Name = "_a_C_AriaTxt68";
                    this._a_C_AriaTxt68.PromptChar = ' ';
                    this._a_C_AriaTxt68.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt68.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt68.TabIndex = 231;
                    // 
                    // _a_C_AriaLbl70
                    // 
                    this._a_C_AriaLbl70.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl70.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl70.Location = new System.Drawing.Point(386, 705);
                    this._a_C_AriaLbl70.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl70.Name = "_a_C_AriaLbl70";
                    this._a_C_AriaLbl70.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl70.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl70.TabIndex = 230;
                    this._a_C_AriaLbl70.Text = "پارامتر 10:";
                    this._a_C_AriaLbl70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl71
                    // 
                    this._a_C_AriaLbl71.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl71.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl71.Location = new System.Drawing.Point(386, 634);
                    this._a_C_AriaLbl71.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl71.Name = "_a_C_AriaLbl71";
                    this._a_C_AriaLbl71.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl71.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl71.TabIndex = 229;
                    this._a_C_AriaLbl71.Text = "پارامتر 9:";
                    this._a_C_AriaLbl71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl72
                    // 
                    this._a_C_AriaLbl72.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl72.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl72.Location = new System.Drawing.Point(386, 560);
                    this._a_C_AriaLbl72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl72.Name = "_a_C_AriaLbl72";
                    this._a_C_AriaLbl72.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl72.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl72.TabIndex = 228;
                    this._a_C_AriaLbl72.Text = "پارامتر 8:";
                    this._a_C_AriaLbl72.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl73
                    // 
                    this._a_C_AriaLbl73.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl73.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl73.Location = new System.Drawing.Point(386, 483);
                    this._a_C_AriaLbl73.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl73.Name = "_a_C_AriaLbl73";
                    this._a_C_AriaLbl73.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl73.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl73.TabIndex = 227;
                    this._a_C_AriaLbl73.Text = "پارامتر 7:";
                    this._a_C_AriaLbl73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl74
                    // 
                    this._a_C_AriaLbl74.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl74.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl74.Location = new System.Drawing.Point(386, 405);
                    this._a_C_AriaLbl74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl74.Name = "_a_C_AriaLbl74";
                    this._a_C_AriaLbl74.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl74.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl74.TabIndex = 226;
                    this._a_C_AriaLbl74.Text = "پارامتر 6:";
                    this._a_C_AriaLbl74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl75
                    // 
                    this._a_C_AriaLbl75.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl75.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl75.Location = new System.Drawing.Point(386, 334);
                    this._a_C_AriaLbl75.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl75.Name = "_a_C_AriaLbl75";
                    this._a_C_AriaLbl75.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl75.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl75.TabIndex = 225;
                    this._a_C_AriaLbl75.Text = "پارامتر 5:";
                    this._a_C_AriaLbl75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl76
                    // 
                    this._a_C_AriaLbl76.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl76.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl76.Location = new System.Drawing.Point(386, 260);
                    this._a_C_AriaLbl76.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl76.Name = "_a_C_AriaLbl76";
                    this._a_C_AriaLbl76.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl76.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl76.TabIndex = 224;
                    this._a_C_AriaLbl76.Text = "پارامتر 4:";
                    this._a_C_AriaLbl76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl77
                    // 
                    this._a_C_AriaLbl77.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl77.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl77.Location = new System.Drawing.Point(386, 188);
                    this._a_C_AriaLbl77.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl77.Name = "_a_C_AriaLbl77";
                    this._a_C_AriaLbl77.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl77.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl77.TabIndex = 223;
                    this._a_C_AriaLbl77.Text = "پارامتر 3:";
                    this._a_C_AriaLbl77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl78
                    // 
                    this._a_C_AriaLbl78.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl78.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl78.Location = new System.Drawing.Point(386, 114);
                    this._a_C_AriaLbl78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl78.Name = "_a_C_AriaLbl78";
                    this._a_C_AriaLbl78.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl78.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl78.TabIndex = 222;
                    this._a_C_AriaLbl78.Text = "پارامتر 2:";
                    this._a_C_AriaLbl78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl79
                    // 
                    this._a_C_AriaLbl79.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl79.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl79.Location = new System.Drawing.Point(386, 34);
                    this._a_C_AriaLbl79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl79.Name = "_a_C_AriaLbl79";
                    this._a_C_AriaLbl79.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl79.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl79.TabIndex = 220;
                    this._a_C_AriaLbl79.Text = "پارامتر 1:";
                    this._a_C_AriaLbl79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaTxt69
                    // 
                    this._a_C_AriaTxt69._a_p_float = 0;
                    this._a_C_AriaTxt69._a_p_int = 0;
                    this._a_C_AriaTxt69._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt69._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt69._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt69._a_P_isNullTxt = false;
                    this._a_C_AriaTxt69._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt69._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt69._a_p_lblvalue = false;
                    this._a_C_AriaTxt69._a_p_MaxLength = 1;
                    this._a_C_AriaTxt69._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt69._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt69.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt69.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt69.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt69.Location = new System.Drawing.Point(309, 34);
                    this._a_C_AriaTxt69.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt69.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt69.Name = "_a_C_AriaTxt69";
                    this._a_C_AriaTxt69.PromptChar = ' ';
                    this._a_C_AriaTxt69.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt69.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt69.TabIndex = 221;
                    // 
                    // _a_C_AriaTxt120
                    // 
                    this._a_C_AriaTxt120._a_p_float = 0;
                    this._a_C_AriaTxt120._a_p_int = 0;
                    this._a_C_AriaTxt120._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt120._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt120._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt120._a_P_isNullTxt = false;
                    this._a_C_AriaTxt120._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt120._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt120._a_p_lblvalue = false;
                    this._a_C_AriaTxt120._a_p_MaxLength = 1;
                    this._a_C_AriaTxt120._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt120._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt120.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt120.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt120.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt120.Location = new System.Drawing.Point(636, 705);
                    this._a_C_AriaTxt120.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt120.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt120.Name = "_a_C_AriaTxt120";
                    this._a_C_AriaTxt120.PromptChar = ' ';
                    this._a_C_AriaTxt120.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt120.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt120.TabIndex = 219;
                    // 
                    // _a_C_AriaTxt121
                    // 
                    this._a_C_AriaTxt121._a_p_float = 0;
                    this._a_C_AriaTxt121._a_p_int = 0;
                    this._a_C_AriaTxt121._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt121._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt121._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt121._a_P_isNullTxt = false;
                    this._a_C_AriaTxt121._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt121._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt121._a_p_lblvalue = false;
                    this._a_C_AriaTxt121._a_p_MaxLength = 1;
                    this._a_C_AriaTxt121._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt121._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt121.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt121.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt121.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt121.Location = new System.Drawing.Point(636, 634);
                    this._a_C_AriaTxt121.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt121.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt121.Name = "_a_C_AriaTxt121";
                    this._a_C_AriaTxt121.PromptChar = ' ';
                    this._a_C_AriaTxt121.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt121.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt121.TabIndex = 218;
                    // 
                    // _a_C_AriaTxt122
                    // 
                    this._a_C_AriaTxt122._a_p_float = 0;
                    this._a_C_AriaTxt122._a_p_int = 0;
                    this._a_C_AriaTxt122._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt122._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt122._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt122._a_P_isNullTxt = false;
                    this._a_C_AriaTxt122._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt122._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt122._a_p_lblvalue = false;
                    this._a_C_AriaTxt122._a_p_MaxLength = 1;
                    this._a_C_AriaTxt122._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt122._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt122.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt122.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt122.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt122.Location = new System.Drawing.Point(636, 560);
                    this._a_C_AriaTxt122.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt122.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt122.Name = "_a_C_AriaTxt122";
                    this._a_C_AriaTxt122.PromptChar = ' ';
                    this._a_C_AriaTxt122.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt122.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt122.TabIndex = 217;
                    // 
                    // _a_C_AriaTxt123
                    // 
                    this._a_C_AriaTxt123._a_p_float = 0;
                    this._a_C_AriaTxt123._a_p_int = 0;
                    this._a_C_AriaTxt123._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt123._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt123._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt123._a_P_isNullTxt = false;
                    this._a_C_AriaTxt123._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt123._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt123._a_p_lblvalue = false;
                    this._a_C_AriaTxt123._a_p_MaxLength = 1;
                    this._a_C_AriaTxt123._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt123._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt123.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt123.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt123.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt123.Location = new System.Drawing.Point(636, 483);
                    this._a_C_AriaTxt123.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt123.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt123.Name = "_a_C_AriaTxt123";
                    this._a_C_AriaTxt123.PromptChar = ' ';
                    this._a_C_AriaTxt123.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt123.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt123.TabIndex = 216;
                    // 
                    // _a_C_AriaTxt124
                    // 
                    this._a_C_AriaTxt124._a_p_float = 0;
                    this._a_C_AriaTxt124._a_p_int = 0;
                    this._a_C_AriaTxt124._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt124._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt124._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt124._a_P_isNullTxt = false;
                    this._a_C_AriaTxt124._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt124._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt124._a_p_lblvalue = false;
                    this._a_C_AriaTxt124._a_p_MaxLength = 1;
                    this._a_C_AriaTxt124._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt124._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt124.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt124.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt124.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt124.Location = new System.Drawing.Point(636, 405);
                    this._a_C_AriaTxt124.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt124.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt124.Name = "_a_C_AriaTxt124";
                    this._a_C_AriaTxt124.PromptChar = ' ';
                    this._a_C_AriaTxt124.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt124.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt124.TabIndex = 215;
                    // 
                    // _a_C_AriaTxt125
                    // 
                    this._a_C_AriaTxt125._a_p_float = 0;
                    this._a_C_AriaTxt125._a_p_int = 0;
                    this._a_C_AriaTxt125._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt125._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt125._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt125._a_P_isNullTxt = false;
                    this._a_C_AriaTxt125._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt125._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt125._a_p_lblvalue = false;
                    this._a_C_AriaTxt125._a_p_MaxLength = 1;
                    this._a_C_AriaTxt125._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt125._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt125.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt125.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt125.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt125.Location = new System.Drawing.Point(636, 334);
                    this._a_C_AriaTxt125.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt125.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt125.Name = "_a_C_AriaTxt125";
                    this._a_C_AriaTxt125.PromptChar = ' ';
                    this._a_C_AriaTxt125.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt125.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt125.TabIndex = 214;
                    // 
                    // _a_C_AriaTxt126
                    // 
                    this._a_C_AriaTxt126._a_p_float = 0;
                    this._a_C_AriaTxt126._a_p_int = 0;
                    this._a_C_AriaTxt126._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt126._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt126._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt126._a_P_isNullTxt = false;
                    this._a_C_AriaTxt126._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt126._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt126._a_p_lblvalue = false;
                    this._a_C_AriaTxt126._a_p_MaxLength = 1;
                    this._a_C_AriaTxt126._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt126._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt126.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt126.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt126.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt126.Location = new System.Drawing.Point(636, 260);
                    this._a_C_AriaTxt126.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt126.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt126.Name = "_a_C_AriaTxt126";
                    this._a_C_AriaTxt126.PromptChar = ' ';
                    this._a_C_AriaTxt126.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt126.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt126.TabIndex = 213;
                    // 
                    // _a_C_AriaTxt127
                    // 
                    this._a_C_AriaTxt127._a_p_float = 0;
                    this._a_C_AriaTxt127._a_p_int = 0;
                    this._a_C_AriaTxt127._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt127._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt127._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt127._a_P_isNullTxt = false;
                    this._a_C_AriaTxt127._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt127._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt127._a_p_lblvalue = false;
                    this._a_C_AriaTxt127._a_p_MaxLength = 1;
                    this._a_C_AriaTxt127._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt127._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt127.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt127.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt127.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt127.Location = new System.Drawing.Point(636, 188);
                    this._a_C_AriaTxt127.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt127.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt127.Name = "_a_C_AriaTxt127";
                    this._a_C_AriaTxt127.PromptChar = ' ';
                    this._a_C_AriaTxt127.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt127.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt127.TabIndex = 212;
                    // 
                    // _a_C_AriaTxt128
                    // 
                    this._a_C_AriaTxt128._a_p_float = 0;
                    this._a_C_AriaTxt128._a_p_int = 0;
                    this._a_C_AriaTxt128._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt128._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt128._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt128._a_P_isNullTxt = false;
                    this._a_C_AriaTxt128._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt128._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt128._a_p_lblvalue = false;
                    this._a_C_AriaTxt128._a_p_MaxLength = 1;
                    this._a_C_AriaTxt128._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt128._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt128.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt128.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt128.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt128.Location = new System.Drawing.Point(636, 114);
                    this._a_C_AriaTxt128.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt128.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt128.Name = "_a_C_AriaTxt128";
                    this._a_C_AriaTxt128.PromptChar = ' ';
                    this._a_C_AriaTxt128.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaTxt128.Size = new System.Drawing.Size(66, 32);
                    this._a_C_AriaTxt128.TabIndex = 211;
                    // 
                    // _a_C_AriaLbl130
                    // 
                    this._a_C_AriaLbl130.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl130.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl130.Location = new System.Drawing.Point(714, 705);
                    this._a_C_AriaLbl130.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl130.Name = "_a_C_AriaLbl130";
                    this._a_C_AriaLbl130.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl130.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl130.TabIndex = 210;
                    this._a_C_AriaLbl130.Text = "پارامتر 10:";
                    this._a_C_AriaLbl130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl131
                    // 
                    this._a_C_AriaLbl131.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl131.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl131.Location = new System.Drawing.Point(714, 634);
                    this._a_C_AriaLbl131.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl131.Name = "_a_C_AriaLbl131";
                    this._a_C_AriaLbl131.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl131.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl131.TabIndex = 209;
                    this._a_C_AriaLbl131.Text = "پارامتر 9:";
                    this._a_C_AriaLbl131.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl132
                    // 
                    this._a_C_AriaLbl132.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl132.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl132.Location = new System.Drawing.Point(714, 560);
                    this._a_C_AriaLbl132.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl132.Name = "_a_C_AriaLbl132";
                    this._a_C_AriaLbl132.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl132.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl132.TabIndex = 208;
                    this._a_C_AriaLbl132.Text = "پارامتر 8:";
                    this._a_C_AriaLbl132.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl133
                    // 
                    this._a_C_AriaLbl133.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl133.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl133.Location = new System.Drawing.Point(714, 483);
                    this._a_C_AriaLbl133.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl133.Name = "_a_C_AriaLbl133";
                    this._a_C_AriaLbl133.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl133.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl133.TabIndex = 207;
                    this._a_C_AriaLbl133.Text = "پارامتر 7:";
                    this._a_C_AriaLbl133.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl134
                    // 
                    this._a_C_AriaLbl134.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl134.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl134.Location = new System.Drawing.Point(714, 405);
                    this._a_C_AriaLbl134.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl134.Name = "_a_C_AriaLbl134";
                    this._a_C_AriaLbl134.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl134.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl134.TabIndex = 206;
                    this._a_C_AriaLbl134.Text = "پارامتر 6:";
                    this._a_C_AriaLbl134.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl135
                    // 
                    this._a_C_AriaLbl135.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl135.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl135.Location = new System.Drawing.Point(714, 334);
                    this._a_C_AriaLbl135.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl135.Name = "_a_C_AriaLbl135";
                    this._a_C_AriaLbl135.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl135.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl135.TabIndex = 205;
                    this._a_C_AriaLbl135.Text = "پارامتر 5:";
                    this._a_C_AriaLbl135.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl136
                    // 
                    this._a_C_AriaLbl136.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl136.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl136.Location = new System.Drawing.Point(714, 260);
                    this._a_C_AriaLbl136.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl136.Name = "_a_C_AriaLbl136";
                    this._a_C_AriaLbl136.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl136.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl136.TabIndex = 204;
                    this._a_C_AriaLbl136.Text = "پارامتر 4:";
                    this._a_C_AriaLbl136.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl137
                    // 
                    this._a_C_AriaLbl137.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl137.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl137.Location = new System.Drawing.Point(714, 188);
                    this._a_C_AriaLbl137.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl137.Name = "_a_C_AriaLbl137";
                    this._a_C_AriaLbl137.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl137.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl137.TabIndex = 203;
                    this._a_C_AriaLbl137.Text = "پارامتر 3:";
                    this._a_C_AriaLbl137.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl138
                    // 
                    this._a_C_AriaLbl138.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl138.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl138.Location = new System.Drawing.Point(714, 114);
                    this._a_C_AriaLbl138.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl138.Name = "_a_C_AriaLbl138";
                    this._a_C_AriaLbl138.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl138.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl138.TabIndex = 202;
                    this._a_C_AriaLbl138.Text = "پارامتر 2:";
                    this._a_C_AriaLbl138.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaLbl139
                    // 
                    this._a_C_AriaLbl139.BackColor = System.Drawing.SystemColors.ActiveBorder;
                    this._a_C_AriaLbl139.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaLbl139.Location = new System.Drawing.Point(714, 34);
                    this._a_C_AriaLbl139.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
                    this._a_C_AriaLbl139.Name = "_a_C_AriaLbl139";
                    this._a_C_AriaLbl139.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                    this._a_C_AriaLbl139.Size = new System.Drawing.Size(128, 46);
                    this._a_C_AriaLbl139.TabIndex = 200;
                    this._a_C_AriaLbl139.Text = "پارامتر 1:";
                    this._a_C_AriaLbl139.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    // 
                    // _a_C_AriaTxt129
                    // 
                    this._a_C_AriaTxt129._a_p_float = 0;
                    this._a_C_AriaTxt129._a_p_int = 0;
                    this._a_C_AriaTxt129._a_P_isDateMiladi = false;
                    this._a_C_AriaTxt129._a_P_isEnterNextTab = true;
                    this._a_C_AriaTxt129._a_P_isNot0Digit = false;
                    this._a_C_AriaTxt129._a_P_isNullTxt = false;
                    this._a_C_AriaTxt129._a_P_isPassCtrl = false;
                    this._a_C_AriaTxt129._a_P_isTitleTxt = false;
                    this._a_C_AriaTxt129._a_p_lblvalue = false;
                    this._a_C_AriaTxt129._a_p_MaxLength = 1;
                    this._a_C_AriaTxt129._a_p_StateTxt = "عددصحیح";
                    this._a_C_AriaTxt129._a_P_ValueTitleTxT = "";
                    this._a_C_AriaTxt129.BackColor = System.Drawing.SystemColors.Window;
                    this._a_C_AriaTxt129.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                    this._a_C_AriaTxt129.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
                    this._a_C_AriaTxt129.Location = new System.Drawing.Point(636, 34);
                    this._a_C_AriaTxt129.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
                    this._a_C_AriaTxt129.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
                    this._a_C_AriaTxt129.Name = "_a_C_AriaTxt129";
                    this._a_C_AriaTxt129.PromptChar = ' ';
                    this._a_C_AriaTxt129.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                }

        #endregion Methods
    }
}
