/*
 * Provides a borderless dialog where a user changes their password. The old password is checked,
 * the new one must be typed twice identically, and the update is written through _a_C_Users_db. If
 * the old password is forgotten, the small button next to it creates a one-use token and offers to
 * mail it to the user's email; the token is then accepted in place of the old password for the
 * same user ID. Save runs the confirmation check, then the old password or token check, then the
 * update, and afterwards raises the public event and closes. When _isNetwork is set, a background
 * thread listens on UDP port 9876, and each save sends a counter to every address in _ipNet on
 * that port.
 */
using WelriBex;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

namespace Telbelio.Forms.Admin.Admin
{
    public partial class FrmUserKey : Form
    {
        /// <summary>
        /// Target addresses for _f_sendMsg; each one receives its own counter datagram on port
        /// 9876.
        /// </summary>
        string[] _ipNet;
        /// <summary>
        /// Sender socket, created, connected and closed anew for each address in _f_sendMsg.
        /// </summary>
        System.Net.Sockets.UdpClient _o_udp1;
        /// <summary>
        /// Listening socket bound by the background thread and closed in FrTafzil_FormClosed.
        /// </summary>
        System.Net.Sockets.UdpClient _o_udp2;
        /// <summary>
        /// Runs _f_checkReciveMsg and is started in the constructor only when _isNetwork is true.
        /// </summary>
        System.Threading.Thread _o_Th;
        FrmUserPermissions _o_frmUserPermissions;
        /// <summary>
        /// Created on each Save click and read later by _f_UP_PSW, so _f_UP_PSW depends on
        /// _o_btn_Click having set it first.
        /// </summary>
        _a_C_Users_db _o_UserDb;
        Telbelio.Classes.Public.Db.DataSet _o_ds;
        public delegate void _a_E_OnvEvents();
        /// <summary>
        /// Raised after every Save attempt that passes both password checks, whether the update
        /// succeeded or threw. It is invoked without a null check, so a subscriber must be attached
        /// before Save is clicked or a NullReferenceException follows.
        /// </summary>
        public event _a_E_OnvEvents _a_e_enterُSabt;
        public FrmUserKey()
        {
            InitializeComponent();
            // The listener thread starts before the form is shown and keeps running until
            // FormClosed aborts it.
            if (_isNetwork)
            {
                _o_Th = new System.Threading.Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Program.arz serves as the horizontal factor and Program.tool as the vertical one,
            // and every control below receives the same pair.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_GrpUser._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTUserID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTUsername._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPaswordOld._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPasswordNew._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPswNewConfirm._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTelNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTUserEmail._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUserID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUsername._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPswOld._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPswNew._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPswNewConfirm._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTelNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUserEmail._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGetEmailPass._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnRestore._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSave._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPaswordOld.Focus();
        }
        bool _isReset = false;

        bool _typeForm = true;
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
                _f_setData();
            }
        }


        double _zaribX = 1;
        public double _a_P_ZaribX
        {
            get { return _zaribX; }
            set { _zaribX = value; }
        }

        double _zaribY = 1;
        public double _a_P_ZaribY
        {
            get { return _zaribY; }
            set { _zaribY = value; }
        }

        /// <summary>
        /// User ID used by both the old-password check and the token check. It defaults to "1"
        /// until a caller sets it, and it is also passed as the third argument of the password
        /// update.
        /// </summary>
        string _us_id = "1";
        public string _a_P_id { get { return _us_id; } set { _us_id = value; } }

        string _username = "";
        /// <summary>
        /// The setter trims the value into the ID box. The getter reads back from the box rather
        /// than the field, so it returns "" when the box is blank or holds only spaces. A null
        /// passed to the setter throws on Trim.
        /// </summary>
        public string _a_P_CurrentID
        {
            set
            {
                _username = value.Trim();
                _o_TxTUserID.Text = _username;
            }
            get
            {
                if (_o_TxTUserID.Text.Trim() != "")
                {
                    _username = _o_TxTUserID.Text.Trim();
                    return _username;
                }
                else return "";

            }
        }


        string _PasswordOld = "", _PasswordNewConfirm = "", _PasswordNew = "";

        /// <summary>
        /// Each password getter rereads its box and trims it, so leading or trailing spaces never
        /// reach a comparison or the database; for example, " abc " and "abc" compare equal.
        /// </summary>
        public string _a_P_Psw_Old
        {
            get
            {
                _PasswordOld = _o_TxTPaswordOld.Text.Trim();
                return _PasswordOld;
            }
        }

