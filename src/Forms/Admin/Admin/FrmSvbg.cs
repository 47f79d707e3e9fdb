/*
 * Shows a form for browsing stored records of adding, editing and deleting, which are fetched
 * through _a_C_Users_db and bound to _o_grid. Two combo boxes pick the query: _o_cmbTypeTrans
 * selects the ALL, INS, Edit or Del family of query methods, and _o_CmbTypeValue selects no filter
 * or a Sanad, KolNo or Kala filter that takes the text box value as its argument. The display
 * button runs the per-user queries when _a_P_Username is non-empty and the all-users queries
 * otherwise, with both using the _a_P_Date1 and _a_P_Date2 range. A UDP counter exchange on port
 * 9876 runs only when _isNetwork is true.
 */
#region

using System;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.PUB.CTRL;

#endregion

namespace Telbelio.Forms.Admin.Admin
{
    public partial class FrmSvbg : Form
    {
        /// <summary>
        /// Both dates stay null until a caller sets _a_P_Date1 and _a_P_Date2, and they are passed
        /// to every filtered query unchanged.
        /// </summary>
        private string _date1;
        private string _date2;
        /// <summary>
        /// Readonly and false here, so the constructor starts no receive thread and the close
        /// handler touches neither the thread nor the socket.
        /// </summary>
        private readonly bool _isNetwork = false;
        private string _username = "";
        /// <summary>
        /// Exposed through _a_P_id only; the queries on this form never read it.
        /// </summary>
        private string _us_id = "1";
        private readonly string[] _ipNet;
        /// <summary>
        /// Shared between _f_sendMsg, which increments it, and the receive thread, which overwrites
        /// it with any differing number it receives.
        /// </summary>
        private int _counter;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;
        private _a_C_Users_db _o_UserDb;
        /// <summary>
        /// Mirrors _o_grid._a_P_typeGrid only once the _a_P_TypeForm setter runs, because the
        /// constructor writes the grid flag directly.
        /// </summary>
        private bool _typeForm = true;
        /// <summary>
        /// Stored and returned only; the constructor scales the form with Program.arz and
        /// Program.tool, not with these two factors.
        /// </summary>
        private double _zaribX = 1;
        private double _zaribY = 1;

        public FrmSvbg()
        {
            // The designer must create the controls first, since every following line configures
            // them.
            InitializeComponent();
            if (_isNetwork)
            {
                // The receive loop never returns, so it runs on its own thread to keep the
                // constructor and UI thread free.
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
            _o_grid._a_P_TableName = "svbg";
            _o_grid._a_P_isPkFieldChar = true;
            _o_grid._a_P_typeGrid = false;

            // Runs last so the first load happens after the grid's table name and flags have been
            // set.
            _f_init();
        }

        public bool _a_P_TypeForm
        {
            get => _typeForm;
            set
            {
                _typeForm = value;
                // Pushing the flag to the grid also resets its search column to the first column.
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 0;
            }
        }

        public double _a_P_ZaribX
        {
            get => _zaribX;
            set => _zaribX = value;
        }

        public double _a_P_ZaribY
        {
            get => _zaribY;
            set => _zaribY = value;
        }

        public string _a_P_id
        {
            get => _us_id;
            set => _us_id = value;
        }

        public string _a_P_Username
        {
            get => _username;
            set => _username = value;
        }

        public string _a_P_Title
        {
            get => Text;
            set => Text = value;
        }

        /// <summary>
        /// Reads the first column of the grid's current row and trims it; a null cell yields an
        /// empty string.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    // Also writes the value into _username, so the next display click takes the
                    // per-user branch with this value as the user.
                    _username = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _username;
                }

