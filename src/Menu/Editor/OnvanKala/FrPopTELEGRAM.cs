/*
 * Pops up a borderless form that shows a title and a phone number. On save it sends _a_P_Sharh and
 * _a_P_FILE to that number through _a_C_tELEGRAM and then reports the outcome. The caller sets
 * _a_P_KOLNO, _a_P_TOKEN, _a_P_Sharh and _a_P_FILE before showing it. When the form is shown it
 * looks up the phone number for _a_P_KOLNO, and the user can edit that number before saving. Save
 * and cancel both close the form, and Escape closes it from any control wired to KeyDownCtrls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes;
using WelriBex;
using Stimulsoft.Report;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Utils;
using Telbelio.Classes.Db.Utils.TELEG;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.OnvanKala
{
    public partial class FrPopTELEGRAM : System.Windows.Forms.Form
    {
        #region Delegate

        /// <summary>
        /// انتقال داده در متن ای نوشته 
        /// </summary>
        public delegate void _a_E_Key();
        public event _a_E_Key _a_e_enterKey;
        #endregion

        /// <summary>
        /// Every backing field starts as an empty string except _kolNo. It stays null until
        /// _a_P_KOLNO is set, and the Shown lookup receives that null if the caller never sets it.
        /// </summary>
        string _onvan = "", _kolNo, _token="", _tele="", _teleMy="", _onvanMy = "", _sharh ="",_myFile="";
        public FrPopTELEGRAM()
        {
            InitializeComponent();

            //مقیاس بندی
            _f_setLocation(Program.arz, Program.tool);
            // Scaling runs after InitializeComponent, so it works on the designer's base location
            // and controls.
            _f_setSize(Program.arz, Program.tool);
            _o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTel._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
        }           

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double ZL = Convert.ToDouble(this.Location.X) * ZaribX;
            double ZT = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(ZL), Convert.ToInt32(ZT));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double Height = 204;
            double Width = 319;
            double ZW = Convert.ToDouble(Width) * ZaribX;
            double ZH = Convert.ToDouble(Height) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(ZW), Convert.ToInt32(ZH));
        }

        public string _a_P_Sharh
        {
            get
            {
                return _sharh;
            }
            set
            {
                // This setter and the plain setters below trim their value, so a null argument
                // throws NullReferenceException. Only _a_P_FILE catches that exception.
                _sharh = value.Trim();
            }
        }

        public string _a_P_ONVAN
        {
            // The getter reads the text box again so it returns the user's edits, and it refreshes
            // the cached field. The setter writes both the field and the box.
            get
            {
                _onvan = _o_TxTOnvan.Text.Trim();
                return _onvan;
            }
            set
            {
                _onvan = value.Trim();
                _o_TxTOnvan.Text = _onvan;
            }
        }

        public string _a_P_KOLNO
        {
            get { return _kolNo; }
            set { _kolNo = value.Trim(); }
        }

        public string _a_P_Tele
        {
            // As with _a_P_ONVAN, the number sent on save is whatever the box holds when save is
            // clicked, trimmed.
            get
            {
                _tele = _o_TxTTel.Text.Trim();
                return _tele;
            }
            set
            {
                _tele = value.Trim();
                _o_TxTTel.Text = _tele;
            }
        }

        public string _a_P_TOKEN
        {
            get { return _token; }
            set { _token = value.Trim(); }
        }


        public string _a_P_myTel
        {
            get { return _teleMy; }
            set { _teleMy = value.Trim(); }
        }

        public string _a_P_ONV_SENDER
        {
            get { return _onvanMy; }
            set { _onvanMy = value.Trim(); }
        }

        public string _a_P_FILE
        {
            get { return _myFile; }
            set
            {
                // A null value makes Trim throw, and the catch stores null instead. _a_P_FILE then
                // passes null on to the send call.
                try
                {
                    _myFile = value.Trim();
                }
                catch
                {
                    _myFile = null;
                }
            }
        }

        /// <summary>
        /// Load only moves focus to the phone box. The number itself is filled in later, in the
        /// Shown handler.
        /// </summary>
        private void FrFilterPop_Load(object sender, EventArgs e)
        {
            _o_TxTTel.Focus();
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // RetVal goes by ref, so the send call can replace this default with its own status
            // text. Whichever message box appears then shows that text.
            string RetVal = "OK";
            
            if (new _a_C_tELEGRAM()._a_G_SEND_MSG(this._a_P_Tele, this._a_P_Sharh, this._a_P_FILE, this._a_P_TOKEN, ref RetVal,FrParameters._mark2))
            {
                
                MsgBox MyMsg = new MsgBox();
                MyMsg.ShowMessage(this.Handle.ToInt32(), "فایل با موفقیت ارسال شد", RetVal, "تایید", "", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }
            else
            {
                MsgBox MyMsg = new MsgBox();
                MyMsg.ShowMessage(this.Handle.ToInt32(), "ارسال فایل با خطا روبرو شد", RetVal, "تایید", "", "",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
            }

            // The form closes after either message, so after a failed send the user must reopen it
            // to try again.
            this.Close();
        }
        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void _o_lblCode_Click(object sender, EventArgs e)
        {

        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            // Only Escape is handled here; Return is not mapped to save in this form.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void FrPopTELEGRAM_Shown(object sender, EventArgs e)
        {
            try
            {
                // If the lookup throws, the box is left empty and its text is selected so the user
                // can type a number.
                _a_P_Tele = new _a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KOLNO);
            }
            catch
            {
                _a_P_Tele = "";
                _o_TxTTel.Focus();
                _o_TxTTel.SelectAll();
            }
        }

    }
}
