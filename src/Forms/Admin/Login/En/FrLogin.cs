/*
 * Shows a sign-in window that checks a username and password through the users database class and
 * lets the user pick an entry loaded from the sal table of the sysAcc database. The constructor
 * runs a protection check, scales the window, turns the two custom text boxes into placeholder
 * fields and fills the list. On sign-in, the selected entry becomes a database name made of tala
 * plus its ID. In standalone mode the form then opens the main window; in dialog mode it reports
 * the names and the signed-in user through its two events instead. A version check against
 * db\Version.txt runs after each successful sign-in.
 */
namespace Telbelio.Forms.Admin.Login.En
{
    using Telbelio;
    using Telbelio.Classes.Db.Admin.Users;
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Classes.PUB.DB;
    using Telbelio.En;
    using Telbelio.Forms.Admin.Utils;
    using Telbelio.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Net.Sockets;
    using System.Threading;
    using System.Windows.Forms;

    public class FrLogin : Form
    {
        /// <summary>
        /// Compared with the trimmed text of db\Version.txt after sign-in, and also shown in the
        /// title bar.
        /// </summary>
        public static string myVersion = "1.1.8.7";
        /// <summary>
        /// Chooses the sign-in path: false opens the main window and hides this one, while true
        /// raises the events and closes this form.
        /// </summary>
        private bool _isDialog = false;
        private bool _isNetwork = false;
        private string[] _ipNet;
        private string _Password = "";
        private int _counter = 0;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private string _us_id = "1";
        private int _isEnterKey = 0;
        private Thread _o_Th;
        private Telbelio.En.Frm1 _o_frmMain;
        private string s1 = "";
        private bool _isTrans = true;
        private double _zaribX = 1.0;
        private double _zaribY = 1.0;
        private _a_C_Cmb _o_CmbSal;
        private _a_C_Btn _o_btnLogin;
        private _a_C_TxT _o_txtPass;
        private _a_C_TxT _o_txtUsID;
        private _a_C_Lbl _o_lblLogo;
        private _a_C_Pic _a_C_Pic1;
        private _a_C_Lbl _o_lblSupport;
        private IContainer components = null;

        public event _a_E_myLogin _a_e_login;

        public event _a_E_mySal _a_e_setSal;

        public FrLogin()
        {
            // If the check returns false, the process ends before any control is created.
            if (!new WelriBex.aria()._a_g_protectAria())
            {
                Environment.Exit(0);
            }
            this.InitializeComponent();
            // The location and size are scaled by the two factors from Program, and then each
            // custom control applies the same factors to itself.
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_txtUsID._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_txtPass._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblLogo._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSupport._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_CmbSal._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnLogin._a_G_SetCtrl(Program.arz, Program.tool);
            // InitializeComponent set these flags to false, so these assignments must come after
            // it to take effect.
            this._o_txtUsID._a_P_isTitleTxt = true;
            this._o_txtUsID._a_P_isNullTxt = true;
            this._o_txtUsID._a_P_isPassCtrl = false;
            this._o_txtUsID._a_P_ValueTitleTxT = "Username";
            this._o_txtPass._a_P_isTitleTxt = true;
            this._o_txtPass._a_P_isNullTxt = true;
            this._o_txtPass._a_P_isPassCtrl = true;
            this._o_txtPass._a_P_ValueTitleTxT = "Password";
            this._f_setYearsData();
        }



        public bool _a_P_isDialogForm
        {
            get
            {
                return this._isDialog;
            }
            set
            {
                this._isDialog = value;
            }
        }

        public double _a_P_ZaribX
        {
            get
            {
                return this._zaribX;
            }
            set
            {
                this._zaribX = value;
            }
        }

        public double _a_P_ZaribY
        {
            get
            {
                return this._zaribY;
            }
            set
            {
                this._zaribY = value;
            }
        }

        public string _a_P_id
        {
            get
            {
                return this._o_txtUsID.Text;
            }
            set
            {
                this._us_id = value;
            }
        }

        public string _a_P_Pass
        {
            get
            {
                // While the placeholder shows, the box counts as empty.
                return this._o_txtPass._a_P_isNullTxt ? "" : this._o_txtPass.Text;
            }
            set
            {
                this._Password = value;
            }
        }

        /// <summary>
        /// Only in network mode: stops the worker thread first, then closes the second UDP client.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._isNetwork)
            {
                this._o_Th.Abort();
                this._o_udp2.Close();
            }
        }

