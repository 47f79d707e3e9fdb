/*
 * Shows logged history rows in a grid, filtered by transaction kind (_o_cmbTypeTrans index 0–3)
 * and by record kind (_o_CmbTypeValue index 0–3), with an optional text value and a date range the
 * caller sets. The button runs _f_setData when _a_P_Username is non-empty and _f_setData2 when it
 * is empty. Both replace the grid's DataSource with a result from a new _a_C_Users_db and try to
 * reselect the previous row. Enter on a grid row opens FrmViewFact for that row's hidden number
 * and document column, and Escape resets the filters. A UDP counter exchange on port 9876 is
 * started only when _isNetwork is true, which it never is inside the constructor, since the field
 * initializer sets it to false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Drawing;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Properties;
using Telbelio.Forms;
using Telbelio.Classes.PUB;
using System.Threading;
using CrystalDecisions.CrystalReports.Engine;
using Stimulsoft.Report;

namespace Telbelio.Forms.Admin.Admin
{
    public partial class FrmSvbgSanad : Form
    {
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;

        /// <summary>
        /// Only read and written through _a_P_id; no query in this class uses it.
        /// </summary>
        string _us_id = "1";
        /// <summary>
        /// An empty string makes the display button run the all-users queries in _f_setData2; any
        /// other value is passed to the per-user queries.
        /// </summary>
        string _username = "";
        /// <summary>
        /// Both dates are passed unchanged to every filtered query, so the caller must set them
        /// before the user presses the display button.
        /// </summary>
        string _date1;
        string _date2;

        /// <summary>
        /// Starts true, but the constructor sets the grid's _a_P_typeGrid to false directly, so the
        /// two disagree until the _a_P_TypeForm setter is called.
        /// </summary>
        bool _typeForm = true;
        /// <summary>
        /// Gates both the receiver thread in the constructor and the thread and socket shutdown in
        /// FrTafzil_FormClosed.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Incremented once per address in _f_sendMsg and overwritten by the receiver thread when a
        /// different number arrives.
        /// </summary>
        int _counter = 0;
        /// <summary>
        /// Must be assigned before _f_sendMsg runs, because iterating a null array throws.
        /// </summary>
        string[] _ipNet;
        /// <summary>
        /// Exposed through _a_P_ZaribX and _a_P_ZaribY, but the scaling in the constructor uses
        /// Program.arz and Program.tool instead.
        /// </summary>
        double _zaribX = 1;
        double _zaribY = 1;
        /// <summary>
        /// A new client is created and closed for each address in _f_sendMsg; _o_udp2 is the
        /// listener bound to port 9876.
        /// </summary>
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        Thread _o_Th;





        /// <summary>
        /// Replaced with a fresh instance on every reload.
        /// </summary>
        Classes.Db.Admin.Users._a_C_Users_db _o_UserDb;


        /// <summary>
        /// InitializeComponent must run first because every control used below is created there;
        /// _f_init runs last so it binds after the grid settings have been applied.
        /// </summary>
        public FrmSvbgSanad()
        {
            InitializeComponent();


            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Location and size are scaled by the same factors as each child control, so the
            // layout keeps its proportions.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_cmbTypeTrans._a_G_SetCtrl(Program.arz, Program.tool);
            _o_CmbTypeValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            // These three assignments override the designer values "NULL", false and true.
            _o_grid._a_P_TableName = "FACTOR_LOG";
            _o_grid._a_P_isPkFieldChar = true;
            _o_grid._a_P_typeGrid = false;
            _f_init();

        }
        public bool _a_P_TypeForm
        {
            get
            {
                return _typeForm;
            }
            set
            {
                // The setter also pushes the value into the grid and resets its search column to
                // 0.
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
        public string _a_P_Username { get { return _username; } set { _username = value; } }
        public string _a_P_Title
        {
            get
            {
                return this.Text;
            }
            set
            {
                this.Text = value;
            }
        }
        /// <summary>
        /// Reads grid column index 2, the hidden sho_sanad_2 column in the designer's order. A null
        /// cell, text that does not parse as an int, or any exception, such as no current row,
        /// returns -1. For example " 12 " gives 12 and "abc" gives -1.
        /// </summary>
        public int _a_P_CurrentID
        {
            get
            {
                try
                {
                    if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        return Convert.ToInt32(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }

                    return -1;
                }
                catch
                {
                    return -1;
                }

            }
        }
        /// <summary>
        /// Reads column index 3 (sho_sanad) and returns "----" for a null cell; it has no
        /// try/catch, so it is only safe to call once a current row exists, as _o_grid_KeyDown
        /// ensures by checking _a_P_CurrentID first.
        /// </summary>
        public string _a_P_CurrentSanad
        {
            get
            {
                if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                {
                    return _o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                else { return "----"; }
            }
        }
        public string _a_P_Date1 { get { return _date1; } set { _date1 = value; } }
        public string _a_P_Date2 { get { return _date2; } set { _date2 = value; } }
        /// <summary>
        /// Text is trimmed both ways; assigning null throws a NullReferenceException from Trim.
        /// </summary>
        public string _a_P_Value
        {
            get
            {
                return _o_TxTValue.Text.Trim();
            }
            set
            {
                _o_TxTValue.Text = value.Trim();
            }


        }

        /// <summary>
        /// Always runs the per-user query, whatever _a_P_Username holds.
        /// </summary>
        public void _a_P_SetData()
        {
            _f_setData();
        }
        /// <summary>
        /// Stops the receiver thread and then closes its socket only when networking is on; without
        /// the close, port 9876 would stay bound.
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
        /// For each address, increments the counter and sends it as ASCII text to port 9876. With
        /// three addresses and a counter of 0, it sends "1", "2" and "3", and the counter ends at
        /// 3.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string ss in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(ss, 9876);

                _counter++;
                Byte[] senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Runs forever on the background thread and blocks in Receive. Each datagram is read as
        /// ASCII and parsed as a short. A different value, for example "7" while the counter is 5,
        /// replaces the counter. Non-numeric text or a value above 32767 fails TryParse and is
        /// ignored.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {

                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);

                string sMsg1 = Encoding.ASCII.GetString(receiveBytes);

                short _received;
                if (short.TryParse(sMsg1, out _received) && _received != _counter)
                {

                    _counter = _received;

                }

            }


        }
        /// <summary>
        /// Called from a non-UI thread, it re-invokes itself on the grid's thread through Invoke;
        /// on the UI thread it reloads through _f_setData.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _ee = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(_ee);
            }
            else
            {
                _f_setData();
            }
        }
        /// <summary>
        /// The outer switch picks the transaction kind: 0 all, 1 insert, 2 edit, 3 delete. The
        /// inner switch picks the record kind: 0 all, 1 document, 2 account, 3 item. Only inner
        /// index 0 omits _a_P_Value. For example, trans 2 with value 1 calls
        /// _a_G_SrchUserSvbgSanadEdit with the text. An index outside 0–3, such as -1, matches no
        /// case and leaves the old DataSource in place.
        /// </summary>
        private void _f_setData()
        {
            // The flag stays set for the whole reload and is cleared at the end.
            _o_grid._a_P_isBinding = true;
            int _rowIndex = 0;
            try
            {
                // CurrentCell is null when the grid is empty, so the row falls back to 0.
                _rowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _rowIndex = 0;
            }

            _o_UserDb = new Classes.Db.Admin.Users._a_C_Users_db();

            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgALL(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgHesab(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }

                    break;
                case 1:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgInsert(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgSanadInsert(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgHesabInsert(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgKalaInsert(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 2:

                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgEdit(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgSanadEdit(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgHesabEdit(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgKalaEdit(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 3:

                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgDelete(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgSanadDelete(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgHesabDelete(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchUserSvbgKalaDelete(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;

            }


            // Exceptions from reselecting the remembered row are swallowed, so a shorter result
            // set still reaches the line that clears the binding flag.
            try
            {
                _o_grid._a_g_FindRows(_rowIndex);
            }
            catch { }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Same selection and row-restore steps as _f_setData, but calls the all-users variants,
        /// which take no username.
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

            _o_UserDb = new Classes.Db.Admin.Users._a_C_Users_db();

            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgALL(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgHesab(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }

                    break;
                case 1:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgInsert(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgSanadInsert(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgHesabInsert(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgKalaInsert(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 2:

                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgEdit(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgSanadEdit(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgHesabEdit(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgKalaEdit(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 3:

                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgDelete(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgSanadDelete(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgHesabDelete(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_SrchAllUserSvbgKalaDelete(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;

            }


            try
            {
                _o_grid._a_g_FindRows(_rowIndex);
            }
            catch { }
            _o_grid._a_P_isBinding = false;



        }
        /// <summary>
        /// Resets both combos to index 0 and clears the value. It then binds the result of
        /// _a_G_ListUserSvbgNullSanad instead of running the filtered queries, and it does not set
        /// the grid's binding flag.
        /// </summary>
        private void _f_init()
        {
            _o_CmbTypeValue.SelectedIndex = 0;
            _o_cmbTypeTrans.SelectedIndex = 0;
            _o_TxTValue.Text = "";


            Classes.Db.Admin.Users._a_C_Users_db _o_db = new Classes.Db.Admin.Users._a_C_Users_db();
            _o_grid.DataSource = _o_db._a_G_ListUserSvbgNullSanad();
            _o_cmbTypeTrans.Focus();


        }
        /// <summary>
        /// Multiplies the current position by each factor; Convert.ToInt32 rounds halves to even.
        /// For example, (100, 50) with factors 1.5 and 2 becomes (150, 100).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _ex = Convert.ToDouble(this.Location.X) * ZaribX;
            double _ey = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(_ex), Convert.ToInt32(_ey));

        }
        /// <summary>
        /// Scales a fixed 1360 × 730 base, so the designer size is ignored. Factors 1.25 and 1.0
        /// give 1700 × 730.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {

            double _hei = 730;
            double _wid = 1360;
            double _eWid = Convert.ToDouble(_wid) * ZaribX;
            double _eHei = Convert.ToDouble(_hei) * ZaribY;
            this.Size = new Size(Convert.ToInt32(_eWid), Convert.ToInt32(_eHei));

        }
        /// <summary>
        /// Subscribed to the grid's state event in the designer but takes no action.
        /// </summary>
        private void _o_grid__a_e_State(string Trans)
        {





        }

        private void FrmSvbg_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Focus moves to the grid afterwards so Enter can open the selected row right away.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {

            if (_a_P_Username != "")
                _f_setData();
            else
                _f_setData2();

            _o_grid.Focus();
        }

        /// <summary>
        /// The designer also wires this handler to the display button, the value text box and the
        /// value combo, so Escape resets from any of them. Enter opens FrmViewFact modally only
        /// when the row has a parsable number, and the using block disposes it after it closes.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _f_init();
            else if (e.KeyCode == Keys.Enter)
            {
                if (_a_P_CurrentID != -1)
                {
                    using (FrmViewFact _entity = new FrmViewFact())
                    {
                        _entity._a_G_SetData(_a_P_CurrentID, _a_P_CurrentSanad);
                        _entity.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// On the first combo, Escape closes the form instead of resetting it as on the other
        /// controls.
        /// </summary>
        private void _o_cmbTypeTrans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void _o_TxTValue_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Focus is set again here because Focus called in the constructor, through _f_init, has no
        /// effect while the form is not yet visible.
        /// </summary>
        private void FrmSvbg_Shown(object sender, EventArgs e)
        {
            _o_cmbTypeTrans.Focus();
        }
    }
}
