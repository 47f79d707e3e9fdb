/*
 * Runs a login window. It lists periods from the sal table of the sysAcc database and checks a
 * typed user ID and password. On success it either opens the main or barcode form or, in dialog
 * mode, reports the result through the _a_e_login and _a_e_setSal events. Each period maps to a
 * database named "tala" plus the period ID, and the preceding period's database is passed along
 * when one exists. A one-time token e-mailed to the user's stored address can stand in for the
 * password, and a successful login runs a blocking version check before the form leaves.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.DB;
using Telbelio.Classes.PUB.FILE;
using Telbelio.Forms.Admin.Utils;
using Telbelio.Menu;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;
using Telbelio.Properties;

namespace Telbelio.Forms.Admin.Login
{
    public partial class FrLogin : Form
    {
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;


        /// <summary>
        /// Signature of _a_e_login, raised only in dialog mode after a successful login, with the
        /// typed ID and the type returned by _a_C_Users_db._a_G_chekTypeUser.
        /// </summary>
        public delegate void _a_E_myLogin(string username, string userType);

        /// <summary>
        /// Signature of _a_e_setSal, which receives a current period database name and its
        /// predecessor's name, or the literal "NULL" when there is no predecessor.
        /// </summary>
        public delegate void _a_E_mySal(string Sal, string OldSal);

        private Thread _o_Th;
        private string s1;
        private bool _isDialog = false;
        private string _us_id = "1";
        private string _Password = "";
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        private int _counter = 0;
        private bool _isTrans = true;
        private double _zaribX = 1d;
        private double _zaribY = 1d;

        /// <summary>
        /// Compared against the trimmed contents of db\Version.txt by _a_G_setUpgradeVersion to
        /// decide whether the upgrade dialog runs.
        /// </summary>
        public static string myVersion = ("1.1.8.7").Trim();
        /// <summary>
        /// These four fields are static, so they are shared by every FrLogin instance. A token
        /// requested in one login window is checked in any other while _isGetPassEmail stays true.
        /// </summary>
        private static string _emailUser = "";
        private static string _EmailPassOne = "NULL";
        private static string _emailPassUser = "";
        private static bool _isGetPassEmail = false;

        /// <summary>
        /// If the _a_g_protectAria check fails, the process ends before any control is built.
        /// Otherwise the form and each control are scaled by Program.arz and Program.tool, and the
        /// period list is filled last. That order means SelectedIndexChanged is already wired and
        /// the name lookup runs once during construction.
        /// </summary>
        public FrLogin()
        {
            if (!(new aria())._a_g_protectAria())
                Environment.Exit(0);
            InitializeComponent();
            s1 = "";
            if (_isNetwork)
            {                
            }
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_txtUsID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNameUser._a_G_SetCtrl(Program.arz, Program.tool);
            _o_txtPass._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblLogo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSupport._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblUsID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNameUser._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblPass._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSal._a_G_SetCtrl(Program.arz, Program.tool);
            _o_CmbSal._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnLogin._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnGetEmailPass._a_G_SetCtrl(Program.arz, Program.tool);
            _f_setYearsData();
        }
        /// <summary>
        /// When true, the form raises events and closes instead of creating and showing the next
        /// form itself.
        /// </summary>
        public bool _a_P_isDialogForm
        {
            get { return _isDialog; }
            set { _isDialog = value; }
        }
        public double _a_P_ZaribX
        {
            get { return _zaribX; }
            set { _zaribX = value; }
        }
        public double _a_P_ZaribY
        {
            get { return _zaribY; }
            set { _zaribY = value; }
        }
        /// <summary>
        /// The getter reads the text box live, so callers always get what is typed. The setter
        /// writes both the field and the box.
        /// </summary>
        public string _a_P_id
        {
            get { return _o_txtUsID.Text; }
            set { _us_id = value; _o_txtUsID.Text = value; }
        }
        /// <summary>
        /// The getter returns the typed password, which is what the login and maintenance checks
        /// compare.
        /// </summary>
        public string _a_P_Pass
        {
            get { return _o_txtPass.Text; }
            set { _Password = value; }
        }
        /// <summary>
        /// Changing the period re-runs the user lookup, because the name and e-mail are read from
        /// that period's database.
        /// </summary>
        private void _o_CmbSal_SelectedIndexChanged(object sender, EventArgs e)
        {
            _o_txtUsID_Leave(null, null);
        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }


        /// <summary>
        /// The designer texts are already Persian, so translation runs only for other languages.
        /// </summary>
        private void FrLogin_Load(object sender, EventArgs e)
        {
            if (Program.MyLanguge != "PERSIAN")
                _f_setLanguage(Program.MyLanguge);
        }

        /// <summary>
        /// Multiplies the current location by the factors and rounds with Convert.ToInt32. For
        /// example, X = 100 with factor 1.25 moves to 125.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x1 = Convert.ToDouble(Location.X)*ZaribX;
            double y1 = Convert.ToDouble(Location.Y)*ZaribY;
            Location = new Point(
                Convert.ToInt32(x1), Convert.ToInt32(y1));
        }

        /// <summary>
        /// Builds the size from fixed base numbers rather than the current size, so repeated calls
        /// do not compound. Traced with both factors 1.5, the width is 340 × 1.5 = 510 and the
        /// height is 420 × 1.5 = 630.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double width = 420;
            double height = 340;
            double x1 = Convert.ToDouble(height)*ZaribX;
            double y1 = Convert.ToDouble(width)*ZaribY;
            Size = new Size(
                Convert.ToInt32(x1),
                Convert.ToInt32(y1));
        }

        /// <summary>
        /// Replaces each Persian caption with its translation for myLang and switches the controls
        /// to left-to-right with a Tahoma font. The title appends a literal version string rather
        /// than reading myVersion.
        /// </summary>
        private void _f_setLanguage(string myLang)
        {
            Text = (new AriaFormat()._a_G_GET_TRANSLATION("نسخه", myLang)) + "1.1.8.7";
            _o_lblLogo.Text = new AriaFormat()._a_G_GET_TRANSLATION("نرم افزارحسابداری زمرد", myLang);
            _o_lblLogo.RightToLeft = RightToLeft.No;
            _o_lblLogo.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_lblUsID.Text = new AriaFormat()._a_G_GET_TRANSLATION("نام کاربر", myLang);
            _o_lblUsID.RightToLeft = RightToLeft.No;
            _o_lblUsID.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_txtUsID.RightToLeft = RightToLeft.No;
            _o_txtUsID.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_lblPass.Text = new AriaFormat()._a_G_GET_TRANSLATION("کلمه عبور", myLang);
            _o_lblPass.RightToLeft = RightToLeft.No;
            _o_lblPass.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_txtPass.RightToLeft = RightToLeft.No;
            _o_txtPass.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_lblSal.Text = new AriaFormat()._a_G_GET_TRANSLATION("سال", myLang);
            _o_lblSal.RightToLeft = RightToLeft.No;
            _o_lblSal.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_CmbSal.RightToLeft = RightToLeft.No;
            _o_CmbSal.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_btnLogin.Font = new Font("Tahoma", 11, FontStyle.Regular, GraphicsUnit.Point, 178);
            _o_btnLogin.Text = new AriaFormat()._a_G_GET_TRANSLATION("ورود", myLang);
            _o_lblSupport.Text = new AriaFormat()._a_G_GET_TRANSLATION("پشتیبانی", myLang);
            _o_lblSupport.RightToLeft = RightToLeft.No;
            _o_lblSupport.Font = new Font("Tahoma", 7, FontStyle.Regular, GraphicsUnit.Point, 178);
        }

        /// <summary>
        /// Loads every (sal, name) row into the combo and selects the last one. With an empty table
        /// the index becomes -1 and nothing is selected.
        /// </summary>
        private void _f_setYearsData()
        {
            var mydt = new DataTable();
            System.Data.SqlClient.SqlConnection Cnn;
            // If building the connection string throws, the code falls back to a local SQL Express
            // instance with Windows authentication. Failures from Open itself are not caught here
            // and reach the caller.
            try
            {
                Cnn = new System.Data.SqlClient.SqlConnection("server=" + (new _a_C_mydb())._a_G_GetServerDb() +
                                                          ";database=sysAcc;" + (new _a_C_mydb())._a_G_GetServerSqlDb());
            }
            catch
            {
                Cnn =
                    new System.Data.SqlClient.SqlConnection("server=.\\sqlexpress;database=sysAcc;integrated security=true");
            }
            using (Cnn)
            {
                Cnn.Open();
                var rs = new System.Data.SqlClient.SqlCommand("SELECT sal,name FROM sal", Cnn).ExecuteReader();
                mydt.Load(rs);
                rs.Close();
                Cnn.Close();
            }


            _o_CmbSal._a_G_SetData(mydt, 1, 0);
            // Setting SelectedIndex raises SelectedIndexChanged, so this also refreshes the user
            // name and e-mail for the newly selected period.
            _o_CmbSal.SelectedIndex = _o_CmbSal.Items.Count - 1;
        }

        /// <summary>
        /// The target form or the period event is prepared before credentials are checked. In
        /// dialog mode, _a_e_setSal is therefore raised even when the login then fails, and the
        /// failure branches raise it again with the names captured from Frm1 at entry.
        /// </summary>
        private void _o_btnLogin_Click(object sender, EventArgs e)
        {
            if (!(new aria())._a_g_protectAria())
                Environment.Exit(0);
            string newDB = Frm1.dbNameOld;
            string oldDB = Frm1.dbName;
            if (!(_a_P_isDialogForm))
            {
                if (Program.TypeApp == "Desktop_App")
                {
                    _o_frmMain = new Frm1();
                    // For example, a selected period ID of 5 gives the database name tala5.
                    _o_frmMain._a_P_DbName = "tala" + _o_CmbSal._a_P_CurrentID;
                    // The preceding period's database is used only when there are at least two
                    // periods and the first one is not selected. Otherwise the string "NULL" marks
                    // that none exists.
                    if (_o_CmbSal.Items.Count > 1 && _o_CmbSal.SelectedIndex != 0)
                        _o_frmMain._a_P_DbNameOld = "tala" + _o_CmbSal._a_P_TopCurrentID;
                    else _o_frmMain._a_P_DbNameOld = "NULL";
                }
                else if (Program.TypeApp == "Fee_App")
                {
                    _o_frmFee = new FrViewBarcode();
                    _o_frmFee._a_P_DbName = "tala" + _o_CmbSal._a_P_CurrentID;
                    _o_frmFee._a_P_TypeForm = false;
                }
            }
            else
            {
                var SetOldData = "NULL";
                if (_o_CmbSal.Items.Count > 1 && _o_CmbSal.SelectedIndex != 0)
                {
                    SetOldData = "tala" + _o_CmbSal._a_P_TopCurrentID;
                }
                else SetOldData = "NULL";
                _a_e_setSal("tala" + _o_CmbSal._a_P_CurrentID, SetOldData);
            }


            // Normal path: the ID and password are checked against the user store. The token
            // branch below is tried only after this fails.
            if ((new _a_C_Users_db())._a_G_isUserPass(_a_P_id, _a_P_Pass))
            {
                if (Program.TypeApp == "Fee_App")
                {
                    _o_frmFee._a_P_id = _a_P_id;
                    _o_frmFee._a_P_TypeForm = false;
                    // _a_G_setUpgradeVersion shows its dialog modally, so the login form stays
                    // visible until any upgrade finishes and only then hides.
                    _a_G_setUpgradeVersion(false);
                    Hide();
                    _o_frmFee.Show();
                }
                else
                {
                    if (!(_a_P_isDialogForm))
                    {
                        _o_frmMain._a_P_id = _a_P_id;
                        _o_frmMain._a_P_TypeID =
                            (new _a_C_Users_db())._a_G_chekTypeUser((new _a_C_Users_db())._a_G_TypeUser(_a_P_id));
                        // These three values set which menu and submenus the main form opens on.
                        _o_frmMain._a_P_LastMenu = 0;
                        _o_frmMain._a_P_LastSubMenu1 = 1;
                        _o_frmMain._a_P_LastSubMenu2 = -1;
                        _a_G_setUpgradeVersion(false);
                        Hide();
                        _o_frmMain.Show();
                    }
                    else
                    {
                        _a_e_login(_a_P_id, (new _a_C_Users_db())._a_G_chekTypeUser((new _a_C_Users_db())._a_G_TypeUser(_a_P_id)));
                        _a_G_setUpgradeVersion(false);
                        Close();
                    }
                }
            }
            else
            {
                // The token is accepted only for the same ID it was requested for and only while a
                // request is outstanding.
                if (_isGetPassEmail)
                {
                    if (_a_P_id == _emailPassUser && _a_P_Pass == _EmailPassOne.ToString())
                    {
                        if (Program.TypeApp == "Fee_App")
                        {
                            _o_frmFee._a_P_id = _a_P_id;
                            _o_frmFee._a_P_TypeForm = false;
                            _a_G_setUpgradeVersion(false);
                            Hide();
                            _o_frmFee.Show();
                        }
                        else
                        {
                            if (!(_a_P_isDialogForm))
                            {
                                _o_frmMain._a_P_id = _a_P_id;
                                _o_frmMain._a_P_TypeID =
                                    (new _a_C_Users_db())._a_G_chekTypeUser((new _a_C_Users_db())._a_G_TypeUser(_a_P_id));
                                _o_frmMain._a_P_LastMenu = 0;
                                _o_frmMain._a_P_LastSubMenu1 = 1;
                                _o_frmMain._a_P_LastSubMenu2 = -1;
                                _a_G_setUpgradeVersion(false);
                                Hide();
                                _o_frmMain.Show();
                            }
                            else
                            {
                                _a_e_login(_a_P_id, (new _a_C_Users_db())._a_G_chekTypeUser((new _a_C_Users_db())._a_G_TypeUser(_a_P_id)));
                                _a_G_setUpgradeVersion(false);
                                Close();
                            }
                        }
                    }
                    else
                    {
                        // Any failed attempt cancels the outstanding token by clearing the flag
                        // and overwriting the stored value, so a new token must be requested.
                        _isGetPassEmail = false;
                        _EmailPassOne = "NULLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL#@$%";
                        if (Program.MyLanguge == "PERSIAN")
                            new MsgBox().ShowMessage(Handle.ToInt32(),
                                "توکن صحیح نمی باشد",
                                "! اخطار ",
                                "تایید",
                                "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        else
                            new MsgBox().ShowMessage(
                                Handle.ToInt32(),
                                new AriaFormat()._a_G_GET_TRANSLATION("نام کاربر غلط است", Program.MyLanguge),
                                new AriaFormat()._a_G_GET_TRANSLATION("اخطار", Program.MyLanguge),
                                new AriaFormat()._a_G_GET_TRANSLATION("تایید", Program.MyLanguge),
                                "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                        // Raises _a_e_setSal with the names captured at entry so a dialog-mode
                        // listener can return to them. Handler exceptions are swallowed so the
                        // form stays usable.
                        if (newDB != "" && oldDB != "")
                        {
                            try
                            {
                                _a_e_setSal(oldDB, newDB);
                            }
                            catch
                            {
                            }
                        }
                        _o_txtUsID.SelectAll();
                        _o_txtUsID.Focus();
                    }
                }
                else
                {
                    // The same reset and message as the token failure path, used when no token was
                    // requested.
                    _isGetPassEmail = false;
                    _EmailPassOne = "NULLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLLL#@$%";
                    if (Program.MyLanguge == "PERSIAN")
                        new MsgBox().ShowMessage(Handle.ToInt32(),
                            "نام کاربر یا کلمه عبور صحیح نمی باشد",
                            "! اخطار ",
                            "تایید",
                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                        new MsgBox().ShowMessage(
                            Handle.ToInt32(),
                            new AriaFormat()._a_G_GET_TRANSLATION("نام کاربر غلط است", Program.MyLanguge),
                            new AriaFormat()._a_G_GET_TRANSLATION("اخطار", Program.MyLanguge),
                            new AriaFormat()._a_G_GET_TRANSLATION("تایید", Program.MyLanguge),
                            "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    if (newDB != "" && oldDB != "")
                    {
                        try
                        {
                            _a_e_setSal(oldDB, newDB);
                        }
                        catch
                        {
                        }
                    }
                    _o_txtUsID.SelectAll();
                    _o_txtUsID.Focus();
                }

                
            }
        }

        /// <summary>
        /// If db\Version.txt is missing, the upgrade dialog runs in create-file mode and the
        /// version comparison is skipped. Otherwise it runs only when forced or when the file's
        /// trimmed text differs from myVersion. Both dialogs are modal and block the caller.
        /// </summary>
        public void _a_G_setUpgradeVersion(bool ForceUpgrade)
        {
            if (!System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\db\\Version.txt"))
            {
                var ob = new FrProgressUpgrade();
                ob._a_P_isCreateFile = true;
                ob._a_P_Version = myVersion;
                ob.ShowDialog();
                return;
            }

                if (ForceUpgrade || myVersion != (new _a_C_myFile())._a_g_readFieldTxtFile(Application.StartupPath + "\\db\\Version.txt").Trim())
            {
                var ob = new FrProgressUpgrade();
                ob._a_P_isCreateFile = false;
                ob._a_P_Version = myVersion;
                ob.ShowDialog();
            }


        }

        /// <summary>
        /// Runs AriaControls.english each time the ID box gains focus.
        /// </summary>
        private void _o_txtUsID_Enter(object sender, EventArgs e)
        {
            (new AriaControls()).english();
        }

        /// <summary>
        /// Ctrl+Alt+Shift+Delete on the period list deletes the selected period, but only when the
        /// ID and password fields hold the fixed maintenance credentials.
        /// </summary>
        private void _o_CmbSal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.Control && e.Shift && e.KeyCode == Keys.Delete)
            {
                if (_a_P_id == "masteruser" && _a_P_Pass == "<MAINTENANCE_PASSWORD>")
                {
                    // Two separate Yes/No prompts must both be answered Yes, and each defaults to
                    // No (Button2).
                    var result = new MsgBox().ShowMessage(
                        Handle.ToInt32(),
                        "دوره مالی انتخابی با تمامی اطلاعات پاک می شود آیا مطمئن هستید؟",
                        " اخطار پاک شدن اطلاعات",
                        "بلی", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    if (result == DialogResult.Yes)
                    {
                        var result1 = new MsgBox().ShowMessage(
                            Handle.ToInt32(),
                            " سال مالی " + _o_CmbSal.Text +
                            " به طور کلی پاک می شود وبه هیچ وجه قابل برگشت نیست " +
                            "آیا مطمئیند ، حذف شود؟ ",
                            "اخطار پاک شدن اطلاعات",
                            "بلی", "خیر",
                            "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                        if (result1 == DialogResult.Yes)
                        {
                            // The database name has ] doubled inside brackets and the ID has '
                            // doubled inside quotes. Because of short-circuit ||, the row delete
                            // is attempted only if the DROP succeeded, and either failure stops
                            // here with an error.
                            if (
                                !(new _a_C_mydb("sysAcc"))._a_G_Trans(
                                    "DROP DATABASE [" + ("tala" + _o_CmbSal._a_P_CurrentID).Replace("]", "]]") + "]") ||
                                !(new _a_C_mydb("sysAcc"))._a_G_Trans("DELETE FROM sal WHERE sal='" + ("" + _o_CmbSal._a_P_CurrentID).Replace("'", "''") + "'"))
                            {
                                new MsgBox().ShowMessage(
                                    Handle.ToInt32(),
                                    " سال مالی " + _o_CmbSal.Text +
                                    " حذف نشد " +
                                    "",
                                    "خطا عملیات حذف ",
                                    "تایید", "",
                                    "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                return;
                            }
                            new MsgBox().ShowMessage(
                                Handle.ToInt32(),
                                " سال مالی " + _o_CmbSal.Text +
                                " به طور کلی  ، حذف شد " +
                                "",
                                "پایان عملیات حذف ",
                                "تایید", "",
                                "",
                                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            // Reloads the periods so the deleted one disappears and the last
                            // remaining period is selected.
                            _f_setYearsData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the display name and e-mail for the typed ID in the selected period's database.
        /// The e-mail is cached in the static _emailUser, which the token sender reads.
        /// </summary>
        private void _o_txtUsID_Leave(object sender, EventArgs e)
        {
            _o_TxTNameUser.Text = (new _a_C_Users_db())._a_G_GetNameUser(this._a_P_id,"tala" + this._o_CmbSal._a_P_CurrentID);
            _emailUser = (new _a_C_Users_db())._a_G_GetEmailUser(this._a_P_id, "tala" + this._o_CmbSal._a_P_CurrentID);
        }

        /// <summary>
        /// Generates a token, records which ID it belongs to, and sends it. The flag is set last,
        /// after the send call returns.
        /// </summary>
        private void _o_btnGetEmailPass_Click(object sender, EventArgs e)
        {
            try
            {
                _EmailPassOne = (new BelvaTro())._a_G_GetHashToken(6);
                _emailPassUser = _a_P_id;
                _F_sendEmailPass(_emailUser, _EmailPassOne, _a_P_id);
                _isGetPassEmail = true;
            }
            catch
            {
                new MsgBox().ShowMessage(Handle.ToInt32(),
                    "توکن به ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید" +
                    " در غیر اینصورت با پشتیبانی سیستم تماس بگیرید",
                    "! خطای ارسال ",
                    "تایید",
                    "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Asks for confirmation first, defaulting to No, and returns silently if the answer is not
        /// Yes. An empty stored e-mail shows an error instead of sending.
        /// </summary>
        private void _F_sendEmailPass(string Email, string TOKEN, string Username)
        {
            string f1 = "توکن یکبار مصرف به ایمیل کاربر ارسال شود؟";

            string caption1 = "! ارسال توکن یکبار مصرف";
            if (new MsgBox().ShowMessage(Handle.ToInt32(), f1, caption1,
                "بلی", "خیر", "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) != DialogResult.Yes)
                return;
            try
            {
                if ((Email != ""))
                {
                    // The subject combines the username, the current date and time from AriaDate,
                    // and FrParameters._mark. The body carries the token.
                    var topic = " توکن یکبار مصرف " + "کاربر " + Username + " " + (new AriaDate()).DateMbeSh(DateTime.Now, 5) + " " + (new AriaDate())._a_g_GetTimeNow() + "  از " + FrParameters._mark;
                    var body = TOKEN + "   رمز یکبار مصرف ";
                    // Sends over SMTP on port 587 using the application's credentials from
                    // Program. The boolean result selects the success or failure message, and
                    // exceptions land in the catch below.
                    if ((new BelvaTro())._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, "noreply@mail.example", Email, topic, body, ""))
                        new MsgBox().ShowMessage(Handle.ToInt32(),
                            "توکن یکبار مصرف به ایمیل کاربر ارسال گردید" +
                            " لطفا به ایمیل خود رفته و توکن را دریافت و درقسمت کلمه عبور جهت ورود به سیستم وارد نمایید",
                            "!  ارسال توکن",
                            "تایید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    else
                        new MsgBox().ShowMessage(Handle.ToInt32(),
                            "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید" +
                            " در غیر اینصورت با پشتیبانی سیستم تماس بگیرید",
                            "! خطای ارسال ",
                            "تایید",
                            "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(),
                        "ایمیل با موفقیت ارسال نشد ایمیل حساب مورد نظر را به صورت آدرس صحیح ایمیل معرفی نمایید" ,
                        "! خطای ارسال ",
                        "تایید",
                        "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch 
            {
                new MsgBox().ShowMessage(Handle.ToInt32(),
                   "توکن با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید" +
                   " در غیر اینصورت با پشتیبانی سیستم تماس بگیرید",
                   "! خطای ارسال ",
                   "تایید",
                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
    }
}