        public string _a_P_PswNew
        {
            get
            {
                _PasswordNew = _o_TxTPasswordNew.Text.Trim();
                return _PasswordNew;
            }
        }

        public string _a_P_PswNewConfirm
        {
            get
            {
                _PasswordNewConfirm = _o_TxTPswNewConfirm.Text.Trim();
                return _PasswordNewConfirm;
            }
        }


        string _UserLevel = "";


        string _UserCode = "";

        string _User_Name = "";
        public string _a_P_User_Name
        {
            get
            {
                _User_Name = _o_TxTUsername.Text.Trim();
                return _User_Name;
            }
            set
            {
                _o_TxTUsername.Text = value.Trim();
                _User_Name = value.Trim();
            }
        }


        string _UserTel = "";
        public string _a_P_UserTelNo
        {
            get
            {
                _UserTel = _o_TxTTelNo.Text.Trim();
                return _UserTel;
            }
            set
            {
                _o_TxTTelNo.Text = value.Trim();
                _UserTel = value.Trim();
            }
        }
        string _UserEmail = "";
        /// <summary>
        /// Static ID of the user for whom the last token was issued; _f_ChekOldPassword accepts the
        /// token only when this equals _a_P_id.
        /// </summary>
        static string _emailUser = "";
        public string _a_P_UserEmail
        {
            get
            {
                _UserEmail = _o_TxTUserEmail.Text.Trim();
                return _UserEmail;
            }
            set
            {
                _o_TxTUserEmail.Text = value.Trim();
                _UserEmail = value.Trim();
            }
        }

        /// <summary>
        /// Both are static, so a token requested in one instance of this dialog is still accepted
        /// in another opened later for the same user in the same process, until a wrong entry cancels it.
        /// </summary>
        static string _EmailPassOne = "NULL";
        static bool _isGetPassEmail = false;

        bool _TypeTrans = true;
        public bool _a_P_TypeTrans { get { return _TypeTrans; } set { _TypeTrans = value; } }
        bool _isTrans = true;
        /// <summary>
        /// Only a true value enables the listener thread, the close-time cleanup and the broadcast
        /// after saving.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Sequence number shared by two threads: the UI thread increments it when sending, and the
        /// listener thread overwrites it with received values.
        /// </summary>
        int _counter = 0;
        private void FrmUserPop_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disables the identity boxes each time the dialog is shown, so among the group's boxes
        /// only the three password fields stay editable.
        /// </summary>
        private void FrmUserPop_Shown(object sender, EventArgs e)
        {

            _o_TxTUserID.Enabled = false;
            _o_TxTUsername.Enabled = false;
            _o_TxTTelNo.Enabled = false;
            _o_TxTUserEmail.Enabled = false;

        }




        /// <summary>
        /// Aborts the listener before closing its socket. Both objects are created only in network
        /// mode, which is why the same flag guards this cleanup.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }



        #region Event
        #region Buttons

