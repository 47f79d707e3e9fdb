/*
 * Shows a workshop kardex report: rows for one item code and _a_P_Ayar value over a date range,
 * optionally narrowed to one counterparty code, with running balances and column totals. A caller
 * sets the code, ayar and date properties and then calls _a_G_SetData or _a_G_SetDataOld. Each
 * load builds a fresh DataSet, fills the table, writes running balances into columns 10 and 11,
 * rounds, binds the grid, refreshes the four total labels and restores the grid position. From the
 * grid, Enter opens an editor dialog and reloads when it returns, Space toggles a "*" mark and
 * reloads, and F2 prints the loaded DataSet. A UDP exchange on port 9876 shares a counter between
 * instances, and its receive thread starts only when _isNetwork is true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;
using Telbelio.Properties;

namespace Telbelio.Menu.Report.Kardex.KardexKargah
{
    /// <summary>
    /// Properties must be set before a load, because every load reads them directly and no load
    /// runs in the constructor.
    /// </summary>
    public class FrKardexKargah : Form
    {
        #region Defines

        /// <summary>
        /// Start and end dates, passed unchanged as strings to the kardex queries.
        /// </summary>
        private string _date1;
        private string _date2;
        /// <summary>
        /// Host names or addresses that _f_sendMsg sends to, one datagram each, on port 9876.
        /// </summary>
        private string[] _ipNet;
        /// <summary>
        /// Stored and returned by _a_P_ZaribX and _a_P_ZaribY only; the constructor scales the
        /// layout with Program.arz and Program.tool instead.
        /// </summary>
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        public delegate void _a_E_OnvEvents();

        public event _a_E_OnvEvents _a_e_enterKey;
        private string _typeUsId = "";
        private string _us_id = "1";
        /// <summary>
        /// "-1" is the "no counterparty" value: the loaders pick the query overload without a
        /// counterparty argument when _a_P_CodeTaraf equals it.
        /// </summary>
        private string _code = "-1";
        private string _codeKala = "0";
        private double _ayar = 0;
        private int _isEnterKey = 0;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;
        /// <summary>
        /// Gates both the start of the receive thread in the constructor and its teardown in
        /// FrTafzil_FormClosed, so the two always match.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Written by _f_sendMsg on the caller's thread and by _f_checkReciveMsg on the receive
        /// thread, with no locking.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// False only while _f_Get4RefreshGrid reloads the grid, and true otherwise.
        /// </summary>
        private bool _isTrans = true;

        private _a_C_Kardex_db _o_KardexDb;

        /// <summary>
        /// Replaced on every load; the print button binds whichever DataSet was loaded last.
        /// </summary>
        private Classes.Public.Db.DataSet _o_ds;
        /// <summary>
        /// When false, Enter on a grid row opens an editor; when true, Enter does nothing.
        /// </summary>
        private bool _typeForm = true;

        #endregion

        #region Constractor

        /// <summary>
        /// InitializeComponent must run first, because every later step reaches into controls it
        /// creates.
        /// </summary>
        public FrKardexKargah()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Location and size are scaled by the same two factors. For example, arz 0.5 and tool
            // 1.0 give a 683 × 768 window.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblTalaDaryafti._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);

            _o_grid._a_P_TableName = "factor";
            _f_init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter pushes the mode to the grid and also sets the grid's search column to 1,
        /// every time it is assigned.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }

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
            // The value is trimmed when stored, so assigning null throws NullReferenceException.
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

        /// <summary>
        /// Parses column 0 of the current row as a double, so a cell holding "1234 " yields 1234. A
        /// null cell, an unparsable value or any failure reaching the row returns -1.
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
                    else
                    {
                        return -1;
                    }
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Parses column 3 of the current row as an int, or returns -1. The Enter handler uses -1
        /// to decide which editor to open.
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
                    catch
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
        }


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
                    catch
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }


        /// <summary>
        /// Looks up an account code through _a_C_Factor_db using the column 0 id of the current
        /// row, and returns "" on a null cell or any exception.
        /// </summary>
        public string _a_P_CurrentKolNo
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        var cd = new _a_C_Factor_db();
                        return cd._a_G_GetCodeHesabFactorNo(Convert.ToDouble(_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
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

        #region Method

        /// <summary>
        /// Unlike _a_G_SetDataOld, this catches nothing, so a query failure reaches the caller.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }

        /// <summary>
        /// A load failure is reported and empties the grid; focus returns to the grid either way.
        /// </summary>
        public void _a_G_SetDataOld(string DbName)
        {
            try
            {
                _f_setDataOld(DbName);
            }
            catch (Exception ex)
            {
                // DataSource is cleared before the totals are recomputed, so the labels reflect
                // the empty grid. _a_P_isBinding is reset because _f_setDataOld set it true before
                // it failed.
                _o_grid.DataSource = null;
                _f_setSumBedBes();
                _o_grid._a_P_isBinding = false;
                MessageBox.Show(ex.Message);
            }
            _o_grid.Focus();
        }

        #endregion

        #region Event

        /// <summary>
        /// Escape closes the form, Enter opens an editor (only when _a_P_TypeForm is false), F2
        /// prints and Space toggles the row mark.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
            {
                // A row with a usable sanad number opens the factor editor for that number. Any
                // other row opens the workshop editor with the row's date and the account code
                // looked up from column 0.
                if (_a_P_CurrentSanad != -1)
                {
                    var frm = new Menu.Editor.Sanad.FrFactor
                    {
                        _a_P_id = _a_P_id,
                        _a_P_TypeUsID = _a_P_TypeUsID,
                        _a_P_isFormCallOnReportForm = true,
                        _a_P_isFactorList = true,
                        _a_P_TypeForm = true,
                        _a_P_CurrentSanad = _a_P_CurrentSanad
                    };

                    frm._a_G_setData4Daftar(_a_P_CurrentSanad);
                    // Subscribed before ShowDialog, which is modal. The handler reloads the grid
                    // only when the editor reports an edit.
                    frm._a_e_escForm += _o_frm__a_e_escForm;
                    frm.Location = new System.Drawing.Point(0, 0);
                    frm.ShowDialog();
                }
                else
                {
                    var frm = new Menu.Editor.Kargah.FrKargah();
                    frm._a_P_id = _a_P_id;
                    frm._a_P_TypeUsID = _a_P_TypeUsID;
                    frm._a_P_TypeForm = true;
                    frm._a_P_Date = _a_P_CurrentDate;
                    frm._a_P_KargahCode = _a_P_CurrentKolNo;

                    frm._a_G_SetData();
                    // The workshop editor's close handler reloads the grid unconditionally.
                    frm._a_e_escForm2 += _o_frm__a_e_escForm2;
                    frm.Location = new System.Drawing.Point(0, 0);
                    frm.ShowDialog();
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Reads the current mark and writes the opposite, so "*" becomes "" and any other
                // value becomes "*". The user id is recorded with the change.
                var cd = new _a_C_Factor_db();
                if (cd._a_G_GetTikKardexFactor(_a_P_CurrentID).Trim() == "*")
                    cd._a_G_EditTikKardex(_a_P_CurrentID, "", _a_P_id);
                else
                    cd._a_G_EditTikKardex(_a_P_CurrentID, "*", _a_P_id);

                // The row is captured before the reload, because _f_setDataTik rebinds the grid
                // without keeping its position. The saved row is reselected at column 1
                // afterwards.
                var row = 0;
                try
                {
                    row = _o_grid._a_P_CurrentRow;
                }
                catch
                {
                    // ignored
                }
                _f_setDataTik();
                try
                {
                    _o_grid._a_g_FindCell(row, 1);
                }
                catch
                {
                    // ignored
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
        /// Saves the current row, reloads only when isEdit is true, and then returns to the saved
        /// row. Failures in either lookup are ignored.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            var index = 0;
            try
            {
                index = _o_grid._a_P_CurrentRow;
            }
            catch
            {
            }
            if (isEdit)
                _f_setData();
            try
            {
                _o_grid._a_g_FindRows2(index);
            }
            catch
            {
            }
        }

        private void _o_frm__a_e_escForm2()
        {
            var index = 0;
            try
            {
                index = _o_grid._a_P_CurrentRow;
            }
            catch
            {
            }
            _f_setData();
            try
            {
                _o_grid._a_g_FindRows2(index);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Aborting the thread ends its blocking Receive loop. Closing _o_udp2 then frees port
        /// 9876.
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

        #region FuncProc

        /// <summary>
        /// Creates, connects, sends and closes one UdpClient per host, and increments the counter
        /// before each send. With a counter of 4 and two hosts, it sends "5" and then "6", leaving
        /// the counter at 6.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (var t in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(t, 9876);
                _counter++;
                var b = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(b, b.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Blocks on Receive in a loop on the background thread and ends only when the thread is
        /// aborted or the receive throws.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            // Binds the same port that _f_sendMsg sends to, so instances on the network hear each
            // other.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                var myIp = new IPEndPoint(IPAddress.Any, 9876);
                var receive = _o_udp2.Receive(ref myIp);

                var t = Encoding.ASCII.GetString(receive);
                // Text that does not parse as a short, such as "abc" or "40000", is skipped. With
                // a counter of 7, "7" is ignored and "9" sets the counter to 9.
                short ipNum;
                // A number equal to the local counter is ignored; any other number replaces the
                // counter.
                if (!short.TryParse(t, out ipNum) || ipNum == _counter)
                {
                    continue;
                }
                _counter = ipNum;
            }
        }


        /// <summary>
        /// When called off the UI thread, it calls itself again through Invoke, so the reload
        /// always runs on the grid's thread.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg d = _f_Get4RefreshGrid;
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(d);
            }
            else
            {
                _isTrans = false;

                _f_setData();

                _isTrans = true;
            }
        }


        /// <summary>
        /// With no current cell, reading RowIndex throws and the saved index falls back to 0.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            var index = 0;
            try
            {
                index = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                index = 0;
            }
            this._o_KardexDb = new _a_C_Kardex_db();
            this._o_ds = new Classes.Public.Db.DataSet();

            // The "-1" counterparty value picks the query overload that takes no counterparty
            // argument.
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            // Running balances are filled before _a_G_Rounding runs, so they are built from the
            // values as loaded.
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding);

            // Totals are read from the grid, so they must be computed after binding.
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            // A saved index of 0 is not restored: the grid moves to its last row (RowCount − 1)
            // instead. With 20 rows and row 0 current, the reload lands on row 19.
            try
            {
                if (index != 0)
                    _o_grid._a_g_FindRows2(index);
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
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Follows the same steps as _f_setData, but passes mySal to the queries. With no
        /// counterparty it calls _a_G_ListKardexJozDB; otherwise it calls the _a_G_ListKardexJoz
        /// overload that takes the extra argument.
        /// </summary>
        private void _f_setDataOld(string mySal)
        {
            _o_grid._a_P_isBinding = true;
            int index;
            try
            {
                index = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                index = 0;
            }
            this._o_KardexDb = new _a_C_Kardex_db();
            this._o_ds = new Classes.Public.Db.DataSet();
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozDB(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2, mySal));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2, mySal));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding);

            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                if (index != 0)
                    _o_grid._a_g_FindRows2(index);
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
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Follows the same load as _f_setData, but neither saves nor restores the grid position.
        /// The Space handler does that around this call.
        /// </summary>
        private void _f_setDataTik()
        {
            _o_grid._a_P_isBinding = true;
            this._o_KardexDb = new _a_C_Kardex_db();
            this._o_ds = new Classes.Public.Db.DataSet();

            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding);

            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Multiplies the current location by the factors, and Convert.ToInt32 rounds half to even.
        /// For example, (100, 50) with factors 0.8 and 1.2 gives (80, 60), and 2.5 would become 2.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            var x = Convert.ToDouble(Location.X) * ZaribX;
            var y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Width is based on 1366 and height on 768. Factors 0.75 and 0.8 give 1024.5 → 1024 and
        /// 614.4 → 614.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            const double baseW = 768;
            const double baseL = 1366;

            var w = Convert.ToDouble(baseL) * ZaribX;
            var l = Convert.ToDouble(baseW) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(w), Convert.ToInt32(l));
        }

        /// <summary>
        /// Column 9 is summed twice, with the flag true for one label and false for the other.
        /// </summary>
        private void _f_setSumBedBes()
        {
            _o_lblTalaDaryafti.Text = _o_grid._a_g_SumClm(5).ToString();
            _o_lblTalaPardakht.Text = _o_grid._a_g_SumClm(6).ToString();

            _o_lblSumVTedad.Text = _o_grid._a_g_SumClm(9, true).ToString();
            _o_lblSumKTedad.Text = _o_grid._a_g_SumClm(9, false).ToString();
        }



        private void _f_setMandeTable(DataTable _o_dt)
        {
            double sumBE = 0;
            double sumBe = 0;
            for (var i = 0; i < _o_dt.Rows.Count; i++)
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][5].ToString()) != 0)
                {
                    try
                    {
                        sumBe += Convert.ToDouble(_o_dt.Rows[i][5].ToString());
                    }
                    catch
                    {
                        sumBe += 0;
                    }
                }
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][6].ToString()) != 0)
                {
                    try
                    {
                        sumBe -= Convert.ToDouble(_o_dt.Rows[i][6].ToString());
                    }
                    catch
                    {
                        sumBe -= 0;
                    }
                }

                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][9].ToString()) != 0)
                {
                    try
                    {
                        sumBE += Convert.ToDouble(_o_dt.Rows[i][9].ToString());
                    }
                    catch
                    {
                        sumBE += 0;
                    }
                }
                _o_dt.Rows[i][10] = sumBe;
                _o_dt.Rows[i][11] = sumBE;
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
        /// Binds the last loaded DataSet to a new report and prints it through a viewer that is
        /// never shown. The viewer and the report are disposed on exit. F2 calls this with null
        /// arguments, which the body never reads.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            using (var rptDoc = new _a_C_rptKadexJoz())
            {
                rptDoc.SetDataSource(_o_ds);
                using (var crvTemp = new CrystalDecisions.Windows.Forms.CrystalReportViewer
                {
                    ReportSource = rptDoc
                })
                {
                    crvTemp.PrintReport();
                }
                rptDoc.Close();
            }
        }

        #endregion

        #region Designer

        private IContainer components = null;

        /// <summary>
        /// The order in which columns are added to this grid fixes the indexes that _a_P_CurrentID
        /// (0), _a_P_CurrentDate (2) and _a_P_CurrentSanad (3) read.
        /// </summary>
        private _a_C_EGrid _o_grid;
        private _a_C_Lbl _o_lblSumKTedad;
        private _a_C_Lbl _o_lblSumVTedad;
        private _a_C_Lbl _o_lblTalaPardakht;
        private _a_C_Lbl _o_lblTalaDaryafti;
        private _a_C_Btn _o_BtnPrn;
        private DataGridViewTextBoxColumn serial_factor;
        private DataGridViewTextBoxColumn date_sanad;
        private DataGridViewTextBoxColumn sho_sanad;
        private DataGridViewTextBoxColumn onvan_hes;
        private DataGridViewTextBoxColumn Reygiri;
        private DataGridViewTextBoxColumn kargah_order;
        private DataGridViewTextBoxColumn varedat;
        private DataGridViewTextBoxColumn saderat;
        private DataGridViewTextBoxColumn fee;
        private DataGridViewTextBoxColumn darsad;
        private DataGridViewTextBoxColumn tedad;
        private DataGridViewTextBoxColumn mande_vazn;
        private DataGridViewTextBoxColumn mande_tedad;
        private DataGridViewTextBoxColumn onv_tala;
        private DataGridViewTextBoxColumn Rey;
        private _a_C_Cmb _o_cmbKargah;
        private _a_C_Cmb _a_C_Cmb1;
        private _a_C_TxT _o_TxTDate;
        private _a_C_Lbl _o_lblDate;
        private _a_C_TxT _a_C_TxT1;
        private _a_C_Lbl _a_C_Lbl1;
        private _a_C_TxT _o_TxTMadrak;
        private _a_C_Lbl _o_lblMadrak;
        private _a_C_TxT _a_C_TxT2;
        private _a_C_Lbl _a_C_Lbl2;
        private _a_C_Btn _o_btnDisplay;

        /// <summary>
        /// Disposes the designer container only when called from Dispose() rather than from a
        /// finalizer, then lets the base form release the window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out all controls. It wires the grid's KeyDown, the print button's Click
        /// and the form's FormClosed to the handlers above. StartPosition is Manual, so the form
        /// opens at its Location as set, including the scaled position set by _f_setLocation.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            var dataGridViewCellStyle12 = new DataGridViewCellStyle();
            var dataGridViewCellStyle13 = new DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new DataGridViewCellStyle();
            var dataGridViewCellStyle15 = new DataGridViewCellStyle();
            var dataGridViewCellStyle16 = new DataGridViewCellStyle();
            var dataGridViewCellStyle17 = new DataGridViewCellStyle();
            this._o_BtnPrn = new _a_C_Btn();
            this._o_lblSumKTedad = new _a_C_Lbl();
            this._o_lblSumVTedad = new _a_C_Lbl();
            this._o_lblTalaPardakht = new _a_C_Lbl();
            this._o_lblTalaDaryafti = new _a_C_Lbl();
            this._o_grid = new _a_C_EGrid();
            this.serial_factor = new DataGridViewTextBoxColumn();
            this.date_sanad = new DataGridViewTextBoxColumn();
            this.sho_sanad = new DataGridViewTextBoxColumn();
            this.onvan_hes = new DataGridViewTextBoxColumn();
            this.Reygiri = new DataGridViewTextBoxColumn();
            this.kargah_order = new DataGridViewTextBoxColumn();
            this.varedat = new DataGridViewTextBoxColumn();
            this.saderat = new DataGridViewTextBoxColumn();
            this.fee = new DataGridViewTextBoxColumn();
            this.darsad = new DataGridViewTextBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.mande_vazn = new DataGridViewTextBoxColumn();
            this.mande_tedad = new DataGridViewTextBoxColumn();
            this.onv_tala = new DataGridViewTextBoxColumn();
            this.Rey = new DataGridViewTextBoxColumn();
            this._o_cmbKargah = new _a_C_Cmb();
            this._a_C_Cmb1 = new _a_C_Cmb();
            this._o_TxTDate = new _a_C_TxT();
            this._o_lblDate = new _a_C_Lbl();
            this._a_C_TxT1 = new _a_C_TxT();
            this._a_C_Lbl1 = new _a_C_Lbl();
            this._o_TxTMadrak = new _a_C_TxT();
            this._o_lblMadrak = new _a_C_Lbl();
            this._a_C_TxT2 = new _a_C_TxT();
            this._a_C_Lbl2 = new _a_C_Lbl();
            this._o_btnDisplay = new _a_C_Btn();
            ((ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.BackColor = Color.White;
            this._o_BtnPrn.BackgroundImage = Resources.prn_icon90;
            this._o_BtnPrn.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_BtnPrn.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(5, 567);
            this._o_BtnPrn.Margin = new Padding(4, 5, 4, 5);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(75, 75);
            this._o_BtnPrn.TabIndex = 44;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new EventHandler(this._o_BtnPrn_Click);
            // 
            // _o_lblSumKTedad
            // 
            this._o_lblSumKTedad.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblSumKTedad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKTedad.Location = new System.Drawing.Point(289, 574);
            this._o_lblSumKTedad.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumKTedad.Name = "_o_lblSumKTedad";
            this._o_lblSumKTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKTedad.Size = new System.Drawing.Size(154, 57);
            this._o_lblSumKTedad.TabIndex = 43;
            this._o_lblSumKTedad.Text = "0";
            // 
            // _o_lblSumVTedad
            // 
            this._o_lblSumVTedad.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblSumVTedad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVTedad.Location = new System.Drawing.Point(451, 574);
            this._o_lblSumVTedad.Margin = new Padding(4, 0, 4, 0);
            this._o_lblSumVTedad.Name = "_o_lblSumVTedad";
            this._o_lblSumVTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVTedad.Size = new System.Drawing.Size(154, 57);
            this._o_lblSumVTedad.TabIndex = 42;
            this._o_lblSumVTedad.Text = "0";
            // 
            // _o_lblTalaPardakht
            // 
            this._o_lblTalaPardakht.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblTalaPardakht.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaPardakht.Location = new System.Drawing.Point(736, 574);
            this._o_lblTalaPardakht.Margin = new Padding(4, 0, 4, 0);
            this._o_lblTalaPardakht.Name = "_o_lblTalaPardakht";
            this._o_lblTalaPardakht.RightToLeft = RightToLeft.Yes;
            this._o_lblTalaPardakht.Size = new System.Drawing.Size(218, 57);
            this._o_lblTalaPardakht.TabIndex = 41;
            this._o_lblTalaPardakht.Text = "0";
            // 
            // _o_lblTalaDaryafti
            // 
            this._o_lblTalaDaryafti.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblTalaDaryafti.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaDaryafti.Location = new System.Drawing.Point(962, 574);
            this._o_lblTalaDaryafti.Margin = new Padding(4, 0, 4, 0);
            this._o_lblTalaDaryafti.Name = "_o_lblTalaDaryafti";
            this._o_lblTalaDaryafti.RightToLeft = RightToLeft.Yes;
            this._o_lblTalaDaryafti.Size = new System.Drawing.Size(218, 57);
            this._o_lblTalaDaryafti.TabIndex = 40;
            this._o_lblTalaDaryafti.Text = "0";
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
            this._o_grid.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 100;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.serial_factor,
            this.date_sanad,
            this.sho_sanad,
            this.onvan_hes,
            this.Reygiri,
            this.kargah_order,
            this.varedat,
            this.saderat,
            this.fee,
            this.darsad,
            this.tedad,
            this.mande_vazn,
            this.mande_tedad,
            this.onv_tala,
            this.Rey});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.Blue;
            dataGridViewCellStyle2.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = Color.White;
            dataGridViewCellStyle2.SelectionBackColor = Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 131);
            this._o_grid.Margin = new Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1340, 432);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += this._o_grid__a_e_trans;
            this._o_grid._a_e_State += this._o_grid__a_e_State;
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
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new Font("B Koodak", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.date_sanad.DefaultCellStyle = dataGridViewCellStyle5;
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 130;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new Font("B Koodak", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.sho_sanad.DefaultCellStyle = dataGridViewCellStyle6;
            this.sho_sanad.HeaderText = "کد کالا";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Visible = false;
            this.sho_sanad.Width = 65;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("B Koodak", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.onvan_hes.DefaultCellStyle = dataGridViewCellStyle7;
            this.onvan_hes.HeaderText = "نام کالا";
            this.onvan_hes.MaxInputLength = 50;
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.Width = 180;
            // 
            // Reygiri
            // 
            this.Reygiri.DataPropertyName = "tala_reygiri";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new Font("B Koodak", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Reygiri.DefaultCellStyle = dataGridViewCellStyle8;
            this.Reygiri.HeaderText = "مدل";
            this.Reygiri.Name = "Reygiri";
            this.Reygiri.Width = 120;
            // 
            // kargah_order
            // 
            this.kargah_order.HeaderText = "سفارش";
            this.kargah_order.Name = "kargah_order";
            // 
            // varedat
            // 
            this.varedat.DataPropertyName = "varedat";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.varedat.DefaultCellStyle = dataGridViewCellStyle9;
            this.varedat.HeaderText = "عیار";
            this.varedat.MaxInputLength = 12;
            this.varedat.Name = "varedat";
            this.varedat.Width = 80;
            // 
            // saderat
            // 
            this.saderat.DataPropertyName = "saderat";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.saderat.DefaultCellStyle = dataGridViewCellStyle10;
            this.saderat.HeaderText = "جفت وارده";
            this.saderat.MaxInputLength = 12;
            this.saderat.Name = "saderat";
            this.saderat.Width = 70;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new Font("B Koodak", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.fee.DefaultCellStyle = dataGridViewCellStyle11;
            this.fee.HeaderText = "تعداد وارده";
            this.fee.MaxInputLength = 18;
            this.fee.Name = "fee";
            this.fee.Width = 80;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new Font("B Koodak", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.darsad.DefaultCellStyle = dataGridViewCellStyle12;
            this.darsad.HeaderText = "وزن وارده ";
            this.darsad.Name = "darsad";
            this.darsad.Width = 110;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new Font("B Koodak", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.tedad.DefaultCellStyle = dataGridViewCellStyle13;
            this.tedad.HeaderText = "جفت صادره";
            this.tedad.MaxInputLength = 12;
            this.tedad.Name = "tedad";
            this.tedad.Width = 70;
            // 
            // mande_vazn
            // 
            this.mande_vazn.DataPropertyName = "mande_vazn";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.mande_vazn.DefaultCellStyle = dataGridViewCellStyle14;
            this.mande_vazn.HeaderText = "تعداد صادره";
            this.mande_vazn.MaxInputLength = 12;
            this.mande_vazn.Name = "mande_vazn";
            this.mande_vazn.Width = 80;
            // 
            // mande_tedad
            // 
            this.mande_tedad.DataPropertyName = "mande_tedad";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.mande_tedad.DefaultCellStyle = dataGridViewCellStyle15;
            this.mande_tedad.HeaderText = "وزن صادره";
            this.mande_tedad.MaxInputLength = 12;
            this.mande_tedad.Name = "mande_tedad";
            this.mande_tedad.Width = 110;
            // 
            // onv_tala
            // 
            this.onv_tala.DataPropertyName = "onv_tala";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new Font("B Koodak", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.onv_tala.DefaultCellStyle = dataGridViewCellStyle16;
            this.onv_tala.HeaderText = "مانده تعداد";
            this.onv_tala.Name = "onv_tala";
            this.onv_tala.Width = 80;
            // 
            // Rey
            // 
            this.Rey.DataPropertyName = "tala_rey";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new Font("B Koodak", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Rey.DefaultCellStyle = dataGridViewCellStyle17;
            this.Rey.HeaderText = "مانده وزن";
            this.Rey.Name = "Rey";
            this.Rey.Width = 120;
            // 
            // _o_cmbKargah
            // 
            this._o_cmbKargah._a_P_isEnterNextTab = true;
            this._o_cmbKargah.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbKargah.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbKargah.FormattingEnabled = true;
            this._o_cmbKargah.Items.AddRange(new object[] {
            "همه",
            "یک قسمت"});
            this._o_cmbKargah.Location = new System.Drawing.Point(1034, 3);
            this._o_cmbKargah.Margin = new Padding(4, 5, 4, 5);
            this._o_cmbKargah.Name = "_o_cmbKargah";
            this._o_cmbKargah.RightToLeft = RightToLeft.Yes;
            this._o_cmbKargah.Size = new System.Drawing.Size(302, 57);
            this._o_cmbKargah.TabIndex = 45;
            // 
            // _a_C_Cmb1
            // 
            this._a_C_Cmb1._a_P_isEnterNextTab = true;
            this._a_C_Cmb1.DropDownStyle = ComboBoxStyle.DropDownList;
            this._a_C_Cmb1.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Cmb1.FormattingEnabled = true;
            this._a_C_Cmb1.Items.AddRange(new object[] {
            "همه",
            "یک قسمت"});
            this._a_C_Cmb1.Location = new System.Drawing.Point(1034, 66);
            this._a_C_Cmb1.Margin = new Padding(4, 5, 4, 5);
            this._a_C_Cmb1.Name = "_a_C_Cmb1";
            this._a_C_Cmb1.RightToLeft = RightToLeft.Yes;
            this._a_C_Cmb1.Size = new System.Drawing.Size(302, 57);
            this._a_C_Cmb1.TabIndex = 46;
            // 
            // _o_TxTDate
            // 
            this._o_TxTDate._a_p_float = 0;
            this._o_TxTDate._a_p_int = 0;
            this._o_TxTDate._a_P_isDateMiladi = true;
            this._o_TxTDate._a_P_isEnterNextTab = true;
            this._o_TxTDate._a_P_isFullSelectText = false;
            this._o_TxTDate._a_P_isNot0Digit = false;
            this._o_TxTDate._a_P_isNullTxt = false;
            this._o_TxTDate._a_P_isPassCtrl = false;
            this._o_TxTDate._a_P_isTitleTxt = false;
            this._o_TxTDate._a_p_lblvalue = false;
            this._o_TxTDate._a_p_MaxLength = 10;
            this._o_TxTDate._a_p_StateTxt = "تاریخ";
            this._o_TxTDate._a_P_ValueTitleTxT = "";
            this._o_TxTDate.BackColor = SystemColors.Window;
            this._o_TxTDate.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTDate.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTDate.Location = new System.Drawing.Point(76, 6);
            this._o_TxTDate.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTDate.Mask = "0000/00/00";
            this._o_TxTDate.Name = "_o_TxTDate";
            this._o_TxTDate.PromptChar = ' ';
            this._o_TxTDate.Size = new System.Drawing.Size(257, 56);
            this._o_TxTDate.TabIndex = 47;
            this._o_TxTDate.TextAlign = HorizontalAlignment.Center;
            // 
            // _o_lblDate
            // 
            this._o_lblDate.AutoSize = true;
            this._o_lblDate.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblDate.Location = new System.Drawing.Point(332, 11);
            this._o_lblDate.Margin = new Padding(4, 0, 4, 0);
            this._o_lblDate.Name = "_o_lblDate";
            this._o_lblDate.RightToLeft = RightToLeft.Yes;
            this._o_lblDate.Size = new System.Drawing.Size(111, 49);
            this._o_lblDate.TabIndex = 48;
            this._o_lblDate.Text = " از تاریخ :";
            // 
            // _a_C_TxT1
            // 
            this._a_C_TxT1._a_p_float = 0;
            this._a_C_TxT1._a_p_int = 0;
            this._a_C_TxT1._a_P_isDateMiladi = true;
            this._a_C_TxT1._a_P_isEnterNextTab = true;
            this._a_C_TxT1._a_P_isFullSelectText = false;
            this._a_C_TxT1._a_P_isNot0Digit = false;
            this._a_C_TxT1._a_P_isNullTxt = false;
            this._a_C_TxT1._a_P_isPassCtrl = false;
            this._a_C_TxT1._a_P_isTitleTxt = false;
            this._a_C_TxT1._a_p_lblvalue = false;
            this._a_C_TxT1._a_p_MaxLength = 10;
            this._a_C_TxT1._a_p_StateTxt = "تاریخ";
            this._a_C_TxT1._a_P_ValueTitleTxT = "";
            this._a_C_TxT1.BackColor = SystemColors.Window;
            this._a_C_TxT1.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_TxT1.InsertKeyMode = InsertKeyMode.Overwrite;
            this._a_C_TxT1.Location = new System.Drawing.Point(76, 69);
            this._a_C_TxT1.Margin = new Padding(4, 5, 4, 5);
            this._a_C_TxT1.Mask = "0000/00/00";
            this._a_C_TxT1.Name = "_a_C_TxT1";
            this._a_C_TxT1.PromptChar = ' ';
            this._a_C_TxT1.Size = new System.Drawing.Size(257, 56);
            this._a_C_TxT1.TabIndex = 49;
            this._a_C_TxT1.TextAlign = HorizontalAlignment.Center;
            // 
            // _a_C_Lbl1
            // 
            this._a_C_Lbl1.AutoSize = true;
            this._a_C_Lbl1.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Lbl1.Location = new System.Drawing.Point(332, 74);
            this._a_C_Lbl1.Margin = new Padding(4, 0, 4, 0);
            this._a_C_Lbl1.Name = "_a_C_Lbl1";
            this._a_C_Lbl1.RightToLeft = RightToLeft.Yes;
            this._a_C_Lbl1.Size = new System.Drawing.Size(109, 49);
            this._a_C_Lbl1.TabIndex = 50;
            this._a_C_Lbl1.Text = " تا تاریخ :";
            // 
            // _o_TxTMadrak
            // 
            this._o_TxTMadrak._a_p_float = 0;
            this._o_TxTMadrak._a_p_int = 0;
            this._o_TxTMadrak._a_P_isDateMiladi = false;
            this._o_TxTMadrak._a_P_isEnterNextTab = true;
            this._o_TxTMadrak._a_P_isFullSelectText = false;
            this._o_TxTMadrak._a_P_isNot0Digit = false;
            this._o_TxTMadrak._a_P_isNullTxt = false;
            this._o_TxTMadrak._a_P_isPassCtrl = false;
            this._o_TxTMadrak._a_P_isTitleTxt = false;
            this._o_TxTMadrak._a_p_lblvalue = false;
            this._o_TxTMadrak._a_p_MaxLength = 12;
            this._o_TxTMadrak._a_p_StateTxt = "بیحالت";
            this._o_TxTMadrak._a_P_ValueTitleTxT = "";
            this._o_TxTMadrak.BackColor = SystemColors.Window;
            this._o_TxTMadrak.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMadrak.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTMadrak.Location = new System.Drawing.Point(472, 3);
            this._o_TxTMadrak.Margin = new Padding(4, 5, 4, 5);
            this._o_TxTMadrak.Mask = "CCCCCCCCCCCC";
            this._o_TxTMadrak.Name = "_o_TxTMadrak";
            this._o_TxTMadrak.PromptChar = ' ';
            this._o_TxTMadrak.RightToLeft = RightToLeft.Yes;
            this._o_TxTMadrak.Size = new System.Drawing.Size(443, 56);
            this._o_TxTMadrak.TabIndex = 110;
            // 
            // _o_lblMadrak
            // 
            this._o_lblMadrak.AutoSize = true;
            this._o_lblMadrak.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMadrak.Location = new System.Drawing.Point(923, 6);
            this._o_lblMadrak.Margin = new Padding(4, 0, 4, 0);
            this._o_lblMadrak.Name = "_o_lblMadrak";
            this._o_lblMadrak.RightToLeft = RightToLeft.Yes;
            this._o_lblMadrak.Size = new System.Drawing.Size(104, 49);
            this._o_lblMadrak.TabIndex = 111;
            this._o_lblMadrak.Text = "سفارش :";
            // 
            // _a_C_TxT2
            // 
            this._a_C_TxT2._a_p_float = 0;
            this._a_C_TxT2._a_p_int = 0;
            this._a_C_TxT2._a_P_isDateMiladi = false;
            this._a_C_TxT2._a_P_isEnterNextTab = true;
            this._a_C_TxT2._a_P_isFullSelectText = false;
            this._a_C_TxT2._a_P_isNot0Digit = false;
            this._a_C_TxT2._a_P_isNullTxt = false;
            this._a_C_TxT2._a_P_isPassCtrl = false;
            this._a_C_TxT2._a_P_isTitleTxt = false;
            this._a_C_TxT2._a_p_lblvalue = false;
            this._a_C_TxT2._a_p_MaxLength = 12;
            this._a_C_TxT2._a_p_StateTxt = "بیحالت";
            this._a_C_TxT2._a_P_ValueTitleTxT = "";
            this._a_C_TxT2.BackColor = SystemColors.Window;
            this._a_C_TxT2.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_TxT2.InsertKeyMode = InsertKeyMode.Overwrite;
            this._a_C_TxT2.Location = new System.Drawing.Point(472, 69);
            this._a_C_TxT2.Margin = new Padding(4, 5, 4, 5);
            this._a_C_TxT2.Mask = "CCCCCCCCCCCC";
            this._a_C_TxT2.Name = "_a_C_TxT2";
            this._a_C_TxT2.PromptChar = ' ';
            this._a_C_TxT2.RightToLeft = RightToLeft.Yes;
            this._a_C_TxT2.Size = new System.Drawing.Size(443, 56);
            this._a_C_TxT2.TabIndex = 112;
            // 
            // _a_C_Lbl2
            // 
            this._a_C_Lbl2.AutoSize = true;
            this._a_C_Lbl2.Font = new Font("B Koodak", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._a_C_Lbl2.Location = new System.Drawing.Point(923, 72);
            this._a_C_Lbl2.Margin = new Padding(4, 0, 4, 0);
            this._a_C_Lbl2.Name = "_a_C_Lbl2";
            this._a_C_Lbl2.RightToLeft = RightToLeft.Yes;
            this._a_C_Lbl2.Size = new System.Drawing.Size(73, 49);
            this._a_C_Lbl2.TabIndex = 113;
            this._a_C_Lbl2.Text = "مدل :";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = Color.White;
            this._o_btnDisplay.BackgroundImage = Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnDisplay.Font = new Font("B Titr", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(13, 3);
            this._o_btnDisplay.Margin = new Padding(4, 5, 4, 5);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(55, 55);
            this._o_btnDisplay.TabIndex = 114;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            // 
            // FrKardexKargah
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(1338, 644);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._a_C_TxT2);
            this.Controls.Add(this._a_C_Lbl2);
            this.Controls.Add(this._o_TxTMadrak);
            this.Controls.Add(this._o_lblMadrak);
            this.Controls.Add(this._a_C_TxT1);
            this.Controls.Add(this._a_C_Lbl1);
            this.Controls.Add(this._o_TxTDate);
            this.Controls.Add(this._o_lblDate);
            this.Controls.Add(this._a_C_Cmb1);
            this.Controls.Add(this._o_cmbKargah);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_lblSumKTedad);
            this.Controls.Add(this._o_lblSumVTedad);
            this.Controls.Add(this._o_lblTalaPardakht);
            this.Controls.Add(this._o_lblTalaDaryafti);
            this.Controls.Add(this._o_grid);
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrKardexKargah";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "گردش داخلی کارگاه";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