        private void FrLogin_Load(object sender, EventArgs e)
        {
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Example: a location of (100, 50) with factors 1.5 and 2 becomes (150, 100), since
            // Convert.ToInt32 rounds each product to the nearest integer.
            double num = Convert.ToDouble(this.Location.X) * ZaribX;
            double num2 = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(num), Convert.ToInt32(num2));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The scaled 337 becomes the width and the scaled 374 becomes the height, so with both
            // factors at 1.0 the form is 337 wide and 374 high.
            double width = 374.0;
            double height = 337.0;
            double num2 = Convert.ToDouble(height) * ZaribX;
            double num3 = Convert.ToDouble(width) * ZaribY;
            base.Size = new Size(Convert.ToInt32(num2), Convert.ToInt32(num3));
        }

        private void _f_setYearsData()
        {
            DataTable dataTable = new DataTable();
            SqlConnection connection;
            try
            {
                // Only a failure while building the connection falls back to the local SQL Express
                // instance with integrated security. A failure in Open below still propagates out
                // of the constructor.
                connection = new SqlConnection("server=" + new _a_C_mydb()._a_G_GetServerDb() + ";database=sysAcc;" + new _a_C_mydb()._a_G_GetServerSqlDb());
            }
            catch
            {
                connection = new SqlConnection("server=.\\sqlexpress;database=sysAcc;integrated security=true");
            }
            using (connection)
            {
                connection.Open();
                using (SqlDataReader dataReader = new SqlCommand("SELECT sal,name FROM sal", connection).ExecuteReader())
                {
                    dataTable.Load(dataReader);
                    dataReader.Close();
                }
                connection.Close();
            }
            // Selects the last item in the list. If the table is empty, the index becomes -1 and
            // nothing is selected.
            this._o_CmbSal._a_G_SetData(dataTable, 1, 0);
            this._o_CmbSal.SelectedIndex = this._o_CmbSal.Items.Count - 1;
        }

        /// <summary>
        /// Database names are worked out before the credentials are checked, so in dialog mode the
        /// name event fires even when the sign-in then fails.
        /// </summary>
        private void _o_btnLogin_Click(object sender, EventArgs e)
        {
            string name;
            if (!this._a_P_isDialogForm)
            {
                this._o_frmMain = new Telbelio.En.Frm1();
                this._o_frmMain._a_P_DbName = "tala" + this._o_CmbSal._a_P_CurrentID;
                // TopCurrentID is used only when the list has more than one entry and the first is
                // not selected. Otherwise the old name is the literal text NULL, not a null
                // reference.
                if ((this._o_CmbSal.Items.Count > 1) && (this._o_CmbSal.SelectedIndex != 0))
                {
                    this._o_frmMain._a_P_DbNameOld = "tala" + this._o_CmbSal._a_P_TopCurrentID;
                }
                else
                {
                    this._o_frmMain._a_P_DbNameOld = "NULL";
                }
            }
            else
            {
                name = "NULL";
                if ((this._o_CmbSal.Items.Count > 1) && (this._o_CmbSal.SelectedIndex != 0))
                {
                    name = "tala" + this._o_CmbSal._a_P_TopCurrentID;
                }
                else
                {
                    name = "NULL";
                }
                // The event is invoked directly, so dialog mode needs a handler attached to both
                // events.
                this._a_e_setSal("tala" + this._o_CmbSal._a_P_CurrentID, name);
            }
            // On success, the user type is fetched and then mapped by separate calls to the users
            // database class.
            if (new _a_C_Users_db()._a_G_isUserPass(this._a_P_id, this._a_P_Pass))
            {
                if (!this._a_P_isDialogForm)
                {
                    this._o_frmMain._a_P_id = this._a_P_id;
                    this._o_frmMain._a_P_TypeID = new _a_C_Users_db()._a_G_chekTypeUser(new _a_C_Users_db()._a_G_TypeUser(this._a_P_id));
                    // The main window opens at menu 0 and sub-menu 1, with the second sub-menu
                    // index set to -1.
                    this._o_frmMain._a_P_LastMenu = 0;
                    this._o_frmMain._a_P_LastSubMenu1 = 1;
                    this._o_frmMain._a_P_LastSubMenu2 = -1;
                    // The version check runs modally, before the main window appears or this form
                    // closes.
                    this._f_setUpgradeVersion();
                    this.Hide();
                    this._o_frmMain.Show();
                }
                else
                {
                    this._a_e_login(this._a_P_id, new _a_C_Users_db()._a_G_chekTypeUser(new _a_C_Users_db()._a_G_TypeUser(this._a_P_id)));
                    this._f_setUpgradeVersion();
                    base.Close();
                }
            }
            else
            {
                if (Program.MyLanguge == "PERSIAN")
                {
                    new WelriBex.MsgBox().ShowMessage(base.Handle.ToInt32(), "نام کاربر یا کلمه عبور صحیح نمی باشد", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    new WelriBex.MsgBox().ShowMessage(base.Handle.ToInt32(), new WelriBex.AriaFormat()._a_G_GET_TRANSLATION("نام کاربر غلط است", Program.MyLanguge), new WelriBex.AriaFormat()._a_G_GET_TRANSLATION("اخطار", Program.MyLanguge), new WelriBex.AriaFormat()._a_G_GET_TRANSLATION("تایید", Program.MyLanguge), "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                // On a failed sign-in the username text is selected and focused, and the password
                // box is left unchanged.
                this._o_txtUsID.SelectAll();
                this._o_txtUsID.Focus();
            }
        }



        private void _f_setUpgradeVersion()
        {
            if (!File.Exists(Application.StartupPath + @"\db\Version.txt"))
            {
                FrProgressUpgrade upgrade = new FrProgressUpgrade();
                upgrade._a_P_isCreateFile = true;
                upgrade._a_P_Version = myVersion;
                upgrade.ShowDialog();
            }
            else if (myVersion != new Telbelio.Classes.PUB.FILE._a_C_myFile()._a_g_readFieldTxtFile(Application.StartupPath + @"\db\Version.txt").Trim())
            {
                FrProgressUpgrade upgrade2 = new FrProgressUpgrade();
                upgrade2._a_P_isCreateFile = false;
                upgrade2._a_P_Version = myVersion;
                upgrade2.ShowDialog();
            }
        }

        /// <summary>
        /// Runs every time the username box gains focus, not only the first time.
        /// </summary>
        private void _o_txtUsID_Enter(object sender, EventArgs e)
        {
            new WelriBex.AriaControls().english();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text boxes get a ten-character mask, and only the password box gets '*' as its
        /// password character. The constructor later overrides their placeholder flags.
        /// </summary>
        private void InitializeComponent()
        {
            this._a_C_Pic1 = new Telbelio.Classes.PUB.CTRL._a_C_Pic();
            this._o_lblSupport = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_CmbSal = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_btnLogin = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_txtPass = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_txtUsID = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblLogo = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            ((System.ComponentModel.ISupportInitialize)(this._a_C_Pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // _a_C_Pic1
            // 
            this._a_C_Pic1.BackColor = System.Drawing.Color.Transparent;
            this._a_C_Pic1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this._a_C_Pic1.Image = global::Telbelio.Properties.Resources.Z_LOGO;
            this._a_C_Pic1.Location = new System.Drawing.Point(131, 12);
            this._a_C_Pic1.Name = "_a_C_Pic1";
            this._a_C_Pic1.Size = new System.Drawing.Size(141, 65);
            this._a_C_Pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._a_C_Pic1.TabIndex = 20;
            this._a_C_Pic1.TabStop = false;
            // 
            // _o_lblSupport
            // 
            this._o_lblSupport.Font = new System.Drawing.Font("Tahoma", 9F);
            this._o_lblSupport.Location = new System.Drawing.Point(17, 315);
            this._o_lblSupport.Name = "_o_lblSupport";
            this._o_lblSupport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSupport.Size = new System.Drawing.Size(278, 28);
            this._o_lblSupport.TabIndex = 19;
            this._o_lblSupport.Text = "Development And Supporting +980000000000\r\n ";
            this._o_lblSupport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _o_CmbSal
            // 
            this._o_CmbSal._a_P_isEnterNextTab = true;
            this._o_CmbSal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_CmbSal.Font = new System.Drawing.Font("Tahoma", 16F);
            this._o_CmbSal.FormattingEnabled = true;
            this._o_CmbSal.Location = new System.Drawing.Point(23, 213);
            this._o_CmbSal.Name = "_o_CmbSal";
            this._o_CmbSal.Size = new System.Drawing.Size(275, 33);
            this._o_CmbSal.TabIndex = 2;
            // 
            // _o_btnLogin
            // 
            this._o_btnLogin._a_P_isNextTab = true;
            this._o_btnLogin.Font = new System.Drawing.Font("Tahoma", 12F);
            this._o_btnLogin.Location = new System.Drawing.Point(23, 258);
            this._o_btnLogin.Name = "_o_btnLogin";
            this._o_btnLogin.Size = new System.Drawing.Size(275, 47);
            this._o_btnLogin.TabIndex = 3;
            this._o_btnLogin.Text = "Sign In";
            this._o_btnLogin.UseVisualStyleBackColor = true;
            this._o_btnLogin.Click += new System.EventHandler(this._o_btnLogin_Click);
            // 
            // _o_txtPass
            // 
            this._o_txtPass._a_p_float = 0;
            this._o_txtPass._a_p_int = 0;
            this._o_txtPass._a_P_isDateMiladi = true;
            this._o_txtPass._a_P_isEnterNextTab = true;
            this._o_txtPass._a_P_isFullSelectText = false;
            this._o_txtPass._a_P_isNullTxt = false;
            this._o_txtPass._a_P_isPassCtrl = false;
            this._o_txtPass._a_P_isTitleTxt = false;
            this._o_txtPass._a_p_lblvalue = false;
            this._o_txtPass._a_p_MaxLength = 10;
            this._o_txtPass._a_p_StateTxt = "بیحالت";
            this._o_txtPass._a_P_ValueTitleTxT = "";
            this._o_txtPass.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtPass.Font = new System.Drawing.Font("Tahoma", 16F);
            this._o_txtPass.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtPass.Location = new System.Drawing.Point(23, 164);
            this._o_txtPass.Mask = "CCCCCCCCCC";
            this._o_txtPass.Name = "_o_txtPass";
            this._o_txtPass.PasswordChar = '*';
            this._o_txtPass.PromptChar = ' ';
            this._o_txtPass.Size = new System.Drawing.Size(275, 33);
            this._o_txtPass.TabIndex = 1;
            // 
            // _o_txtUsID
            // 
            this._o_txtUsID._a_p_float = 0;
            this._o_txtUsID._a_p_int = 0;
            this._o_txtUsID._a_P_isDateMiladi = true;
            this._o_txtUsID._a_P_isEnterNextTab = true;
            this._o_txtUsID._a_P_isFullSelectText = false;
            this._o_txtUsID._a_P_isNullTxt = false;
            this._o_txtUsID._a_P_isPassCtrl = false;
            this._o_txtUsID._a_P_isTitleTxt = false;
            this._o_txtUsID._a_p_lblvalue = false;
            this._o_txtUsID._a_p_MaxLength = 10;
            this._o_txtUsID._a_p_StateTxt = "بیحالت";
            this._o_txtUsID._a_P_ValueTitleTxT = "";
            this._o_txtUsID.BackColor = System.Drawing.SystemColors.Window;
            this._o_txtUsID.Font = new System.Drawing.Font("Tahoma", 16F);
            this._o_txtUsID.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_txtUsID.Location = new System.Drawing.Point(23, 110);
            this._o_txtUsID.Mask = "CCCCCCCCCC";
            this._o_txtUsID.Name = "_o_txtUsID";
            this._o_txtUsID.PromptChar = ' ';
            this._o_txtUsID.Size = new System.Drawing.Size(275, 33);
            this._o_txtUsID.TabIndex = 0;
            this._o_txtUsID.Enter += new System.EventHandler(this._o_txtUsID_Enter);
            // 
            // _o_lblLogo
            // 
            this._o_lblLogo.BackColor = System.Drawing.Color.Transparent;
            this._o_lblLogo.Font = new System.Drawing.Font("Tahoma", 9F);
            this._o_lblLogo.Location = new System.Drawing.Point(23, 65);
            this._o_lblLogo.Name = "_o_lblLogo";
            this._o_lblLogo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblLogo.Size = new System.Drawing.Size(275, 55);
            this._o_lblLogo.TabIndex = 17;
            this._o_lblLogo.Text = "QuadaBex Accounting System ";
            this._o_lblLogo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(321, 336);
            this.Controls.Add(this._a_C_Pic1);
            this.Controls.Add(this._o_lblSupport);
            this.Controls.Add(this._o_CmbSal);
            this.Controls.Add(this._o_btnLogin);
            this.Controls.Add(this._o_txtPass);
            this.Controls.Add(this._o_txtUsID);
            this.Controls.Add(this._o_lblLogo);
            this.MaximizeBox = false;
            this.Name = "FrLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login -  Ver" + FrLogin.myVersion;
            this.Load += new System.EventHandler(this.FrLogin_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._a_C_Pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
        /// <summary>
        /// Raised after a successful dialog-mode sign-in, carrying the username box text and the
        /// mapped user type.
        /// </summary>
        public delegate void _a_E_myLogin(string username, string userType);

        /// <summary>
        /// Carries the selected database name and either the older name or the text NULL.
        /// </summary>
        public delegate void _a_E_mySal(string Sal, string OldSal);
    }
}