        /// <summary>
        /// The confirmation must match the new password, then _f_ChekOldPassword must pass, and
        /// only then is the update tried. For example, new "abc" with confirm "abd" shows the
        /// mismatch message and refocuses the old password box without touching the database.
        /// </summary>
        private void _o_btn_Click(object sender, EventArgs e)
        {
            // Must be assigned before _f_UP_PSW runs, because that method updates through this
            // field.
            _o_UserDb = new _a_C_Users_db();
            if (_a_P_PswNewConfirm == (_a_P_PswNew))
            {
                if (_f_ChekOldPassword())
                {
                    try
                    {
                        if (_a_P_PswNew != (_a_P_PswNewConfirm))
                        {
                            MsgBox MSS = new MsgBox();
                            MSS.ShowMessage(Handle.ToInt32(), "کلمه عبور و تایید کلمه عبور یکی نیست اصلاح شود", "اشکال کلمه عبور ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            _o_TxTPasswordNew.Focus();
                            _o_TxTPasswordNew.SelectAll();
                            return;
                        }

                        _f_UP_PSW();
                        MsgBox MSAAS = new MsgBox();
                        MSAAS.ShowMessage(Handle.ToInt32(), "اطلاعات ثبت گردید", "! ویرایش اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    catch (Exception E1)
                    {

                        MsgBox MSAAS = new MsgBox();
                        MSAAS.ShowMessage(Handle.ToInt32(), "مشکل در ثبت اطلاعات وجود دارد\r " + E1.Message, "! ویرایش اطلاعات ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                    // Reached after both a successful update and a caught failure, so the caller
                    // is notified and the dialog closes either way.
                    _a_e_enterُSabt();
                    Close();


                }
                else
                {
                    // When a wrong token was just entered, this message follows the token warning
                    // that _f_ChekOldPassword already showed.
                    MsgBox MS = new MsgBox();
                    MS.ShowMessage(Handle.ToInt32(), "رمز عبور قبلی صحیح نمی باشد", "!  رمز اشتباه قبلی", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                }
            }
            else
            {
                MsgBox MS = new MsgBox();
                MS.ShowMessage(Handle.ToInt32(), "رمز عبور و تاییدیه رمز یک مقدار نیست اصلاح شود", "! عدم تطبیق رمز ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTPaswordOld.Focus();
            }

        }



        /// <summary>
        /// The designer hooks this to the Enter event of the user ID box, not the username box.
        /// </summary>
        private void _o_TxTUsername_Enter(object sender, EventArgs e)
        {
            AriaControls _o_EngFa = new AriaControls();
            _o_EngFa.english();
        }

        /// <summary>
        /// Hooked only to the old password box; the new-password and confirm boxes have no Enter
        /// handler.
        /// </summary>
        private void _o_txtPasword_Enter(object sender, EventArgs e)
        {
            AriaControls _o_EngFa = new AriaControls();
            _o_EngFa.english();
        }
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Each address gets the next counter value, sent as ASCII decimal text. With _counter at 4
        /// and two addresses, the first gets "5", the second gets "6", and _counter ends at 6.
        /// </summary>
        void _f_sendMsg()
        {
            foreach (string _c_ip in _ipNet)
            {
                _o_udp1 = new System.Net.Sockets.UdpClient();
                _o_udp1.Connect(_c_ip, 9876);
                _counter++;
                Byte[] _byte_send = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_byte_send, _byte_send.Length);
                _o_udp1.Close();
            }

        }



        /// <summary>
        /// Runs on _o_Th. Receive blocks until a datagram arrives, and the loop has no exit test,
        /// so it ends only through an exception, such as when the thread is aborted or the socket
        /// is closed.
        /// </summary>
        void _f_checkReciveMsg()
        {



            // Binds local port 9876, the same port _f_sendMsg targets on other machines.
            _o_udp2 = new System.Net.Sockets.UdpClient(9876);

            while (true)
            {
                System.Net.IPEndPoint _e_tempRemoteIP = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);

                Byte[] _byte_revc = _o_udp2.Receive(ref _e_tempRemoteIP);
                string _c_receMsg = System.Text.Encoding.ASCII.GetString(_byte_revc);
                // The local counter simply takes the received value.
                short _received;
                // Text that is not a number in short range is ignored; for example, "40000" fails
                // TryParse even though the int _counter could hold it.
                if (short.TryParse(_c_receMsg, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        void _f_Get4RefreshGrid()
        {

            _e_DeleMsg _t_DeleMsg = _f_Get4RefreshGrid;
        }

        void _f_setData()
        {





        }

        #region SetCtrl

        /// <summary>
        /// Scales the current position. For example, (100, 200) with factors 1.5 and 0.5 becomes
        /// (150, 100); Convert.ToInt32 rounds halves to even.
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _locX = (Convert.ToDouble(Location.X) * ZaribX);
            double _locY = (Convert.ToDouble(Location.Y) * ZaribY);
            this.Location = new Point(Convert.ToInt32(_locX), Convert.ToInt32(_locY));
        }

        /// <summary>
        /// Starts from a fixed 400 by 600 rather than the current size, so repeated calls do not
        /// compound. For example, factors 1.2 and 1.1 give 480 by 660.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double _sizX = 400;
            double _sizY = 600;
            double newWidth = Convert.ToDouble(_sizX) * ZaribX;
            double newHeight = Convert.ToDouble(_sizY) * ZaribY;
            this.Size = new Size(Convert.ToInt32(newWidth), Convert.ToInt32(newHeight));
        }

        #endregion

        /// <summary>
        /// Does nothing unless _isTrans is true. It writes the new password for the ID shown in the
        /// box (_a_P_CurrentID), while the old-password check used _a_P_id, so callers need both to
        /// name the same user.
        /// </summary>
        void _f_UP_PSW()
        {
            if (_isTrans)
            {

                _o_UserDb._a_G_UpdatePassword(_a_P_CurrentID, _a_P_PswNew, _us_id);
                // Other machines are notified only after the update call returns without throwing.
                if (_isNetwork) _f_sendMsg();
            }
        }

        /// <summary>
        /// Username receives the user ID from _o_btnGetEmailPass_Click. The Yes/No prompt defaults
        /// to No. Declining, an empty address, a false send result and an exception all end in a
        /// message or in nothing, never in an exception to the caller. Focus always returns to the
        /// old password box.
        /// </summary>
        void _F_sendEmailPass(string Email, string TOKEN, string Username)
        {
            if (new MsgBox().ShowMessage(Handle.ToInt32(), "توکن یکبار مصرف به ایمیل کاربر ارسال شود؟", "! ارسال توکن یکبار مصرف", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                try
                {
                    if (Email != "")
                    {
                        string _Subject = " توکن یکبار مصرف کاربر " + Username + " " +
                             new AriaDate().DateMbeSh(DateTime.Now, 5) + " " + new AriaDate()._a_g_GetTimeNow()
                             + "  از " + Telbelio.Menu.Utils.FrParameters._mark;
                        string _Body = TOKEN + "   رمز یکبار مصرف ";
                        // Sends through Gmail's SMTP server on port 587 with the account in
                        // Program.EmailUser and Program.EmailPass; the bool result chooses between
                        // the success and failure messages.
                        if (new WelriBex.BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, "sender@mail.example", Email, _Subject, _Body, ""))
                            new MsgBox().ShowMessage(Handle.ToInt32(), "توکن یکبار مصرف به ایمیل کاربر ارسال گردید لطفا به ایمیل خود رفته و توکن را دریافت و درقسمت کلمه عبور جهت ورود به سیستم وارد نمایید", "!  ارسال توکن", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new MsgBox().ShowMessage(Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد ایمیل حساب مورد نظر را به صورت آدرس صحیح ایمیل معرفی نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                }
                catch
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "توکن با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            _o_TxTPaswordOld.Focus();
        }





        //Check Old Password if is correct or false 
        bool _f_ChekOldPassword()
        {
            // Ordinary path: checks the stored password for _a_P_id.
            if (new _a_C_Users_db()._a_G_isUserPass(_a_P_id, _a_P_Psw_Old))
            {
                return true;
            }
            else
            {
                // The token path applies only when a token is armed for this same user ID.
                // Otherwise the method returns false silently, and the caller shows its own
                // old-password message.
                if (_isGetPassEmail && _emailUser == _a_P_id)
                {
                    if (_a_P_Psw_Old == (_EmailPassOne.ToString()))
                    {
                        return true;
                    }
                    // A wrong token disarms it and replaces the stored value, so after one wrong
                    // entry the user must request a new token.
                    _isGetPassEmail = false;
                    _EmailPassOne = "NULLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL#@$%";
                    // With the Persian setting the texts are shown as written; for other languages
                    // each string goes through AriaFormat translation.
                    if (Program.MyLanguge == "PERSIAN") new MsgBox().ShowMessage(Handle.ToInt32(), "توکن صحیح نمی باشد", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                        new MsgBox().ShowMessage(Handle.ToInt32(),
                            new AriaFormat()._a_G_GET_TRANSLATION("توکن صحیح نمی باشد", Program.MyLanguge),
                            new AriaFormat()._a_G_GET_TRANSLATION("اخطار", Program.MyLanguge),
                            new AriaFormat()._a_G_GET_TRANSLATION("تایید", Program.MyLanguge), "",
                            "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTPaswordOld.Focus();
                }

                return false;
            }


        }

        /// <summary>
        /// Closes without saving and without raising the event.
        /// </summary>
        private void _o_btnRestore_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// The token is assigned before sending and the flag is armed after. If token generation
        /// throws, the catch shows its message and no token is armed. Because _F_sendEmailPass
        /// catches its own failures, the flag is armed even when the mail was declined or not sent.
        /// </summary>
        private void _o_btnGetEmailPass_Click(object sender, EventArgs e)
        {
            try
            {
                _EmailPassOne = new BelvaTro()._a_G_GetHashToken(6);
                _F_sendEmailPass(_a_P_UserEmail, _EmailPassOne, _a_P_id);
                _emailUser = _a_P_id;
                _isGetPassEmail = true;
            }
            catch
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "توکن به ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
        }
    }
}
