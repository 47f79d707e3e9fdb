/*
 * Shows a per-item ledger report in a grid. Each load queries the kardex database class by item
 * code, the _a_P_Ayar value, an optional party code and a date range. Callers set those properties
 * and then call _a_G_SetData or _a_G_SetDataOld. Every load builds a fresh DataSet, writes running
 * balances row by row, rounds the table, binds it to the grid, refreshes four total labels and
 * reselects a row. From the grid, Enter opens the matching factor or workshop form and reloads
 * when it returns, Space toggles a tick mark on the row's factor, and F2 or the button prints the
 * most recent DataSet. When _isNetwork is true, a background thread listens for UDP counters on
 * port 9876, and _f_sendMsg sends counters to the addresses in _ipNet.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using Telbelio.Classes.Db.Print;
using Telbelio.Menu;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Sanad.Factor;
using WelriBex;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Editor.Kargah;
using Telbelio.Menu.Utils;


namespace Telbelio.Menu.Report.Kardex
{
    public class FrKardexJoz : Form
    {
        #region Public
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        #endregion

        #region Dim
        string _typeUsId = "";
        string _us_id = "1";

        /// <summary>
        /// The value "-1" means no party filter: every load then calls the list overload that takes
        /// no party code.
        /// </summary>
        string _code = "-1";
        string _codeKala = "0";
        double _ayar = 0;
        string _date1;
        string _date2;

        int _isEnterKey = 0;

        private bool _isNetwork;
        private string[] _ipNet;
        /// <summary>
        /// Written by both the sender, which increments it once per target address, and the
        /// listener thread, which overwrites it with any different value it receives.
        /// </summary>
        private int _counter = 0;
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        Thread _o_Th;
        /// <summary>
        /// Cleared only while _f_Get4RefreshGrid reloads on the UI thread, then set back to true.
        /// </summary>
        bool _isTrans = true;

        private Classes.Db.Report.Kardex._a_C_Kardex_db _o_KardexDb;
        /// <summary>
        /// Replaced on every load, and it is the object the print button hands to the report, so a
        /// printout always reflects the latest load.
        /// </summary>
        private Classes.Public.Db.DataSet _o_ds;

        decimal _zaribX = 1;
        decimal _zaribY = 1;

        bool _typeForm = true;
        #endregion

        #region Ctor
        public FrKardexJoz()
        {
            // InitializeComponent must run first because the scaling calls that follow act on the
            // controls it creates.
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // The form-level scaling and each control's _a_G_SetCtrl all receive the same
            // Program.arz and Program.tool pair.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaDaryafti._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);

            _o_grid._a_P_TableName = "factor";
            _f_init();
        }
        #endregion

        #region Prop

        /// <summary>
        /// Setting this also pushes the value into the grid's _a_P_typeGrid. Enter in the grid
        /// opens the detail form for the current row only when this is false.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = _typeForm ? 1 : 1;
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

        public string _a_P_CodeKala
        {
            get { return _codeKala; }
            set { _codeKala = value; }
        }

        public string _a_P_CodeTaraf
        {
            get { return _code; }
            set { _code = value; }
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

        /// <summary>
        /// Reads column 0, which is serial_factor in the designer's column order, of the current
        /// row as a number. A null cell or any parse or index failure yields -1 instead of an
        /// exception.
        /// </summary>
        public double _a_P_CurrentID
        {
            get
            {
                try
                {
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        return Convert.ToDouble(_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    else return -1;
                }
                catch { return -1; }
            }
        }

        /// <summary>
        /// Column 3 is sho_sanad. A result of -1 makes Enter open FrKargah instead of FrFactor, so
        /// an empty or non-integer document number such as "12a" sends the row to the workshop
        /// form.
        /// </summary>
        public int _a_P_CurrentSanad
        {
            get
            {
                if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToInt32(_o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch { return -1; }
                }
                else return -1;
            }
        }

        /// <summary>
        /// Returns column 2 (date_sanad) trimmed, or an empty string when the cell is null.
        /// </summary>
        public string _a_P_CurrentDate
        {
            get
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch { return ""; }
                }
                else return "";
            }
        }

        /// <summary>
        /// Resolves the current row's column 0 value to an account code through _a_C_Factor_db. A
        /// null cell, a failed conversion or a failed lookup yields an empty string.
        /// </summary>
        public string _a_P_CurrentKolNo
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return new _a_C_Factor_db()._a_G_GetCodeHesabFactorNo(Convert.ToDouble(_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                    }
                    catch { return ""; }
                }
                else return "";
            }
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
        #endregion

        #region Handle
        /// <summary>
        /// Entry point for a normal load. Unlike _a_G_SetDataOld it adds no error handling, so a
        /// failing query reaches the caller.
        /// </summary>
        public void _a_G_SetData() { _f_setData(); }
        /// <summary>
        /// A load failure is reported and the grid is emptied, and focus still moves to the grid.
        /// </summary>
        public void _a_G_SetDataOld(string DbName)
        {
            try { _f_setDataOld(DbName); }
            catch (Exception ex)
            {
                _o_grid.DataSource = null;
                _f_setSumBedBes();
                _o_grid._a_P_isBinding = false;
                MessageBox.Show(ex.Message);
            }
            _o_grid.Focus();
        }
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter && _a_P_TypeForm == false)
            {
                // A parseable document number opens the factor form for that document. Otherwise
                // the row is treated as a workshop entry, and FrKargah opens for its date and
                // account code. Both dialogs are modal, so the handlers below reload the grid
                // before control returns here.
                if (_a_P_CurrentSanad != -1)
                {
                    FrFactor frm = new FrFactor();
                    frm._a_P_id = _a_P_id;
                    frm._a_P_TypeUsID = _a_P_TypeUsID;
                    frm._a_P_isFormCallOnReportForm = true;
                    frm._a_P_isFactorList = true;
                    frm._a_P_TypeForm = true;
                    frm._a_P_CurrentSanad = _a_P_CurrentSanad;
                    frm._a_G_setData4Daftar(_a_P_CurrentSanad);
                    // escForm passes an edit flag, which lets _o_frm__a_e_escForm skip the reload
                    // when nothing changed.
                    frm._a_e_escForm += _o_frm__a_e_escForm;
                    frm.Location = new System.Drawing.Point(0, 0);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    FrKargah frm2 = new FrKargah();
                    frm2._a_P_id = _a_P_id;
                    frm2._a_P_TypeUsID = _a_P_TypeUsID;
                    frm2._a_P_TypeForm = true;
                    frm2._a_P_Date = _a_P_CurrentDate;
                    frm2._a_P_KargahCode = _a_P_CurrentKolNo;
                    frm2._a_G_SetData();
                    frm2._a_e_escForm2 += _o_frm__a_e_escForm2;
                    frm2.Location = new System.Drawing.Point(0, 0);
                    frm2.ShowDialog();
                    frm2.Dispose();
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Toggles the tick: "*" is cleared to an empty string and any other value becomes
                // "*", written with the current user id. Each call constructs a new
                // _a_C_Factor_db.
                if (new _a_C_Factor_db()._a_G_GetTikKardexFactor(_a_P_CurrentID).Trim() == "*") new _a_C_Factor_db()._a_G_EditTikKardex(_a_P_CurrentID, "", _a_P_id);
                else new _a_C_Factor_db()._a_G_EditTikKardex(_a_P_CurrentID, "*", _a_P_id);
                // The row index is captured before reloading because _f_setDataTik rebinds without
                // restoring position. If reading it fails, the index stays 0.
                int hh = 0;
                try { hh = _o_grid._a_P_CurrentRow; }
                catch { }
                _f_setDataTik();
                // Returns the cursor to the remembered row at column 1, the tick column, and
                // swallows errors such as a row that no longer exists.
                try { _o_grid._a_g_FindCell(hh, 1); }
                catch { }
            }
        }
        private void _o_grid__a_e_trans(string Trans)
        {

        }
        private void _o_grid__a_e_State(string Trans)
        {

        }
        /// <summary>
        /// Reloads only when the factor form reports an edit, then reselects the previous row
        /// index. If the row count shrank, the failed reselect is ignored.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            int i = 0;
            try { i = _o_grid._a_P_CurrentRow; }
            catch { }
            if (isEdit) _f_setData();
            try { _o_grid._a_g_FindRows2(i); }
            catch { }
        }
        /// <summary>
        /// The workshop form supplies no edit flag, so the grid is always reloaded.
        /// </summary>
        private void _o_frm__a_e_escForm2()
        {
            int i = 0;
            try { i = _o_grid._a_P_CurrentRow; }
            catch { }
            _f_setData();
            try { _o_grid._a_g_FindRows2(i); }
            catch { }
        }
        /// <summary>
        /// Abort ends the thread that is blocked in Receive, and Close releases port 9876.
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
        /// Sends the ASCII text of _counter to each address in _ipNet on port 9876, incrementing
        /// the counter before each send. With three addresses and _counter at 5, the targets
        /// receive "6", "7" and "8". A new UdpClient is created and closed for each address.
        /// </summary>
        private void _f_sendMsg()
        {

            int i;
            for (i = 0; i <= _ipNet.Length - 1; i++)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ipNet[i], 9876);
                _counter += 1;
                byte[] _Buffer = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_Buffer, _Buffer.Length);
                _o_udp1.Close();
            }

        }
        /// <summary>
        /// Runs on _o_Th without end, and Receive blocks until a datagram arrives on port 9876 from
        /// any sender. Text that parses as a short and differs from _counter replaces it. Anything
        /// else, such as "abc" or "70000", is ignored.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            IPEndPoint _IPEP;
            Byte[] _ReceiveBytes;
            string _ReceiveString;
            while (true)
            {
                _IPEP = new IPEndPoint(IPAddress.Any, 9876);
                _ReceiveBytes = _o_udp2.Receive(ref _IPEP);
                _ReceiveString = Encoding.ASCII.GetString(_ReceiveBytes);
                short _received;
                if (short.TryParse(_ReceiveString, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }

        }

        #endregion

        #region Function
        private delegate void _e_DeleMsg();
        /// <summary>
        /// When called off the UI thread, this re-invokes itself on the grid's thread through
        /// Invoke. It then reloads with _isTrans cleared for the duration of the reload.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _o_dele = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired == true)
            {
                _o_grid.Invoke(_o_dele);
            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }


        private void _f_setData()
        {
            // _a_P_isBinding stays true through the whole rebind and is reset only at the end. An
            // exception before then leaves it true, so _a_G_SetDataOld resets it in its catch.
            _o_grid._a_P_isBinding = true;
            int rNo = 0;
            // CurrentCell is null when nothing is selected, so the catch falls back to 0.
            try { rNo = _o_grid.CurrentCell.RowIndex; }
            catch { rNo = 0; }
            _o_KardexDb = new Classes.Db.Report.Kardex._a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // A party code of "-1" picks the overload without a party argument. Either result
            // fills the _a_C_KardexJoz table through BelvaTro.
            if (_a_P_CodeTaraf == "-1") new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2));
            else new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            // Running balances are written before rounding and binding, so the grid, the totals
            // and the printout all include them.
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding);
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // Row 0 and a failed read look the same here, so both jump to the last row. In an
                // empty grid RowCount - 1 is -1, and that failure is swallowed.
                if (rNo != 0) _o_grid._a_g_FindRows2(rNo);
                else
                {
                    try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); }
                    catch { }
                }
            }
            catch
            {
                try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); }
                catch { }
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Follows the same steps as _f_setData but passes mySal to the query. Without a party code
        /// it calls _a_G_ListKardexJozDB, and otherwise the _a_G_ListKardexJoz overload that takes
        /// mySal.
        /// </summary>
        private void _f_setDataOld(string mySal)
        {
            _o_grid._a_P_isBinding = true;
            int rNo = 0;
            try { rNo = _o_grid.CurrentCell.RowIndex; }
            catch { rNo = 0; }
            _o_KardexDb = new Classes.Db.Report.Kardex._a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (_a_P_CodeTaraf == "-1") new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozDB(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2, mySal));
            else new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2, mySal));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding);
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                if (rNo != 0) _o_grid._a_g_FindRows2(rNo);
                else
                {
                    try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); }
                    catch { }
                }
            }
            catch
            {
                try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); }
                catch { }
            }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Reload used after toggling a tick. It runs the same query, balances, rounding and totals
        /// as _f_setData, but it does not save or restore the selected row, because the Space
        /// handler does that itself.
        /// </summary>
        private void _f_setDataTik()
        {
            _o_grid._a_P_isBinding = true;
            _o_KardexDb = new Classes.Db.Report.Kardex._a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (_a_P_CodeTaraf == "-1") new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2));
            else new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding);
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Multiplies the current location by the factors. Convert.ToInt32 rounds halves to even,
        /// so 100.5 becomes 100 and 101.5 becomes 102. With Location (100, 50) and factors 1.5 and
        /// 2, the form moves to (150, 100).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double xx = (Convert.ToDouble(Location.X)) * ZaribX;
            double yy = (Convert.ToDouble(Location.Y)) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(xx), Convert.ToInt32(yy));
        }
        /// <summary>
        /// Sets the width to 1366 times ZaribX and the height to 768 times ZaribY, replacing the
        /// designer size. Factors of 0.5 and 0.5 give 683 by 384.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double xxF = 768;
            double yyF = 1366;
            double xx = (Convert.ToDouble(yyF)) * ZaribX;
            double yy = (Convert.ToDouble(xxF)) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(xx), Convert.ToInt32(yy));
        }
        /// <summary>
        /// Totals are read from the bound grid, not from the table. Grid columns 5 and 6 feed the
        /// two money labels, and column 9 is summed twice, once with the flag true and once false,
        /// for the two count labels.
        /// </summary>
        private void _f_setSumBedBes()
        {
            _o_lblTalaDaryafti.Text = _o_grid._a_g_SumClm(5).ToString();
            _o_lblTalaPardakht.Text = _o_grid._a_g_SumClm(6).ToString();
            _o_lblSumVTedad.Text = _o_grid._a_g_SumClm(9, true).ToString();
            _o_lblSumKTedad.Text = _o_grid._a_g_SumClm(9, false).ToString();
        }
        /// <summary>
        /// Writes cumulative values into each row in table order: _bs adds column 5 and subtracts
        /// column 6 into column 10, and _bd adds column 9 into column 11. A cell counts only when
        /// _a_gToleReshteAdadi returns nonzero for its text, and a value that then fails to convert
        /// adds nothing. Example: rows with columns 5, 6 and 9 set to 10, 0, 2 and then 0, 4, 1 get
        /// balances 10 and 2, then 6 and 3.
        /// </summary>
        private void _f_setMandeTable(DataTable _o_dt)
        {
            double _bd = 0; double _bs = 0;
            for (int i = 0; i < _o_dt.Rows.Count; i++)
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][5].ToString()) != 0)
                {
                    try { _bs += Convert.ToDouble(_o_dt.Rows[i][5].ToString()); }
                    catch { _bs += 0; }
                }
                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][6].ToString()) != 0)
                {
                    try { _bs -= Convert.ToDouble(_o_dt.Rows[i][6].ToString()); }
                    catch { _bs -= 0; }
                }

                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][9].ToString()) != 0)
                {
                    try { _bd += Convert.ToDouble(_o_dt.Rows[i][9].ToString()); }
                    catch { _bd += 0; }
                }
                _o_dt.Rows[i][10] = _bs;
                _o_dt.Rows[i][11] = _bd;
            }
        }
        private void _f_prn()
        {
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

        /// <summary>
        /// Prints through a CrystalReportViewer that is never shown, using the DataSet from the
        /// most recent load. The report object is closed and disposed afterwards. F2 calls this
        /// with null arguments, which the method does not read.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            _a_C_rptKadexJoz _o_rpt = new _a_C_rptKadexJoz();
            _o_rpt.SetDataSource(_o_ds);
            CrystalDecisions.Windows.Forms.CrystalReportViewer frm = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            frm.ReportSource = _o_rpt;
            frm.PrintReport();
            _o_rpt.Close();
            _o_rpt.Dispose();
        }

        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;

        private _a_C_EGrid _o_grid;
        private _a_C_Lbl _o_lblTitle;
        private _a_C_Lbl _o_lblSumKTedad;
        private _a_C_Lbl _o_lblSumVTedad;
        private _a_C_Lbl _o_lblTalaPardakht;
        private _a_C_Lbl _o_lblTalaDaryafti;
        private _a_C_Btn _o_BtnPrn;
        private DataGridViewTextBoxColumn serial_factor;
        private DataGridViewTextBoxColumn Tik;
        private DataGridViewTextBoxColumn date_sanad;
        private DataGridViewTextBoxColumn sho_sanad;
        private DataGridViewTextBoxColumn onvan_hes;
        private DataGridViewTextBoxColumn varedat;
        private DataGridViewTextBoxColumn saderat;
        private DataGridViewTextBoxColumn fee;
        private DataGridViewTextBoxColumn darsad;
        private DataGridViewTextBoxColumn tedad;
        private DataGridViewTextBoxColumn mande_vazn;
        private DataGridViewTextBoxColumn mande_tedad;
        private DataGridViewTextBoxColumn onv_tala;
        private DataGridViewTextBoxColumn Rey;
        private DataGridViewTextBoxColumn Reygiri;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Grid columns are added in a fixed order and bound by DataPropertyName. Other code reads
        /// cells by index (0, 2, 3, 5, 6 and 9), so inserting or reordering entries in
        /// Columns.AddRange changes what those reads return.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this._o_BtnPrn = new _a_C_Btn();
            this._o_lblSumKTedad = new _a_C_Lbl();
            this._o_lblSumVTedad = new _a_C_Lbl();
            this._o_lblTalaPardakht = new _a_C_Lbl();
            this._o_lblTalaDaryafti = new _a_C_Lbl();
            this._o_lblTitle = new _a_C_Lbl();
            this._o_grid = new _a_C_EGrid();
            this.serial_factor = new DataGridViewTextBoxColumn();
            this.Tik = new DataGridViewTextBoxColumn();
            this.date_sanad = new DataGridViewTextBoxColumn();
            this.sho_sanad = new DataGridViewTextBoxColumn();
            this.onvan_hes = new DataGridViewTextBoxColumn();
            this.varedat = new DataGridViewTextBoxColumn();
            this.saderat = new DataGridViewTextBoxColumn();
            this.fee = new DataGridViewTextBoxColumn();
            this.darsad = new DataGridViewTextBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.mande_vazn = new DataGridViewTextBoxColumn();
            this.mande_tedad = new DataGridViewTextBoxColumn();
            this.onv_tala = new DataGridViewTextBoxColumn();
            this.Rey = new DataGridViewTextBoxColumn();
            this.Reygiri = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = global::Telbelio.Properties.Resources.prn_icon90;
            this._o_BtnPrn.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(7, 676);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(50, 50);
            this._o_BtnPrn.TabIndex = 44;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new EventHandler(this._o_BtnPrn_Click);
            // 
            // _o_lblSumKTedad
            // 
            this._o_lblSumKTedad.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumKTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKTedad.Location = new System.Drawing.Point(276, 684);
            this._o_lblSumKTedad.Name = "_o_lblSumKTedad";
            this._o_lblSumKTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKTedad.Size = new System.Drawing.Size(103, 37);
            this._o_lblSumKTedad.TabIndex = 43;
            this._o_lblSumKTedad.Text = "0";
            // 
            // _o_lblSumVTedad
            // 
            this._o_lblSumVTedad.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblSumVTedad.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVTedad.Location = new System.Drawing.Point(382, 684);
            this._o_lblSumVTedad.Name = "_o_lblSumVTedad";
            this._o_lblSumVTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVTedad.Size = new System.Drawing.Size(103, 37);
            this._o_lblSumVTedad.TabIndex = 42;
            this._o_lblSumVTedad.Text = "0";
            // 
            // _o_lblTalaPardakht
            // 
            this._o_lblTalaPardakht.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTalaPardakht.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaPardakht.Location = new System.Drawing.Point(684, 684);
            this._o_lblTalaPardakht.Name = "_o_lblTalaPardakht";
            this._o_lblTalaPardakht.RightToLeft = RightToLeft.Yes;
            this._o_lblTalaPardakht.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaPardakht.TabIndex = 41;
            this._o_lblTalaPardakht.Text = "0";
            // 
            // _o_lblTalaDaryafti
            // 
            this._o_lblTalaDaryafti.BackColor = System.Drawing.Color.FromArgb(170, 230, 230);
            this._o_lblTalaDaryafti.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaDaryafti.Location = new System.Drawing.Point(835, 684);
            this._o_lblTalaDaryafti.Name = "_o_lblTalaDaryafti";
            this._o_lblTalaDaryafti.RightToLeft = RightToLeft.Yes;
            this._o_lblTalaDaryafti.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaDaryafti.TabIndex = 40;
            this._o_lblTalaDaryafti.Text = "0";
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitle.Location = new System.Drawing.Point(419, 0);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = RightToLeft.Yes;
            this._o_lblTitle.Size = new System.Drawing.Size(105, 36);
            this._o_lblTitle.TabIndex = 23;
            this._o_lblTitle.Text = "=========";
            // 
            // _o_grid
            // 
            this._o_grid._a_P_CellAddIndex = 0;
            this._o_grid._a_P_CellMinIndex = 0;
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isSumCell = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 100;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.serial_factor,
            this.Tik,
            this.date_sanad,
            this.sho_sanad,
            this.onvan_hes,
            this.varedat,
            this.saderat,
            this.fee,
            this.darsad,
            this.tedad,
            this.mande_vazn,
            this.mande_tedad,
            this.onv_tala,
            this.Rey,
            this.Reygiri});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 40);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1351, 633);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
            // 
            // serial_factor
            // 
            this.serial_factor.DataPropertyName = "serial_factor";
            this.serial_factor.HeaderText = "س";
            this.serial_factor.MaxInputLength = 20;
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.Visible = false;
            this.serial_factor.Width = 120;
            // 
            // Tik
            // 
            this.Tik.DataPropertyName = "tik_kardex";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Tik.DefaultCellStyle = dataGridViewCellStyle5;
            this.Tik.HeaderText = "*";
            this.Tik.Name = "Tik";
            this.Tik.Resizable = DataGridViewTriState.True;
            this.Tik.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Tik.Width = 32;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.date_sanad.DefaultCellStyle = dataGridViewCellStyle6;
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 130;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sho_sanad.DefaultCellStyle = dataGridViewCellStyle7;
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 65;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.onvan_hes.DefaultCellStyle = dataGridViewCellStyle8;
            this.onvan_hes.HeaderText = "عنوان حساب";
            this.onvan_hes.MaxInputLength = 50;
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.Width = 160;
            // 
            // varedat
            // 
            this.varedat.DataPropertyName = "varedat";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.varedat.DefaultCellStyle = dataGridViewCellStyle9;
            this.varedat.HeaderText = "وارده";
            this.varedat.MaxInputLength = 12;
            this.varedat.Name = "varedat";
            this.varedat.Width = 130;
            // 
            // saderat
            // 
            this.saderat.DataPropertyName = "saderat";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.saderat.DefaultCellStyle = dataGridViewCellStyle10;
            this.saderat.HeaderText = "صادره";
            this.saderat.MaxInputLength = 12;
            this.saderat.Name = "saderat";
            this.saderat.Width = 130;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.fee.DefaultCellStyle = dataGridViewCellStyle11;
            this.fee.HeaderText = "فی";
            this.fee.MaxInputLength = 18;
            this.fee.Name = "fee";
            this.fee.Width = 130;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.darsad.DefaultCellStyle = dataGridViewCellStyle12;
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.Width = 80;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tedad.DefaultCellStyle = dataGridViewCellStyle13;
            this.tedad.HeaderText = "تعداد";
            this.tedad.MaxInputLength = 12;
            this.tedad.Name = "tedad";
            // 
            // mande_vazn
            // 
            this.mande_vazn.DataPropertyName = "mande_vazn";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mande_vazn.DefaultCellStyle = dataGridViewCellStyle14;
            this.mande_vazn.HeaderText = "مانده وزن";
            this.mande_vazn.MaxInputLength = 12;
            this.mande_vazn.Name = "mande_vazn";
            this.mande_vazn.Width = 130;
            // 
            // mande_tedad
            // 
            this.mande_tedad.DataPropertyName = "mande_tedad";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mande_tedad.DefaultCellStyle = dataGridViewCellStyle15;
            this.mande_tedad.HeaderText = "مانده تعداد";
            this.mande_tedad.MaxInputLength = 12;
            this.mande_tedad.Name = "mande_tedad";
            this.mande_tedad.Width = 70;
            // 
            // onv_tala
            // 
            this.onv_tala.DataPropertyName = "onv_tala";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.onv_tala.DefaultCellStyle = dataGridViewCellStyle16;
            this.onv_tala.HeaderText = "عنوان طلا";
            this.onv_tala.Name = "onv_tala";
            this.onv_tala.Width = 120;
            // 
            // Rey
            // 
            this.Rey.DataPropertyName = "tala_rey";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Rey.DefaultCellStyle = dataGridViewCellStyle17;
            this.Rey.HeaderText = "انگ";
            this.Rey.Name = "Rey";
            this.Rey.Width = 85;
            // 
            // Reygiri
            // 
            this.Reygiri.DataPropertyName = "tala_reygiri";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Koodak", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Reygiri.DefaultCellStyle = dataGridViewCellStyle18;
            this.Reygiri.HeaderText = "ریگیری";
            this.Reygiri.Name = "Reygiri";
            this.Reygiri.Width = 120;
            // 
            // FrKardexJoz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1350, 730);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_lblSumKTedad);
            this.Controls.Add(this._o_lblSumVTedad);
            this.Controls.Add(this._o_lblTalaPardakht);
            this.Controls.Add(this._o_lblTalaDaryafti);
            this.Controls.Add(this._o_lblTitle);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrKardexJoz";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "گردش کالا";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
