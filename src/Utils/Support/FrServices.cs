/*
 * A borderless, centered Windows Forms window for entering one record: a numeric code and a name
 * at the top, a tab page with fields for work type, contact, phone and a rich-text description,
 * and a status list with next-date and next-time fields below. Only the cancel button has a
 * handler, which asks for confirmation before closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Utils.Support
{
    public class FrServices : Form
    {
        private _a_C_Btn _o_btnCancel;
        private _a_C_Btn _o_btnSabt;
        private _a_C_TxT _o_TxTName;
        private _a_C_Lbl _o_lblName;
        private _a_C_TxT _o_TxTCode;
        private _a_C_Lbl _o_lblCode;
        private TabPage tabMaster;
        private _a_C_TxT _o_TxTTelNoOffice;
        private _a_C_Lbl _o_lblTelNoOffice;
        private _a_C_Tab _o_tabDescriptions;
        private _a_C_Lbl _a_C_Lbl3;
        private _a_C_TxT _a_C_TxT5;
        private _a_C_Lbl _a_C_Lbl1;
        private _a_C_Btn _a_C_Btn2;
        private _a_C_TxT _a_C_TxT1;
        private _a_C_TxT _a_C_TxT2;
        private _a_C_Btn _a_C_Btn1;
        private _a_C_TxT _a_C_TxT6;
        private _a_C_Lbl _a_C_Lbl4;
        private _a_C_TxT _a_C_TxT7;
        private _a_C_Lbl _a_C_Lbl5;
        private _a_C_Cmb _o_cmbTypeKala;
        private _a_C_Lbl _a_C_Lbl6;
        private _a_C_TxTRich _a_C_TxTRich1;
        private _a_C_Lbl _a_C_Lbl9;
        private _a_C_TxT _a_C_TxT8;
        private _a_C_Lbl _a_C_Lbl7;
        private _a_C_TxT _a_C_TxT9;
        private _a_C_Lbl _a_C_Lbl8;
        private _a_C_Lbl _a_C_Lbl10;
        /// <summary>
        /// Backing field for _a_P_id; starts as an empty string and is read and written only
        /// through that property.
        /// </summary>
        string _us_id = "";
        private IContainer components = null;


        public FrServices()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since the labels are created there and would
            // still be null before it.
            _o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
        }

        public string _a_P_id
        {
            get => _us_id;
            set => _us_id = value;
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter keeps the form open; only an explicit
            // Yes closes it.
            if (MessageBox.Show("آیا مایل به خروج از منو جاری هستید؟", "خروج", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before any control is configured and resumed at the end, so the form
        /// lays out once instead of after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            _o_btnCancel = new _a_C_Btn();
            _o_btnSabt = new _a_C_Btn();
            _o_TxTName = new _a_C_TxT();
            _o_lblName = new _a_C_Lbl();
            _o_TxTCode = new _a_C_TxT();
            _o_lblCode = new _a_C_Lbl();
            tabMaster = new TabPage();
            _a_C_TxTRich1 = new _a_C_TxTRich();
            _a_C_Lbl9 = new _a_C_Lbl();
            _a_C_Lbl3 = new _a_C_Lbl();
            _a_C_TxT5 = new _a_C_TxT();
            _a_C_Lbl1 = new _a_C_Lbl();
            _a_C_Btn2 = new _a_C_Btn();
            _a_C_TxT1 = new _a_C_TxT();
            _a_C_TxT2 = new _a_C_TxT();
            _o_TxTTelNoOffice = new _a_C_TxT();
            _o_lblTelNoOffice = new _a_C_Lbl();
            _o_tabDescriptions = new _a_C_Tab();
            _a_C_Btn1 = new _a_C_Btn();
            _a_C_TxT6 = new _a_C_TxT();
            _a_C_Lbl4 = new _a_C_Lbl();
            _a_C_TxT7 = new _a_C_TxT();
            _a_C_Lbl5 = new _a_C_Lbl();
            _o_cmbTypeKala = new _a_C_Cmb();
            _a_C_Lbl6 = new _a_C_Lbl();
            _a_C_TxT8 = new _a_C_TxT();
            _a_C_Lbl7 = new _a_C_Lbl();
            _a_C_TxT9 = new _a_C_TxT();
            _a_C_Lbl8 = new _a_C_Lbl();
            _a_C_Lbl10 = new _a_C_Lbl();
            tabMaster.SuspendLayout();
            _o_tabDescriptions.SuspendLayout();
            SuspendLayout();
            // 
            // _o_btnCancel
            // 
            _o_btnCancel._a_P_isNextTab = true;
            _o_btnCancel.BackColor = Color.White;
            _o_btnCancel.BackgroundImage = Properties.Resources.remove_icon90;
            _o_btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            _o_btnCancel.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_btnCancel.Location = new Point(100, 556);
            _o_btnCancel.Name = "_o_btnCancel";
            _o_btnCancel.Size = new Size(45, 45);
            _o_btnCancel.TabIndex = 100;
            _o_btnCancel.UseVisualStyleBackColor = false;
            _o_btnCancel.Click += new EventHandler(_o_btnCancel_Click);
            // 
            // _o_btnSabt
            // 
            _o_btnSabt._a_P_isNextTab = true;
            _o_btnSabt.BackColor = Color.White;
            _o_btnSabt.BackgroundImage = Properties.Resources.save_factor;
            _o_btnSabt.BackgroundImageLayout = ImageLayout.Stretch;
            _o_btnSabt.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_btnSabt.Location = new Point(9, 556);
            _o_btnSabt.Name = "_o_btnSabt";
            _o_btnSabt.Size = new Size(45, 45);
            _o_btnSabt.TabIndex = 2;
            _o_btnSabt.UseVisualStyleBackColor = false;
            // 
            // _o_TxTName
            // 
            _o_TxTName._a_p_float = 0;
            _o_TxTName._a_p_int = 0;
            _o_TxTName._a_P_isDateMiladi = true;
            _o_TxTName._a_P_isEnterNextTab = true;
            _o_TxTName._a_P_isFullSelectText = false;
            _o_TxTName._a_P_isNot0Digit = false;
            _o_TxTName._a_P_isNullTxt = false;
            _o_TxTName._a_P_isPassCtrl = false;
            _o_TxTName._a_P_isTitleTxt = false;
            _o_TxTName._a_p_lblvalue = false;
            _o_TxTName._a_p_MaxLength = 50;
            _o_TxTName._a_p_StateTxt = "بیحالت";
            _o_TxTName._a_P_ValueTitleTxT = "";
            _o_TxTName.BackColor = Color.White;
            _o_TxTName.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_TxTName.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTName.Location = new Point(9, 15);
            _o_TxTName.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            _o_TxTName.Name = "_o_TxTName";
            _o_TxTName.PromptChar = ' ';
            _o_TxTName.RightToLeft = RightToLeft.Yes;
            _o_TxTName.Size = new Size(410, 40);
            _o_TxTName.TabIndex = 1;
            // 
            // _o_lblName
            // 
            _o_lblName.AutoSize = true;
            _o_lblName.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_lblName.Location = new Point(418, 18);
            _o_lblName.Name = "_o_lblName";
            _o_lblName.RightToLeft = RightToLeft.Yes;
            _o_lblName.Size = new Size(40, 33);
            _o_lblName.TabIndex = 9;
            _o_lblName.Text = "نام :";
            // 
            // _o_TxTCode
            // 
            _o_TxTCode._a_p_float = 0;
            _o_TxTCode._a_p_int = 0;
            _o_TxTCode._a_P_isDateMiladi = true;
            _o_TxTCode._a_P_isEnterNextTab = true;
            _o_TxTCode._a_P_isFullSelectText = false;
            _o_TxTCode._a_P_isNot0Digit = false;
            _o_TxTCode._a_P_isNullTxt = false;
            _o_TxTCode._a_P_isPassCtrl = false;
            _o_TxTCode._a_P_isTitleTxt = false;
            _o_TxTCode._a_p_lblvalue = false;
            _o_TxTCode._a_p_MaxLength = 6;
            _o_TxTCode._a_p_StateTxt = "عددصحیح";
            _o_TxTCode._a_P_ValueTitleTxT = "";
            _o_TxTCode.BackColor = SystemColors.Window;
            _o_TxTCode.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_TxTCode.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTCode.Location = new Point(514, 15);
            _o_TxTCode.Mask = "000000";
            _o_TxTCode.Name = "_o_TxTCode";
            _o_TxTCode.PromptChar = ' ';
            _o_TxTCode.Size = new Size(219, 40);
            _o_TxTCode.TabIndex = 0;
            _o_TxTCode.Text = "0";
            // 
            // _o_lblCode
            // 
            _o_lblCode.AutoSize = true;
            _o_lblCode.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_lblCode.Location = new Point(739, 18);
            _o_lblCode.Name = "_o_lblCode";
            _o_lblCode.RightToLeft = RightToLeft.Yes;
            _o_lblCode.Size = new Size(41, 33);
            _o_lblCode.TabIndex = 8;
            _o_lblCode.Text = "کد :";
            // 
            // tabMaster
            // 
            tabMaster.Controls.Add(_a_C_TxTRich1);
            tabMaster.Controls.Add(_a_C_Lbl9);
            tabMaster.Controls.Add(_a_C_Lbl3);
            tabMaster.Controls.Add(_a_C_TxT5);
            tabMaster.Controls.Add(_a_C_Lbl1);
            tabMaster.Controls.Add(_a_C_Btn2);
            tabMaster.Controls.Add(_a_C_TxT1);
            tabMaster.Controls.Add(_a_C_TxT2);
            tabMaster.Controls.Add(_o_TxTTelNoOffice);
            tabMaster.Controls.Add(_o_lblTelNoOffice);
            tabMaster.Location = new Point(4, 42);
            tabMaster.Name = "tabMaster";
            tabMaster.Padding = new Padding(3);
            tabMaster.Size = new Size(786, 335);
            tabMaster.TabIndex = 0;
            tabMaster.Text = "خدمات و پشتیبانی";
            tabMaster.UseVisualStyleBackColor = true;
            // 
            // _a_C_TxTRich1
            // 
            _a_C_TxTRich1.BackColor = SystemColors.Window;
            _a_C_TxTRich1.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxTRich1.Location = new Point(71, 110);
            _a_C_TxTRich1.Name = "_a_C_TxTRich1";
            _a_C_TxTRich1.Size = new Size(614, 219);
            _a_C_TxTRich1.TabIndex = 104;
            _a_C_TxTRich1.Text = "";
            // 
            // _a_C_Lbl9
            // 
            _a_C_Lbl9.AutoSize = true;
            _a_C_Lbl9.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl9.Location = new Point(693, 186);
            _a_C_Lbl9.Name = "_a_C_Lbl9";
            _a_C_Lbl9.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl9.Size = new Size(54, 33);
            _a_C_Lbl9.TabIndex = 105;
            _a_C_Lbl9.Text = "شرح :";
            // 
            // _a_C_Lbl3
            // 
            _a_C_Lbl3.AutoSize = true;
            _a_C_Lbl3.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl3.Location = new Point(400, 67);
            _a_C_Lbl3.Name = "_a_C_Lbl3";
            _a_C_Lbl3.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl3.Size = new Size(52, 33);
            _a_C_Lbl3.TabIndex = 103;
            _a_C_Lbl3.Text = "تلفن :";
            // 
            // _a_C_TxT5
            // 
            _a_C_TxT5._a_p_float = 0;
            _a_C_TxT5._a_p_int = 0;
            _a_C_TxT5._a_P_isDateMiladi = true;
            _a_C_TxT5._a_P_isEnterNextTab = true;
            _a_C_TxT5._a_P_isFullSelectText = false;
            _a_C_TxT5._a_P_isNot0Digit = false;
            _a_C_TxT5._a_P_isNullTxt = false;
            _a_C_TxT5._a_P_isPassCtrl = false;
            _a_C_TxT5._a_P_isTitleTxt = false;
            _a_C_TxT5._a_p_lblvalue = false;
            _a_C_TxT5._a_p_MaxLength = 50;
            _a_C_TxT5._a_p_StateTxt = "بیحالت";
            _a_C_TxT5._a_P_ValueTitleTxT = "";
            _a_C_TxT5.BackColor = Color.White;
            _a_C_TxT5.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxT5.InsertKeyMode = InsertKeyMode.Overwrite;
            _a_C_TxT5.Location = new Point(458, 64);
            _a_C_TxT5.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            _a_C_TxT5.Name = "_a_C_TxT5";
            _a_C_TxT5.PromptChar = ' ';
            _a_C_TxT5.RightToLeft = RightToLeft.Yes;
            _a_C_TxT5.Size = new Size(227, 40);
            _a_C_TxT5.TabIndex = 101;
            // 
            // _a_C_Lbl1
            // 
            _a_C_Lbl1.AutoSize = true;
            _a_C_Lbl1.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl1.Location = new Point(691, 21);
            _a_C_Lbl1.Name = "_a_C_Lbl1";
            _a_C_Lbl1.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl1.Size = new Size(71, 33);
            _a_C_Lbl1.TabIndex = 102;
            _a_C_Lbl1.Text = "نوع کار :";
            // 
            // _a_C_Btn2
            // 
            _a_C_Btn2._a_P_isNextTab = true;
            _a_C_Btn2.BackColor = Color.White;
            _a_C_Btn2.BackgroundImage = Properties.Resources.add_icon90;
            _a_C_Btn2.BackgroundImageLayout = ImageLayout.Stretch;
            _a_C_Btn2.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Btn2.Location = new Point(21, 15);
            _a_C_Btn2.Name = "_a_C_Btn2";
            _a_C_Btn2.Size = new Size(45, 45);
            _a_C_Btn2.TabIndex = 101;
            _a_C_Btn2.UseVisualStyleBackColor = false;
            // 
            // _a_C_TxT1
            // 
            _a_C_TxT1._a_p_float = 0;
            _a_C_TxT1._a_p_int = 0;
            _a_C_TxT1._a_P_isDateMiladi = true;
            _a_C_TxT1._a_P_isEnterNextTab = true;
            _a_C_TxT1._a_P_isFullSelectText = false;
            _a_C_TxT1._a_P_isNot0Digit = false;
            _a_C_TxT1._a_P_isNullTxt = false;
            _a_C_TxT1._a_P_isPassCtrl = false;
            _a_C_TxT1._a_P_isTitleTxt = false;
            _a_C_TxT1._a_p_lblvalue = false;
            _a_C_TxT1._a_p_MaxLength = 50;
            _a_C_TxT1._a_p_StateTxt = "بیحالت";
            _a_C_TxT1._a_P_ValueTitleTxT = "";
            _a_C_TxT1.BackColor = SystemColors.Window;
            _a_C_TxT1.Enabled = false;
            _a_C_TxT1.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxT1.InsertKeyMode = InsertKeyMode.Overwrite;
            _a_C_TxT1.Location = new Point(71, 18);
            _a_C_TxT1.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            _a_C_TxT1.Name = "_a_C_TxT1";
            _a_C_TxT1.PromptChar = ' ';
            _a_C_TxT1.RightToLeft = RightToLeft.Yes;
            _a_C_TxT1.Size = new Size(381, 40);
            _a_C_TxT1.TabIndex = 62;
            // 
            // _a_C_TxT2
            // 
            _a_C_TxT2._a_p_float = 0;
            _a_C_TxT2._a_p_int = 0;
            _a_C_TxT2._a_P_isDateMiladi = true;
            _a_C_TxT2._a_P_isEnterNextTab = true;
            _a_C_TxT2._a_P_isFullSelectText = false;
            _a_C_TxT2._a_P_isNot0Digit = false;
            _a_C_TxT2._a_P_isNullTxt = false;
            _a_C_TxT2._a_P_isPassCtrl = false;
            _a_C_TxT2._a_P_isTitleTxt = false;
            _a_C_TxT2._a_p_lblvalue = false;
            _a_C_TxT2._a_p_MaxLength = 6;
            _a_C_TxT2._a_p_StateTxt = "عددصحیح";
            _a_C_TxT2._a_P_ValueTitleTxT = "";
            _a_C_TxT2.BackColor = Color.White;
            _a_C_TxT2.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxT2.InsertKeyMode = InsertKeyMode.Overwrite;
            _a_C_TxT2.Location = new Point(458, 18);
            _a_C_TxT2.Mask = "000000";
            _a_C_TxT2.Name = "_a_C_TxT2";
            _a_C_TxT2.PromptChar = ' ';
            _a_C_TxT2.Size = new Size(227, 40);
            _a_C_TxT2.TabIndex = 61;
            // 
            // _o_TxTTelNoOffice
            // 
            _o_TxTTelNoOffice._a_p_float = 0;
            _o_TxTTelNoOffice._a_p_int = 0;
            _o_TxTTelNoOffice._a_P_isDateMiladi = true;
            _o_TxTTelNoOffice._a_P_isEnterNextTab = true;
            _o_TxTTelNoOffice._a_P_isFullSelectText = false;
            _o_TxTTelNoOffice._a_P_isNot0Digit = false;
            _o_TxTTelNoOffice._a_P_isNullTxt = false;
            _o_TxTTelNoOffice._a_P_isPassCtrl = false;
            _o_TxTTelNoOffice._a_P_isTitleTxt = false;
            _o_TxTTelNoOffice._a_p_lblvalue = false;
            _o_TxTTelNoOffice._a_p_MaxLength = 11;
            _o_TxTTelNoOffice._a_p_StateTxt = "بیحالت";
            _o_TxTTelNoOffice._a_P_ValueTitleTxT = "";
            _o_TxTTelNoOffice.BackColor = Color.Gold;
            _o_TxTTelNoOffice.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_TxTTelNoOffice.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTTelNoOffice.Location = new Point(71, 64);
            _o_TxTTelNoOffice.Mask = "CCCCCCCCCCC";
            _o_TxTTelNoOffice.Name = "_o_TxTTelNoOffice";
            _o_TxTTelNoOffice.PromptChar = ' ';
            _o_TxTTelNoOffice.RightToLeft = RightToLeft.Yes;
            _o_TxTTelNoOffice.Size = new Size(323, 40);
            _o_TxTTelNoOffice.TabIndex = 11;
            // 
            // _o_lblTelNoOffice
            // 
            _o_lblTelNoOffice.AutoSize = true;
            _o_lblTelNoOffice.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_lblTelNoOffice.Location = new Point(691, 67);
            _o_lblTelNoOffice.Name = "_o_lblTelNoOffice";
            _o_lblTelNoOffice.RightToLeft = RightToLeft.Yes;
            _o_lblTelNoOffice.Size = new Size(70, 33);
            _o_lblTelNoOffice.TabIndex = 17;
            _o_lblTelNoOffice.Text = "مخاطب :";
            // 
            // _o_tabDescriptions
            // 
            _o_tabDescriptions.Controls.Add(tabMaster);
            _o_tabDescriptions.Font = new Font("B Koodak", 14.25f, FontStyle.Bold);
            _o_tabDescriptions.Location = new Point(5, 112);
            _o_tabDescriptions.Name = "_o_tabDescriptions";
            _o_tabDescriptions.RightToLeft = RightToLeft.Yes;
            _o_tabDescriptions.RightToLeftLayout = true;
            _o_tabDescriptions.SelectedIndex = 0;
            _o_tabDescriptions.Size = new Size(794, 381);
            _o_tabDescriptions.TabIndex = 6;
            // 
            // _a_C_Btn1
            // 
            _a_C_Btn1._a_P_isNextTab = true;
            _a_C_Btn1.BackColor = Color.White;
            _a_C_Btn1.BackgroundImage = Properties.Resources.add_icon90;
            _a_C_Btn1.BackgroundImageLayout = ImageLayout.Stretch;
            _a_C_Btn1.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Btn1.Location = new Point(465, 12);
            _a_C_Btn1.Name = "_a_C_Btn1";
            _a_C_Btn1.Size = new Size(45, 45);
            _a_C_Btn1.TabIndex = 63;
            _a_C_Btn1.UseVisualStyleBackColor = false;
            // 
            // _a_C_TxT6
            // 
            _a_C_TxT6._a_p_float = 0;
            _a_C_TxT6._a_p_int = 0;
            _a_C_TxT6._a_P_isDateMiladi = true;
            _a_C_TxT6._a_P_isEnterNextTab = true;
            _a_C_TxT6._a_P_isFullSelectText = false;
            _a_C_TxT6._a_P_isNot0Digit = false;
            _a_C_TxT6._a_P_isNullTxt = false;
            _a_C_TxT6._a_P_isPassCtrl = false;
            _a_C_TxT6._a_P_isTitleTxt = false;
            _a_C_TxT6._a_p_lblvalue = false;
            _a_C_TxT6._a_p_MaxLength = 11;
            _a_C_TxT6._a_p_StateTxt = "بیحالت";
            _a_C_TxT6._a_P_ValueTitleTxT = "";
            _a_C_TxT6.BackColor = SystemColors.Window;
            _a_C_TxT6.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxT6.InsertKeyMode = InsertKeyMode.Overwrite;
            _a_C_TxT6.Location = new Point(245, 499);
            _a_C_TxT6.Mask = "CCCCCCCCCCC";
            _a_C_TxT6.Name = "_a_C_TxT6";
            _a_C_TxT6.PromptChar = ' ';
            _a_C_TxT6.RightToLeft = RightToLeft.Yes;
            _a_C_TxT6.Size = new Size(198, 40);
            _a_C_TxT6.TabIndex = 104;
            // 
            // _a_C_Lbl4
            // 
            _a_C_Lbl4.AutoSize = true;
            _a_C_Lbl4.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl4.Location = new Point(449, 504);
            _a_C_Lbl4.Name = "_a_C_Lbl4";
            _a_C_Lbl4.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl4.Size = new Size(97, 33);
            _a_C_Lbl4.TabIndex = 105;
            _a_C_Lbl4.Text = "تاریخ بعدی :";
            // 
            // _a_C_TxT7
            // 
            _a_C_TxT7._a_p_float = 0;
            _a_C_TxT7._a_p_int = 0;
            _a_C_TxT7._a_P_isDateMiladi = true;
            _a_C_TxT7._a_P_isEnterNextTab = true;
            _a_C_TxT7._a_P_isFullSelectText = false;
            _a_C_TxT7._a_P_isNot0Digit = false;
            _a_C_TxT7._a_P_isNullTxt = false;
            _a_C_TxT7._a_P_isPassCtrl = false;
            _a_C_TxT7._a_P_isTitleTxt = false;
            _a_C_TxT7._a_p_lblvalue = false;
            _a_C_TxT7._a_p_MaxLength = 11;
            _a_C_TxT7._a_p_StateTxt = "بیحالت";
            _a_C_TxT7._a_P_ValueTitleTxT = "";
            _a_C_TxT7.BackColor = SystemColors.Window;
            _a_C_TxT7.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxT7.InsertKeyMode = InsertKeyMode.Overwrite;
            _a_C_TxT7.Location = new Point(9, 499);
            _a_C_TxT7.Mask = "CCCCCCCCCCC";
            _a_C_TxT7.Name = "_a_C_TxT7";
            _a_C_TxT7.PromptChar = ' ';
            _a_C_TxT7.RightToLeft = RightToLeft.Yes;
            _a_C_TxT7.Size = new Size(136, 40);
            _a_C_TxT7.TabIndex = 106;
            // 
            // _a_C_Lbl5
            // 
            _a_C_Lbl5.AutoSize = true;
            _a_C_Lbl5.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl5.Location = new Point(147, 502);
            _a_C_Lbl5.Name = "_a_C_Lbl5";
            _a_C_Lbl5.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl5.Size = new Size(92, 33);
            _a_C_Lbl5.TabIndex = 107;
            _a_C_Lbl5.Text = "زمان بعدی :";
            // 
            // _o_cmbTypeKala
            // 
            _o_cmbTypeKala._a_P_isEnterNextTab = true;
            _o_cmbTypeKala.BackColor = Color.White;
            _o_cmbTypeKala.DropDownStyle = ComboBoxStyle.DropDownList;
            _o_cmbTypeKala.Font = new Font("B Koodak", 12f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _o_cmbTypeKala.FormattingEnabled = true;
            _o_cmbTypeKala.Items.AddRange(new object[] { "پیگیری", "تیک", "معلق" });
            _o_cmbTypeKala.Location = new Point(578, 502);
            _o_cmbTypeKala.Name = "_o_cmbTypeKala";
            _o_cmbTypeKala.RightToLeft = RightToLeft.Yes;
            _o_cmbTypeKala.Size = new Size(144, 36);
            _o_cmbTypeKala.TabIndex = 108;
            // 
            // _a_C_Lbl6
            // 
            _a_C_Lbl6.AutoSize = true;
            _a_C_Lbl6.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl6.Location = new Point(728, 503);
            _a_C_Lbl6.Name = "_a_C_Lbl6";
            _a_C_Lbl6.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl6.Size = new Size(71, 33);
            _a_C_Lbl6.TabIndex = 109;
            _a_C_Lbl6.Text = "وضعیت :";
            // 
            // _a_C_TxT8
            // 
            _a_C_TxT8._a_p_float = 0;
            _a_C_TxT8._a_p_int = 0;
            _a_C_TxT8._a_P_isDateMiladi = true;
            _a_C_TxT8._a_P_isEnterNextTab = true;
            _a_C_TxT8._a_P_isFullSelectText = false;
            _a_C_TxT8._a_P_isNot0Digit = false;
            _a_C_TxT8._a_P_isNullTxt = false;
            _a_C_TxT8._a_P_isPassCtrl = false;
            _a_C_TxT8._a_P_isTitleTxt = false;
            _a_C_TxT8._a_p_lblvalue = false;
            _a_C_TxT8._a_p_MaxLength = 11;
            _a_C_TxT8._a_p_StateTxt = "بیحالت";
            _a_C_TxT8._a_P_ValueTitleTxT = "";
            _a_C_TxT8.BackColor = SystemColors.Window;
            _a_C_TxT8.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxT8.InsertKeyMode = InsertKeyMode.Overwrite;
            _a_C_TxT8.Location = new Point(9, 59);
            _a_C_TxT8.Mask = "CCCCCCCCCCC";
            _a_C_TxT8.Name = "_a_C_TxT8";
            _a_C_TxT8.PromptChar = ' ';
            _a_C_TxT8.RightToLeft = RightToLeft.Yes;
            _a_C_TxT8.Size = new Size(410, 40);
            _a_C_TxT8.TabIndex = 112;
            // 
            // _a_C_Lbl7
            // 
            _a_C_Lbl7.AutoSize = true;
            _a_C_Lbl7.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl7.Location = new Point(418, 64);
            _a_C_Lbl7.Name = "_a_C_Lbl7";
            _a_C_Lbl7.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl7.Size = new Size(53, 33);
            _a_C_Lbl7.TabIndex = 113;
            _a_C_Lbl7.Text = "زمان :";
            // 
            // _a_C_TxT9
            // 
            _a_C_TxT9._a_p_float = 0;
            _a_C_TxT9._a_p_int = 0;
            _a_C_TxT9._a_P_isDateMiladi = true;
            _a_C_TxT9._a_P_isEnterNextTab = true;
            _a_C_TxT9._a_P_isFullSelectText = false;
            _a_C_TxT9._a_P_isNot0Digit = false;
            _a_C_TxT9._a_P_isNullTxt = false;
            _a_C_TxT9._a_P_isPassCtrl = false;
            _a_C_TxT9._a_P_isTitleTxt = false;
            _a_C_TxT9._a_p_lblvalue = false;
            _a_C_TxT9._a_p_MaxLength = 11;
            _a_C_TxT9._a_p_StateTxt = "بیحالت";
            _a_C_TxT9._a_P_ValueTitleTxT = "";
            _a_C_TxT9.BackColor = SystemColors.Window;
            _a_C_TxT9.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_TxT9.InsertKeyMode = InsertKeyMode.Overwrite;
            _a_C_TxT9.Location = new Point(465, 61);
            _a_C_TxT9.Mask = "CCCCCCCCCCC";
            _a_C_TxT9.Name = "_a_C_TxT9";
            _a_C_TxT9.PromptChar = ' ';
            _a_C_TxT9.RightToLeft = RightToLeft.Yes;
            _a_C_TxT9.Size = new Size(266, 40);
            _a_C_TxT9.TabIndex = 110;
            // 
            // _a_C_Lbl8
            // 
            _a_C_Lbl8.AutoSize = true;
            _a_C_Lbl8.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl8.Location = new Point(737, 66);
            _a_C_Lbl8.Name = "_a_C_Lbl8";
            _a_C_Lbl8.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl8.Size = new Size(58, 33);
            _a_C_Lbl8.TabIndex = 111;
            _a_C_Lbl8.Text = "تاریخ :";
            // 
            // _a_C_Lbl10
            // 
            _a_C_Lbl10.AutoSize = true;
            _a_C_Lbl10.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            _a_C_Lbl10.Location = new Point(690, 556);
            _a_C_Lbl10.Name = "_a_C_Lbl10";
            _a_C_Lbl10.RightToLeft = RightToLeft.Yes;
            _a_C_Lbl10.Size = new Size(105, 33);
            _a_C_Lbl10.TabIndex = 115;
            _a_C_Lbl10.Text = "123456789";
            // 
            // FrServices
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(813, 623);
            Controls.Add(_a_C_Lbl10);
            Controls.Add(_a_C_TxT8);
            Controls.Add(_a_C_TxT9);
            Controls.Add(_a_C_Lbl8);
            Controls.Add(_a_C_Lbl6);
            Controls.Add(_o_cmbTypeKala);
            Controls.Add(_a_C_TxT7);
            Controls.Add(_a_C_Lbl5);
            Controls.Add(_a_C_TxT6);
            Controls.Add(_a_C_Lbl4);
            Controls.Add(_a_C_Btn1);
            Controls.Add(_o_tabDescriptions);
            Controls.Add(_o_btnSabt);
            Controls.Add(_o_btnCancel);
            Controls.Add(_o_lblCode);
            Controls.Add(_o_TxTCode);
            Controls.Add(_o_TxTName);
            Controls.Add(_a_C_Lbl7);
            Controls.Add(_o_lblName);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrServices";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "سرویس";
            tabMaster.ResumeLayout(false);
            tabMaster.PerformLayout();
            _o_tabDescriptions.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
