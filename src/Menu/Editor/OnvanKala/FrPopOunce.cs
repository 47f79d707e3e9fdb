/*
 * Shows a borderless, screen-centred popup for entering a decimal number. When the button or Enter
 * confirms, it passes the parsed value as a double to subscribers of _a_e_enterKey; Escape closes
 * without reporting. The constructor builds the controls, then scales the location, the size and
 * each control by Program.arz and Program.tool. The number is read through _a_P_Ounce, which turns
 * text that cannot be parsed into zero.
 */
namespace Telbelio.Menu.Editor.OnvanKala
{
    using Telbelio.Classes.PUB;
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FrPopOunce : Form
    {
        private IContainer components = null;
        private _a_C_Lbl _o_lblOunce;
        private _a_C_TxT _o_TxTOunce;
        private _a_C_Btn _o_btnSabt;

        public event _a_E_Key _a_e_enterKey;

        public FrPopOunce()
        {
            this.InitializeComponent();
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_lblOunce._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTOunce._a_G_SetCtrl(Program.arz, Program.tool);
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
            // The size comes from the designer ClientSize scaled by the factors. For example,
            // factors 1.5 and 1.2 turn a 200 x 50 client area into 300 x 60.
            double clientHeight = base.ClientSize.Height;
            double clientWidth = base.ClientSize.Width;
            double width = Convert.ToDouble(clientWidth) * ZaribX;
            double height = Convert.ToDouble(clientHeight) * ZaribY;
            base.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The value is parsed at confirm time, so subscribers receive whatever the box holds
            // at that moment.
            this._a_e_enterKey(this._a_P_Ounce);
            base.Close();
        }

        public double _a_P_Ounce
        {
            get
            {
                try
                {
                    return Convert.ToDouble(this._o_TxTOunce.Text.Trim());
                }
                catch
                {
                    return 0.0;
                }
            }
            set
            {
                // value.ToString() also uses the current culture, so 3.5 may be written as "3.5"
                // or "3,5", matching how the getter parses it back.
                this._o_TxTOunce.Text = value.ToString();
            }
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter goes through the same confirm path as the button, passing null arguments
                // that the handler does not read.
                this._o_btnSabt_Click(null, null);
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
            this._o_lblOunce = new _a_C_Lbl();
            this._o_TxTOunce = new _a_C_TxT();
            this._o_btnSabt = new _a_C_Btn();
            base.SuspendLayout();
            this._o_lblOunce.AutoSize = true;
            this._o_lblOunce.BackColor = Color.White;
            this._o_lblOunce.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_lblOunce.Location = new Point(0x10f, 0x11);
            this._o_lblOunce.Margin = new Padding(4, 0, 4, 0);
            this._o_lblOunce.Name = "_o_lblOunce";
            this._o_lblOunce.RightToLeft = RightToLeft.Yes;
            this._o_lblOunce.Size = new Size(0x4c, 50);
            this._o_lblOunce.TabIndex = 5;
            this._o_lblOunce.Text = "اُنس :";
            this._o_TxTOunce._a_p_float = 2;
            this._o_TxTOunce._a_p_int = 4;
            this._o_TxTOunce._a_P_isDateMiladi = true;
            this._o_TxTOunce._a_P_isEnterNextTab = false;
            this._o_TxTOunce._a_P_isFullSelectText = false;
            this._o_TxTOunce._a_P_isNot0Digit = false;
            this._o_TxTOunce._a_P_isNullTxt = false;
            this._o_TxTOunce._a_P_isPassCtrl = false;
            this._o_TxTOunce._a_P_isTitleTxt = false;
            this._o_TxTOunce._a_p_lblvalue = false;
            this._o_TxTOunce._a_p_MaxLength = 7;
            this._o_TxTOunce._a_p_StateTxt = "عدداعشاری";
            this._o_TxTOunce._a_P_ValueTitleTxT = "";
            this._o_TxTOunce.BackColor = Color.White;
            this._o_TxTOunce.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_TxTOunce.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTOunce.Location = new Point(0x52, 14);
            this._o_TxTOunce.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTOunce.Mask = "CCCCCCC";
            this._o_TxTOunce.Name = "_o_TxTOunce";
            this._o_TxTOunce.PromptChar = ' ';
            this._o_TxTOunce.RightToLeft = RightToLeft.No;
            this._o_TxTOunce.Size = new Size(0xb2, 0x39);
            this._o_TxTOunce.TabIndex = 0;
            this._o_TxTOunce.Text = "0";
            this._o_TxTOunce.TextAlign = HorizontalAlignment.Center;
            this._o_TxTOunce.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = Color.White;
            this._o_btnSabt.BackgroundImage = Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnSabt.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_btnSabt.Location = new Point(13, 14);
            this._o_btnSabt.Margin = new Padding(4, 5, 4, 5);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new Size(0x37, 0x37);
            this._o_btnSabt.TabIndex = 2;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            base.AutoScaleDimensions = new SizeF(9f, 20f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x175, 0x55);
            base.Controls.Add(this._o_TxTOunce);
            base.Controls.Add(this._o_btnSabt);
            base.Controls.Add(this._o_lblOunce);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new Padding(4, 5, 4, 5);
            base.Name = "FrPopOunce";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrTypeChek";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public delegate void _a_E_Key(double Ayar);
    }
}
