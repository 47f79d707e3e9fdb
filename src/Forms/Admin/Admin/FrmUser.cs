/*
 * Shows the user records returned by _a_C_Users_db in a grid and lets the operator add, edit,
 * delete and report on them through toolbar buttons and grid keys. _f_setData reloads the grid:
 * the constructor, the pop-up save callbacks and local deletes call it, and it also leaves
 * _o_UserDb set for _f_DEL. The Current* properties read the selected row by column position, so
 * they follow the designer's column order. When _isNetwork is true, a background thread listens on
 * UDP port 9876 and deletes notify the peers in _ipNet instead of reloading locally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using WelriBex;
using System.Threading;
using System.Net;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor.OnvanKala;

namespace Telbelio.Forms.Admin.Admin
{
    public partial class FrmUser : Form
    {
        #region Var
        /// <summary>
        /// Peer addresses that _f_sendMsg sends to, one datagram per entry; it must be filled
        /// before a networked delete.
        /// </summary>
        string[] _ipNet;
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        Thread _o_Th;
        /// <summary>
        /// Assigned by each _f_setData call and used by _f_DEL, so a delete relies on at least one
        /// prior load.
        /// </summary>
        _a_C_Users_db _o_UserDb;
        /// <summary>
        /// Passed as _a_P_id to every pop-up, report form and delete call; it starts as "1" unless
        /// a caller sets _a_P_id.
        /// </summary>
        string _us_id = "1";
        string _username = "";
        string _user_name = "";
        string _userTel = "";
        string _Password = "";
        string _UserLevel = "";
        string _UserCode = "";
        string _UserEmail = "";
        /// <summary>
        /// Chooses between starting the receive thread and UDP notifications, or plain local
        /// reloads.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Sequence number shared by the sender and the receiver thread; the receiver overwrites it
        /// with any different parsed value.
        /// </summary>
        int _counter = 0;
        /// <summary>
        /// Exposed through _a_P_ZaribX and _a_P_ZaribY, but the constructor scales with Program.arz
        /// and Program.tool, not with these fields.
        /// </summary>
        double _zaribX = 1;
        double _zaribY = 1;
        bool _typeForm = true;
        #endregion

        #region Events
        /// <summary>
        /// Declared with a parameterless delegate; nothing in this form raises it.
        /// </summary>
        public event _a_E_OnvEvents _a_e_enterKey;
        public delegate void _a_E_OnvEvents();
        #endregion

        #region ctor

        /// <summary>
        /// Builds the controls first, then scales position and size, configures the grid for the
        /// psw table with character keys, and loads the data.
        /// </summary>
        public FrmUser()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Scales the designer location by the Program factors before the size is set.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            // The grid takes the same Program factors so its layout matches the scaled form.
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "psw";
            _o_grid._a_P_isPkFieldChar = true;
            _o_grid._a_P_typeGrid = false;
            // Initial load; it must come after the grid settings so the binding uses them.
            _f_setData();
        }
        #endregion

        #region Prop

        /// <summary>
        /// Setting the value mirrors it into the grid's type flag, resets the search column to 0
        /// and reloads, so each assignment costs a database read.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 0;
                _f_setData();
            }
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

        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }

        /// <summary>
        /// Returns the trimmed value of column 0 (data property username) in the grid's current
        /// row, or an empty string when the cell is null, and keeps it in _username.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                // The other Current* properties follow this pattern with columns 1 to 5:
                // user_name, user_tel, userlevel, usercode and user_email.
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _username = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _username;
                }
                else
                    return "";
            }
        }

        public string _a_P_CurrentUserName
        {
            get
            {
                if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _user_name = _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _user_name;
                }
                else
                    return "";
            }
        }
        public string _a_P_CurrentUserTel
        {
            get
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _userTel = _o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _userTel;
                }
                else
                    return "";
            }
        }

        public string _a_P_CurrentUserLevel
        {
            get
            {
                if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _UserLevel = _o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _UserLevel;
                }
                else
                    return "";
            }
        }

        public string _a_P_CurrentCode
        {
            get
            {
                if (_o_grid[4, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _UserCode = _o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _UserCode;
                }
                else
                    return "";
            }
        }

        public string _a_P_CurrentEmail
        {
            get
            {
                if (_o_grid[5, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _UserEmail = _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _UserEmail;
                }
                else
                    return "";
            }
        }

        #endregion
        #region Event

        /// <summary>
        /// With networking on, stops the listener thread and then closes its socket, which is
        /// otherwise blocked in Receive.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        #endregion

        #region Network

        /// <summary>
        /// Opens a fresh UdpClient per address and sends the incremented counter as ASCII digits;
        /// with two addresses and _counter at 4, the peers receive "5" and "6".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string val in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(val, 9876);
                _counter++;
                byte[] sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Runs on the background thread in an endless loop, blocking on Receive; it only updates
        /// _counter and does not reload the grid.
        /// </summary>
        private void _f_checkReciveMsg()
        {

            _o_udp2 = new UdpClient(9876);

            while (true)
            {
                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                string returnData = Encoding.ASCII.GetString(receiveBytes);
                short _received;
                // Text that does not parse as a short, such as a value above 32767, is ignored.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        /// <summary>
        /// Marshals a reload onto the grid's UI thread: off that thread it invokes itself through
        /// the delegate, and on it it calls _f_setData.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _o_Dele = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(_o_Dele);
            }
            else
                // Update Control
                _f_setData();
        }

        #endregion
        #region Woking Procedure

        /// <summary>
        /// Rebinds the grid to a fresh user list and tries to restore the previously selected row
        /// index.
        /// </summary>
        private void _f_setData()
        {
            // The flag stays true for the whole rebind and is cleared at the end; an exception
            // thrown by the list query would leave it set.
            _o_grid._a_P_isBinding = true;
            int _oRowIndex = 0;
            // With no current cell the property access throws and the index falls back to 0.
            try { _oRowIndex = _o_grid.CurrentCell.RowIndex; }
            catch { _oRowIndex = 0; }
            _o_UserDb = new _a_C_Users_db();
            _o_grid.DataSource = _o_UserDb._a_G_ListUsers();
            try
            {
                // Errors while restoring the row, for example when the list has become shorter,
                // are swallowed so the reload still completes.
                _o_grid._a_g_FindRows(_oRowIndex); 
            }
            catch { }
            _o_grid._a_P_isBinding = false;

        }
        /// <summary>
        /// Multiplies the current X and Y by the factors; Convert.ToInt32 rounds halves to even, so
        /// 100 times 1.125 gives 112.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _x = Convert.ToDouble(Location.X) * ZaribX;
            double _y = Convert.ToDouble(Location.Y) * ZaribY;

            Location = new Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }

        /// <summary>
        /// Derives the size from a fixed 990 by 685 base, so the designer's client size is
        /// replaced; factors 1.25 and 1.2 give 1238 by 822, since 1237.5 rounds to even.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _y = 685;
            double _x = 990;
            double _W = Convert.ToDouble(_x) * ZaribX;
            double _H = Convert.ToDouble(_y) * ZaribY;
            Size = new Size(Convert.ToInt32(_W), Convert.ToInt32(_H));
        }
        #endregion
        #region Event Procedure

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the pop-up with only _a_P_id and _a_P_TypeTrans set to true; a save there raises
        /// the callback that reloads the grid.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            FrmUserPop _o_frm = new FrmUserPop();
            _o_frm._a_e_enterُSabt += new FrmUserPop._a_E_OnvEvents(_o_frm__a_e_enterُSabt);
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_TypeTrans = true;
            _o_frm.ShowDialog();
        }

        /// <summary>
        /// Fills the pop-up from the selected row with _a_P_TypeTrans false; with no row selected
        /// the Current* properties pass empty strings.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            FrmUserPop _o_frm = new FrmUserPop();
            _o_frm._a_e_enterُSabt += new FrmUserPop._a_E_OnvEvents(_o_frm__a_e_enterُSabt);
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_CurrentID = _a_P_CurrentID;
            _o_frm._a_P_User_Name = _a_P_CurrentUserName;
            _o_frm._a_P_UserTelNo = _a_P_CurrentUserTel;
            _o_frm._a_P_UserEmail = _a_P_CurrentEmail;
            // Both password fields start empty, since the grid has no password column to copy
            // from.
            _o_frm._a_P_Psw = "";
            _o_frm._a_P_PswConfirm = "";
            _o_frm._a_P_UserLevel = _a_P_CurrentUserLevel;
            _o_frm._a_P_UserCode = _a_P_CurrentCode;
            _o_frm._a_P_TypeTrans = false;
            _o_frm.ShowDialog();
        }

        private void _o_grid__a_e_State(string Trans)
        {

        }

        private void _o_grid__a_e_trans(string Trans)
        {

        }

        /// <summary>
        /// Shared save callback for the user pop-up and the key form; it reloads the grid.
        /// </summary>
        void _o_frm__a_e_enterُSabt()
        {
            _f_setData();
        }
        /// <summary>
        /// Deletes the user in the current row, identified by column 0, passing _a_P_id as the last
        /// argument.
        /// </summary>
        void _f_DEL()
        {
            _o_UserDb._a_G_Delete("", _a_P_CurrentID, "", "", _a_P_id);
            // In network mode the local grid is not reloaded here; only the peers are notified.
            if (_isNetwork)
                _f_sendMsg();
            else
                _f_setData();
        }
        /// <summary>
        /// Asks for confirmation and deletes only when the answer is Yes.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            MsgBox msg = new MsgBox();
            // Button2 is the default, so pressing Enter in the box answers No.
            if (msg.ShowMessage(Handle.ToInt32(), "کاربر جاری حذف شود؟", "! اخطار ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                _f_DEL();
            }
        }
        #endregion

        /// <summary>
        /// Keyboard shortcuts: Escape and Alt+F4 close, Insert adds, Return edits, Delete removes,
        /// F4 and F5 open date-range reports, and F6 and F7 open the same pickers as the search and
        /// info buttons. Alt+F4 is tested before plain F4, so that order must be kept.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Insert)
                pictureBox1_Click(null, null);
            else if (e.KeyCode == Keys.Return)
                pictureBox3_Click(null, null);
            else if (e.KeyCode == Keys.Delete)
                pictureBox2_Click(null, null);
            else if (e.KeyCode == Keys.F4 && e.Alt)
                Close();
            else if (e.KeyCode == Keys.F4)
            {
                // Date picker whose callback reports on the current user; F5 differs only by
                // reporting on all users.
                FrPopGetDateKala _o_frm = new FrPopGetDateKala();
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeDate = 1;
                _o_frm._a_e_enterKeyDate += new FrPopGetDateKala._a_E_Key(_o_frm__a_e_enterKeyDateTala);
                _o_frm.ShowDialog();
            }
            else if (e.KeyCode == Keys.F5)
            {
                FrPopGetDateKala _o_frm = new FrPopGetDateKala();
                _o_frm.Location = new Point(0, 0);
                _o_frm._a_P_TypeDate = 1;
                _o_frm._a_e_enterKeyDate += new FrPopGetDateKala._a_E_Key(_o_frm__a_e_enterKeyDateTala2);
                _o_frm.ShowDialog();
            }
            else if (e.KeyCode == Keys.F6)
            {
                _f_setListUser();
            }
            else if (e.KeyCode == Keys.F7)
            {
                _f_setListAllUser();
            }
        }

        /// <summary>
        /// Opens FrmSvbg for the date range, filtered to the trimmed id of the current row.
        /// </summary>
        private void _o_frm__a_e_enterKeyDateTala(string Date1, string Date2)
        {
            FrmSvbg _o_frm = new FrmSvbg();
            _o_frm._a_P_Date1 = Date1;
            _o_frm._a_P_Date2 = Date2;
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_Username = _a_P_CurrentID.Trim();
            _o_frm._a_P_Title = " گزارش کاربر از تاریخ " + Date1 + " لغایت " + Date2;
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }
        /// <summary>
        /// Same as the single-user report, but an empty username and a different title cover all
        /// users.
        /// </summary>
        private void _o_frm__a_e_enterKeyDateTala2(string Date1, string Date2)
        {
            FrmSvbg _o_frm = new FrmSvbg();
            _o_frm._a_P_Date1 = Date1;
            _o_frm._a_P_Date2 = Date2;
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_Username = "";
            _o_frm._a_P_Title = " گزارش کلیه کاربران از تاریخ " + Date1 + " لغایت " + Date2;
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }

        #region NewReport


        /// <summary>
        /// FrmSvbgSanad counterpart of the single-user report, reached through _f_setListUser.
        /// </summary>
        private void _o_frm__a_e_enterKeyDateTalaNew(string Date1, string Date2)
        {
            FrmSvbgSanad _o_frm = new FrmSvbgSanad();
            _o_frm._a_P_Date1 = Date1;
            _o_frm._a_P_Date2 = Date2;
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_Username = _a_P_CurrentID.Trim();
            _o_frm._a_P_Title = " گزارش کاربر از تاریخ " + Date1 + " لغایت " + Date2;
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }
        private void _o_frm__a_e_enterKeyDateTala2New(string Date1, string Date2)
        {
            FrmSvbgSanad _o_frm = new FrmSvbgSanad();
            _o_frm._a_P_Date1 = Date1;
            _o_frm._a_P_Date2 = Date2;
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_Username = "";
            _o_frm._a_P_Title = " گزارش کلیه کاربران از تاریخ " + Date1 + " لغایت " + Date2;
            _o_frm._a_P_TypeForm = false;
            _o_frm.ShowDialog();
        }
        #endregion
        /// <summary>
        /// Used by F6 and the search button; both open the picker with the FrmSvbgSanad single-user
        /// callback.
        /// </summary>
        private void _f_setListUser()
        {
            FrPopGetDateKala _o_frm = new FrPopGetDateKala();
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeDate = 1;
            _o_frm._a_e_enterKeyDate += new FrPopGetDateKala._a_E_Key(_o_frm__a_e_enterKeyDateTalaNew);
            _o_frm.ShowDialog();
        }
        /// <summary>
        /// Used by F7 and the info button for the all-users FrmSvbgSanad report.
        /// </summary>
        private void _f_setListAllUser()
        {
            FrPopGetDateKala _o_frm = new FrPopGetDateKala();
            _o_frm.Location = new Point(0, 0);
            _o_frm._a_P_TypeDate = 1;
            _o_frm._a_e_enterKeyDate += new FrPopGetDateKala._a_E_Key(_o_frm__a_e_enterKeyDateTala2New);
            _o_frm.ShowDialog();
        }
        private void ToolExit_ButtonClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ToolSearchUser_ButtonClick(object sender, EventArgs e)
        {
            _f_setListUser();
        }

        private void ToolInfoUser_ButtonClick(object sender, EventArgs e)
        {
            _f_setListAllUser();
        }

        /// <summary>
        /// Opens FrmUserKey for the selected user with _a_P_TypeTrans false; a save reloads the
        /// grid through the shared callback.
        /// </summary>
        private void ToolActiveUser_Click(object sender, EventArgs e)
        {
            FrmUserKey _o_frm = new FrmUserKey();
            _o_frm._a_e_enterُSabt += new FrmUserKey._a_E_OnvEvents(_o_frm__a_e_enterُSabt);
            _o_frm._a_P_id = _a_P_id;
            _o_frm._a_P_CurrentID = _a_P_CurrentID;
            _o_frm._a_P_User_Name = _a_P_CurrentUserName;
            _o_frm._a_P_UserTelNo = _a_P_CurrentUserTel;
            _o_frm._a_P_UserEmail = _a_P_CurrentEmail;
            _o_frm._a_P_TypeTrans = false;
            _o_frm.ShowDialog();
        }

        private void ToolRemoveUser_ButtonClick(object sender, EventArgs e)
        {

        }
    }
}
