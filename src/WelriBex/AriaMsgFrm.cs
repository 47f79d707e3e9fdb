/*
 * Shows a custom message box with one to three buttons, a text label, and a background colour and
 * sound chosen by message type. The caller sets the captions, title, message type string and
 * default button name, then calls _a_G_TypeButton to create the buttons, and then shows the form.
 * When the form is shown, AriaMsgFrm_Shown applies the alert style and focuses the default button.
 * A button click or Escape stores a DialogResult, raises _a_e_dialogSelect and closes the form. A
 * close by any other route gets a fallback result in FormClosing, and the caller can read it
 * through _a_P_Result.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace WelriBex
{
    public partial class AriaMsgFrm : Form
    {
        /// <summary>
        /// Starts as DialogResult.None, the enum default. FormClosing uses that value to tell that
        /// no button chose a result.
        /// </summary>
        private DialogResult myDialog;
        /// <summary>
        /// Holds the name of the _a_TypeMsgButton value as a string. The click and closing handlers
        /// compare against it.
        /// </summary>
        private string myTypeButton;
        private string myTypeMsg;
        /// <summary>
        /// myCaption1 to myCaption3 give the texts of the Yes/OK, No and Cancel buttons, in that
        /// order.
        /// </summary>
        private string myCaption1;
        private string myCaption2;
        private string myCaption3;
        /// <summary>
        /// Compared against "Button1", "Button2" and "Button3" in AriaMsgFrm_Shown.
        /// </summary>
        private string myDefaultButton;
        /// <summary>
        /// _a_G_TypeButton has cases for YesNoCancel, OK and YesNo. OKCancel falls through the
        /// switch and adds no buttons.
        /// </summary>
        public enum _a_TypeMsgButton
        {
            YesNoCancel,
            OK,
            YesNo,
            OKCancel,
        }

        /// <summary>
        /// No code in this form takes this enum. _a_G_TypeAlert switches on a string, so callers
        /// pass the ToString() of a value through _a_P_TypeMsgBtn.
        /// </summary>
        public enum _a_TypeMsgMessage
        {
            Asterisk,
            Error,
            Exclamation,
            Hand,
            Information,
            None,
            Question,
            Stop,
            Warning,
        }


        /// <summary>
        /// Invoked with the chosen result just before Close, while the form is still open.
        /// </summary>
        public delegate void _a_e_delegateResult(DialogResult Result);

        public event _a_e_delegateResult _a_e_dialogSelect;
        public AriaMsgFrm()
        {
            // Creates only the text label. The buttons are added later by _a_G_TypeButton.
            InitializeComponent();
        }

        /// <summary>
        /// Each setter trims its value, so assigning null throws. Captions must be set before
        /// _a_G_TypeButton runs, because the button texts are copied when the buttons are created.
        /// </summary>
        public string _a_P_Caption1 { get { return myCaption1; } set { myCaption1 = value.Trim(); } }
        public string _a_P_Caption2 { get { return myCaption2; } set { myCaption2 = value.Trim(); } }
        public string _a_P_Caption3 { get { return myCaption3; } set { myCaption3 = value.Trim(); } }
        /// <summary>
        /// Reads and writes the centred label's text, trimmed both ways.
        /// </summary>
        public string _a_P_Title { get { return _o_TxT.Text.Trim(); } set { _o_TxT.Text = value.Trim(); } }
        /// <summary>
        /// Despite its name, this stores the message type string that AriaMsgFrm_Shown passes to
        /// _a_G_TypeAlert.
        /// </summary>
        public string _a_P_TypeMsgBtn { get { return myTypeMsg; } set { myTypeMsg = value; } }
        public string _a_P_DefaultBtn { get { return myDefaultButton; } set { myDefaultButton = value; } }

        /// <summary>
        /// Creates the buttons for the chosen layout, wires their handlers and adds them to the
        /// form. It should run once, before the form is shown, so the buttons exist when Shown
        /// focuses one. Tab indexes 10, 20 and 30 give a Yes, No, Cancel tab order.
        /// </summary>
        public void _a_G_TypeButton(_a_TypeMsgButton TypeButton)
        {
            myTypeButton = TypeButton.ToString();
            switch (myTypeButton)
            {
                // The single button spans x 124 to 229 of the 349-wide client area, which leaves
                // about 120 pixels on each side.
                case "OK":
                    //OK
                    _o_btnYes = new Button();
                    _o_btnYes.Font = new Font("B Koodak", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    _o_btnYes.Location = new Point(124, 116);
                    _o_btnYes.Margin = new Padding(1, 1, 1, 1);
                    _o_btnYes.Name = "_o_btnNo";
                    _o_btnYes.Size = new Size(105, 41);
                    _o_btnYes.TabIndex = 20;
                    _o_btnYes.Text = _a_P_Caption1;
                    _o_btnYes.UseVisualStyleBackColor = true;
                    _o_btnYes.BackColor = Color.White;
                    _o_btnYes.Click += _o_btnYes_Click;
                    _o_btnYes.Enter += _o_btnYes_Enter;
                    _o_btnYes.Leave += _o_btnYes_Leave;
                    _o_btnYes.KeyDown += KeyDowns;
                    Controls.Add(_o_btnYes);
                    break;


                case "YesNo":
                    //Yes No
                    _o_btnYes = new Button();
                    _o_btnNo = new Button();
                    _o_btnYes.Font = new Font("B Koodak", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    // Yes spans x 40 to 145 and No spans x 220 to 325, which leaves gaps of 40, 75
                    // and 24 pixels.
                    _o_btnYes.Location = new Point(40, 115);
                    _o_btnYes.Margin = new Padding(1, 1, 1, 1);
                    _o_btnYes.Name = "_o_btnYes";
                    _o_btnYes.Size = new Size(105, 41);
                    _o_btnYes.TabIndex = 10;
                    _o_btnYes.Text = _a_P_Caption1;
                    _o_btnYes.UseVisualStyleBackColor = true;
                    _o_btnYes.BackColor = Color.White;
                    _o_btnYes.Click += _o_btnYes_Click;
                    _o_btnYes.Enter += _o_btnYes_Enter;
                    _o_btnYes.Leave += _o_btnYes_Leave;
                    _o_btnYes.KeyDown += KeyDowns;
                    _o_btnNo.Font = new Font("B Koodak", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    _o_btnNo.Location = new Point(220, 116);
                    _o_btnNo.Margin = new Padding(1, 1, 1, 1);
                    _o_btnNo.Name = "_o_btnNo";
                    _o_btnNo.Size = new Size(105, 41);
                    _o_btnNo.TabIndex = 20;
                    _o_btnNo.Text = _a_P_Caption2;
                    _o_btnNo.UseVisualStyleBackColor = true;
                    _o_btnNo.BackColor = Color.White;
                    _o_btnNo.Click += _o_btnNo_Click;
                    _o_btnNo.Enter += _o_btnNo_Enter;
                    _o_btnNo.Leave += _o_btnNo_Leave;
                    _o_btnNo.KeyDown += KeyDowns;
                    Controls.Add(_o_btnNo);
                    Controls.Add(_o_btnYes);
                    break;


                case "YesNoCancel":
                    //Yes No Cancel
                    _o_btnNo = new Button();
                    _o_btnYes = new Button();
                    _o_btnCancel = new Button();
                    _o_btnNo.Font = new Font("B Koodak", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    // No sits in the middle (x 124 to 229), Yes on the left (7 to 112) and Cancel
                    // on the right (239 to 344).
                    _o_btnNo.Location = new Point(124, 116);
                    _o_btnNo.Margin = new Padding(1, 1, 1, 1);
                    _o_btnNo.Name = "_o_btnNo";
                    _o_btnNo.Size = new Size(105, 41);
                    _o_btnNo.TabIndex = 20;
                    _o_btnNo.Text = _a_P_Caption2;
                    _o_btnNo.UseVisualStyleBackColor = true;
                    _o_btnNo.BackColor = Color.White;
                    _o_btnNo.Click += _o_btnNo_Click;
                    _o_btnNo.Enter += _o_btnNo_Enter;
                    _o_btnNo.Leave += _o_btnNo_Leave;
                    _o_btnNo.KeyDown += KeyDowns;
                    _o_btnYes.Font = new Font("B Koodak", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    _o_btnYes.Location = new Point(7, 115);
                    _o_btnYes.Margin = new Padding(1, 1, 1, 1);
                    _o_btnYes.Name = "_o_btnYes";
                    _o_btnYes.Size = new Size(105, 41);
                    _o_btnYes.TabIndex = 10;
                    _o_btnYes.Text = _a_P_Caption1;
                    _o_btnYes.UseVisualStyleBackColor = true;
                    _o_btnYes.BackColor = Color.White;
                    _o_btnYes.Click += _o_btnYes_Click;
                    _o_btnYes.Enter += _o_btnYes_Enter;
                    _o_btnYes.Leave += _o_btnYes_Leave;
                    _o_btnYes.KeyDown += KeyDowns;
                    _o_btnCancel.Font = new Font("B Koodak", 12, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
                    _o_btnCancel.Location = new Point(239, 116);
                    _o_btnCancel.Margin = new Padding(1, 1, 1, 1);
                    _o_btnCancel.Name = "_o_btnCancel";
                    _o_btnCancel.Size = new Size(105, 41);
                    _o_btnCancel.TabIndex = 30;
                    _o_btnCancel.Text = _a_P_Caption3;
                    _o_btnCancel.UseVisualStyleBackColor = true;
                    _o_btnCancel.BackColor = Color.White;
                    _o_btnCancel.Click += _o_btnCancel_Click;
                    _o_btnCancel.Enter += _o_btnCancel_Enter;
                    _o_btnCancel.Leave += _o_btnCancel_Leave;
                    _o_btnCancel.KeyDown += KeyDowns;
                    Controls.Add(_o_btnNo);
                    Controls.Add(_o_btnYes);
                    Controls.Add(_o_btnCancel);
                    break;


            }
        }

        /// <summary>
        /// The Enter and Leave handlers mark the focused button in GreenYellow and restore white
        /// when focus moves on.
        /// </summary>
        private void _o_btnNo_Leave(object sender, EventArgs e)
        {
            _o_btnNo.BackColor = Color.White;
        }

        private void _o_btnNo_Enter(object sender, EventArgs e)
        {
            _o_btnNo.BackColor = Color.GreenYellow;
        }

        private void _o_btnCancel_Leave(object sender, EventArgs e)
        {
            _o_btnCancel.BackColor = Color.White;
        }

        private void _o_btnCancel_Enter(object sender, EventArgs e)
        {
            _o_btnCancel.BackColor = Color.GreenYellow;
        }

        private void _o_btnYes_Leave(object sender, EventArgs e)
        {
            _o_btnYes.BackColor = Color.White;
        }

        private void _o_btnYes_Enter(object sender, EventArgs e)
        {
            _o_btnYes.BackColor = Color.GreenYellow;
        }

        /// <summary>
        /// Maps a message type string to a system sound and a form background colour. The label
        /// keeps its own white background, so the colour shows only as a border around the text and
        /// behind the buttons. The parameter shadows the field of the same name. Names with no
        /// case, such as Asterisk, Stop or null, give a white form and no sound.
        /// </summary>
        public void _a_G_TypeAlert(string myTypeMsg)
        {
            // Any exception from playing a sound or setting the colour is swallowed, so the form
            // still appears.
            try
            {
                switch (myTypeMsg)
                {
                    case "Error":
                        SystemSounds.Asterisk.Play();
                        BackColor = Color.Red;
                        break;
                    case "Hand":
                        SystemSounds.Asterisk.Play();
                        BackColor = Color.Red;
                        break;
                    case "Information":
                        SystemSounds.Hand.Play();
                        BackColor = Color.LightBlue;
                        break;
                    case "Warning":
                        SystemSounds.Beep.Play();
                        BackColor = Color.Yellow;
                        break;
                    case "Question":
                        SystemSounds.Question.Play();
                        BackColor = Color.White;
                        break;
                    default:
                        BackColor = Color.White;
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Holds the same value the event reports. The caller reads it after the form closes.
        /// Setting it to anything but None before showing the form stops FormClosing from filling
        /// in its fallback.
        /// </summary>
        public DialogResult _a_P_Result
        {
            get
            {
                return myDialog;
            }


            set
            {
                myDialog = value;
            }
        }

        private void _o_btnYes_Click(object sender, EventArgs e)
        {
            // The same Yes button maps to Yes in the two Yes layouts and to OK in the OK layout.
            if (myTypeButton == "YesNoCancel" || myTypeButton == "YesNo") myDialog = DialogResult.Yes; else if (myTypeButton == "OK") myDialog = DialogResult.OK;
            if (_a_e_dialogSelect != null) _a_e_dialogSelect(myDialog);
            Close();
        }

        private void _o_btnNo_Click(object sender, EventArgs e)
        {
            myDialog = DialogResult.No;
            if (_a_e_dialogSelect != null) _a_e_dialogSelect(myDialog);
            Close();
        }

        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            myDialog = DialogResult.Cancel;
            if (_a_e_dialogSelect != null) _a_e_dialogSelect(myDialog);
            Close();
        }

        private void AriaMsgFrm_Shown(object sender, EventArgs e)
        {
            _a_G_TypeAlert(myTypeMsg);
            // The named button must exist in the current layout. For example, "Button3" with YesNo
            // refers to a cancel button that was never created. Other values leave focus at its
            // default.
            switch (_a_P_DefaultBtn)
            {
                case "Button1":
                    _o_btnYes.Focus();
                    break;
                case "Button2":
                    _o_btnNo.Focus();
                    break;
                case "Button3":
                    _o_btnCancel.Focus();
                    break;
            }
        }



        /// <summary>
        /// Attached only to the buttons, so Escape is seen only while a button has focus. It
        /// reports No in every layout, including OK.
        /// </summary>
        private void KeyDowns(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                myDialog = DialogResult.No;
                if (_a_e_dialogSelect != null) _a_e_dialogSelect(myDialog);
                Close();
            }
        }

        private void AriaMsgFrm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on every close. After a button or Escape the result is already set and stays as is.
        /// A close from the title bar instead gets OK in the OK layout and No otherwise, and in
        /// that case _a_e_dialogSelect is not raised.
        /// </summary>
        private void AriaMsgFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (myDialog == DialogResult.None)
            {
                if (myTypeButton == "OK") myDialog = DialogResult.OK; else myDialog = DialogResult.No;
            }
        }

        /// <summary>
        /// Wired by the designer but empty. Styling and focus happen in AriaMsgFrm_Shown instead.
        /// </summary>
        private void AriaMsgFrm_Load(object sender, EventArgs e)
        {
        }
    }
}