                return "";
            }
        }

        public string _a_P_Date1
        {
            get => _date1;
            set => _date1 = value;
        }

        public string _a_P_Date2
        {
            get => _date2;
            set => _date2 = value;
        }

        /// <summary>
        /// Trimming drops the space prompt characters of the 18-character mask; the setter calls
        /// Trim on the value and so throws on null.
        /// </summary>
        public string _a_P_Value
        {
            get => _o_TxTValue.Text.Trim();
            set => _o_TxTValue.Text = value.Trim();
        }

        public event _a_E_OnvEvents _a_e_enterKey;

        /// <summary>
        /// Always runs the per-user queries, even when _a_P_Username is empty, unlike the display
        /// button.
        /// </summary>
        public void _a_P_SetData()
        {
            _f_setData();
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // Aborting the thread and closing the socket end the endless receive loop that the
                // constructor started when networking is on.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        /// <summary>
        /// Opens a fresh UdpClient per address and increments the counter before each send, so
        /// starting from 5 with three addresses it sends "6", "7" and "8" as ASCII digits.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (var ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(ip, 9876);
                _counter++;
                var m_data = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(m_data, m_data.Length);
                _o_udp1.Close();
            }
        }

        private void _f_checkReciveMsg()
        {
            // Binding port 9876 here and sending to 9876 in _f_sendMsg lets instances exchange
            // counters on one port.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                var RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                var receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                var returnData = Encoding.ASCII.GetString(receiveBytes);
                short _received;
                // Text that is not a number in the short range is ignored, and a value equal to
                // the current counter changes nothing.
                if (short.TryParse(returnData, out _received) && _received != _counter) _counter = _received;
            }
        }

        /// <summary>
        /// When called off the UI thread, it marshals itself onto the grid's thread through Invoke;
        /// the second call then finds no invoke required and reloads the grid.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg deleMsg = _f_Get4RefreshGrid;
            if (_o_grid.InvokeRequired)
                _o_grid.Invoke(deleMsg);
            else
                _f_setData();
        }

        /// <summary>
        /// Reloads the grid with the per-user query chosen by the two combo boxes and then tries to
        /// return to the row that was current before.
        /// </summary>
        private void _f_setData()
        {
            // The flag stays true while DataSource is replaced and is cleared only after the row
            // search.
            _o_grid._a_P_isBinding = true;
            int iRowIndex;
            try
            {
                iRowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                // With no current cell, reading RowIndex throws, so the restore target falls back
                // to the first row.
                iRowIndex = 0;
            }

            _o_UserDb = new _a_C_Users_db();
            // Index 0 to 3 picks the ALL, INS, Edit or Del query family; with no selection (-1) no
            // case matches and the grid keeps its old data source.
            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0:
                    // Index 0 queries by user and dates only, while indices 1 to 3 also pass the
                    // trimmed text box value as the Sanad, KolNo or Kala filter.
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgALL(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgAllSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgAllKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgALLKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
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
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgINSSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgINSKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgINSKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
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
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgEditSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditKolNo(_a_P_Username, _a_P_Date1,
                                _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditKala(_a_P_Username, _a_P_Date1,
                                _a_P_Date2, _a_P_Value);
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
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgDelSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgDelKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListUserSvbgDelKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }

                    break;
            }

            try
            {
                // If the new result has fewer rows than the old index, any exception from the
                // search is swallowed and the grid keeps whatever position binding gave it.
                _o_grid._a_g_FindRows(iRowIndex);
            }
            catch
            {
            }

            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Same selection logic as _f_setData but calls the ListAllUser methods, which take no
        /// username and so cover every user.
        /// </summary>
        private void _f_setData2()
        {
            _o_grid._a_P_isBinding = true;
            int iRowIndex;
            try
            {
                iRowIndex = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                iRowIndex = 0;
            }

            _o_UserDb = new _a_C_Users_db();
            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgALL(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgAllSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgAllKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgALLKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }

                    break;
                case 1:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINS(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgINSSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgINSKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgINSKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }

                    break;
                case 2:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEdit(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgEditSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgEditKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgEditKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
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
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgDelSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgDelKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource =
                                _o_UserDb._a_G_ListAllUserSvbgDelKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }

                    break;
            }

            try
            {
                _o_grid._a_g_FindRows(iRowIndex);
            }
            catch
            {
            }

            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Resets both combo boxes to their first entry and clears the value, so the next display
        /// runs the unfiltered ALL query.
        /// </summary>
        private void _f_init()
        {
            _o_CmbTypeValue.SelectedIndex = 0;
            _o_cmbTypeTrans.SelectedIndex = 0;
            _o_TxTValue.Text = "";
            var o_UserDb = new _a_C_Users_db();
            // This load ignores the dates, the username and both combo boxes.
            _o_grid.DataSource = o_UserDb._a_G_ListUserSvbg();
            // Focus lands on the combo box whose Escape closes the form, so pressing Escape in the
            // grid resets the form and pressing it again closes it.
            _o_cmbTypeTrans.Focus();
        }

        /// <summary>
        /// Scales the current position by the factors; for example (100, 40) with 1.5 and 1.0
        /// becomes (150, 40).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            var getX = Convert.ToDouble(Location.X) * ZaribX;
            var getY = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(getX), Convert.ToInt32(getY));
        }

        /// <summary>
        /// Derives the size from a fixed 1360 by 730 base, so repeated calls do not compound;
        /// Convert.ToInt32 rounds halves to even, so 730 × 1.25 = 912.5 gives 912.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            var defHeight = 730;
            var defWidth = 1360;
            var getWidth = Convert.ToDouble(defWidth) * ZaribX;
            var getHeight = Convert.ToDouble(defHeight) * ZaribY;
            Size = new Size(Convert.ToInt32(getWidth), Convert.ToInt32(getHeight));
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        private void FrmSvbg_Load(object sender, EventArgs e)
        {
        }

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            // An empty username selects the all-users queries; a username set directly or by
            // reading _a_P_CurrentID selects the per-user ones.
            if (_a_P_Username != "")
                _f_setData();
            else
                _f_setData2();
            _o_grid.Focus();
        }

        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to the button, text box, value combo box and grid, so Escape in any of them
            // reloads the default list rather than closing the form.
            if (e.KeyCode == Keys.Escape)
                _f_init();
        }

        private void _o_cmbTypeTrans_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the transaction combo box closes the form on Escape.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void _o_TxTValue_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {
        }

        private void FrmSvbg_Shown(object sender, EventArgs e)
        {
            _o_cmbTypeTrans.Focus();
        }

        public delegate void _a_E_OnvEvents();
    }
}
