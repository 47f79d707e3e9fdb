using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Classes.Db.Utils
{
    public partial class UsParameters : UserControl
    {
        private void InitializeComponentPart7()
        {
            this._o_lblCtrl110.Size = new System.Drawing.Size(128, 46);
            this._o_lblCtrl110.TabIndex = 62;
            this._o_lblCtrl110.Text = "کنترل 110:";
            this._o_lblCtrl110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblMesghai
            // 
            this._o_lblMesghai.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblMesghai.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._o_lblMesghai.Location = new System.Drawing.Point(702, 32);
            this._o_lblMesghai.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMesghai.Name = "_o_lblMesghai";
            this._o_lblMesghai.RightToLeft = RightToLeft.Yes;
            this._o_lblMesghai.Size = new System.Drawing.Size(128, 46);
            this._o_lblMesghai.TabIndex = 60;
            this._o_lblMesghai.Text = " نرخ مثقالی:";
            this._o_lblMesghai.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_TxTMesghali
            // 
            this._o_TxTMesghali._a_p_float = 0;
            this._o_TxTMesghali._a_p_int = 0;
            this._o_TxTMesghali._a_P_isDateMiladi = false;
            this._o_TxTMesghali._a_P_isEnterNextTab = true;
            this._o_TxTMesghali._a_P_isNot0Digit = false;
            this._o_TxTMesghali._a_P_isNullTxt = false;
            this._o_TxTMesghali._a_P_isPassCtrl = false;
            this._o_TxTMesghali._a_P_isTitleTxt = false;
            this._o_TxTMesghali._a_p_lblvalue = false;
            this._o_TxTMesghali._a_p_MaxLength = 1;
            this._o_TxTMesghali._a_p_StateTxt = "عددصحیح";
            this._o_TxTMesghali._a_P_ValueTitleTxT = "";
            this._o_TxTMesghali.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMesghali.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTMesghali.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTMesghali.Location = new System.Drawing.Point(624, 32);
            this._o_TxTMesghali.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTMesghali.Mask = "0";
            this._o_TxTMesghali.Name = "_o_TxTMesghali";
            this._o_TxTMesghali.PromptChar = ' ';
            this._o_TxTMesghali.RightToLeft = RightToLeft.Yes;
            this._o_TxTMesghali.Size = new System.Drawing.Size(66, 32);
            this._o_TxTMesghali.TabIndex = 61;
            this._o_TxTMesghali.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTCtrlRiali
            // 
            this._o_TxTCtrlRiali._a_p_float = 0;
            this._o_TxTCtrlRiali._a_p_int = 0;
            this._o_TxTCtrlRiali._a_P_isDateMiladi = false;
            this._o_TxTCtrlRiali._a_P_isEnterNextTab = true;
            this._o_TxTCtrlRiali._a_P_isNot0Digit = false;
            this._o_TxTCtrlRiali._a_P_isNullTxt = false;
            this._o_TxTCtrlRiali._a_P_isPassCtrl = false;
            this._o_TxTCtrlRiali._a_P_isTitleTxt = false;
            this._o_TxTCtrlRiali._a_p_lblvalue = false;
            this._o_TxTCtrlRiali._a_p_MaxLength = 1;
            this._o_TxTCtrlRiali._a_p_StateTxt = "عددصحیح";
            this._o_TxTCtrlRiali._a_P_ValueTitleTxT = "";
            this._o_TxTCtrlRiali.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCtrlRiali.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTCtrlRiali.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTCtrlRiali.Location = new System.Drawing.Point(936, 709);
            this._o_TxTCtrlRiali.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTCtrlRiali.Mask = "0";
            this._o_TxTCtrlRiali.Name = "_o_TxTCtrlRiali";
            this._o_TxTCtrlRiali.PromptChar = ' ';
            this._o_TxTCtrlRiali.RightToLeft = RightToLeft.Yes;
            this._o_TxTCtrlRiali.Size = new System.Drawing.Size(66, 32);
            this._o_TxTCtrlRiali.TabIndex = 59;
            this._o_TxTCtrlRiali.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTCtrlKar
            // 
            this._o_TxTCtrlKar._a_p_float = 0;
            this._o_TxTCtrlKar._a_p_int = 0;
            this._o_TxTCtrlKar._a_P_isDateMiladi = false;
            this._o_TxTCtrlKar._a_P_isEnterNextTab = true;
            this._o_TxTCtrlKar._a_P_isNot0Digit = false;
            this._o_TxTCtrlKar._a_P_isNullTxt = false;
            this._o_TxTCtrlKar._a_P_isPassCtrl = false;
            this._o_TxTCtrlKar._a_P_isTitleTxt = false;
            this._o_TxTCtrlKar._a_p_lblvalue = false;
            this._o_TxTCtrlKar._a_p_MaxLength = 1;
            this._o_TxTCtrlKar._a_p_StateTxt = "عددصحیح";
            this._o_TxTCtrlKar._a_P_ValueTitleTxT = "";
            this._o_TxTCtrlKar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCtrlKar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTCtrlKar.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTCtrlKar.Location = new System.Drawing.Point(936, 638);
            this._o_TxTCtrlKar.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTCtrlKar.Mask = "0";
            this._o_TxTCtrlKar.Name = "_o_TxTCtrlKar";
            this._o_TxTCtrlKar.PromptChar = ' ';
            this._o_TxTCtrlKar.RightToLeft = RightToLeft.Yes;
            this._o_TxTCtrlKar.Size = new System.Drawing.Size(66, 32);
            this._o_TxTCtrlKar.TabIndex = 58;
            this._o_TxTCtrlKar.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTCtrlTala
            // 
            this._o_TxTCtrlTala._a_p_float = 0;
            this._o_TxTCtrlTala._a_p_int = 0;
            this._o_TxTCtrlTala._a_P_isDateMiladi = false;
            this._o_TxTCtrlTala._a_P_isEnterNextTab = true;
            this._o_TxTCtrlTala._a_P_isNot0Digit = false;
            this._o_TxTCtrlTala._a_P_isNullTxt = false;
            this._o_TxTCtrlTala._a_P_isPassCtrl = false;
            this._o_TxTCtrlTala._a_P_isTitleTxt = false;
            this._o_TxTCtrlTala._a_p_lblvalue = false;
            this._o_TxTCtrlTala._a_p_MaxLength = 1;
            this._o_TxTCtrlTala._a_p_StateTxt = "عددصحیح";
            this._o_TxTCtrlTala._a_P_ValueTitleTxT = "";
            this._o_TxTCtrlTala.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCtrlTala.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTCtrlTala.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTCtrlTala.Location = new System.Drawing.Point(936, 565);
            this._o_TxTCtrlTala.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTCtrlTala.Mask = "0";
            this._o_TxTCtrlTala.Name = "_o_TxTCtrlTala";
            this._o_TxTCtrlTala.PromptChar = ' ';
            this._o_TxTCtrlTala.RightToLeft = RightToLeft.Yes;
            this._o_TxTCtrlTala.Size = new System.Drawing.Size(66, 32);
            this._o_TxTCtrlTala.TabIndex = 57;
            this._o_TxTCtrlTala.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTJozBJozHsb
            // 
            this._o_TxTJozBJozHsb._a_p_float = 0;
            this._o_TxTJozBJozHsb._a_p_int = 0;
            this._o_TxTJozBJozHsb._a_P_isDateMiladi = false;
            this._o_TxTJozBJozHsb._a_P_isEnterNextTab = true;
            this._o_TxTJozBJozHsb._a_P_isNot0Digit = false;
            this._o_TxTJozBJozHsb._a_P_isNullTxt = false;
            this._o_TxTJozBJozHsb._a_P_isPassCtrl = false;
            this._o_TxTJozBJozHsb._a_P_isTitleTxt = false;
            this._o_TxTJozBJozHsb._a_p_lblvalue = false;
            this._o_TxTJozBJozHsb._a_p_MaxLength = 1;
            this._o_TxTJozBJozHsb._a_p_StateTxt = "عددصحیح";
            this._o_TxTJozBJozHsb._a_P_ValueTitleTxT = "";
            this._o_TxTJozBJozHsb.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJozBJozHsb.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTJozBJozHsb.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTJozBJozHsb.Location = new System.Drawing.Point(936, 488);
            this._o_TxTJozBJozHsb.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTJozBJozHsb.Mask = "0";
            this._o_TxTJozBJozHsb.Name = "_o_TxTJozBJozHsb";
            this._o_TxTJozBJozHsb.PromptChar = ' ';
            this._o_TxTJozBJozHsb.RightToLeft = RightToLeft.Yes;
            this._o_TxTJozBJozHsb.Size = new System.Drawing.Size(66, 32);
            this._o_TxTJozBJozHsb.TabIndex = 56;
            this._o_TxTJozBJozHsb.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTGetRey
            // 
            this._o_TxTGetRey._a_p_float = 0;
            this._o_TxTGetRey._a_p_int = 0;
            this._o_TxTGetRey._a_P_isDateMiladi = false;
            this._o_TxTGetRey._a_P_isEnterNextTab = true;
            this._o_TxTGetRey._a_P_isNot0Digit = false;
            this._o_TxTGetRey._a_P_isNullTxt = false;
            this._o_TxTGetRey._a_P_isPassCtrl = false;
            this._o_TxTGetRey._a_P_isTitleTxt = false;
            this._o_TxTGetRey._a_p_lblvalue = false;
            this._o_TxTGetRey._a_p_MaxLength = 1;
            this._o_TxTGetRey._a_p_StateTxt = "عددصحیح";
            this._o_TxTGetRey._a_P_ValueTitleTxT = "";
            this._o_TxTGetRey.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTGetRey.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTGetRey.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTGetRey.Location = new System.Drawing.Point(936, 409);
            this._o_TxTGetRey.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTGetRey.Mask = "0";
            this._o_TxTGetRey.Name = "_o_TxTGetRey";
            this._o_TxTGetRey.PromptChar = ' ';
            this._o_TxTGetRey.RightToLeft = RightToLeft.Yes;
            this._o_TxTGetRey.Size = new System.Drawing.Size(66, 32);
            this._o_TxTGetRey.TabIndex = 55;
            this._o_TxTGetRey.Text = "0";
            this._o_TxTGetRey.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTGetAyar
            // 
            this._o_TxTGetAyar._a_p_float = 0;
            this._o_TxTGetAyar._a_p_int = 0;
            this._o_TxTGetAyar._a_P_isDateMiladi = false;
            this._o_TxTGetAyar._a_P_isEnterNextTab = true;
            this._o_TxTGetAyar._a_P_isNot0Digit = false;
            this._o_TxTGetAyar._a_P_isNullTxt = false;
            this._o_TxTGetAyar._a_P_isPassCtrl = false;
            this._o_TxTGetAyar._a_P_isTitleTxt = false;
            this._o_TxTGetAyar._a_p_lblvalue = false;
            this._o_TxTGetAyar._a_p_MaxLength = 1;
            this._o_TxTGetAyar._a_p_StateTxt = "عددصحیح";
            this._o_TxTGetAyar._a_P_ValueTitleTxT = "";
            this._o_TxTGetAyar.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTGetAyar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTGetAyar.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTGetAyar.Location = new System.Drawing.Point(936, 338);
            this._o_TxTGetAyar.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTGetAyar.Mask = "0";
            this._o_TxTGetAyar.Name = "_o_TxTGetAyar";
            this._o_TxTGetAyar.PromptChar = ' ';
            this._o_TxTGetAyar.RightToLeft = RightToLeft.Yes;
            this._o_TxTGetAyar.Size = new System.Drawing.Size(66, 32);
            this._o_TxTGetAyar.TabIndex = 54;
            this._o_TxTGetAyar.Text = "0";
            this._o_TxTGetAyar.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTGetTedad
            // 
            this._o_TxTGetTedad._a_p_float = 0;
            this._o_TxTGetTedad._a_p_int = 0;
            this._o_TxTGetTedad._a_P_isDateMiladi = false;
            this._o_TxTGetTedad._a_P_isEnterNextTab = true;
            this._o_TxTGetTedad._a_P_isNot0Digit = false;
            this._o_TxTGetTedad._a_P_isNullTxt = false;
            this._o_TxTGetTedad._a_P_isPassCtrl = false;
            this._o_TxTGetTedad._a_P_isTitleTxt = false;
            this._o_TxTGetTedad._a_p_lblvalue = false;
            this._o_TxTGetTedad._a_p_MaxLength = 1;
            this._o_TxTGetTedad._a_p_StateTxt = "عددصحیح";
            this._o_TxTGetTedad._a_P_ValueTitleTxT = "";
            this._o_TxTGetTedad.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTGetTedad.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTGetTedad.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTGetTedad.Location = new System.Drawing.Point(936, 265);
            this._o_TxTGetTedad.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTGetTedad.Mask = "0";
            this._o_TxTGetTedad.Name = "_o_TxTGetTedad";
            this._o_TxTGetTedad.PromptChar = ' ';
            this._o_TxTGetTedad.RightToLeft = RightToLeft.Yes;
            this._o_TxTGetTedad.Size = new System.Drawing.Size(66, 32);
            this._o_TxTGetTedad.TabIndex = 53;
            this._o_TxTGetTedad.Text = "0";
            this._o_TxTGetTedad.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTNotRounding
            // 
            this._o_TxTNotRounding._a_p_float = 0;
            this._o_TxTNotRounding._a_p_int = 0;
            this._o_TxTNotRounding._a_P_isDateMiladi = false;
            this._o_TxTNotRounding._a_P_isEnterNextTab = true;
            this._o_TxTNotRounding._a_P_isNot0Digit = false;
            this._o_TxTNotRounding._a_P_isNullTxt = false;
            this._o_TxTNotRounding._a_P_isPassCtrl = false;
            this._o_TxTNotRounding._a_P_isTitleTxt = false;
            this._o_TxTNotRounding._a_p_lblvalue = false;
            this._o_TxTNotRounding._a_p_MaxLength = 1;
            this._o_TxTNotRounding._a_p_StateTxt = "عددصحیح";
            this._o_TxTNotRounding._a_P_ValueTitleTxT = "";
            this._o_TxTNotRounding.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTNotRounding.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTNotRounding.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTNotRounding.Location = new System.Drawing.Point(936, 192);
            this._o_TxTNotRounding.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTNotRounding.Mask = "0";
            this._o_TxTNotRounding.Name = "_o_TxTNotRounding";
            this._o_TxTNotRounding.PromptChar = ' ';
            this._o_TxTNotRounding.RightToLeft = RightToLeft.Yes;
            this._o_TxTNotRounding.Size = new System.Drawing.Size(66, 32);
            this._o_TxTNotRounding.TabIndex = 52;
            this._o_TxTNotRounding.Text = "0";
            this._o_TxTNotRounding.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtIsNet
            // 
            this._o_txtIsNet._a_p_float = 0;
            this._o_txtIsNet._a_p_int = 0;
            this._o_txtIsNet._a_P_isDateMiladi = false;
            this._o_txtIsNet._a_P_isEnterNextTab = true;
            this._o_txtIsNet._a_P_isNot0Digit = false;
            this._o_txtIsNet._a_P_isNullTxt = false;
            this._o_txtIsNet._a_P_isPassCtrl = false;
            this._o_txtIsNet._a_P_isTitleTxt = false;
            this._o_txtIsNet._a_p_lblvalue = false;
            this._o_txtIsNet._a_p_MaxLength = 1;
            this._o_txtIsNet._a_p_StateTxt = "عددصحیح";
            this._o_txtIsNet._a_P_ValueTitleTxT = "";
            this._o_txtIsNet.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtIsNet.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_txtIsNet.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtIsNet.Location = new System.Drawing.Point(936, 112);
            this._o_txtIsNet.Margin = new Padding(4, 5, 4, 5);
            this._o_txtIsNet.Mask = "0";
            this._o_txtIsNet.Name = "_o_txtIsNet";
            this._o_txtIsNet.PromptChar = ' ';
            this._o_txtIsNet.RightToLeft = RightToLeft.Yes;
            this._o_txtIsNet.Size = new System.Drawing.Size(66, 32);
            this._o_txtIsNet.TabIndex = 51;
            this._o_txtIsNet.Text = "0";
            this._o_txtIsNet.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_lblCtrlRiali
            // 
            this._o_lblCtrlRiali.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblCtrlRiali.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._o_lblCtrlRiali.Location = new System.Drawing.Point(1010, 709);
            this._o_lblCtrlRiali.Margin = new Padding(4, 0, 4, 0);
            this._o_lblCtrlRiali.Name = "_o_lblCtrlRiali";
            this._o_lblCtrlRiali.RightToLeft = RightToLeft.Yes;
            this._o_lblCtrlRiali.Size = new System.Drawing.Size(140, 46);
            this._o_lblCtrlRiali.TabIndex = 50;
            this._o_lblCtrlRiali.Text = "کنترل موجودی ریال:";
            this._o_lblCtrlRiali.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblCtrlKar
            // 
            this._o_lblCtrlKar.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblCtrlKar.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._o_lblCtrlKar.Location = new System.Drawing.Point(1010, 638);
            this._o_lblCtrlKar.Margin = new Padding(4, 0, 4, 0);
            this._o_lblCtrlKar.Name = "_o_lblCtrlKar";
            this._o_lblCtrlKar.RightToLeft = RightToLeft.Yes;
            this._o_lblCtrlKar.Size = new System.Drawing.Size(140, 46);
            this._o_lblCtrlKar.TabIndex = 49;
            this._o_lblCtrlKar.Text = "کنترل موجودی کار:";
            this._o_lblCtrlKar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblCtrlTala
            // 
            this._o_lblCtrlTala.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblCtrlTala.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._o_lblCtrlTala.Location = new System.Drawing.Point(1010, 565);
            this._o_lblCtrlTala.Margin = new Padding(4, 0, 4, 0);
            this._o_lblCtrlTala.Name = "_o_lblCtrlTala";
            this._o_lblCtrlTala.RightToLeft = RightToLeft.Yes;
            this._o_lblCtrlTala.Size = new System.Drawing.Size(140, 46);
            this._o_lblCtrlTala.TabIndex = 48;
            this._o_lblCtrlTala.Text = "کنترل موجودی طلا:";
            this._o_lblCtrlTala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_lblJozBJoz
            // 
            this._o_lblJozBJoz.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblJozBJoz.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._o_lblJozBJoz.Location = new System.Drawing.Point(1010, 488);
            this._o_lblJozBJoz.Margin = new Padding(4, 0, 4, 0);
            this._o_lblJozBJoz.Name = "_o_lblJozBJoz";
            this._o_lblJozBJoz.RightToLeft = RightToLeft.Yes;
            this._o_lblJozBJoz.Size = new System.Drawing.Size(140, 46);
            this._o_lblJozBJoz.TabIndex = 47;
            this._o_lblJozBJoz.Text = "جزء به جزء حساب:";
            this._o_lblJozBJoz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_LblGetRey
            // 
            this._o_LblGetRey.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_LblGetRey.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._o_LblGetRey.Location = new System.Drawing.Point(1010, 409);
            this._o_LblGetRey.Margin = new Padding(4, 0, 4, 0);
            this._o_LblGetRey.Name = "_o_LblGetRey";
            this._o_LblGetRey.RightToLeft = RightToLeft.Yes;
            this._o_LblGetRey.Size = new System.Drawing.Size(140, 46);
            this._o_LblGetRey.TabIndex = 46;
            this._o_LblGetRey.Text = "گرفتن ری:";
            this._o_LblGetRey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl35
            // 
            this._a_C_AriaLbl35.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl35.Location = new System.Drawing.Point(1010, 338);
            this._a_C_AriaLbl35.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl35.Name = "_a_C_AriaLbl35";
            this._a_C_AriaLbl35.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl35.Size = new System.Drawing.Size(140, 46);
            this._a_C_AriaLbl35.TabIndex = 45;
            this._a_C_AriaLbl35.Text = "گرفتن عیار :";
            this._a_C_AriaLbl35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl36
            // 
            this._a_C_AriaLbl36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl36.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl36.Location = new System.Drawing.Point(1010, 265);
            this._a_C_AriaLbl36.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl36.Name = "_a_C_AriaLbl36";
            this._a_C_AriaLbl36.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl36.Size = new System.Drawing.Size(140, 46);
            this._a_C_AriaLbl36.TabIndex = 44;
            this._a_C_AriaLbl36.Text = "گرفتن تعداد:";
            this._a_C_AriaLbl36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl37
            // 
            this._a_C_AriaLbl37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl37.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl37.Location = new System.Drawing.Point(1010, 192);
            this._a_C_AriaLbl37.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl37.Name = "_a_C_AriaLbl37";
            this._a_C_AriaLbl37.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl37.Size = new System.Drawing.Size(140, 46);
            this._a_C_AriaLbl37.TabIndex = 43;
            this._a_C_AriaLbl37.Text = "رند نشود :";
            this._a_C_AriaLbl37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl38
            // 
            this._a_C_AriaLbl38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl38.Location = new System.Drawing.Point(1012, 112);
            this._a_C_AriaLbl38.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl38.Name = "_a_C_AriaLbl38";
            this._a_C_AriaLbl38.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl38.Size = new System.Drawing.Size(140, 46);
            this._a_C_AriaLbl38.TabIndex = 42;
            this._a_C_AriaLbl38.Text = "شبکه دارد؟";
            this._a_C_AriaLbl38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl39
            // 
            this._a_C_AriaLbl39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl39.Location = new System.Drawing.Point(1012, 32);
            this._a_C_AriaLbl39.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl39.Name = "_a_C_AriaLbl39";
            this._a_C_AriaLbl39.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl39.Size = new System.Drawing.Size(140, 46);
            this._a_C_AriaLbl39.TabIndex = 40;
            this._a_C_AriaLbl39.Text = "خروج در ثبت :";
            this._a_C_AriaLbl39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _o_txtIsExitSabt
            // 
            this._o_txtIsExitSabt._a_p_float = 0;
            this._o_txtIsExitSabt._a_p_int = 0;
            this._o_txtIsExitSabt._a_P_isDateMiladi = false;
            this._o_txtIsExitSabt._a_P_isEnterNextTab = true;
            this._o_txtIsExitSabt._a_P_isNot0Digit = false;
            this._o_txtIsExitSabt._a_P_isNullTxt = false;
            this._o_txtIsExitSabt._a_P_isPassCtrl = false;
            this._o_txtIsExitSabt._a_P_isTitleTxt = false;
            this._o_txtIsExitSabt._a_p_lblvalue = false;
            this._o_txtIsExitSabt._a_p_MaxLength = 1;
            this._o_txtIsExitSabt._a_p_StateTxt = "عددصحیح";
            this._o_txtIsExitSabt._a_P_ValueTitleTxT = "";
            this._o_txtIsExitSabt.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtIsExitSabt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_txtIsExitSabt.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtIsExitSabt.Location = new System.Drawing.Point(936, 32);
            this._o_txtIsExitSabt.Margin = new Padding(4, 5, 4, 5);
            this._o_txtIsExitSabt.Mask = "0";
            this._o_txtIsExitSabt.Name = "_o_txtIsExitSabt";
            this._o_txtIsExitSabt.PromptChar = ' ';
            this._o_txtIsExitSabt.RightToLeft = RightToLeft.Yes;
            this._o_txtIsExitSabt.Size = new System.Drawing.Size(66, 32);
            this._o_txtIsExitSabt.TabIndex = 29;
            this._o_txtIsExitSabt.Text = "0";
            this._o_txtIsExitSabt.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            #region tabPage5
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this._o_TxTIsSystemSms);
            this.tabPage5.Controls.Add(this._o_TxTIsNotGetRfidAfterPrnBarcode);
            this.tabPage5.Controls.Add(this._o_TxTisPrnShoSanadBarcode);
            this.tabPage5.Controls.Add(this._o_TxTisNotRFID);
            this.tabPage5.Controls.Add(this._o_TxTIsNotDarsadShemsh);
            this.tabPage5.Controls.Add(this._o_TxTIsSumArzeshAfzode);
            this.tabPage5.Controls.Add(this._o_TxTIsNotComplexCode);
            this.tabPage5.Controls.Add(this._o_TxTIsQuestionMande);
            this.tabPage5.Controls.Add(this._o_TxTIsNotDirkardFactorPrn);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl90);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl91);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl92);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl93);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl94);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl95);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl96);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl97);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl98);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl99);
            this.tabPage5.Controls.Add(this._o_TxTCtrlDarsad);
            this.tabPage5.Controls.Add(this._o_TxTisNotTajmiei);
            this.tabPage5.Controls.Add(this._o_TxTIsNotSendBkupDaily);
            this.tabPage5.Controls.Add(this._o_TxTIsNotSendTarazDaily);
            this.tabPage5.Controls.Add(this._o_TxTisCtrlDarsadNull);
            this.tabPage5.Controls.Add(this._o_TxTisCtrlKarmozdNull);
            this.tabPage5.Controls.Add(this._o_txtIsNotGetSharhTalaCode);
            this.tabPage5.Controls.Add(this._o_txtIsNotGetSharhKarCode);
            this.tabPage5.Controls.Add(this._o_txtIsNotGetSharhHavaleCode);
            this.tabPage5.Controls.Add(this._o_TxTisCtrlReMadrak);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl100);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl101);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl102);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl103);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl104);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl105);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl106);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl107);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl108);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl109);
            this.tabPage5.Controls.Add(this._o_TxTisPrnTitleFactorQuestion);
            this.tabPage5.Controls.Add(this._o_TxTIsNotGetAyar2);
            this.tabPage5.Controls.Add(this._o_TxTisAutoCtrlArzesh107);
            this.tabPage5.Controls.Add(this._o_TxTIsNotSmSTelegram);
            this.tabPage5.Controls.Add(this._o_TxTIsTypeFee110);
            this.tabPage5.Controls.Add(this._o_TxTIsNotHavaleNamePrn);
            this.tabPage5.Controls.Add(this._o_TxTIsPrnDateTime);
            this.tabPage5.Controls.Add(this._o_TxTisJumpSekeCode);
            this.tabPage5.Controls.Add(this._o_TxTisNullFee);
            this.tabPage5.Controls.Add(this._o_TxTisEnteghalSeke);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl110);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl111);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl112);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl113);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl114);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl115);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl116);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl117);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl118);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl119);
            this.tabPage5.Controls.Add(this._o_TxTIsNotFeeForoshInDaryaft);
            this.tabPage5.Controls.Add(this._o_TxTIsCtrlTakhfifLowerArzesh);
            this.tabPage5.Controls.Add(this._o_TxTIsCtrlKarmozdDarsadForosh);
            this.tabPage5.Controls.Add(this._o_TxTIsNotBkupAdmin);
            this.tabPage5.Controls.Add(this._o_TxTIsAllVosolNashodeChek);
            this.tabPage5.Controls.Add(this._o_TxTisNotArziFee);
            this.tabPage5.Controls.Add(this._o_TxTisShamsiDate);
            this.tabPage5.Controls.Add(this._o_TxTIsNotQuickFact);
            this.tabPage5.Controls.Add(this._o_TxTIsNotKhFrHavale);
            this.tabPage5.Controls.Add(this._o_TxTIsNotSepVorodKhroj);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl120);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl121);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl122);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl123);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl124);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl125);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl126);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl127);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl128);
            this.tabPage5.Controls.Add(this._a_C_AriaLbl129);
            this.tabPage5.Controls.Add(this._o_TxTIsNotReqRound);
            this.tabPage5.Location = new System.Drawing.Point(4, 30);
            this.tabPage5.Margin = new Padding(4, 5, 4, 5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new Padding(4, 5, 4, 5);
            this.tabPage5.Size = new System.Drawing.Size(1158, 777);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "پارامتر 2";
            this.tabPage5.UseVisualStyleBackColor = true;
            #endregion tabPage5
            // 
            // _o_TxTIsSystemSms
            // 
            this._o_TxTIsSystemSms._a_p_float = 0;
            this._o_TxTIsSystemSms._a_p_int = 0;
            this._o_TxTIsSystemSms._a_P_isDateMiladi = false;
            this._o_TxTIsSystemSms._a_P_isEnterNextTab = true;
            this._o_TxTIsSystemSms._a_P_isNot0Digit = false;
            this._o_TxTIsSystemSms._a_P_isNullTxt = false;
            this._o_TxTIsSystemSms._a_P_isPassCtrl = false;
            this._o_TxTIsSystemSms._a_P_isTitleTxt = false;
            this._o_TxTIsSystemSms._a_p_lblvalue = false;
            this._o_TxTIsSystemSms._a_p_MaxLength = 1;
            this._o_TxTIsSystemSms._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsSystemSms._a_P_ValueTitleTxT = "";
            this._o_TxTIsSystemSms.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsSystemSms.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTIsSystemSms.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTIsSystemSms.Location = new System.Drawing.Point(14, 702);
            this._o_TxTIsSystemSms.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTIsSystemSms.Mask = "0";
            this._o_TxTIsSystemSms.Name = "_o_TxTIsSystemSms";
            this._o_TxTIsSystemSms.PromptChar = ' ';
            this._o_TxTIsSystemSms.RightToLeft = RightToLeft.Yes;
            this._o_TxTIsSystemSms.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsSystemSms.TabIndex = 219;
            this._o_TxTIsSystemSms.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotGetRfidAfterPrnBarcode
            // 
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_p_float = 0;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_p_int = 0;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_P_isDateMiladi = false;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_P_isEnterNextTab = true;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_P_isNot0Digit = false;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_P_isNullTxt = false;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_P_isPassCtrl = false;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_P_isTitleTxt = false;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_p_lblvalue = false;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_p_MaxLength = 1;
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsNotGetRfidAfterPrnBarcode._a_P_ValueTitleTxT = "";
            this._o_TxTIsNotGetRfidAfterPrnBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsNotGetRfidAfterPrnBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTIsNotGetRfidAfterPrnBarcode.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTIsNotGetRfidAfterPrnBarcode.Location = new System.Drawing.Point(14, 634);
            this._o_TxTIsNotGetRfidAfterPrnBarcode.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTIsNotGetRfidAfterPrnBarcode.Mask = "0";
            this._o_TxTIsNotGetRfidAfterPrnBarcode.Name = "_o_TxTIsNotGetRfidAfterPrnBarcode";
            this._o_TxTIsNotGetRfidAfterPrnBarcode.PromptChar = ' ';
            this._o_TxTIsNotGetRfidAfterPrnBarcode.RightToLeft = RightToLeft.Yes;
            this._o_TxTIsNotGetRfidAfterPrnBarcode.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsNotGetRfidAfterPrnBarcode.TabIndex = 218;
            this._o_TxTIsNotGetRfidAfterPrnBarcode.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTisPrnShoSanadBarcode
            // 
            this._o_TxTisPrnShoSanadBarcode._a_p_float = 0;
            this._o_TxTisPrnShoSanadBarcode._a_p_int = 0;
            this._o_TxTisPrnShoSanadBarcode._a_P_isDateMiladi = false;
            this._o_TxTisPrnShoSanadBarcode._a_P_isEnterNextTab = true;
            this._o_TxTisPrnShoSanadBarcode._a_P_isNot0Digit = false;
            this._o_TxTisPrnShoSanadBarcode._a_P_isNullTxt = false;
            this._o_TxTisPrnShoSanadBarcode._a_P_isPassCtrl = false;
            this._o_TxTisPrnShoSanadBarcode._a_P_isTitleTxt = false;
            this._o_TxTisPrnShoSanadBarcode._a_p_lblvalue = false;
            this._o_TxTisPrnShoSanadBarcode._a_p_MaxLength = 1;
            this._o_TxTisPrnShoSanadBarcode._a_p_StateTxt = "عددصحیح";
            this._o_TxTisPrnShoSanadBarcode._a_P_ValueTitleTxT = "";
            this._o_TxTisPrnShoSanadBarcode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTisPrnShoSanadBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTisPrnShoSanadBarcode.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTisPrnShoSanadBarcode.Location = new System.Drawing.Point(14, 560);
            this._o_TxTisPrnShoSanadBarcode.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTisPrnShoSanadBarcode.Mask = "0";
            this._o_TxTisPrnShoSanadBarcode.Name = "_o_TxTisPrnShoSanadBarcode";
            this._o_TxTisPrnShoSanadBarcode.PromptChar = ' ';
            this._o_TxTisPrnShoSanadBarcode.RightToLeft = RightToLeft.Yes;
            this._o_TxTisPrnShoSanadBarcode.Size = new System.Drawing.Size(66, 32);
            this._o_TxTisPrnShoSanadBarcode.TabIndex = 217;
            this._o_TxTisPrnShoSanadBarcode.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTisNotRFID
            // 
            this._o_TxTisNotRFID._a_p_float = 0;
            this._o_TxTisNotRFID._a_p_int = 0;
            this._o_TxTisNotRFID._a_P_isDateMiladi = false;
            this._o_TxTisNotRFID._a_P_isEnterNextTab = true;
            this._o_TxTisNotRFID._a_P_isNot0Digit = false;
            this._o_TxTisNotRFID._a_P_isNullTxt = false;
            this._o_TxTisNotRFID._a_P_isPassCtrl = false;
            this._o_TxTisNotRFID._a_P_isTitleTxt = false;
            this._o_TxTisNotRFID._a_p_lblvalue = false;
            this._o_TxTisNotRFID._a_p_MaxLength = 1;
            this._o_TxTisNotRFID._a_p_StateTxt = "عددصحیح";
            this._o_TxTisNotRFID._a_P_ValueTitleTxT = "";
            this._o_TxTisNotRFID.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTisNotRFID.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTisNotRFID.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTisNotRFID.Location = new System.Drawing.Point(14, 487);
            this._o_TxTisNotRFID.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTisNotRFID.Mask = "0";
            this._o_TxTisNotRFID.Name = "_o_TxTisNotRFID";
            this._o_TxTisNotRFID.PromptChar = ' ';
            this._o_TxTisNotRFID.RightToLeft = RightToLeft.Yes;
            this._o_TxTisNotRFID.Size = new System.Drawing.Size(66, 32);
            this._o_TxTisNotRFID.TabIndex = 216;
            this._o_TxTisNotRFID.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotDarsadShemsh
            // 
            this._o_TxTIsNotDarsadShemsh._a_p_float = 0;
            this._o_TxTIsNotDarsadShemsh._a_p_int = 0;
            this._o_TxTIsNotDarsadShemsh._a_P_isDateMiladi = false;
            this._o_TxTIsNotDarsadShemsh._a_P_isEnterNextTab = true;
            this._o_TxTIsNotDarsadShemsh._a_P_isNot0Digit = false;
            this._o_TxTIsNotDarsadShemsh._a_P_isNullTxt = false;
            this._o_TxTIsNotDarsadShemsh._a_P_isPassCtrl = false;
            this._o_TxTIsNotDarsadShemsh._a_P_isTitleTxt = false;
            this._o_TxTIsNotDarsadShemsh._a_p_lblvalue = false;
            this._o_TxTIsNotDarsadShemsh._a_p_MaxLength = 1;
            this._o_TxTIsNotDarsadShemsh._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsNotDarsadShemsh._a_P_ValueTitleTxT = "";
            this._o_TxTIsNotDarsadShemsh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsNotDarsadShemsh.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTIsNotDarsadShemsh.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTIsNotDarsadShemsh.Location = new System.Drawing.Point(14, 405);
            this._o_TxTIsNotDarsadShemsh.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTIsNotDarsadShemsh.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            this._o_TxTIsNotDarsadShemsh.Name = "_o_TxTIsNotDarsadShemsh";
            this._o_TxTIsNotDarsadShemsh.PromptChar = ' ';
            this._o_TxTIsNotDarsadShemsh.RightToLeft = RightToLeft.Yes;
            this._o_TxTIsNotDarsadShemsh.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsNotDarsadShemsh.TabIndex = 215;
            this._o_TxTIsNotDarsadShemsh.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsSumArzeshAfzode
            // 
            this._o_TxTIsSumArzeshAfzode._a_p_float = 0;
            this._o_TxTIsSumArzeshAfzode._a_p_int = 0;
            this._o_TxTIsSumArzeshAfzode._a_P_isDateMiladi = false;
            this._o_TxTIsSumArzeshAfzode._a_P_isEnterNextTab = true;
            this._o_TxTIsSumArzeshAfzode._a_P_isNot0Digit = false;
            this._o_TxTIsSumArzeshAfzode._a_P_isNullTxt = false;
            this._o_TxTIsSumArzeshAfzode._a_P_isPassCtrl = false;
            this._o_TxTIsSumArzeshAfzode._a_P_isTitleTxt = false;
            this._o_TxTIsSumArzeshAfzode._a_p_lblvalue = false;
            this._o_TxTIsSumArzeshAfzode._a_p_MaxLength = 1;
            this._o_TxTIsSumArzeshAfzode._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsSumArzeshAfzode._a_P_ValueTitleTxT = "";
            this._o_TxTIsSumArzeshAfzode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsSumArzeshAfzode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTIsSumArzeshAfzode.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTIsSumArzeshAfzode.Location = new System.Drawing.Point(14, 334);
            this._o_TxTIsSumArzeshAfzode.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTIsSumArzeshAfzode.Mask = "0";
            this._o_TxTIsSumArzeshAfzode.Name = "_o_TxTIsSumArzeshAfzode";
            this._o_TxTIsSumArzeshAfzode.PromptChar = ' ';
            this._o_TxTIsSumArzeshAfzode.RightToLeft = RightToLeft.Yes;
            this._o_TxTIsSumArzeshAfzode.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsSumArzeshAfzode.TabIndex = 214;
            this._o_TxTIsSumArzeshAfzode.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotComplexCode
            // 
            this._o_TxTIsNotComplexCode._a_p_float = 0;
            this._o_TxTIsNotComplexCode._a_p_int = 0;
            this._o_TxTIsNotComplexCode._a_P_isDateMiladi = false;
            this._o_TxTIsNotComplexCode._a_P_isEnterNextTab = true;
            this._o_TxTIsNotComplexCode._a_P_isNot0Digit = false;
            this._o_TxTIsNotComplexCode._a_P_isNullTxt = false;
            this._o_TxTIsNotComplexCode._a_P_isPassCtrl = false;
            this._o_TxTIsNotComplexCode._a_P_isTitleTxt = false;
            this._o_TxTIsNotComplexCode._a_p_lblvalue = false;
            this._o_TxTIsNotComplexCode._a_p_MaxLength = 1;
            this._o_TxTIsNotComplexCode._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsNotComplexCode._a_P_ValueTitleTxT = "";
            this._o_TxTIsNotComplexCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsNotComplexCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTIsNotComplexCode.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTIsNotComplexCode.Location = new System.Drawing.Point(14, 263);
            this._o_TxTIsNotComplexCode.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTIsNotComplexCode.Mask = "0";
            this._o_TxTIsNotComplexCode.Name = "_o_TxTIsNotComplexCode";
            this._o_TxTIsNotComplexCode.PromptChar = ' ';
            this._o_TxTIsNotComplexCode.RightToLeft = RightToLeft.Yes;
            this._o_TxTIsNotComplexCode.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsNotComplexCode.TabIndex = 213;
            this._o_TxTIsNotComplexCode.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsQuestionMande
            // 
            this._o_TxTIsQuestionMande._a_p_float = 0;
            this._o_TxTIsQuestionMande._a_p_int = 0;
            this._o_TxTIsQuestionMande._a_P_isDateMiladi = false;
            this._o_TxTIsQuestionMande._a_P_isEnterNextTab = true;
            this._o_TxTIsQuestionMande._a_P_isNot0Digit = false;
            this._o_TxTIsQuestionMande._a_P_isNullTxt = false;
            this._o_TxTIsQuestionMande._a_P_isPassCtrl = false;
            this._o_TxTIsQuestionMande._a_P_isTitleTxt = false;
            this._o_TxTIsQuestionMande._a_p_lblvalue = false;
            this._o_TxTIsQuestionMande._a_p_MaxLength = 1;
            this._o_TxTIsQuestionMande._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsQuestionMande._a_P_ValueTitleTxT = "";
            this._o_TxTIsQuestionMande.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsQuestionMande.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTIsQuestionMande.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTIsQuestionMande.Location = new System.Drawing.Point(14, 188);
            this._o_TxTIsQuestionMande.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTIsQuestionMande.Mask = "00000000000000000000000000000000000000000000000000000000000000000000000000000000";
            this._o_TxTIsQuestionMande.Name = "_o_TxTIsQuestionMande";
            this._o_TxTIsQuestionMande.PromptChar = ' ';
            this._o_TxTIsQuestionMande.RightToLeft = RightToLeft.Yes;
            this._o_TxTIsQuestionMande.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsQuestionMande.TabIndex = 212;
            this._o_TxTIsQuestionMande.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTIsNotDirkardFactorPrn
            // 
            this._o_TxTIsNotDirkardFactorPrn._a_p_float = 0;
            this._o_TxTIsNotDirkardFactorPrn._a_p_int = 0;
            this._o_TxTIsNotDirkardFactorPrn._a_P_isDateMiladi = false;
            this._o_TxTIsNotDirkardFactorPrn._a_P_isEnterNextTab = true;
            this._o_TxTIsNotDirkardFactorPrn._a_P_isNot0Digit = false;
            this._o_TxTIsNotDirkardFactorPrn._a_P_isNullTxt = false;
            this._o_TxTIsNotDirkardFactorPrn._a_P_isPassCtrl = false;
            this._o_TxTIsNotDirkardFactorPrn._a_P_isTitleTxt = false;
            this._o_TxTIsNotDirkardFactorPrn._a_p_lblvalue = false;
            this._o_TxTIsNotDirkardFactorPrn._a_p_MaxLength = 1;
            this._o_TxTIsNotDirkardFactorPrn._a_p_StateTxt = "عددصحیح";
            this._o_TxTIsNotDirkardFactorPrn._a_P_ValueTitleTxT = "";
            this._o_TxTIsNotDirkardFactorPrn.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTIsNotDirkardFactorPrn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 178);
            this._o_TxTIsNotDirkardFactorPrn.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTIsNotDirkardFactorPrn.Location = new System.Drawing.Point(14, 114);
            this._o_TxTIsNotDirkardFactorPrn.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTIsNotDirkardFactorPrn.Mask = "0";
            this._o_TxTIsNotDirkardFactorPrn.Name = "_o_TxTIsNotDirkardFactorPrn";
            this._o_TxTIsNotDirkardFactorPrn.PromptChar = ' ';
            this._o_TxTIsNotDirkardFactorPrn.RightToLeft = RightToLeft.Yes;
            this._o_TxTIsNotDirkardFactorPrn.Size = new System.Drawing.Size(66, 32);
            this._o_TxTIsNotDirkardFactorPrn.TabIndex = 211;
            this._o_TxTIsNotDirkardFactorPrn.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl90
            // 
            this._a_C_AriaLbl90.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl90.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl90.Location = new System.Drawing.Point(90, 702);
            this._a_C_AriaLbl90.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl90.Name = "_a_C_AriaLbl90";
            this._a_C_AriaLbl90.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl90.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl90.TabIndex = 210;
            this._a_C_AriaLbl90.Text = "سامانه پیامکی باشد";
            this._a_C_AriaLbl90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl91
            // 
            this._a_C_AriaLbl91.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl91.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl91.Location = new System.Drawing.Point(90, 634);
            this._a_C_AriaLbl91.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl91.Name = "_a_C_AriaLbl91";
            this._a_C_AriaLbl91.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl91.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl91.TabIndex = 209;
            this._a_C_AriaLbl91.Text = "RFID بعد چاپ نباشد؟";
            this._a_C_AriaLbl91.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl92
            // 
            this._a_C_AriaLbl92.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl92.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl92.Location = new System.Drawing.Point(90, 560);
            this._a_C_AriaLbl92.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl92.Name = "_a_C_AriaLbl92";
            this._a_C_AriaLbl92.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl92.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl92.TabIndex = 208;
            this._a_C_AriaLbl92.Text = "ثبت شماره سند در بارکد :";
            this._a_C_AriaLbl92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl93
            // 
            this._a_C_AriaLbl93.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl93.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl93.Location = new System.Drawing.Point(90, 483);
            this._a_C_AriaLbl93.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl93.Name = "_a_C_AriaLbl93";
            this._a_C_AriaLbl93.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl93.Size = new System.Drawing.Size(128, 46);
            this._a_C_AriaLbl93.TabIndex = 207;
            this._a_C_AriaLbl93.Text = "RFID نیست :";
            this._a_C_AriaLbl93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl94
            // 
            this._a_C_AriaLbl94.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._a_C_AriaLbl94.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 178);
            this._a_C_AriaLbl94.Location = new System.Drawing.Point(90, 405);
            this._a_C_AriaLbl94.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl94.Name = "_a_C_AriaLbl94";
            this._a_C_AriaLbl94.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl94.Size = new System.Drawing.Size(128, 46);
        }
    }
}
