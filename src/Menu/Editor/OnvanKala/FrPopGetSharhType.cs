/*
 * Shows a borderless popup with a fixed-choice drop-down and a confirm button, and passes the
 * chosen entry's text to subscribers of _a_e_enterKey2 before closing. The constructor builds the
 * controls, then scales the form's position, its size and each control by Program.arz and
 * Program.tool. On load the first entry is preselected and focused, so pressing Enter in the list
 * confirms at once, while Escape closes without raising the event.
 */
namespace Telbelio.Menu.Editor.OnvanKala
{
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class FrPopGetSharhType : Form
    {
        private IContainer components = null;
        private _a_C_Cmb _o_cmbTypeSharh;
        private _a_C_Btn _o_btnSabt;

        public event _a_E_Key3 _a_e_enterKey2;

        public FrPopGetSharhType()
        {
            // InitializeComponent must run first, because it creates the controls that the scaling
            // calls below use.
            this.InitializeComponent();
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_cmbTypeSharh._a_G_SetCtrl(Program.arz, Program.tool);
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
            // The size is rebuilt from a fixed 380 x 70 design area. With both factors at 1.25
            // this gives 475 x 87.5, and Convert.ToInt32 rounds the half to the even 88.
            double baseHeight = 70.0;
            double baseWidth = 380.0;
            double width = Convert.ToDouble(baseWidth) * ZaribX;
            double height = Convert.ToDouble(baseHeight) * ZaribY;
            base.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The selected entry's text is trimmed, reported once, and then the popup closes.
            this._a_e_enterKey2(this._o_cmbTypeSharh.Text.Trim());
            base.Close();
        }

        private void _o_btnSabt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void FrPopGetFeeType_Load(object sender, EventArgs e)
        {
            // Index 0 exists because the designer adds nine items. The DropDownList style keeps
            // the text equal to one of them.
            this._o_cmbTypeSharh.SelectedIndex = 0;
            this._o_cmbTypeSharh.Focus();
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the confirm path with null arguments, which that handler never
                // reads.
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
            this._o_cmbTypeSharh = new _a_C_Cmb();
            this._o_btnSabt = new _a_C_Btn();
            base.SuspendLayout();
            this._o_cmbTypeSharh._a_P_isEnterNextTab = false;
            this._o_cmbTypeSharh.BackColor = Color.White;
            this._o_cmbTypeSharh.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeSharh.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_cmbTypeSharh.FormattingEnabled = true;
            this._o_cmbTypeSharh.Items.AddRange(new object[] { "بلوکه", "اجاره", "تسویه", "حواله", "نقدی", "شنا", "شنا معکوس", "تحویلی", "واریزی" });
            this._o_cmbTypeSharh.Location = new Point(0x3f, 12);
            this._o_cmbTypeSharh.Name = "_o_cmbTypeSharh";
            this._o_cmbTypeSharh.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeSharh.Size = new Size(0x12f, 0x29);
            this._o_cmbTypeSharh.TabIndex = 0;
            this._o_cmbTypeSharh.KeyDown += new KeyEventHandler(this.KeyDownCtrls);
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = Color.White;
            this._o_btnSabt.BackgroundImage = Resources.tik_icon;
            this._o_btnSabt.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnSabt.Font = new Font("B Koodak", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this._o_btnSabt.Location = new Point(12, 10);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new Size(0x2d, 0x2d);
            this._o_btnSabt.TabIndex = 3;
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new KeyEventHandler(this._o_btnSabt_KeyDown);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(380, 70);
            base.Controls.Add(this._o_btnSabt);
            base.Controls.Add(this._o_cmbTypeSharh);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FrPopGetSharhType";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "FrTypeChek";
            base.Load += new EventHandler(this.FrPopGetFeeType_Load);
            base.ResumeLayout(false);
        }

        public delegate void _a_E_Key3(string Value);
    }
}
