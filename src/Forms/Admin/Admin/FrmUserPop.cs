/*
 * Backs a borderless popup for creating or editing one application user. The constructor scales
 * the form and its controls by Program.arz and Program.tool, then clears every field through the
 * property setters. Most public properties read or write one control directly, so values the
 * opener sets land in the boxes and values read back are the trimmed current text. _a_P_TypeTrans
 * picks the mode: true inserts a new user after empty and duplicate ID checks, false updates an
 * existing one and hides the password boxes. Save validates, writes through _a_C_Users_db, raises
 * _a_e_enterُSabt and closes; the permission button opens FrmUserPermissions only for a user
 * already stored.
 */
using System;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Admin;

namespace Telbelio.Forms.Admin.Admin
{
    public partial class FrmUserPop : Form
    {
        bool _isReset = false;
        /// <summary>
        /// Passed unchanged as the last argument of the insert and update calls and handed to the
        /// permissions form. It starts as "1" unless the opener sets _a_P_id.
        /// </summary>
        string _us_id = "1";
        /// <summary>
        /// These fields mirror the last value read or written by the matching property. The
        /// controls hold the real data, because most getters re-read their control before
        /// returning.
        /// </summary>
        string _username = "";
        string _Password = "";
        string _PasswordConfirm = "";
        string _UserLevel = "";
        string _UserCode = "";
        string _User_Name = "";
        string _UserTel = "";
        string _UserEmail = "";
        /// <summary>
        /// true means insert mode, with the ID box enabled and both password boxes shown; false
        /// means edit mode. FrmUserPop_Shown reads it, so the opener must set _a_P_TypeTrans before
        /// showing the form.
        /// </summary>
        bool _TypeTrans = true;
        /// <summary>
        /// Guards the database calls in _f_INS, _f_INS_PermissionDefault and _f_UP. When false
        /// those methods write nothing, yet the save still shows its success message and closes the
        /// form.
        /// </summary>
        bool _isTrans = true;
        /// <summary>
        /// Enables the UDP change counter: it starts the receiver thread in the constructor, sends
        /// after each write and shuts both down in FrTafzil_FormClosed.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Shared by the UI thread, which increments it once per datagram sent, and the receiver
        /// thread, which overwrites it with a differing value it receives.
        /// </summary>
        int _counter = 0;
        double _zaribX = 1;
        double _zaribY = 1;
        bool _typeForm = true;

        string[] _ipNet;
        /// <summary>
        /// _o_udp1 is recreated for each destination in _f_sendMsg; _o_udp2 is the single listener
        /// bound by the receiver thread.
        /// </summary>
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        Thread _o_Th;
        FrmUserPermissions _o_frmUserPermissions;
        _a_C_Users_db _o_UserDb;
        DataSet _o_ds;

        public delegate void _a_E_OnvEvents();
        /// <summary>
        /// Raised with no arguments once a save succeeds, just before the form closes, so the
        /// opener can reload its own data.
        /// </summary>
        public event _a_E_OnvEvents _a_e_enterُSabt;

