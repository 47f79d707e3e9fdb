/*
 * A borderless pop-up form collects a numeric code and a title, and scales its position, size and
 * controls by the factors in Program.arz and Program.tool. Callers set either the allowed code
 * length or a numeric range through the public properties before showing it. Save checks the code
 * against those settings, raises _a_e_enterKey so the caller can read _a_P_Code and _a_P_Name, and
 * then closes. Cancel or Escape closes the form without raising the event.
 */
namespace Telbelio.Menu.Editor.OnvanKala.En
{
    using WelriBex;
    using Telbelio.Classes.PUB.CTRL;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrPopInsert : Form
    {
        private IContainer components = null;
        /// <summary>
        /// While _CodeCtrl1 holds "-1", Save checks the code's length instead of a range, and
        /// _CodeCtrl2 is read only when a range applies.
        /// </summary>
        private string _CodeCtrl1 = "-1";
        private string _CodeCtrl2 = "-1";
        private string _CodeGrp = "-1";
        private int _Length = 0;
        public event _a_E_Key _a_e_enterKey;

        private _a_C_TxT _o_TxTCode;
        private _a_C_TxT _o_TxTName;
        private _a_C_Btn _o_btnCancel;
        private _a_C_Btn _o_btnSabt;
        private _a_C_Lbl _o_lblCode;
        private _a_C_Lbl _o_lblName;
        public FrPopInsert()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
        }
        /// <summary>
        /// Scales the form's current position by the same factors that are used for its size.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X);
            double y = Convert.ToDouble(Location.Y);
            Location = new Point(Convert.ToInt32(x * ZaribX), Convert.ToInt32(y * ZaribY));
        }
        /// <summary>
        /// Scales a fixed 319 by 204 base, not the current size. With factors 1.5 and 1.25, the
        /// width 478.5 rounds to even as 478 and the height becomes 255.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double Height = 204;
            double Width = 319;
            double X = Convert.ToDouble(Width) * ZaribX;
            double Y = Convert.ToDouble(Height) * ZaribY;
            Size = new Size(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        public string _a_P_Grp
        {
            get
            {
                return _CodeGrp;
            }
            set
            {
                _CodeGrp = value.Trim();

            }
        }
        public string _a_P_CodeCtrl1
        {
            get
            {
                return _CodeCtrl1;
            }
            set
            {
                _CodeCtrl1 = value.Trim();
            }
        }
        public string _a_P_CodeCtrl2
        {
            get
            {
                return _CodeCtrl2;
            }
            set
            {
                _CodeCtrl2 = value.Trim();
            }
        }
        /// <summary>
        /// Yields "-1" when the format helper returns zero for the trimmed text, so callers and the
        /// Save check treat that text like an unset code.
        /// </summary>
        public string _a_P_Code
        {
            get
            {
                AriaFormat Format = new AriaFormat();
                if (Format._a_gToleReshteAdadi(_o_TxTCode.Text.Trim()) != 0)
                    return _o_TxTCode.Text.Trim();
                else
                    return ("-1");
            }
            set
            { _o_TxTCode.Text = value.Trim(); }
        }
        public string _a_P_Name
        {
            get
            {
                return _o_TxTName.Text.Trim();
            }
            set
            { _o_TxTName.Text = value.Trim(); }
        }

        /// <summary>
        /// Also limits the code box to this many characters and puts it in whole-number mode, so
        /// Save can require an exact length.
        /// </summary>
        public int _a_P_Length
        {
            get
            {
                return _Length;
            }
            set
            {
                _Length = value;
                _o_TxTCode._a_p_MaxLength = _Length;
                _o_TxTCode._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
            }
        }
        /// <summary>
        /// Switches the title box, which starts in whole-number mode, to no mode with room for 50
        /// characters.
        /// </summary>
        public void _a_G_setSizeCode(int Digit)
        {
            _o_TxTCode._a_p_MaxLength = Digit;
            _o_TxTCode._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عددصحیح);
            _o_TxTName._a_p_MaxLength = 50;
            _o_TxTName._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.بیحالت);

        }
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTCode.Focus();
        }
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {

            // With no lower bound set, the code must be valid and exactly _a_P_Length long. With a
            // length of 4, "0123" passes and "123" is rejected.
            if (_a_P_CodeCtrl1 == "-1")
            {
                if (_a_P_Code != "-1" && _a_P_Code.Length == _a_P_Length)
                {
                    // The event is raised before Close, so handlers can read the fields while the
                    // form is still open.
                    _a_e_enterKey.Invoke();
                    Close();

                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Wrong Code", "Error Code", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTCode.Focus();
                }
            }
            else
            {
                // Bounds are inclusive and compared as numbers. With 100 and 199, code 150 passes
                // and 250 fails, unless the group is "1" or "11", which accepts any code once the
                // range test has run.
                if ((((Convert.ToDouble(_a_P_Code) >= Convert.ToDouble(_a_P_CodeCtrl1))) && (Convert.ToDouble(_a_P_Code) <= Convert.ToDouble(_a_P_CodeCtrl2))) || (_a_P_Grp == "11" || _a_P_Grp == "1"))
                {
                    _a_e_enterKey.Invoke();
                    Close();
                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Wrong Code", "Error Code", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTCode.Focus();
                }
            }


        }
        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to both text boxes and both buttons, so Escape closes the form from any of them
        /// without raising the event.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The 313 by 204 client size set here is replaced by the scaled size that the constructor
        /// applies afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            _o_TxTName = new _a_C_TxT();
            _o_lblName = new _a_C_Lbl();
            _o_TxTCode = new _a_C_TxT();
            _o_lblCode = new _a_C_Lbl();
            _o_btnCancel = new _a_C_Btn();
            _o_btnSabt = new _a_C_Btn();
            SuspendLayout();
            // _o_TxTName
            _o_TxTName._a_p_float = 0;
            _o_TxTName._a_p_int = 0;
            _o_TxTName._a_P_isDateMiladi = true;
            _o_TxTName._a_P_isEnterNextTab = true;
            _o_TxTName._a_P_isFullSelectText = false;
            _o_TxTName._a_P_isNullTxt = false;
            _o_TxTName._a_P_isPassCtrl = false;
            _o_TxTName._a_P_isTitleTxt = false;
            _o_TxTName._a_p_lblvalue = false;
            _o_TxTName._a_p_MaxLength = 6;
            _o_TxTName._a_p_StateTxt = "عددصحیح";
            _o_TxTName._a_P_ValueTitleTxT = "";
            _o_TxTName.BackColor = SystemColors.Window;
            _o_TxTName.Font = new Font("Tahoma", 14F);
            _o_TxTName.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTName.Location = new Point(57, 73);
            _o_TxTName.Mask = "0000";
            _o_TxTName.Name = "_o_TxTName";
            _o_TxTName.PromptChar = ' ';
            _o_TxTName.Size = new Size(242, 30);
            _o_TxTName.TabIndex = 1;
            _o_TxTName.KeyDown += new KeyEventHandler(KeyDownCtrls);
            // _o_lblName
            _o_lblName.AutoSize = true;
            _o_lblName.Font = new Font("Tahoma", 12F);
            _o_lblName.Location = new Point(9, 78);
            _o_lblName.Name = "_o_lblName";
            _o_lblName.Size = new Size(40, 19);
            _o_lblName.TabIndex = 5;
            _o_lblName.Text = "Title";
            // _o_TxTCode
            _o_TxTCode._a_p_float = 0;
            _o_TxTCode._a_p_int = 0;
            _o_TxTCode._a_P_isDateMiladi = true;
            _o_TxTCode._a_P_isEnterNextTab = true;
            _o_TxTCode._a_P_isFullSelectText = false;
            _o_TxTCode._a_P_isNullTxt = false;
            _o_TxTCode._a_P_isPassCtrl = false;
            _o_TxTCode._a_P_isTitleTxt = false;
            _o_TxTCode._a_p_lblvalue = false;
            _o_TxTCode._a_p_MaxLength = 6;
            _o_TxTCode._a_p_StateTxt = "عددصحیح";
            _o_TxTCode._a_P_ValueTitleTxT = "";
            _o_TxTCode.BackColor = SystemColors.Window;
            _o_TxTCode.Font = new Font("Tahoma", 14F);
            _o_TxTCode.InsertKeyMode = InsertKeyMode.Overwrite;
            _o_TxTCode.Location = new Point(56, 19);
            _o_TxTCode.Mask = "0000";
            _o_TxTCode.Name = "_o_TxTCode";
            _o_TxTCode.PromptChar = ' ';
            _o_TxTCode.Size = new Size(242, 30);
            _o_TxTCode.TabIndex = 0;
            _o_TxTCode.Text = "0";
            _o_TxTCode.KeyDown += new KeyEventHandler(KeyDownCtrls);
            // _o_lblCode
            _o_lblCode.AutoSize = true;
            _o_lblCode.Font = new Font("Tahoma", 12F);
            _o_lblCode.Location = new Point(6, 24);
            _o_lblCode.Name = "_o_lblCode";
            _o_lblCode.Size = new Size(45, 19);
            _o_lblCode.TabIndex = 3;
            _o_lblCode.Text = "Code";
            _o_lblCode.Click += new EventHandler(this._o_lblCode_Click);
            // _o_btnCancel
            _o_btnCancel._a_P_isNextTab = true;
            _o_btnCancel.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            _o_btnCancel.Location = new Point(184, 124);
            _o_btnCancel.Name = "_o_btnCancel";
            _o_btnCancel.Size = new Size(115, 68);
            _o_btnCancel.TabIndex = 3;
            _o_btnCancel.Text = "Cancel";
            _o_btnCancel.UseVisualStyleBackColor = true;
            _o_btnCancel.Click += new EventHandler(this._o_btnCancel_Click);
            _o_btnCancel.KeyDown += new KeyEventHandler(KeyDownCtrls);
            // _o_btnSabt
            _o_btnSabt._a_P_isNextTab = true;
            _o_btnSabt.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            _o_btnSabt.Location = new Point(57, 124);
            _o_btnSabt.Name = "_o_btnSabt";
            _o_btnSabt.Size = new Size(115, 68);
            _o_btnSabt.TabIndex = 2;
            _o_btnSabt.Text = "Save";
            _o_btnSabt.UseVisualStyleBackColor = true;
            _o_btnSabt.Click += new EventHandler(this._o_btnSabt_Click);
            _o_btnSabt.KeyDown += new KeyEventHandler(KeyDownCtrls);
            // FrPopInsert
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(313, 204);
            Controls.Add(_o_btnSabt);
            Controls.Add(_o_btnCancel);
            Controls.Add(_o_TxTName);
            Controls.Add(_o_lblName);
            Controls.Add(_o_TxTCode);
            Controls.Add(_o_lblCode);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrPopInsert";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrTypeChek";
            Load += new EventHandler(FrFilterPop_Load);
            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Parameterless signature of _a_e_enterKey; handlers read the result through the form's
        /// properties.
        /// </summary>
        public delegate void _a_E_Key();
    }
}
