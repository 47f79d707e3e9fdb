/*
 * Shows a report grid of stock movements between two dates and lets the user open the selected
 * document in an invoice editor. A caller sets the date, title and user properties, then calls
 * _a_G_SetData, which loads rows through the kardex data class, adds running weight and count
 * balances, formats and binds them, and fills the total labels. When the invoice dialog closes
 * with edits, the same load runs again and the previous row is selected. A UDP thread on port 9876
 * starts only when _isNetwork is true at construction, and it shares _counter with the sender.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;

using WelriBex;

using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Report.Kardex;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJozKar : Form
    {
        #region "Variable"
        public event _a_E_OnvEvents _a_e_enterKey;
        public delegate void _a_E_OnvEvents();
        private string _date1;
        private string _date2;
        /// <summary>
        /// Neither value is used here except to be forwarded to the invoice form opened on Enter.
        /// </summary>
        private string _typeUsId = "";
        private string _us_id = "1";
        private string _code = "-1";
        private string _codeKala = "0";
        private double _ayar = 0;
        private int _isEnterKey = 0;
        /// <summary>
        /// Has no initializer, so it must be assigned before _f_sendMsg runs, since that method
        /// enumerates it.
        /// </summary>
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private bool _isNetwork = false;
        /// <summary>
        /// Written by _f_sendMsg and by the receive thread without locking.
        /// </summary>
        private int _counter = 0;
        private bool _isTrans = true;
        private Thread _o_Th;
        private _a_C_Kardex_db _o_KardexDb;
        private Classes.Public.Db.DataSet _o_ds;
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        private bool _typeForm = true;
        #endregion

        #region "Constructor & Destructor"
        public FrKardexJozKar()
        {
            InitializeComponent();

            // _isNetwork is still its field-initializer value here, so the receive thread starts
            // only if that initializer is true.
            if (_isNetwork) {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Location and size are scaled by the same two Program factors that every control then
            // receives through _a_G_SetCtrl.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaDaryafti._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKTedad._a_G_SetCtrl(Program.arz, Program.tool);

            // Replaces the designer's "NULL" table name, so it must stay after
            // InitializeComponent.
            _o_grid._a_P_TableName = "factor";
            _f_init();
        }
        #endregion

        #region "Property"
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            // Besides storing the flag, it switches the grid mode and search column; Enter opens
            // the invoice only while this is false.
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
        }
        public decimal _a_P_ZaribX
        {
            get { return _zaribX; }
            set { _zaribX = value; }
        }
        public decimal _a_P_ZaribY
        {
            get { return _zaribY; }
            set { _zaribY = value; }
        }
        public string _a_P_TypeUsID
        {
            get { return _typeUsId; }
            set { _typeUsId = value.Trim(); }
        }
        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public string _a_P_Date1
        {
            get { return _date1; }
            set { _date1 = value; }
        }
        public string _a_P_Date2
        {
            get { return _date2; }
            set { _date2 = value; }
        }
        public double _a_P_Ayar
        {
            get { return _ayar; }
            set { _ayar = value; }
        }
        public string _a_P_Title
        {
            get { return _o_lblTitle.Text.Trim(); }
            set { _o_lblTitle.Text = value.Trim(); }
        }
        public Int32 _a_P_CurrentSanad
        {
            get
            {
                // Grid column 2 is sho_sanad in the designer order; a null or non-integer cell
                // yields -1.
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToInt32(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return -1;
                    }
                }
                else
                    return -1;
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// The dates must be set first, because _f_setData passes them straight to the query.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }
        #endregion

        #region "Control"

        /// <summary>
        /// Escape closes the form; Enter acts only when _a_P_TypeForm is false.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (!_a_P_TypeForm)
                {
                    Editor.Sanad.FrFactor _o_frm = new Editor.Sanad.FrFactor();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frm._a_P_isFormCallOnReportForm = true;
                    _o_frm._a_P_isFactorList = true;
                    _o_frm._a_P_TypeForm = true;
                    // The current document number is read twice, once for the property and once
                    // for the load call, both from the same selected row.
                    _o_frm._a_P_CurrentSanad = _a_P_CurrentSanad;
                    _o_frm._a_G_setData4Daftar(_a_P_CurrentSanad);
                    _o_frm._a_e_escForm += new Editor.Sanad.FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);
                    _o_frm.Location = new System.Drawing.Point(0, 0);
                    _o_frm.ShowDialog();
                    // The handler is detached after the modal dialog returns, so a reused dialog
                    // would not call back into this form.
                    _o_frm._a_e_escForm -= new Editor.Sanad.FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);
                    _o_frm.Dispose();
                }
            }
        } 
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        /// <summary>
        /// Remembers the row, reloads only when the dialog reports an edit, and then reselects that
        /// row index.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            // Stays 0 if reading the current row throws.
            int _rr = 0;
            try
            {
                _rr = _o_grid._a_P_CurrentRow;
            }
            catch { }
            if (isEdit) _f_setData();
            try
            {
                _o_grid._a_g_FindRows2(_rr);
            }
            catch { }
        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // Stops the blocking receive loop and releases its port.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        #endregion

        #region "Network Codes"
        /// <summary>
        /// _counter increments before each send, so each address gets a different number: with
        /// _counter at 5 and two addresses, "6" then "7" are sent.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string _ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ip, 9876);
                _counter++;
                byte[] _a = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_a, _a.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Blocks on Receive for as long as the thread lives and keeps _counter in step with the
        /// number received.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint _endPoint = new IPEndPoint(IPAddress.Any, 9876);
                // Blocks until a datagram arrives on port 9876.
                byte[] _g1 = _o_udp2.Receive(ref _endPoint);
                string _g2 = System.Text.Encoding.ASCII.GetString(_g1);

                short _received;
                // Text that is not a valid short, such as a count above 32767, is ignored and
                // leaves _counter unchanged.
                if (short.TryParse(_g2, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        #endregion

        #region "Custom Codes Data"
        private void _f_Get4RefreshGrid()
        {
            // When called off the UI thread, it re-invokes itself on the grid's thread so the
            // reload runs there.
            _e_DeleMsg _o_deleMsg = _f_Get4RefreshGrid;
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(_o_deleMsg);
            }
            else
            {
                // _isTrans is cleared only for the duration of this reload.
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }
        /// <summary>
        /// Rebuilds the data class and dataset on every call, so each refresh reads fresh rows
        /// instead of merging into old ones.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            // No current cell and row 0 both leave 0 here, and the restore step treats both as "go
            // to last row".
            int _currentRow = 0;
            try
            {
                _currentRow = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _currentRow = 0;
            }

            _o_KardexDb = new _a_C_Kardex_db();

            _o_ds = new Classes.Public.Db.DataSet();
            BelvaTro _o_Am = new BelvaTro();

            // Fills the dataset table from the date-range query; the balance, rounding and
            // separator passes below all work on this table before it is bound.
            _o_Am._a_G_setTables(_o_ds._a_C_KardexJozKar, _o_KardexDb._a_G_ListKardexGardeshKar(_a_P_Date1, _a_P_Date2));
            _f_setMandeTable(_o_ds._a_C_KardexJozKar);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJozKar, 9, Utils.FrParameters._isNotRounding);
            // Columns 6 and 7 are formatted in two separate calls, each with a one-element index
            // array.
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJozKar, new int[] { 6 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJozKar, new int[] { 7 });
            _o_grid.DataSource = _o_ds._a_C_KardexJozKar;
            // The totals are read from the bound grid, so this must follow the DataSource
            // assignment.
            _f_setSumBedBes();
            _f_setData4Prn();

            try
            {
                // Selects the previously selected index, or the last row when it was 0; if
                // selection fails, the last row is tried again.
                if (_currentRow != 0)
                    _o_grid._a_g_FindRows2(_currentRow);
                else
                {
                    try
                    {
                        _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1);
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
                try
                {
                    _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1);
                }
                catch
                {
                }
            }
            // Cleared only when the method reaches its end.
            _o_grid._a_P_isBinding = false;
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _w = Convert.ToDouble(this.Location.X) * ZaribX;
            double _h = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(_w), Convert.ToInt32(_h));
        }
        /// <summary>
        /// The form size is fixed at 1366 by 768 and then scaled: with factors 0.5 and 1, it
        /// becomes 683 by 768.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _h = 768;
            double _w = 1366;
            double _ww = Convert.ToDouble(_w) * ZaribX;
            double _hh = Convert.ToDouble(_h) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(_ww), Convert.ToInt32(_hh));
        }
        private void _f_setSumBedBes()
        {
            _o_lblTalaDaryafti.Text = _o_grid._a_g_SumClm(4).ToString();
            _o_lblTalaPardakht.Text = _o_grid._a_g_SumClm(5).ToString();
            _o_lblSumVTedad.Text = _o_grid._a_g_SumClm(8, true).ToString();
            _o_lblSumKTedad.Text = _o_grid._a_g_SumClm(8, false).ToString();
        }
        /// <summary>
        /// Writes running balances row by row in table order: column 9 accumulates column 4 minus
        /// column 5, and column 10 accumulates column 8. For example, rows with (4, 5, 8) = (10,
        /// empty, 2) then (empty, 3, 1) give balances 10/2 and 7/3.
        /// </summary>
        private void _f_setMandeTable(DataTable _o_dt)
        {
            double _mandeTedad = 0;
            double _mandeVazn = 0;

            for (int _i = 0; _i < _o_dt.Rows.Count; _i++)
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[_i][4].ToString()) != 0)
                {
                    try
                    {
                        _mandeVazn += Convert.ToDouble(_o_dt.Rows[_i][4].ToString());
                    }
                    catch
                    {
                        _mandeVazn += 0;
                    }
                }

                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[_i][5].ToString()) != 0)
                {
                    try
                    {
                        _mandeVazn -= Convert.ToDouble(_o_dt.Rows[_i][5].ToString());
                    }
                    catch
                    {
                        _mandeVazn -= 0;
                    }
                }

                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[_i][8].ToString()) != 0)
                {
                    try
                    {
                        _mandeTedad += Convert.ToDouble(_o_dt.Rows[_i][8].ToString());
                    }
                    catch
                    {
                        _mandeTedad += 0;
                    }
                }

                // Every row gets the balances, including rows where all three source cells were
                // skipped.
                _o_dt.Rows[_i][9] = _mandeVazn;
                _o_dt.Rows[_i][10] = _mandeTedad;
            }
        }
        private void _f_setData4Prn()
        {
        }
        private void _f_init()
        {
        }
        private void _f_getVar()
        {
        }
        #endregion
    }
}