        public FrmUserPop()
        {
            // Must run first: every control used below is created here, and _f_init at the end
            // writes through the setters into those controls.
            InitializeComponent();
            if (_isNetwork)
            {
                // The thread runs _f_checkReciveMsg, which never returns on its own;
                // FrTafzil_FormClosed aborts it.
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Location and size are scaled once from the program-wide factors, not from
            // _a_P_ZaribX/_a_P_ZaribY.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            // Each custom control rescales itself with the same two factors, the group box
            // included, so child positions stay proportional to it.
            _o_GrpUser._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTUserID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTUsername._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPasword._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTPasswordConfirm._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTUserTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTelNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTUserEmail._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblUserID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUsername._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPsw._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPswConfirm._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUserLevel._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUserTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTelNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUserEmail._a_G_SetCtrl(Program.arz, Program.tool);

            _o_CmbUserType._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnRestore._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSave._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnPermissionUser._a_G_SetCtrl(Program.arz, Program.tool);

            _f_init();
        }
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set { _typeForm = value; _f_setData(); }
        }
        public double _a_P_ZaribX { get { return _zaribX; } set { _zaribX = value; } }
        public double _a_P_ZaribY { get { return _zaribY; } set { _zaribY = value; } }
        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public string _a_P_CurrentID
        {
            // An empty or all-space ID returns "" and leaves _username unchanged. The save and
            // restore handlers test for "" to mean no ID was typed.
            get { if (_o_TxTUserID.Text.Trim() != "") { _username = _o_TxTUserID.Text.Trim(); return _username; } else return ""; }
            // A null value throws NullReferenceException from Trim. The same holds for the other
            // string setters below.
            set { _username = value.Trim(); _o_TxTUserID.Text = _username; }
        }
        public string _a_P_Psw
        {
            get { _Password = _o_TxTPasword.Text.Trim(); return _Password; }
            set { _Password = value.Trim(); _o_TxTPasword.Text = _Password; }
        }
        public string _a_P_PswConfirm
        {
            get { _PasswordConfirm = _o_TxTPasswordConfirm.Text.Trim(); return _PasswordConfirm; }
            set { _PasswordConfirm = value.Trim(); _o_TxTPasswordConfirm.Text = _PasswordConfirm; }
        }
        public int _a_P_UserTypeIndex
        {
            get { return _o_CmbUserType.SelectedIndex; }
            // Valid values run from -1 (no selection) to 6, the seven designer items. ComboBox
            // throws ArgumentOutOfRangeException for anything outside that range.
            set { _o_CmbUserType.SelectedIndex = value; }
        }
        public string _a_P_UserLevel
        {
            get { _UserLevel = _o_CmbUserType.Text.Trim(); return _UserLevel; }
            // Each level is matched against a spelling that uses Persian letters and, for some
            // levels, one using Arabic letters, since the text is compared character by character.
            // Any unmatched text, empty included, selects index 0. For example, _f_init passes the
            // Arabic-letter form of the first level, which hits the second test and selects index
            // 0.
            set
            {
                _UserLevel = value.Trim();
                if (_UserLevel == "مدیر سیستم" || _UserLevel=="مدير سيستم")
                    _o_CmbUserType.SelectedIndex = 0;
                else if (_UserLevel == "مدیر مالی" || _UserLevel == "مدير مالي")
                    _o_CmbUserType.SelectedIndex = 1;
                else if (_UserLevel == "مسئول حسابداری")
                    _o_CmbUserType.SelectedIndex = 2;
                else if (_UserLevel == "اپراتور")
                    _o_CmbUserType.SelectedIndex = 3;
                else if (_UserLevel == "کاربر گزارشي" || _UserLevel == "کاربر گزارشی")
                    _o_CmbUserType.SelectedIndex = 4;
                else if (_UserLevel == "SYS")
                    _o_CmbUserType.SelectedIndex = 5;
                else if (_UserLevel == "کارگاه")
                    _o_CmbUserType.SelectedIndex = 6;
                else _o_CmbUserType.SelectedIndex = 0;
            }
        }
        public string _a_P_UserCode
        {
            // Unlike its neighbours, this getter returns the control text without refreshing
            // _UserCode.
            get { return _o_TxTUserTaraf.Text.Trim(); }
            set { _o_TxTUserTaraf.Text = value.Trim(); _UserCode = value.Trim(); }
        }
        public string _a_P_User_Name
        {
            get { _User_Name = _o_TxTUsername.Text.Trim(); return _User_Name; }
            set { _o_TxTUsername.Text = value.Trim(); _User_Name = value.Trim(); }
        }
        public string _a_P_UserTelNo
        {
            get
            {
                _UserTel = _o_TxTTelNo.Text.Trim();
                return _UserTel;
            }
            set { _o_TxTTelNo.Text = value.Trim(); _UserTel = value.Trim(); }
        }
        public string _a_P_UserEmail
        {
            get
            {
                _UserEmail = _o_TxTUserEmail.Text.Trim();
                return _UserEmail;
            }
            set { _o_TxTUserEmail.Text = value.Trim(); _UserEmail = value.Trim(); }
        }
        public bool _a_P_TypeTrans
        {
            get { return _TypeTrans; }
            set { _TypeTrans = value; }
        }

