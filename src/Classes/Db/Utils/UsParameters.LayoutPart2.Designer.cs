using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Telbelio.Properties;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telbelio.Classes.Db.Utils
{
    public partial class UsParameters : UserControl
    {
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UsParameters));
            // 
            // _a_C_AriaLbl191
            // 
            this._a_C_AriaLbl191.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl191.Location = new Point(315, 23);
            this._a_C_AriaLbl191.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl191.Name = "_a_C_AriaLbl191";
            this._a_C_AriaLbl191.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl191.Size = new Size(128, 46);
            this._a_C_AriaLbl191.TabIndex = 55;
            this._a_C_AriaLbl191.Text = "مارک 2 :";
            this._a_C_AriaLbl191.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_TxTTokenGet
            // 
            this._o_TxTTokenGet._a_p_float = 0;
            this._o_TxTTokenGet._a_p_int = 0;
            this._o_TxTTokenGet._a_P_isDateMiladi = false;
            this._o_TxTTokenGet._a_P_isEnterNextTab = true;
            this._o_TxTTokenGet._a_P_isNot0Digit = false;
            this._o_TxTTokenGet._a_P_isNullTxt = false;
            this._o_TxTTokenGet._a_P_isPassCtrl = false;
            this._o_TxTTokenGet._a_P_isTitleTxt = false;
            this._o_TxTTokenGet._a_p_lblvalue = false;
            this._o_TxTTokenGet._a_p_MaxLength = 15;
            this._o_TxTTokenGet._a_p_StateTxt = "عددصحیح";
            this._o_TxTTokenGet._a_P_ValueTitleTxT = "";
            this._o_TxTTokenGet.BackColor = SystemColors.Window;
            this._o_TxTTokenGet.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTokenGet.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTokenGet.Location = new Point(315, 557);
            this._o_TxTTokenGet.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTTokenGet.Mask = "000000000000000";
            this._o_TxTTokenGet.Name = "_o_TxTTokenGet";
            this._o_TxTTokenGet.PromptChar = ' ';
            this._o_TxTTokenGet.ReadOnly = true;
            this._o_TxTTokenGet.RightToLeft = RightToLeft.Yes;
            this._o_TxTTokenGet.Size = new Size(127, 32);
            this._o_TxTTokenGet.TabIndex = 16;
            this._o_TxTTokenGet.KeyDown += new KeyEventHandler(this._o_TxTTokenGet_KeyDown);
            // 
            // _o_btnDateMobile
            // 
            this._o_btnDateMobile.BackColor = Color.MediumVioletRed;
            this._o_btnDateMobile.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDateMobile.ForeColor = SystemColors.ControlLight;
            this._o_btnDateMobile.Location = new Point(9, 554);
            this._o_btnDateMobile.Margin = new Padding(4, 5, 4, 5);
            this._o_btnDateMobile.Name = "_o_btnDateMobile";
            this._o_btnDateMobile.Size = new Size(50, 46);
            this._o_btnDateMobile.TabIndex = 18;
            this._o_btnDateMobile.UseVisualStyleBackColor = false;
            this._o_btnDateMobile.Click += new EventHandler(this._o_btnDateMobile_Click);
            // 
            // _o_TxTTokenMobile
            // 
            this._o_TxTTokenMobile._a_p_float = 0;
            this._o_TxTTokenMobile._a_p_int = 0;
            this._o_TxTTokenMobile._a_P_isDateMiladi = false;
            this._o_TxTTokenMobile._a_P_isEnterNextTab = true;
            this._o_TxTTokenMobile._a_P_isNot0Digit = false;
            this._o_TxTTokenMobile._a_P_isNullTxt = false;
            this._o_TxTTokenMobile._a_P_isPassCtrl = false;
            this._o_TxTTokenMobile._a_P_isTitleTxt = false;
            this._o_TxTTokenMobile._a_p_lblvalue = false;
            this._o_TxTTokenMobile._a_p_MaxLength = 15;
            this._o_TxTTokenMobile._a_p_StateTxt = "عددصحیح";
            this._o_TxTTokenMobile._a_P_ValueTitleTxT = "";
            this._o_TxTTokenMobile.BackColor = SystemColors.Window;
            this._o_TxTTokenMobile.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTokenMobile.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTokenMobile.Location = new Point(68, 557);
            this._o_TxTTokenMobile.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTTokenMobile.Mask = "00000000000";
            this._o_TxTTokenMobile.Name = "_o_TxTTokenMobile";
            this._o_TxTTokenMobile.PasswordChar = '*';
            this._o_TxTTokenMobile.PromptChar = ' ';
            this._o_TxTTokenMobile.RightToLeft = RightToLeft.Yes;
            this._o_TxTTokenMobile.Size = new Size(218, 32);
            this._o_TxTTokenMobile.TabIndex = 17;
            // 
            // _o_TxTDateMobile
            // 
            this._o_TxTDateMobile._a_p_float = 0;
            this._o_TxTDateMobile._a_p_int = 0;
            this._o_TxTDateMobile._a_P_isDateMiladi = false;
            this._o_TxTDateMobile._a_P_isEnterNextTab = true;
            this._o_TxTDateMobile._a_P_isNot0Digit = false;
            this._o_TxTDateMobile._a_P_isNullTxt = false;
            this._o_TxTDateMobile._a_P_isPassCtrl = false;
            this._o_TxTDateMobile._a_P_isTitleTxt = false;
            this._o_TxTDateMobile._a_p_lblvalue = false;
            this._o_TxTDateMobile._a_p_MaxLength = 10;
            this._o_TxTDateMobile._a_p_StateTxt = "تاریخ";
            this._o_TxTDateMobile._a_P_ValueTitleTxT = "";
            this._o_TxTDateMobile.BackColor = SystemColors.Window;
            this._o_TxTDateMobile.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDateMobile.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDateMobile.Location = new Point(453, 557);
            this._o_TxTDateMobile.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDateMobile.Mask = "0000/00/00";
            this._o_TxTDateMobile.Name = "_o_TxTDateMobile";
            this._o_TxTDateMobile.PromptChar = ' ';
            this._o_TxTDateMobile.RightToLeft = RightToLeft.No;
            this._o_TxTDateMobile.Size = new Size(516, 32);
            this._o_TxTDateMobile.TabIndex = 15;
            this._o_TxTDateMobile.TextAlign = HorizontalAlignment.Center;
            this._o_TxTDateMobile.KeyDown += new KeyEventHandler(this._o_TxTDateMobile_KeyDown);
            // 
            // _a_C_AriaLbl190
            // 
            this._a_C_AriaLbl190.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl190.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl190.Location = new Point(1004, 554);
            this._a_C_AriaLbl190.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl190.Name = "_a_C_AriaLbl190";
            this._a_C_AriaLbl190.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl190.Size = new Size(128, 46);
            this._a_C_AriaLbl190.TabIndex = 54;
            this._a_C_AriaLbl190.Text = "Apps :";
            this._a_C_AriaLbl190.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_TxTTokenTel
            // 
            this._o_TxTTokenTel._a_p_float = 0;
            this._o_TxTTokenTel._a_p_int = 0;
            this._o_TxTTokenTel._a_P_isDateMiladi = false;
            this._o_TxTTokenTel._a_P_isEnterNextTab = true;
            this._o_TxTTokenTel._a_P_isNot0Digit = false;
            this._o_TxTTokenTel._a_P_isNullTxt = false;
            this._o_TxTTokenTel._a_P_isPassCtrl = false;
            this._o_TxTTokenTel._a_P_isTitleTxt = false;
            this._o_TxTTokenTel._a_p_lblvalue = false;
            this._o_TxTTokenTel._a_p_MaxLength = 15;
            this._o_TxTTokenTel._a_p_StateTxt = "بیحالت";
            this._o_TxTTokenTel._a_P_ValueTitleTxT = "";
            this._o_TxTTokenTel.BackColor = SystemColors.Window;
            this._o_TxTTokenTel.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTokenTel.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTokenTel.Location = new Point(68, 723);
            this._o_TxTTokenTel.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTTokenTel.Name = "_o_TxTTokenTel";
            this._o_TxTTokenTel.RightToLeft = RightToLeft.Yes;
            this._o_TxTTokenTel.Size = new Size(374, 32);
            this._o_TxTTokenTel.TabIndex = 24;
            // 
            // _o_btnToken
            // 
            this._o_btnToken.BackColor = Color.MediumVioletRed;
            this._o_btnToken.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnToken.ForeColor = SystemColors.ControlLight;
            this._o_btnToken.Location = new Point(9, 718);
            this._o_btnToken.Margin = new Padding(4, 5, 4, 5);
            this._o_btnToken.Name = "_o_btnToken";
            this._o_btnToken.Size = new Size(50, 46);
            this._o_btnToken.TabIndex = 25;
            this._o_btnToken.UseVisualStyleBackColor = false;
            this._o_btnToken.Click += new EventHandler(this._o_btnToken_Click);
            // 
            // _a_C_AriaLbl189
            // 
            this._a_C_AriaLbl189.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl189.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl189.Location = new Point(1004, 720);
            this._a_C_AriaLbl189.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl189.Name = "_a_C_AriaLbl189";
            this._a_C_AriaLbl189.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl189.Size = new Size(128, 46);
            this._a_C_AriaLbl189.TabIndex = 45;
            this._a_C_AriaLbl189.Text = "کلید ارتباط :";
            this._a_C_AriaLbl189.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_TxTTokenCode
            // 
            this._o_TxTTokenCode._a_p_float = 0;
            this._o_TxTTokenCode._a_p_int = 0;
            this._o_TxTTokenCode._a_P_isDateMiladi = false;
            this._o_TxTTokenCode._a_P_isEnterNextTab = false;
            this._o_TxTTokenCode._a_P_isNot0Digit = false;
            this._o_TxTTokenCode._a_P_isNullTxt = false;
            this._o_TxTTokenCode._a_P_isPassCtrl = false;
            this._o_TxTTokenCode._a_P_isTitleTxt = false;
            this._o_TxTTokenCode._a_p_lblvalue = false;
            this._o_TxTTokenCode._a_p_MaxLength = 200;
            this._o_TxTTokenCode._a_p_StateTxt = "بیحالت";
            this._o_TxTTokenCode._a_P_ValueTitleTxT = "";
            this._o_TxTTokenCode.BackColor = SystemColors.WindowFrame;
            this._o_TxTTokenCode.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTokenCode.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTokenCode.Location = new Point(453, 725);
            this._o_TxTTokenCode.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTTokenCode.Mask = resources.GetString("_o_TxTTokenCode.Mask");
            this._o_TxTTokenCode.Name = "_o_TxTTokenCode";
            this._o_TxTTokenCode.PromptChar = ' ';
            this._o_TxTTokenCode.RightToLeft = RightToLeft.Yes;
            this._o_TxTTokenCode.Size = new Size(516, 32);
            this._o_TxTTokenCode.TabIndex = 23;
            // 
            // _o_Btn_sms_reserv
            // 
            this._o_Btn_sms_reserv.BackColor = Color.MediumVioletRed;
            this._o_Btn_sms_reserv.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_Btn_sms_reserv.ForeColor = SystemColors.ControlLight;
            this._o_Btn_sms_reserv.Location = new Point(9, 671);
            this._o_Btn_sms_reserv.Margin = new Padding(4, 5, 4, 5);
            this._o_Btn_sms_reserv.Name = "_o_Btn_sms_reserv";
            this._o_Btn_sms_reserv.Size = new Size(50, 46);
            this._o_Btn_sms_reserv.TabIndex = 22;
            this._o_Btn_sms_reserv.UseVisualStyleBackColor = false;
            this._o_Btn_sms_reserv.Click += new EventHandler(this._o_Btn_sms_reserv_Click);
            // 
            // _a_C_AriaLbl9
            // 
            this._a_C_AriaLbl9.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl9.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl9.Location = new Point(1004, 669);
            this._a_C_AriaLbl9.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl9.Name = "_a_C_AriaLbl9";
            this._a_C_AriaLbl9.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl9.Size = new Size(128, 46);
            this._a_C_AriaLbl9.TabIndex = 42;
            this._a_C_AriaLbl9.Text = "کلید ادقام :";
            this._a_C_AriaLbl9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_TxTTokenAppendSanad
            // 
            this._o_TxTTokenAppendSanad._a_p_float = 0;
            this._o_TxTTokenAppendSanad._a_p_int = 0;
            this._o_TxTTokenAppendSanad._a_P_isDateMiladi = false;
            this._o_TxTTokenAppendSanad._a_P_isEnterNextTab = true;
            this._o_TxTTokenAppendSanad._a_P_isNot0Digit = false;
            this._o_TxTTokenAppendSanad._a_P_isNullTxt = false;
            this._o_TxTTokenAppendSanad._a_P_isPassCtrl = false;
            this._o_TxTTokenAppendSanad._a_P_isTitleTxt = false;
            this._o_TxTTokenAppendSanad._a_p_lblvalue = false;
            this._o_TxTTokenAppendSanad._a_p_MaxLength = 15;
            this._o_TxTTokenAppendSanad._a_p_StateTxt = "عددصحیح";
            this._o_TxTTokenAppendSanad._a_P_ValueTitleTxT = "";
            this._o_TxTTokenAppendSanad.BackColor = SystemColors.WindowFrame;
            this._o_TxTTokenAppendSanad.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTokenAppendSanad.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTokenAppendSanad.Location = new Point(68, 674);
            this._o_TxTTokenAppendSanad.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTTokenAppendSanad.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTokenAppendSanad.Name = "_o_TxTTokenAppendSanad";
            this._o_TxTTokenAppendSanad.PasswordChar = '*';
            this._o_TxTTokenAppendSanad.PromptChar = ' ';
            this._o_TxTTokenAppendSanad.RightToLeft = RightToLeft.Yes;
            this._o_TxTTokenAppendSanad.Size = new Size(901, 32);
            this._o_TxTTokenAppendSanad.TabIndex = 21;
            this._o_TxTTokenAppendSanad.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Orange;
            this.button1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.button1.ForeColor = SystemColors.ControlLight;
            this.button1.Location = new Point(9, 615);
            this.button1.Margin = new Padding(4, 5, 4, 5);
            this.button1.Name = "button1";
            this.button1.Size = new Size(50, 46);
            this.button1.TabIndex = 20;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // _a_C_AriaLbl8
            // 
            this._a_C_AriaLbl8.BackColor = Color.Orange;
            this._a_C_AriaLbl8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl8.Location = new Point(1004, 618);
            this._a_C_AriaLbl8.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl8.Name = "_a_C_AriaLbl8";
            this._a_C_AriaLbl8.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl8.Size = new Size(128, 46);
            this._a_C_AriaLbl8.TabIndex = 31;
            this._a_C_AriaLbl8.Text = "SNo:";
            this._a_C_AriaLbl8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_TxTOP
            // 
            this._o_TxTOP._a_p_float = 0;
            this._o_TxTOP._a_p_int = 0;
            this._o_TxTOP._a_P_isDateMiladi = false;
            this._o_TxTOP._a_P_isEnterNextTab = true;
            this._o_TxTOP._a_P_isNot0Digit = false;
            this._o_TxTOP._a_P_isNullTxt = false;
            this._o_TxTOP._a_P_isPassCtrl = false;
            this._o_TxTOP._a_P_isTitleTxt = false;
            this._o_TxTOP._a_p_lblvalue = false;
            this._o_TxTOP._a_p_MaxLength = 100;
            this._o_TxTOP._a_p_StateTxt = "عددصحیح";
            this._o_TxTOP._a_P_ValueTitleTxT = "";
            this._o_TxTOP.BackColor = Color.Orange;
            this._o_TxTOP.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOP.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTOP.Location = new Point(68, 623);
            this._o_TxTOP.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTOP.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOP.Name = "_o_TxTOP";
            this._o_TxTOP.PromptChar = ' ';
            this._o_TxTOP.RightToLeft = RightToLeft.Yes;
            this._o_TxTOP.Size = new Size(901, 32);
            this._o_TxTOP.TabIndex = 19;
            this._o_TxTOP.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtAddress
            // 
            this._o_txtAddress._a_p_float = 0;
            this._o_txtAddress._a_p_int = 0;
            this._o_txtAddress._a_P_isDateMiladi = false;
            this._o_txtAddress._a_P_isEnterNextTab = true;
            this._o_txtAddress._a_P_isNot0Digit = false;
            this._o_txtAddress._a_P_isNullTxt = false;
            this._o_txtAddress._a_P_isPassCtrl = false;
            this._o_txtAddress._a_P_isTitleTxt = false;
            this._o_txtAddress._a_p_lblvalue = false;
            this._o_txtAddress._a_p_MaxLength = 80;
            this._o_txtAddress._a_p_StateTxt = "بیحالت";
            this._o_txtAddress._a_P_ValueTitleTxT = "";
            this._o_txtAddress.BackColor = SystemColors.Window;
            this._o_txtAddress.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtAddress.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtAddress.Location = new Point(9, 186);
            this._o_txtAddress.Margin = new Padding(4, 5, 4, 5);
            this._o_txtAddress.Name = "_o_txtAddress";
            this._o_txtAddress.RightToLeft = RightToLeft.Yes;
            this._o_txtAddress.Size = new Size(960, 32);
            this._o_txtAddress.TabIndex = 6;
            this._o_txtAddress.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl7
            // 
            this._a_C_AriaLbl7.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl7.Location = new Point(1004, 183);
            this._a_C_AriaLbl7.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl7.Name = "_a_C_AriaLbl7";
            this._a_C_AriaLbl7.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl7.Size = new Size(128, 46);
            this._a_C_AriaLbl7.TabIndex = 29;
            this._a_C_AriaLbl7.Text = "آدرس :";
            this._a_C_AriaLbl7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_txtTar
            // 
            this._o_txtTar._a_p_float = 0;
            this._o_txtTar._a_p_int = 0;
            this._o_txtTar._a_P_isDateMiladi = false;
            this._o_txtTar._a_P_isEnterNextTab = true;
            this._o_txtTar._a_P_isNot0Digit = false;
            this._o_txtTar._a_P_isNullTxt = false;
            this._o_txtTar._a_P_isPassCtrl = false;
            this._o_txtTar._a_P_isTitleTxt = false;
            this._o_txtTar._a_p_lblvalue = false;
            this._o_txtTar._a_p_MaxLength = 10;
            this._o_txtTar._a_p_StateTxt = "تاریخ";
            this._o_txtTar._a_P_ValueTitleTxT = "";
            this._o_txtTar.BackColor = SystemColors.Window;
            this._o_txtTar.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtTar.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtTar.Location = new Point(68, 503);
            this._o_txtTar.Margin = new Padding(4, 5, 4, 5);
            this._o_txtTar.Mask = "0000/00/00";
            this._o_txtTar.Name = "_o_txtTar";
            this._o_txtTar.PromptChar = ' ';
            this._o_txtTar.RightToLeft = RightToLeft.No;
            this._o_txtTar.Size = new Size(218, 32);
            this._o_txtTar.TabIndex = 14;
            this._o_txtTar.TextAlign = HorizontalAlignment.Center;
            this._o_txtTar.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtSerial
            // 
            this._o_txtSerial._a_p_float = 0;
            this._o_txtSerial._a_p_int = 0;
            this._o_txtSerial._a_P_isDateMiladi = false;
            this._o_txtSerial._a_P_isEnterNextTab = true;
            this._o_txtSerial._a_P_isNot0Digit = false;
            this._o_txtSerial._a_P_isNullTxt = false;
            this._o_txtSerial._a_P_isPassCtrl = false;
            this._o_txtSerial._a_P_isTitleTxt = false;
            this._o_txtSerial._a_p_lblvalue = false;
            this._o_txtSerial._a_p_MaxLength = 15;
            this._o_txtSerial._a_p_StateTxt = "عددصحیح";
            this._o_txtSerial._a_P_ValueTitleTxT = "";
            this._o_txtSerial.BackColor = SystemColors.Window;
            this._o_txtSerial.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtSerial.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtSerial.Location = new Point(453, 503);
            this._o_txtSerial.Margin = new Padding(4, 5, 4, 5);
            this._o_txtSerial.Mask = "000000000000000";
            this._o_txtSerial.Name = "_o_txtSerial";
            this._o_txtSerial.PromptChar = ' ';
            this._o_txtSerial.RightToLeft = RightToLeft.Yes;
            this._o_txtSerial.Size = new Size(516, 32);
            this._o_txtSerial.TabIndex = 13;
            this._o_txtSerial.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtTel3
            // 
            this._o_txtTel3._a_p_float = 0;
            this._o_txtTel3._a_p_int = 0;
            this._o_txtTel3._a_P_isDateMiladi = false;
            this._o_txtTel3._a_P_isEnterNextTab = true;
            this._o_txtTel3._a_P_isNot0Digit = false;
            this._o_txtTel3._a_P_isNullTxt = false;
            this._o_txtTel3._a_P_isPassCtrl = false;
            this._o_txtTel3._a_P_isTitleTxt = false;
            this._o_txtTel3._a_p_lblvalue = false;
            this._o_txtTel3._a_p_MaxLength = 15;
            this._o_txtTel3._a_p_StateTxt = "بیحالت";
            this._o_txtTel3._a_P_ValueTitleTxT = "";
            this._o_txtTel3.BackColor = SystemColors.Window;
            this._o_txtTel3.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtTel3.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtTel3.Location = new Point(9, 449);
            this._o_txtTel3.Margin = new Padding(4, 5, 4, 5);
            this._o_txtTel3.Name = "_o_txtTel3";
            this._o_txtTel3.RightToLeft = RightToLeft.Yes;
            this._o_txtTel3.Size = new Size(960, 32);
            this._o_txtTel3.TabIndex = 12;
            this._o_txtTel3.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtTel2
            // 
            this._o_txtTel2._a_p_float = 0;
            this._o_txtTel2._a_p_int = 0;
            this._o_txtTel2._a_P_isDateMiladi = false;
            this._o_txtTel2._a_P_isEnterNextTab = true;
            this._o_txtTel2._a_P_isNot0Digit = false;
            this._o_txtTel2._a_P_isNullTxt = false;
            this._o_txtTel2._a_P_isPassCtrl = false;
            this._o_txtTel2._a_P_isTitleTxt = false;
            this._o_txtTel2._a_p_lblvalue = false;
            this._o_txtTel2._a_p_MaxLength = 15;
            this._o_txtTel2._a_p_StateTxt = "بیحالت";
            this._o_txtTel2._a_P_ValueTitleTxT = "";
            this._o_txtTel2.BackColor = SystemColors.Window;
            this._o_txtTel2.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtTel2.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtTel2.Location = new Point(9, 395);
            this._o_txtTel2.Margin = new Padding(4, 5, 4, 5);
            this._o_txtTel2.Name = "_o_txtTel2";
            this._o_txtTel2.RightToLeft = RightToLeft.Yes;
            this._o_txtTel2.Size = new Size(958, 32);
            this._o_txtTel2.TabIndex = 11;
            this._o_txtTel2.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtTel1
            // 
            this._o_txtTel1._a_p_float = 0;
            this._o_txtTel1._a_p_int = 0;
            this._o_txtTel1._a_P_isDateMiladi = false;
            this._o_txtTel1._a_P_isEnterNextTab = true;
            this._o_txtTel1._a_P_isNot0Digit = false;
            this._o_txtTel1._a_P_isNullTxt = false;
            this._o_txtTel1._a_P_isPassCtrl = false;
            this._o_txtTel1._a_P_isTitleTxt = false;
            this._o_txtTel1._a_p_lblvalue = false;
            this._o_txtTel1._a_p_MaxLength = 15;
            this._o_txtTel1._a_p_StateTxt = "بیحالت";
            this._o_txtTel1._a_P_ValueTitleTxT = "";
            this._o_txtTel1.BackColor = SystemColors.Window;
            this._o_txtTel1.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtTel1.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtTel1.Location = new Point(9, 343);
            this._o_txtTel1.Margin = new Padding(4, 5, 4, 5);
            this._o_txtTel1.Name = "_o_txtTel1";
            this._o_txtTel1.RightToLeft = RightToLeft.Yes;
            this._o_txtTel1.Size = new Size(960, 32);
            this._o_txtTel1.TabIndex = 10;
            this._o_txtTel1.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtMoasese
            // 
            this._o_txtMoasese._a_p_float = 0;
            this._o_txtMoasese._a_p_int = 0;
            this._o_txtMoasese._a_P_isDateMiladi = false;
            this._o_txtMoasese._a_P_isEnterNextTab = true;
            this._o_txtMoasese._a_P_isNot0Digit = false;
            this._o_txtMoasese._a_P_isNullTxt = false;
            this._o_txtMoasese._a_P_isPassCtrl = false;
            this._o_txtMoasese._a_P_isTitleTxt = false;
            this._o_txtMoasese._a_p_lblvalue = false;
            this._o_txtMoasese._a_p_MaxLength = 80;
            this._o_txtMoasese._a_p_StateTxt = "بیحالت";
            this._o_txtMoasese._a_P_ValueTitleTxT = "";
            this._o_txtMoasese.BackColor = SystemColors.Window;
            this._o_txtMoasese.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtMoasese.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtMoasese.Location = new Point(9, 78);
            this._o_txtMoasese.Margin = new Padding(4, 5, 4, 5);
            this._o_txtMoasese.Name = "_o_txtMoasese";
            this._o_txtMoasese.RightToLeft = RightToLeft.Yes;
            this._o_txtMoasese.Size = new Size(960, 32);
            this._o_txtMoasese.TabIndex = 2;
            this._o_txtMoasese.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl6
            // 
            this._a_C_AriaLbl6.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl6.Location = new Point(315, 500);
            this._a_C_AriaLbl6.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl6.Name = "_a_C_AriaLbl6";
            this._a_C_AriaLbl6.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl6.Size = new Size(128, 46);
            this._a_C_AriaLbl6.TabIndex = 27;
            this._a_C_AriaLbl6.Text = "تاریخ نصب :";
            this._a_C_AriaLbl6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl5
            // 
            this._a_C_AriaLbl5.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl5.Location = new Point(1004, 500);
            this._a_C_AriaLbl5.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl5.Name = "_a_C_AriaLbl5";
            this._a_C_AriaLbl5.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl5.Size = new Size(128, 46);
            this._a_C_AriaLbl5.TabIndex = 26;
            this._a_C_AriaLbl5.Text = "سریال نصب :";
            this._a_C_AriaLbl5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl4
            // 
            this._a_C_AriaLbl4.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl4.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl4.Location = new Point(1004, 446);
            this._a_C_AriaLbl4.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl4.Name = "_a_C_AriaLbl4";
            this._a_C_AriaLbl4.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl4.Size = new Size(128, 46);
            this._a_C_AriaLbl4.TabIndex = 25;
            this._a_C_AriaLbl4.Text = "تلفن 3 :";
            this._a_C_AriaLbl4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl3
            // 
            this._a_C_AriaLbl3.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl3.Location = new Point(1004, 392);
            this._a_C_AriaLbl3.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl3.Name = "_a_C_AriaLbl3";
            this._a_C_AriaLbl3.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl3.Size = new Size(128, 46);
            this._a_C_AriaLbl3.TabIndex = 24;
            this._a_C_AriaLbl3.Text = "تلفن 2 :";
            this._a_C_AriaLbl3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl2
            // 
            this._a_C_AriaLbl2.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl2.Location = new Point(1004, 340);
            this._a_C_AriaLbl2.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl2.Name = "_a_C_AriaLbl2";
            this._a_C_AriaLbl2.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl2.Size = new Size(128, 46);
            this._a_C_AriaLbl2.TabIndex = 23;
            this._a_C_AriaLbl2.Text = "تلفن 1 :";
            this._a_C_AriaLbl2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl1
            // 
            this._a_C_AriaLbl1.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl1.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl1.Location = new Point(1004, 78);
            this._a_C_AriaLbl1.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl1.Name = "_a_C_AriaLbl1";
            this._a_C_AriaLbl1.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl1.Size = new Size(128, 46);
            this._a_C_AriaLbl1.TabIndex = 22;
            this._a_C_AriaLbl1.Text = "نام موسسه \r\n( رسمی ) :";
            this._a_C_AriaLbl1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_lblNum
            // 
            this._o_lblNum.BackColor = SystemColors.ActiveBorder;
            this._o_lblNum.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblNum.Location = new Point(1004, 26);
            this._o_lblNum.Margin = new Padding(4, 0, 4, 0);
            this._o_lblNum.Name = "_o_lblNum";
            this._o_lblNum.RightToLeft = RightToLeft.Yes;
            this._o_lblNum.Size = new Size(128, 46);
            this._o_lblNum.TabIndex = 2;
            this._o_lblNum.Text = "مارک :";
            this._o_lblNum.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _o_txtMark
            // 
            this._o_txtMark._a_p_float = 0;
            this._o_txtMark._a_p_int = 0;
            this._o_txtMark._a_P_isDateMiladi = false;
            this._o_txtMark._a_P_isEnterNextTab = true;
            this._o_txtMark._a_P_isNot0Digit = false;
            this._o_txtMark._a_P_isNullTxt = false;
            this._o_txtMark._a_P_isPassCtrl = false;
            this._o_txtMark._a_P_isTitleTxt = false;
            this._o_txtMark._a_p_lblvalue = false;
            this._o_txtMark._a_p_MaxLength = 80;
            this._o_txtMark._a_p_StateTxt = "بیحالت";
            this._o_txtMark._a_P_ValueTitleTxT = "";
            this._o_txtMark.BackColor = SystemColors.Window;
            this._o_txtMark.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtMark.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtMark.Location = new Point(453, 26);
            this._o_txtMark.Margin = new Padding(4, 5, 4, 5);
            this._o_txtMark.Name = "_o_txtMark";
            this._o_txtMark.RightToLeft = RightToLeft.Yes;
            this._o_txtMark.Size = new Size(516, 32);
            this._o_txtMark.TabIndex = 0;
            this._o_txtMark.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this._o_TxTMatn);
            this.tabPage2.Controls.Add(this._o_TxTBkupAddress);
            this.tabPage2.Controls.Add(this._o_TxTCtrlMazane);
            this.tabPage2.Controls.Add(this._o_TxTAyarMabna);
            this.tabPage2.Controls.Add(this._o_TxTBankNo);
            this.tabPage2.Controls.Add(this._o_TxTFactorType);
            this.tabPage2.Controls.Add(this._o_TxTTarazzoo);
            this.tabPage2.Controls.Add(this._o_TxTJewCode);
            this.tabPage2.Controls.Add(this._o_txtCopyPrn);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl10);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl11);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl12);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl13);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl14);
            this.tabPage2.Controls.Add(this._o_lblFactorType);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl16);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl17);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl18);
            this.tabPage2.Controls.Add(this._a_C_AriaLbl19);
            this.tabPage2.Controls.Add(this._o_txtPcname);
            this.tabPage2.Location = new Point(4, 30);
            this.tabPage2.Margin = new Padding(4, 5, 4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(4, 5, 4, 5);
            this.tabPage2.Size = new Size(1158, 777);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "متن 1";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // _o_TxTMatn
            // 
            this._o_TxTMatn._a_p_float = 0;
            this._o_TxTMatn._a_p_int = 0;
            this._o_TxTMatn._a_P_isDateMiladi = false;
            this._o_TxTMatn._a_P_isEnterNextTab = true;
            this._o_TxTMatn._a_P_isNot0Digit = false;
            this._o_TxTMatn._a_P_isNullTxt = false;
            this._o_TxTMatn._a_P_isPassCtrl = false;
            this._o_TxTMatn._a_P_isTitleTxt = false;
            this._o_TxTMatn._a_p_lblvalue = false;
            this._o_TxTMatn._a_p_MaxLength = 80;
            this._o_TxTMatn._a_p_StateTxt = "بیحالت";
            this._o_TxTMatn._a_P_ValueTitleTxT = "";
            this._o_TxTMatn.BackColor = SystemColors.Window;
            this._o_TxTMatn.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMatn.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTMatn.Location = new Point(4, 709);
            this._o_TxTMatn.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTMatn.Name = "_o_TxTMatn";
            this._o_TxTMatn.RightToLeft = RightToLeft.Yes;
            this._o_TxTMatn.Size = new Size(970, 32);
            this._o_TxTMatn.TabIndex = 59;
            this._o_TxTMatn.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTBkupAddress
            // 
            this._o_TxTBkupAddress._a_p_float = 0;
            this._o_TxTBkupAddress._a_p_int = 0;
            this._o_TxTBkupAddress._a_P_isDateMiladi = false;
            this._o_TxTBkupAddress._a_P_isEnterNextTab = true;
            this._o_TxTBkupAddress._a_P_isNot0Digit = false;
            this._o_TxTBkupAddress._a_P_isNullTxt = false;
            this._o_TxTBkupAddress._a_P_isPassCtrl = false;
            this._o_TxTBkupAddress._a_P_isTitleTxt = false;
            this._o_TxTBkupAddress._a_p_lblvalue = false;
            this._o_TxTBkupAddress._a_p_MaxLength = 80;
            this._o_TxTBkupAddress._a_p_StateTxt = "بیحالت";
            this._o_TxTBkupAddress._a_P_ValueTitleTxT = "";
            this._o_TxTBkupAddress.BackColor = SystemColors.Window;
            this._o_TxTBkupAddress.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTBkupAddress.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTBkupAddress.Location = new Point(4, 638);
            this._o_TxTBkupAddress.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTBkupAddress.Name = "_o_TxTBkupAddress";
            this._o_TxTBkupAddress.RightToLeft = RightToLeft.Yes;
            this._o_TxTBkupAddress.Size = new Size(970, 32);
            this._o_TxTBkupAddress.TabIndex = 58;
            this._o_TxTBkupAddress.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTCtrlMazane
            // 
            this._o_TxTCtrlMazane._a_p_float = 0;
            this._o_TxTCtrlMazane._a_p_int = 0;
            this._o_TxTCtrlMazane._a_P_isDateMiladi = false;
            this._o_TxTCtrlMazane._a_P_isEnterNextTab = true;
            this._o_TxTCtrlMazane._a_P_isNot0Digit = false;
            this._o_TxTCtrlMazane._a_P_isNullTxt = false;
            this._o_TxTCtrlMazane._a_P_isPassCtrl = false;
            this._o_TxTCtrlMazane._a_P_isTitleTxt = false;
            this._o_TxTCtrlMazane._a_p_lblvalue = false;
            this._o_TxTCtrlMazane._a_p_MaxLength = 9;
            this._o_TxTCtrlMazane._a_p_StateTxt = "قیمت";
            this._o_TxTCtrlMazane._a_P_ValueTitleTxT = "";
            this._o_TxTCtrlMazane.BackColor = SystemColors.Window;
            this._o_TxTCtrlMazane.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCtrlMazane.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTCtrlMazane.Location = new Point(4, 565);
            this._o_TxTCtrlMazane.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTCtrlMazane.Mask = "CCCCCCCCC";
            this._o_TxTCtrlMazane.Name = "_o_TxTCtrlMazane";
            this._o_TxTCtrlMazane.PromptChar = ' ';
            this._o_TxTCtrlMazane.Size = new Size(970, 32);
            this._o_TxTCtrlMazane.TabIndex = 57;
            this._o_TxTCtrlMazane.Text = "0";
            this._o_TxTCtrlMazane.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTAyarMabna
            // 
            this._o_TxTAyarMabna._a_p_float = 1;
            this._o_TxTAyarMabna._a_p_int = 4;
            this._o_TxTAyarMabna._a_P_isDateMiladi = false;
            this._o_TxTAyarMabna._a_P_isEnterNextTab = true;
            this._o_TxTAyarMabna._a_P_isNot0Digit = false;
            this._o_TxTAyarMabna._a_P_isNullTxt = false;
            this._o_TxTAyarMabna._a_P_isPassCtrl = false;
            this._o_TxTAyarMabna._a_P_isTitleTxt = false;
            this._o_TxTAyarMabna._a_p_lblvalue = false;
            this._o_TxTAyarMabna._a_p_MaxLength = 6;
            this._o_TxTAyarMabna._a_p_StateTxt = "عدداعشاری";
            this._o_TxTAyarMabna._a_P_ValueTitleTxT = "";
            this._o_TxTAyarMabna.BackColor = SystemColors.Window;
            this._o_TxTAyarMabna.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTAyarMabna.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTAyarMabna.Location = new Point(4, 491);
            this._o_TxTAyarMabna.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTAyarMabna.Mask = "CCCCCC";
            this._o_TxTAyarMabna.Name = "_o_TxTAyarMabna";
            this._o_TxTAyarMabna.PromptChar = ' ';
            this._o_TxTAyarMabna.Size = new Size(970, 32);
            this._o_TxTAyarMabna.TabIndex = 56;
            this._o_TxTAyarMabna.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTBankNo
            // 
            this._o_TxTBankNo._a_p_float = 0;
            this._o_TxTBankNo._a_p_int = 0;
            this._o_TxTBankNo._a_P_isDateMiladi = false;
            this._o_TxTBankNo._a_P_isEnterNextTab = true;
            this._o_TxTBankNo._a_P_isNot0Digit = false;
            this._o_TxTBankNo._a_P_isNullTxt = false;
            this._o_TxTBankNo._a_P_isPassCtrl = false;
            this._o_TxTBankNo._a_P_isTitleTxt = false;
            this._o_TxTBankNo._a_p_lblvalue = false;
            this._o_TxTBankNo._a_p_MaxLength = 2;
            this._o_TxTBankNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTBankNo._a_P_ValueTitleTxT = "";
            this._o_TxTBankNo.BackColor = SystemColors.Window;
            this._o_TxTBankNo.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTBankNo.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTBankNo.Location = new Point(4, 412);
            this._o_TxTBankNo.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTBankNo.Mask = "00";
            this._o_TxTBankNo.Name = "_o_TxTBankNo";
            this._o_TxTBankNo.PromptChar = ' ';
            this._o_TxTBankNo.RightToLeft = RightToLeft.Yes;
            this._o_TxTBankNo.Size = new Size(970, 32);
            this._o_TxTBankNo.TabIndex = 55;
            this._o_TxTBankNo.Text = "0";
            this._o_TxTBankNo.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTFactorType
            // 
            this._o_TxTFactorType._a_p_float = 0;
            this._o_TxTFactorType._a_p_int = 0;
            this._o_TxTFactorType._a_P_isDateMiladi = false;
            this._o_TxTFactorType._a_P_isEnterNextTab = true;
            this._o_TxTFactorType._a_P_isNot0Digit = false;
            this._o_TxTFactorType._a_P_isNullTxt = false;
            this._o_TxTFactorType._a_P_isPassCtrl = false;
            this._o_TxTFactorType._a_P_isTitleTxt = false;
            this._o_TxTFactorType._a_p_lblvalue = false;
            this._o_TxTFactorType._a_p_MaxLength = 80;
            this._o_TxTFactorType._a_p_StateTxt = "بیحالت";
            this._o_TxTFactorType._a_P_ValueTitleTxT = "";
            this._o_TxTFactorType.BackColor = SystemColors.Window;
            this._o_TxTFactorType.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFactorType.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTFactorType.Location = new Point(4, 338);
            this._o_TxTFactorType.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTFactorType.Name = "_o_TxTFactorType";
            this._o_TxTFactorType.RightToLeft = RightToLeft.Yes;
            this._o_TxTFactorType.Size = new Size(970, 32);
            this._o_TxTFactorType.TabIndex = 54;
            this._o_TxTFactorType.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTTarazzoo
            // 
            this._o_TxTTarazzoo._a_p_float = 0;
            this._o_TxTTarazzoo._a_p_int = 0;
            this._o_TxTTarazzoo._a_P_isDateMiladi = false;
            this._o_TxTTarazzoo._a_P_isEnterNextTab = true;
            this._o_TxTTarazzoo._a_P_isNot0Digit = false;
            this._o_TxTTarazzoo._a_P_isNullTxt = false;
            this._o_TxTTarazzoo._a_P_isPassCtrl = false;
            this._o_TxTTarazzoo._a_P_isTitleTxt = false;
            this._o_TxTTarazzoo._a_p_lblvalue = false;
            this._o_TxTTarazzoo._a_p_MaxLength = 80;
            this._o_TxTTarazzoo._a_p_StateTxt = "بیحالت";
            this._o_TxTTarazzoo._a_P_ValueTitleTxT = "";
            this._o_TxTTarazzoo.BackColor = SystemColors.Window;
            this._o_TxTTarazzoo.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTarazzoo.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTTarazzoo.Location = new Point(4, 265);
            this._o_TxTTarazzoo.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTTarazzoo.Name = "_o_TxTTarazzoo";
            this._o_TxTTarazzoo.RightToLeft = RightToLeft.Yes;
            this._o_TxTTarazzoo.Size = new Size(970, 32);
            this._o_TxTTarazzoo.TabIndex = 53;
            this._o_TxTTarazzoo.Text = "VIBRA";
            this._o_TxTTarazzoo.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_TxTJewCode
            // 
            this._o_TxTJewCode._a_p_float = 0;
            this._o_TxTJewCode._a_p_int = 0;
            this._o_TxTJewCode._a_P_isDateMiladi = false;
            this._o_TxTJewCode._a_P_isEnterNextTab = true;
            this._o_TxTJewCode._a_P_isNot0Digit = false;
            this._o_TxTJewCode._a_P_isNullTxt = false;
            this._o_TxTJewCode._a_P_isPassCtrl = false;
            this._o_TxTJewCode._a_P_isTitleTxt = false;
            this._o_TxTJewCode._a_p_lblvalue = false;
            this._o_TxTJewCode._a_p_MaxLength = 5;
            this._o_TxTJewCode._a_p_StateTxt = "بیحالت";
            this._o_TxTJewCode._a_P_ValueTitleTxT = "";
            this._o_TxTJewCode.BackColor = SystemColors.Window;
            this._o_TxTJewCode.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJewCode.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTJewCode.Location = new Point(4, 192);
            this._o_TxTJewCode.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTJewCode.Mask = "CCCCC";
            this._o_TxTJewCode.Name = "_o_TxTJewCode";
            this._o_TxTJewCode.PromptChar = ' ';
            this._o_TxTJewCode.RightToLeft = RightToLeft.Yes;
            this._o_TxTJewCode.Size = new Size(970, 32);
            this._o_TxTJewCode.TabIndex = 52;
            this._o_TxTJewCode.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _o_txtCopyPrn
            // 
            this._o_txtCopyPrn._a_p_float = 0;
            this._o_txtCopyPrn._a_p_int = 0;
            this._o_txtCopyPrn._a_P_isDateMiladi = false;
            this._o_txtCopyPrn._a_P_isEnterNextTab = true;
            this._o_txtCopyPrn._a_P_isNot0Digit = false;
            this._o_txtCopyPrn._a_P_isNullTxt = false;
            this._o_txtCopyPrn._a_P_isPassCtrl = false;
            this._o_txtCopyPrn._a_P_isTitleTxt = false;
            this._o_txtCopyPrn._a_p_lblvalue = false;
            this._o_txtCopyPrn._a_p_MaxLength = 12;
            this._o_txtCopyPrn._a_p_StateTxt = "قیمت";
            this._o_txtCopyPrn._a_P_ValueTitleTxT = "";
            this._o_txtCopyPrn.BackColor = SystemColors.Window;
            this._o_txtCopyPrn.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_txtCopyPrn.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_txtCopyPrn.Location = new Point(4, 109);
            this._o_txtCopyPrn.Margin = new Padding(4, 5, 4, 5);
            this._o_txtCopyPrn.Mask = "CCCCCCCCCCCC";
            this._o_txtCopyPrn.Name = "_o_txtCopyPrn";
            this._o_txtCopyPrn.PromptChar = ' ';
            this._o_txtCopyPrn.Size = new Size(970, 32);
            this._o_txtCopyPrn.TabIndex = 51;
            this._o_txtCopyPrn.Text = "0";
            this._o_txtCopyPrn.KeyDown += new KeyEventHandler(this._f_KeyDwonCtrl);
            // 
            // _a_C_AriaLbl10
            // 
            this._a_C_AriaLbl10.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl10.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl10.Location = new Point(1010, 709);
            this._a_C_AriaLbl10.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl10.Name = "_a_C_AriaLbl10";
            this._a_C_AriaLbl10.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl10.Size = new Size(128, 46);
            this._a_C_AriaLbl10.TabIndex = 50;
            this._a_C_AriaLbl10.Text = "متن زیر فاکتور:";
            this._a_C_AriaLbl10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl11
            // 
            this._a_C_AriaLbl11.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl11.Font = new Font("Tahoma", 8F);
            this._a_C_AriaLbl11.Location = new Point(1010, 638);
            this._a_C_AriaLbl11.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl11.Name = "_a_C_AriaLbl11";
            this._a_C_AriaLbl11.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl11.Size = new Size(128, 46);
            this._a_C_AriaLbl11.TabIndex = 49;
            this._a_C_AriaLbl11.Text = "مسیر پشتیبانی:";
            this._a_C_AriaLbl11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // _a_C_AriaLbl12
            // 
            this._a_C_AriaLbl12.BackColor = SystemColors.ActiveBorder;
            this._a_C_AriaLbl12.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_AriaLbl12.Location = new Point(1010, 565);
            this._a_C_AriaLbl12.Margin = new Padding(4, 0, 4, 0);
            this._a_C_AriaLbl12.Name = "_a_C_AriaLbl12";
            this._a_C_AriaLbl12.RightToLeft = RightToLeft.Yes;
            this._a_C_AriaLbl12.Size = new Size(128, 46);
            this._a_C_AriaLbl12.TabIndex = 48;
            this._a_C_AriaLbl12.Text = "کنترل مظنه:";
            this._a_C_AriaLbl12.TextAlign = ContentAlignment.MiddleLeft;
        }
    }   
}
