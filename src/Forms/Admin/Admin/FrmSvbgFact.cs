/*
 * Shows a filterable list of logged user transactions in a grid. The user picks a transaction kind
 * (all, add, edit, delete), a filter kind (all, one document, one person, one item) and an
 * optional value, then the display button runs one of sixteen `_a_C_Users_db` queries bounded by
 * `_a_P_Date1` and `_a_P_Date2`. A non-empty `_a_P_Username` limits the query to that user;
 * otherwise all users are listed. The constructor scales the form by `Program.arz` and
 * `Program.tool` and resets the filters. Escape resets the filters from most controls and closes
 * the form from the first combo. A UDP counter exchange on port 9876 runs only when `_isNetwork`
 * is true, and it starts as false.
 */
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.PUB.CTRL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Telbelio.Forms.Admin.Admin
{
    public partial class FrmSvbgFact : Form
    {
        /// <summary>
        /// Date range bounds passed unchanged to every query in `_f_setData` and `_f_setData2`.
        /// They are null until a caller sets `_a_P_Date1` and `_a_P_Date2`.
        /// </summary>
        private string _date1;
        private string _date2;
        /// <summary>
        /// Addresses that `_f_sendMsg` sends one datagram to, each on port 9876.
        /// </summary>
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        /// <summary>
        /// Receiver thread running `_f_checkReciveMsg`. It is created only when `_isNetwork` is
        /// true.
        /// </summary>
        private Thread _o_Th;
        private _a_C_Users_db _o_UserDb;
        /// <summary>
        /// Exposed through `_a_P_id`. None of the queries shown read it.
        /// </summary>
        private string _us_id = "1";
        /// <summary>
        /// Chooses the query path in `_o_btnDisplay_Click`: empty means all users, anything else
        /// means this user only. The `_a_P_CurrentID` getter also overwrites it.
        /// </summary>
        private string _username = "";

        private bool _isNetwork = false;
        /// <summary>
        /// Incremented once per datagram sent, and replaced by any differing number the receiver
        /// gets.
        /// </summary>
        private int _counter = 0;
        private _a_C_EGrid _o_grid;
        /// <summary>
        /// Stored and returned by `_a_P_ZaribX` and `_a_P_ZaribY`. The constructor scales with
        /// `Program.arz` and `Program.tool` instead.
        /// </summary>
        private double _zaribX = 1.0;
        private double _zaribY = 1.0;
        private bool _typeForm = true;
        private _a_C_Cmb _o_cmbTypeTrans;
        private _a_C_Cmb _o_CmbTypeValue;
        private _a_C_TxT _o_TxTValue;
        private _a_C_Btn _o_btnDisplay;
        private DataGridViewTextBoxColumn svbg_date;
        private DataGridViewTextBoxColumn svbg_time;
        private DataGridViewTextBoxColumn svbg_sharh;
        private DataGridViewTextBoxColumn us_id;
        /// <summary>
        /// `InitializeComponent` must run first because it creates every control used below. The
        /// grid settings after it replace the designer values: table name, character key and
        /// `_a_P_typeGrid` set to false. `_f_init` runs last, so both combos already hold index 0
        /// before any query reads them.
        /// </summary>
        public FrmSvbgFact()
        {
           
            InitializeComponent();
            if (_isNetwork)
            {
                //thread to look for new messages because we are working in UDP
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);


            _o_cmbTypeTrans._a_G_SetCtrl(Program.arz, Program.tool);
            _o_CmbTypeValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "FACTOR_LOG";
            _o_grid._a_P_isPkFieldChar = true;
            _o_grid._a_P_typeGrid = false;
            _f_init();
        }
        /// <summary>
        /// The setter also pushes the flag to the grid and resets the grid's search column to 0.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get
            {
                return _typeForm;
            }
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 0;
            }
        }
        public double _a_P_ZaribX
        {
            get
            {
                return _zaribX;
            }
            set
            {
                _zaribX = value;

            }

        }
        public double _a_P_ZaribY
        {
            get
            {
                return _zaribY;
            }
            set
            {
                _zaribY = value;
            }
        }
        public string _a_P_id
        {
            get
            {
                return _us_id;
            }
            set
            {
                _us_id = value;
            }
        }
        public string _a_P_Username
        {
            get
            {
                return _username;
            }
            set { _username = value; }

        }
        public string _a_P_Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                Text = value;
            }
        }

        /// <summary>
        /// Reads the first column of the current row, which is `svbg_date` in the designer's column
        /// order. A non-null value is trimmed, stored into `_username` and returned, so a later
        /// display click takes the per-user query path. A null cell returns "" and leaves
        /// `_username` unchanged.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    _username = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();


                    return _username;
                }
                return "";
            }
        }
        public string _a_P_Date1
        {
            get
            {
                return _date1;
            }
            set { _date1 = value; }
        }
        public string _a_P_Date2
        {
            get
            {
                return _date2;
            }
            set { _date2 = value; }
        }
        /// <summary>
        /// Both directions trim the text. Assigning null throws `NullReferenceException` because
        /// the setter calls `Trim` on the value.
        /// </summary>
        public string _a_P_Value
        {
            get
            {
                return _o_TxTValue.Text.Trim();
            }
            set { _o_TxTValue.Text = value.Trim(); }
        }

        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        /// <summary>
        /// Runs only when `_isNetwork` is true. It stops the receiver thread and closes the socket
        /// that thread opened on port 9876.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }

        }
        /// <summary>
        /// Opens a fresh `UdpClient` for each address, increments `_counter` and sends it as ASCII
        /// decimal text. For example, with `_counter` at 4 and two addresses, it sends "5" to the
        /// first and "6" to the second, leaving 6.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (var _ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ip, 9876);
                _counter++;
                //create the byte array to send               
                byte[] _buffer = Encoding.ASCII.GetBytes(_counter.ToString());
                //send the byte array
                _o_udp1.Send(_buffer, _buffer.Length);
                //close
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Binds port 9876, then blocks in `Receive` forever. A datagram that parses as a `short`
        /// and differs from `_counter` replaces it. For example, "12" with `_counter` 5 gives 12.
        /// Text like "abc", or "40000" (beyond the `short` range), is ignored.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                //create the endpoint so we know how to connect to the client
                IPEndPoint _ep = new IPEndPoint(IPAddress.Any, 9876);
                //will block here until settings received
                byte[] bytes = _o_udp2.Receive(ref _ep);
                //turn the bytes into a string
                string rvalue = Encoding.ASCII.GetString(bytes);
                short _received;
                if (short.TryParse(rvalue, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        private delegate void _e_DeleMsg();
        /// <summary>
        /// When called off the UI thread, it invokes itself through the grid. That second call runs
        /// on the UI thread, takes the else branch and rebinds with `_f_setData`.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _o_del = new _e_DeleMsg(_f_Get4RefreshGrid);

            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(_o_del);
            }
            else
            {
                _f_setData();


            }

        }

        /// <summary>
        /// Public way to rerun the per-user query with the current filters.
        /// </summary>
        public void _a_P_SetData()
        {
            _f_setData();

        }
        /// <summary>
        /// Per-user query. `_a_P_isBinding` stays true for the whole rebind and is cleared at the
        /// end.
        /// </summary>
        private void _f_setData()
        {

            _o_grid._a_P_isBinding = true;

            int _rowIndex = 0;
            try
            {
                // Throws when there is no current cell, for example on an empty grid. The catch
                // then restores from row 0.
                _rowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _rowIndex = 0;
            }
            // A new database object is made on every refresh.
            _o_UserDb = new _a_C_Users_db();

            
            // The outer switch follows the transaction combo (0 all, 1 add, 2 edit, 3 delete). The
            // inner switch follows the filter combo (0 all, 1 one document, 2 one person, 3 one
            // item). Inner case 0 ignores the text value. For example, transaction 2 with filter 1
            // calls `_a_G_ListUserSvbgEditSanad` with the trimmed text. A `SelectedIndex` outside
            // 0 to 3 matches no case and leaves the old `DataSource` in place.
            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0://_همه موارد
                switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgALL(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgAllSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgAllKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgALLKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }


                    break;
                case 1:


                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINS(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINSSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINSKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINSKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }
                    break;
                case 2:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEdit(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }
                    break;
                case 3:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDel(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDelSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDelKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDelKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }
                    break;

            }

            // Tries to reselect the row that was current before the rebind. Failures, such as the
            // new result having fewer rows, are swallowed.
            try
            {
                _o_grid._a_g_FindRows(_rowIndex);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Same sixteen-way selection as `_f_setData`, but it uses the `_a_G_ListAllUser` queries,
        /// which take no username and so cover every user.
        /// </summary>
        private void _f_setData2()
        {

            _o_grid._a_P_isBinding = true;

            int _rowIndex = 0;
            try
            {
                _rowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _rowIndex = 0;
            }
             _o_UserDb = new _a_C_Users_db();

           
            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0://_همه موارد
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgALL( _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgAllSanad( _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgAllKolNo( _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgALLKala( _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }


                    break;
                case 1:


                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINS( _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINSSanad( _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINSKolNo( _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINSKala( _a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }
                    break;
                case 2:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEdit( _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEditSanad( _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEditKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEditKala(_a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }
                    break;
                case 3:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDel(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDelSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDelKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDelKala(_a_P_Date1, _a_P_Date2, _a_P_Value);

                            break;


                    }
                    break;

            }

            // Same row restore as in `_f_setData`. Errors are ignored.
            try
            {
                _o_grid._a_g_FindRows(_rowIndex);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Puts both combos back on "all", clears the value and loads `_a_G_ListUserSvbg`, which
        /// takes no date range. Focus then returns to the first tab stop. It is called by the
        /// constructor and on Escape from the grid, text box, filter combo and button.
        /// </summary>
        private void _f_init()
        {
            _o_CmbTypeValue.SelectedIndex = 0;
            _o_cmbTypeTrans.SelectedIndex = 0;
            _o_TxTValue.Text = "";
            _o_grid.DataSource = new _a_C_Users_db()._a_G_ListUserSvbg();
            _o_cmbTypeTrans.Focus();

        }
        /// <summary>
        /// Multiplies the current position by the factors. For example, X 100 with factor 1.25
        /// becomes 125. `Convert.ToInt32` rounds halves to even.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _width = Convert.ToDouble(Location.X) * ZaribX;
            double _height = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(_width), Convert.ToInt32(_height));


        }
        /// <summary>
        /// Scales a fixed base: 1360 times `ZaribX` gives the width and 730 times `ZaribY` gives
        /// the height. For example, factors 0.8 and 0.9 give 1088 by 657.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _height = Convert.ToDouble(1360);
            double _width = Convert.ToDouble(730);
            double _W = Convert.ToDouble(_height) * ZaribX;
            double _H = Convert.ToDouble(_width) * ZaribY;
            Size = new Size(Convert.ToInt32(_W), Convert.ToInt32(_H));


        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        private void FrmSvbg_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A non-empty username runs the per-user query and an empty one runs the all-users query.
        /// Focus then moves to the grid for keyboard browsing.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            if (_a_P_Username !="")
                _f_setData();
            else
                _f_setData2();

            _o_grid.Focus();
        }

        /// <summary>
        /// Shared Escape handler for the grid, value box, filter combo and button. It resets every
        /// filter and reloads the default list instead of closing the form.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _f_init();
        }

        /// <summary>
        /// The transaction combo is tab index 0, so Escape from it closes the form.
        /// </summary>
        private void _o_cmbTypeTrans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void _o_TxTValue_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Focuses the first filter again once the form is visible, because focus set during
        /// construction may not hold.
        /// </summary>
        private void FrmSvbg_Shown(object sender, EventArgs e)
        {
            _o_cmbTypeTrans.Focus();
        }
    }
    
}