        private void FrmUserPop_Load(object sender, EventArgs e)
        {
        }
        private void FrmUserPop_Shown(object sender, EventArgs e)
        {
            // In edit mode the ID is locked, so the update targets the ID the opener loaded. The
            // password boxes are hidden but still compared on save, so both must hold equal text.
            if (!_a_P_TypeTrans)
            {
                _o_TxTUserID.Enabled = false;
                _o_lblPsw.Visible = false;
                _o_lblPswConfirm.Visible = false;
                _o_TxTPasword.Visible = false;
                _o_TxTPasswordConfirm.Visible = false;
                _o_TxTUsername.Focus();
            }
            else
            {
                _o_TxTUserID.Enabled = true;
            }
        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the receiver socket after aborting its thread; without _isNetwork neither
            // object exists.
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        private void _o_btn_Click(object sender, EventArgs e)
        {
            // Collects every badly formatted field into one message before anything is written. If
            // both checks fail, the text is the email part, then the joining word, then the phone
            // part, then the closing phrase.
            string _s_msg = "";
            if (!_o_TxTUserEmail._a_P_isFormatOk)
                _s_msg = " ایمیل  ";
            if (!_o_TxTTelNo._a_P_isFormatOk)
            {
                if(_s_msg.Length>0) _s_msg += " و ";
                _s_msg += "تلفن همراه ";
            }
            if (_s_msg.Length > 0)
            {
                _s_msg += " صحیح نمی باشد ";
                new WelriBex.MsgBox().ShowMessage(
                    Handle.ToInt32(),
                    _s_msg,
                    "اشکال اطلاعات ",
                    "تایید", "", "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                // Focus goes to the phone box whichever field failed.
                _o_TxTTelNo.Focus();
            }
            else
            {
                // Must be created before _f_INS or _f_UP run, because both call through this
                // field.
                _o_UserDb = new _a_C_Users_db();
                // Mismatched passwords skip every database call and only show the warning in the
                // else branch. Both getters trim, so passwords that differ only in leading or
                // trailing spaces count as equal.
                if (_a_P_PswConfirm == _a_P_Psw)
                {
                    try
                    {
                        if (_a_P_TypeTrans)
                        {
                            if (_a_P_Psw != _a_P_PswConfirm)
                            {
                                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                                "کلمه عبور و تایید کلمه عبور یکی نیست اصلاح شود",
                                 "اشکال کلمه عبور ",
                                 "تایید", "", "",
                                 MessageBoxButtons.OK,
                                 MessageBoxIcon.Warning,
                                 MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign);
                                _o_TxTPasword.Focus();
                                _o_TxTPasword.SelectAll();
                                return;
                            }
                            // The insert path rejects an empty ID before asking the database
                            // whether it exists.
                            if (_a_P_CurrentID == "")
                            {
                                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                                    "شناسه کاربر وارد نشده است",
                                     "اشکال اطلاعات ",
                                     "تایید", "", "",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning,
                                     MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign);
                                _o_TxTUserID.Focus();
                                return;
                            }
                            // A fresh _a_C_Users_db instance checks whether the ID is already
                            // stored. A duplicate stops the save with the ID selected for
                            // retyping.
                            if (new _a_C_Users_db()._a_G_isUser(_a_P_CurrentID))
                            {
                                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                                    "شناسه کاربر تکراری است",
                                     "شناسه کاربر تکراری ",
                                     "تایید", "", "",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Warning,
                                     MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign);
                                _o_TxTUserID.Focus();
                                _o_TxTUserID.SelectAll();
                                return;
                            }
                            // Insert sends the password and all profile fields in insert mode;
                            // update in edit mode sends no password at all.
                            _f_INS();
                        }
                        else
                        {
                            _f_UP();
                        }
                        // Reached only if the write threw nothing; any exception jumps to the
                        // catch, which returns before the event and Close.
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                            "اطلاعات ثبت گردید",
                             "! ویرایش اطلاعات ",
                             "تایید","","",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Information,
                             MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                    }
                    catch (Exception _p_e)
                    {
                        // Only the exception message is shown. The form stays open.
                        new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                           "مشکل در ثبت اطلاعات وجود دارد" + "\r " + _p_e.Message,
                            "! ویرایش اطلاعات ",
                            "تایید", "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                        return;
                    }
                    // Raised after a successful save, and the form then closes. Invoking an event that has no
                    // handler throws a NullReferenceException, so the opener must subscribe before
                    // the user can press Save.
                    _a_e_enterُSabt();
                    Close();
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                           "رمز عبور و تاییدیه رمز یک مقدار نیست اصلاح شود",
                            "! عدم تطبیق رمز ",
                            "تایید", "", "",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                    _o_TxTPasword.Focus();
                }
            }
        }
        private void _o_TxTUsername_Enter(object sender, EventArgs e)
        {
            // Wired in the designer to the user ID box's Enter event, not the username box.
            // _o_txtPasword_Enter makes the same call for the password box.
            new WelriBex.AriaControls().english();
        }
        private void _o_txtPasword_Enter(object sender, EventArgs e)
        {
            new WelriBex.AriaControls().english();
        }
        private void _f_sendMsg()
        {
            // Sends one datagram per address, each carrying the counter after its own increment.
            // With _counter at 4 and two addresses, "5" goes to the first and "6" to the second,
            // leaving _counter at 6.
            foreach (string ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(ip, 9876);
                _counter++;
                Byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Runs on the background thread started in the constructor and blocks on Receive forever.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            // Binds UDP port 9876 on this machine, the same port _f_sendMsg targets, so every
            // sender is also a listener.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                String message = System.Text.Encoding.ASCII.GetString(receiveBytes);
                short _received;
                // Text that is not a number, or that falls outside the short range such as
                // "40000", is ignored. A value equal to the current counter changes nothing.
                if (short.TryParse(message, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _o_dele = new _e_DeleMsg(_f_Get4RefreshGrid);
        }
        void _f_setData()
        {

        }
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Scales the current position by the factors. Convert.ToInt32 rounds halves to even,
            // so X 100 with factor 1.005 gives 100.5 and becomes 100.
            double _x = Convert.ToDouble(Location.X) * ZaribX;
            double _y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }
        void _f_setSize(double ZaribX, double ZaribY)
        {
            // Width is 370 × ZaribX and height 680 × ZaribY, the designer ClientSize. With no
            // border the outer Size equals the client area. For factors 1.5 and 1.2 the form
            // becomes 555 × 816.
            double _height = 370;
            double _width = 680;
            double _x = Convert.ToDouble(_height) * ZaribX;
            double _y = Convert.ToDouble(_width) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }
        void _f_INS()
        {
            if (_isTrans)
            {
                // Arguments are read through the properties, so they carry the trimmed text
                // present when Save was pressed.
                _o_UserDb._a_G_Insert(_a_P_Psw, _a_P_CurrentID, _a_P_UserLevel, _a_P_UserCode, _a_P_User_Name, _a_P_UserTelNo, _a_P_UserEmail, _us_id);
                if (_isNetwork) _f_sendMsg();
            }
        }
        void _f_INS_PermissionDefault()
        {
            if (_isTrans)
            {
                
                _o_UserDb._a_G_Insert(_a_P_Psw, _a_P_CurrentID, _a_P_UserLevel, _a_P_UserCode, _a_P_User_Name, _a_P_UserTelNo, _a_P_UserEmail, _us_id);
                if (_isNetwork) _f_sendMsg();
            }
        }
        void _f_UP()
        {
            if (_isTrans)
            {
                // The password is not passed, so editing a user leaves the stored password as it
                // was.
                _o_UserDb._a_G_Update(_a_P_CurrentID, _a_P_UserLevel, _a_P_UserCode, _a_P_User_Name, _a_P_UserTelNo, _a_P_UserEmail, _us_id);
                if (_isNetwork) _f_sendMsg();
            }
        }
        private void _f_init()
        {
            // Goes through the setters so controls and mirror fields reset together. The default
            // code has six characters, filling the six-character mask of that box.
            _a_P_CurrentID = "";
            _a_P_User_Name = "";
            _a_P_Psw = "";
            _a_P_PswConfirm = "";
            _a_P_UserLevel = "مدير سيستم";
            _a_P_UserCode = "100000";
            _a_P_UserTelNo = "";
            _a_P_UserEmail = "";
            _o_TxTUserID.Focus();
            _o_TxTUsername.SelectAll();
        }

        private void _o_btnRestore_Click(object sender, EventArgs e)
        {
            // In insert mode with an ID typed, the button clears the form for another entry. With
            // an empty ID, or in edit mode, it closes the form instead.
            if (_a_P_CurrentID == "" || !_a_P_TypeTrans)
                Close();
            else
                _f_init();
        }

        private void _o_btnPermissionUser_Click(object sender, EventArgs e)
        {
            // Permissions are only offered for a user already stored, so a new user must be saved
            // first.
            if (new _a_C_Users_db()._a_G_isUser(_a_P_CurrentID))
            {
                _o_frmUserPermissions = new FrmUserPermissions();
                DataSet._a_C_UserPermisionDataTable _o_TB_UserPermission = new DataSet._a_C_UserPermisionDataTable();
                // Both branches fill the five permission tables with the category letters M, H, K,
                // F and U, each from a new empty table, then call _a_G_SetData before the modal
                // ShowDialog.
                if (new _a_C_Authentication()._a_G_isUser_Permission(_a_P_CurrentID))
                {
                    _o_frmUserPermissions._a_P_TitleUsername = _a_P_CurrentID + "  " + _a_P_User_Name;
                    _o_frmUserPermissions._a_P_Username = _a_P_CurrentID;
                    _o_frmUserPermissions._a_P_id = _a_P_id;
                    _o_frmUserPermissions._a_P_TableMenuUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "M");
                    _o_frmUserPermissions._a_P_TableHesabUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "H");
                    _o_frmUserPermissions._a_P_TableKalaUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "K");
                    _o_frmUserPermissions._a_P_TableFactorUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "F");
                    _o_frmUserPermissions._a_P_TableAdminUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "U");
                    _o_frmUserPermissions._a_G_SetData();
                    _o_frmUserPermissions.ShowDialog();
                }
                else
                {
                    DataSet._a_C_UserPermisionDataTable _p_p = new DataSet._a_C_UserPermisionDataTable();
                    // Creates permission rows for a user who has none, passing the selected user
                    // type index, so the reads that follow return data.
                    new _a_C_Authentication()._a_G_Insert(_a_P_CurrentID, _a_P_UserTypeIndex, _p_p, _a_P_id);
                    _o_frmUserPermissions._a_P_TitleUsername = _a_P_CurrentID + "  " + _a_P_User_Name;
                    _o_frmUserPermissions._a_P_Username = _a_P_CurrentID;
                    _o_frmUserPermissions._a_P_id = _a_P_id;
                    _o_frmUserPermissions._a_P_TableMenuUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "M");
                    _o_frmUserPermissions._a_P_TableHesabUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "H");
                    _o_frmUserPermissions._a_P_TableKalaUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "K");
                    _o_frmUserPermissions._a_P_TableFactorUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "F");
                    _o_frmUserPermissions._a_P_TableAdminUserPermission = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_CurrentID, new DataSet._a_C_UserPermisionDataTable(), "U");
                    _o_frmUserPermissions._a_G_SetData();
                    _o_frmUserPermissions.ShowDialog();
                }
            }
            else
            {
                new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(),
                   "لطفا ابتدا مشخصات کاربر را ثبت کنید سپس سطح دسترسی ایجاد نمایید",
                    "! عدم تعریف کاربر ",
                    "تایید", "", "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                // Focus moves to the user type box after the warning.
                _o_CmbUserType.Focus();
            }
        }
    }
}
