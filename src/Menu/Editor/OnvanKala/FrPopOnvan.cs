/*
 * Shows a borderless popup with a label and a 50-character text box for a title. It reports the
 * typed text to subscribers of _a_e_enterKey while the user types, and again when the confirm
 * button is pressed. The constructor builds the controls and scales the form and each control by
 * Program.arz and Program.tool. Escape sends an empty string through _a_e_enterExit and closes;
 * Enter only closes. The _a_P_isFarsi setter stores the flag and calls farsi or english on a new
 * AriaControls instance.
 */
namespace Telbelio.Menu.Editor.OnvanKala
{
    using WelriBex;
    using WelriBex.NormeLix.Editor;
    using Telbelio.Classes.PUB;
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FrPopOnvan : Form
    {
        private IContainer components = null;
        private _a_C_TxT _o_TxTName;
        private _a_C_Lbl _o_lblName;
        private _a_C_Btn _o_btnSabt;
        private bool _isFarsi = true;
        private string _name = "";

        public event _a_E_Key _a_e_enterKey;

        public event _a_E_Key _a_e_enterExit;

        public FrPopOnvan()
        {
            this.InitializeComponent();
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTName._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(base.Location.X) * ZaribX;
            double y = Convert.ToDouble(base.Location.Y) * ZaribY;
            base.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The size comes from a fixed 435 x 55 design area. Factors 1.2 and 1.3 give 522 x
            // 71.5, and Convert.ToInt32 rounds the half to the even 72.
            double baseHeight = 55.0;
            double baseWidth = 435.0;
            double width = Convert.ToDouble(baseWidth) * ZaribX;
            double height = Convert.ToDouble(baseHeight) * ZaribY;
            base.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }

        public void _a_G_setSizeCode(int Digit)
        {
            // Resets the text box to the same 50-character limit and state that
            // InitializeComponent sets.
            this._o_TxTName._a_p_MaxLength = 50;
            this._o_TxTName._a_g_SetState(_a_C_AriaTxt._StateTxt.بیحالت);
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            this._a_e_enterKey(this._a_P_Name);
            base.Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {
        }

        public string _a_P_Name
        {
            get
            {
                // Every read trims the text box and caches the result in _name, so callers never
                // see leading or trailing spaces.
                this._name = this._o_TxTName.Text.Trim();
                return this._name;
            }
            set
            {
                // The setter also trims, so assigning " abc " puts "abc" in the text box.
                this._o_TxTName.Text = value.Trim();
            }
        }
        public bool _a_P_isFarsi
        {
            get
            {
                return this._isFarsi;
            }
            set
            {
                this._isFarsi = value;
                if (this._isFarsi)
                {
                    new AriaControls().farsi();
                }
                else
                {
                    new AriaControls().english();
                }
            }
        }

        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            this._o_TxTName.Focus();
        }

        private void FrPopOnvan_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // The empty title goes through the separate exit event, so listeners can tell a
                // cancel apart from a typed value.
                this._a_e_enterExit("");
                base.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter reports nothing here, because the TextChanged handler has already passed
                // on the last non-empty text.
                base.Close();
            }
        }

        private void _o_TxTName_TextChanged(object sender, EventArgs e)
        {
            // Only non-empty trimmed text is reported. Clearing the box or typing only spaces
            // raises nothing, so listeners keep the last value they received.
            if (this._a_P_Name.Length > 0)
            {
                this._a_e_enterKey(this._a_P_Name);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._o_TxTName = new _a_C_TxT();
            this._o_lblName = new _a_C_Lbl();
            this._o_btnSabt = new _a_C_Btn();
            base.SuspendLayout();
            this._o_TxTName._a_p_float = 0;
            this._o_TxTName._a_p_int = 0;
            this._o_TxTName._a_P_isDateMiladi = true;
            this._o_TxTName._a_P_isEnterNextTab = false;
            this._o_TxTName._a_P_isFullSelectText = false;
            this._o_TxTName._a_P_isNot0Digit = false;
            this._o_TxTName._a_P_isNullTxt = false;
            this._o_TxTName._a_P_isPassCtrl = false;
            this._o_TxTName._a_P_isTitleTxt = false;
            this._o_TxTName._a_p_lblvalue = false;
            this._o_TxTName._a_p_MaxLength = 50;
            this._o_TxTName._a_p_StateTxt = "بیحالت";
            this._o_TxTName._a_P_ValueTitleTxT = "";
            this._o_TxTName.BackColor = SystemColors.Window;
            this._o_TxTName.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_TxTName.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTName.Location = new Point(0x3f, 7);
            this._o_TxTName.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTName.Name = "_o_TxTName";
            this._o_TxTName.PromptChar = ' ';
            this._o_TxTName.Size = new Size(0x127, 40);
            this._o_TxTName.TabIndex = 0;
            this._o_TxTName.TextChanged += new EventHandler(this._o_TxTName_TextChanged);
            this._o_TxTName.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            this._o_lblName.AutoSize = true;
            this._o_lblName.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_lblName.Location = new Point(0x16c, 10);
            this._o_lblName.Name = "_o_lblName";
            this._o_lblName.RightToLeft = RightToLeft.Yes;
            this._o_lblName.Size = new Size(0x3b, 0x21);
            this._o_lblName.TabIndex = 5;
            this._o_lblName.Text = "عنوان :";
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = Color.FromArgb(170, 230, 230);
            this._o_btnSabt.BackgroundImage = Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnSabt.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_btnSabt.Location = new Point(12, 4);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new Size(0x2d, 0x2d);
            this._o_btnSabt.TabIndex = 2;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x1b3, 0x37);
            base.Controls.Add(this._o_btnSabt);
            base.Controls.Add(this._o_TxTName);
            base.Controls.Add(this._o_lblName);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrPopOnvan";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "FrTypeChek";
            base.FormClosed += new FormClosedEventHandler(this.FrPopOnvan_FormClosed);
            base.Load += new EventHandler(this.FrFilterPop_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public delegate void _a_E_Key(string Onvan);

    }
}
