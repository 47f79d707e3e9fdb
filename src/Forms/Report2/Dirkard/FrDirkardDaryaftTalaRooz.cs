/*
 * Loads a list of accounts with their weight balance, rial balance and six weight/day pairs as of
 * today, shows it in _o_grid, and totals the weight and rial columns into two labels. Callers set
 * _a_P_TypeDirkard, which picks the Bed or Bes queries, and then call _a_G_SetData. On each row
 * change, the account's phone and last date are shown, and its six pairs are spread into _o_grid2
 * through the shared _o_ds. The filter dialog and the Insert key switch later loads and prints to
 * the filtered or single-account queries. Print and PDF rerun the chosen query into a fresh _o_ds
 * for a Crystal report. An optional UDP listener on port 9876 shares a counter between machines.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;

namespace Telbelio.Forms.Report2.Dirkard
{
    public partial class FrDirkardDaryaftTalaRooz : Form
    {
        #region _g_Element
        /// <summary>
        /// Cache of the current row's account code, written by _a_P_CurrentID and _f_getVar.
        /// </summary>
        string _CodeNo;
        string _Onvan;
        string date1;
        string date2;
        /// <summary>
        /// Targets for _f_sendMsg; each address gets its own datagram on port 9876.
        /// </summary>
        string[] _ipNet;
        UdpClient _o_udp1;
        /// <summary>
        /// Receiving socket, bound to port 9876 on the listener thread and closed in
        /// FrTafzil_FormClosed, which ends the blocking Receive.
        /// </summary>
        UdpClient _o_udp2;
        Thread _o_Th;

        _a_C_Taraz_db _o_TarazDb;
        FrFilterPop _o_frmFilter;

        int _typeReport = 0;
        bool _isFilter = false;
        string _us_id = "1";
        /// <summary>
        /// Lower and upper bounds of the account range, taken from the filter dialog; both stay
        /// "-1" until its enter event fires.
        /// </summary>
        string KolNo1Filter = "-1";
        string KolNo2Filter = "-1";
        string _typeDaftar = "NULL";
        bool _isBtnClick = false;
        bool _DaryaftiOrPardakhti = false;
        /// <summary>
        /// Set to true by the Insert key and not reset in this class, so every later load and print
        /// stays narrowed to one account.
        /// </summary>
        private bool _isInsert = false;
        int _isEnterKey = 0;
        bool _isNetwork = false;
        /// <summary>
        /// Written both by _f_sendMsg on the UI thread and by the receive loop on the listener
        /// thread.
        /// </summary>
        int _counter = 0;
        bool _isTrans = true;
        /// <summary>
        /// Shared by the grid loaders, which use its _a_C_DikardList for _o_grid2, and by the print
        /// path, which replaces it with a set holding the report tables.
        /// </summary>
        Telbelio.Classes.Public.Db.DataSet _o_ds;

        double _zaribX = 1;
        double _zaribY = 1;
        bool _typeForm = true;
        #endregion


        public FrDirkardDaryaftTalaRooz()
        {
            InitializeComponent();
            // The receive loop runs on its own thread only when _isNetwork is true.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Location and size are scaled by the program-wide factors, not by
            // _a_P_ZaribX/_a_P_ZaribY.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_btnFilter._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTel._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTel123._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblLastDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblLastDateValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMBedGns._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMBedNag._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid2._a_G_SetCtrl(Program.arz, Program.tool);

            // The table name and ledger type are fixed here; _a_P_typeDaftar can later override
            // the ledger type and title.
            _o_grid._a_P_TableName = "moein";
            _typeDaftar = "kol";
        }

        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            // Also makes column 1 the grid's search column. A false value enables the Return key
            // drill-down in _o_grid_KeyDown.
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
        }

        public bool _a_P_TypeDirkard
        {
            get { return _DaryaftiOrPardakhti; }
            // True selects the Bed queries and the received title, false the Bes queries and the
            // paid title, here and in _f_setData4Prn.
            set {
                if (value)
                    this.Text = "لیست دیرکرد طلا دریافتی";
                else
                    this.Text = "لیست دیرکرد طلا پرداختی";

                _DaryaftiOrPardakhti = value;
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
        /// Code in column 0 of the current row, trimmed. Returns "-1" when the cell is null or
        /// indexing throws, for example on an empty grid. "-1" is also the id the loaders pass when
        /// not in single-account mode.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {

                try
                {
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        _CodeNo = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _CodeNo;
                    }
                    return "-1";
                }
                catch
                {
                    return "-1";
                }
            }
        }

        /// <summary>
        /// Name in column 1 of the current row. Unlike _a_P_CurrentID there is no try/catch, so an
        /// indexing exception reaches the caller.
        /// </summary>
        public string _a_P_CurrentOnv
        {
            get
            {
                if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                {
                    return _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                else return "";
            }
        }

        /// <summary>
        /// Recomputed on every read from the current clock, so each query and report title uses
        /// today's date in AriaDate format 5.
        /// </summary>
        public string _a_P_Date
        {
            get
            {
                return new AriaDate().DateMbeSh(DateTime.Now, 5);
            }
        }

        public void _a_G_SetData()
        {
            _f_setData();
        }

        /// <summary>
        /// The title comes from the enum member's name: "kol", "moein", and any other name for the
        /// third title.
        /// </summary>
        public void _a_P_typeDaftar(_a_C_Taraz_db._OrderBy2 tYpe)
        {
            _typeDaftar = tYpe.ToString();
            if (_typeDaftar == "kol")
            {
                Text = "تراز کل";
            }
            else if (_typeDaftar == "moein")
            {
                Text = "تراز معین";
            }
            else
            {
                Text = "تراز تفضیل";
            }
            _f_setInitType2Taraz();
        }

        private void _o_txtDate1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void _o_txtDate_Leave(object sender, EventArgs e)
        {

        }

        private void _o_TxTTedadRooz_Leave(object sender, EventArgs e)
        {
            _f_setData();
        }

        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            _f_set4Prn();
        }

        //........................................................
        private void _o_btnFilter_Click(object sender, EventArgs e)
        {
            // The enter event runs while the modal dialog is still open, so filtered data can load
            // before ShowDialog returns.
            _o_frmFilter = new FrFilterPop();
            _o_frmFilter._a_P_Length = 2;
            _o_frmFilter._a_e_enterKey += _o_frmFilter__a_e_enterKey;
            _o_frmFilter.ShowDialog();
            // Set once the dialog closes, whether or not a range was entered. Later Insert reloads
            // and prints then use the filtered queries with whatever bounds
            // KolNo1Filter/KolNo2Filter hold.
            _isFilter = true;

        }

        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_escGrid();
            }
            else if (e.KeyCode == Keys.F7)
            {
                _o_btnFilter_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
        }

        /// <summary>
        /// Key map for the main grid: Escape closes the form, Insert reloads for the current
        /// account only, F7 opens the filter, Return opens the ledger drill-down, Ctrl+F2 exports a
        /// PDF and F2 prints.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_escGrid();
            }
            else if (e.KeyCode == Keys.Insert)
            {
                // Must be set before the reload, because the loaders read it to pass
                // _a_P_CurrentID instead of "-1".
                _isInsert = true;
                if (_isFilter) _f_setDataFilter(); else _f_setData();
            }
            else if (e.KeyCode == Keys.F7)
            {
                _o_btnFilter_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
            {
                // Opens FrMoein modally for the current account, from the earliest date that
                // _a_G_MIN_MAX returns up to today.
                FrMoein f = new FrMoein();
                f._a_P_TypeForm = false;
                f._a_P_Code = _a_P_CurrentID;
                f._a_P_Onvan = _a_P_CurrentOnv;
                f._a_P_id = _a_P_id;
                f._a_P_Date1 = new _a_C_Daftar_db()._a_G_MIN_MAX()[0];
                f._a_P_Date2 = _a_P_Date;
                f._a_G_setDaftar4Taraz();
                f.ShowDialog();
            }
            else if (e.Control && e.KeyCode == Keys.F2)
            {
                _f_set4PDF();
            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        /// <summary>
        /// Row change refreshes the side panel: the phone label, the last-date label and the six
        /// weight/day rows in _o_grid2, all keyed by _a_P_CurrentID.
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            _o_lblTel123.Text = new _a_C_OnvJoz_db()._a_G_GetTelHesab(_a_P_CurrentID);
            _f_getLastDate();
            _f_setDataToGrid();
        }

        void _o_frmFilter__a_e_enterKey()
        {
            KolNo1Filter = _o_frmFilter._a_P_Code1.ToString();
            KolNo2Filter = _o_frmFilter._a_P_Code2.ToString();
            _f_setDataFilter();
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing _o_udp2 after aborting the thread releases port 9876 for the next form
            // instance.
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        private void _o_btnTaraz_Click(object sender, EventArgs e)
        {
            _isBtnClick = true;
            _f_setData();
            _isBtnClick = false;
        }

        private void _f_sendMsg()
        {
            // _counter is increased once per address, so with three addresses and _counter at 0,
            // the datagrams carry "1", "2" and "3", and _counter ends at 3.
            foreach (string ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(ip, 9876);
                _counter += 1;
                var bytes = Encoding.ASCII.GetBytes(_counter + "");
                _o_udp1.Send(bytes, bytes.Length);
                _o_udp1.Close();
            }
            return;
        }

        /// <summary>
        /// Blocks on port 9876 and adopts any counter value it receives that differs from the local
        /// one.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                var remoteIPEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                var content = _o_udp2.Receive(ref remoteIPEndPoint);
                string returnData = Encoding.ASCII.GetString(content);
                short _received;
                // Text outside the short range, such as "40000", fails TryParse and is dropped,
                // even though _counter is an int.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
        }

        //........................................................
        private void _f_setData()
        {
            // _a_P_isBinding stays true across the reload and totals, and is cleared before
            // _o_grid2 is refilled.
            _o_grid._a_P_isBinding = true;
            _o_TarazDb = new _a_C_Taraz_db();
            // Created before DataSource is replaced, so _o_ds exists if RowEnter fires during
            // binding and calls _f_setDataToGrid.
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (!_isInsert)
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRooz(_a_P_Date, "-1", !FrParameters._isNotMoeinTajmiei);
                else
                {
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRooz(_a_P_Date, "-1", !FrParameters._isNotMoeinTajmiei);
                }
            }
            else
            {
                // _a_P_CurrentID is evaluated before the assignment, so the id comes from the row
                // selected in the data being replaced.
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRooz(_a_P_Date, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei);
                else
                {
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRooz(_a_P_Date, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei);
                }
            }
            try
            {
                // Selects the last row. An empty result (RowCount - 1 = -1) or any other failure
                // is swallowed, leaving the selection as binding set it.
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch 
            {             
            }

            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
            _f_setDataToGrid();
        }

        /// <summary>
        /// Same sequence as _f_setDataFilter: filtered query bounded by KolNo1Filter/KolNo2Filter,
        /// last-row selection, totals, then the _o_grid2 refresh.
        /// </summary>
        private void _f_setDataFilterInsert()
        {
            _o_grid._a_P_isBinding = true;
            _o_TarazDb = new _a_C_Taraz_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (!_isInsert)
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", !FrParameters._isNotMoeinTajmiei);
                else _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", !FrParameters._isNotMoeinTajmiei);
            }
            else
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei);
                else _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei);
            }

            try
            {
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch 
            {
            
            }
            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
            _f_setDataToGrid();
        }

        /// <summary>
        /// Filtered counterpart of _f_setData. The range bounds always apply, and _isInsert
        /// additionally narrows the result to the current account.
        /// </summary>
        private void _f_setDataFilter()
        {
            _o_grid._a_P_isBinding = true;
            _o_TarazDb = new _a_C_Taraz_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (!_isInsert)
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", !FrParameters._isNotMoeinTajmiei);
                else _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", !FrParameters._isNotMoeinTajmiei);
            }
            else
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei);
                else _o_grid.DataSource = new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei);
            }

            try
            {
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch
            {

            }
            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
            _f_setDataToGrid();
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Example: a form at (100, 50) with factors 1.5 and 2 moves to (150, 100).
            Int32 oldX = Convert.ToInt32(Location.X);
            Int32 oldY = Convert.ToInt32(Location.Y);
            double newx = Convert.ToDouble(oldX) * ZaribX;
            double newy = Convert.ToDouble(oldY) * ZaribY;
            Location = new Point(Convert.ToInt32(newx), Convert.ToInt32(newy));
        }

        /// <summary>
        /// The width comes from the value held in Height and the height from the one in Width. With
        /// factors 1 and 1 the form becomes 1360x760; with 0.5 and 0.5 it becomes 680x380.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double Width = 760;
            double Height = 1360;
            double newWidth = Convert.ToDouble(Height) * ZaribX;
            double newHeight = Convert.ToDouble(Width) * ZaribY;
            Size = new Size(Convert.ToInt32(newWidth), Convert.ToInt32(newHeight));
        }

        private void _f_setSumBedBes()
        {
            // Columns are addressed by collection index (2 = weight, bound to bedbesgns; 3 = rial,
            // bound to bedbesnag), so user column reordering does not change which values are
            // summed. The weight total is rounded unless FrParameters._isNotRounding says
            // otherwise; the rial total gets digit separators.
            _o_lblMBedGns.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm2(2, 0).ToString()), FrParameters._isNotRounding)
                                           .ToString());
            _o_lblMBedNag.Text = new AriaFormat()._a_g_SetSeprator(_o_grid._a_g_SumClm2(3, 0).ToString());
        }

        private void _f_setInitType2Taraz()
        {
        }

        /// <summary>
        /// Expands the current account into _o_grid2 as six rows per grid row, one for each
        /// weight/day pair in columns (4,5), (6,7) … (14,15). The walk starts at the current row
        /// and stops at the first row with a different code, so it relies on an account's rows
        /// being adjacent and on the current row being the first of them. Example: one matching row
        /// gives six rows in _o_grid2.
        /// </summary>
        private void _f_setDataToGrid()
        {
            _o_ds._a_C_DikardList.Rows.Clear();
            // _a_P_CurrentID is reread on every iteration and always reflects the current row, not
            // row i.
            for (int i = _o_grid._a_P_CurrentRow; i < _o_grid._a_p_RowCount; i++)
            {
                if (_o_grid[0, i].Value.ToString().Trim() != _a_P_CurrentID)
                {
                    break;
                }
                for (int j = 4; j < 16; j = j + 2)
                {
                    DataRow dr = _o_ds._a_C_DikardList.New_a_C_DikardListRow();
                    dr[0] = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid[j, i].Value.ToString().Trim());
                    dr[1] = _o_grid[j + 1, i].Value.ToString().Trim();

                    _o_ds._a_C_DikardList.Rows.Add(dr);
                }
            }
            _o_grid2.DataSource = _o_ds._a_C_DikardList;
            try
            {
                // Selects the first pair row; the catch covers an empty list.
                _o_grid2._a_g_FindRows(0);
            }
            catch
            { }
        }

        private void _f_getLastDate()
        {
            try
            {
                // Any failure in the lookup shows an empty date instead of raising.
                _o_lblLastDateValue.Text = new _a_C_OnvJoz_db()._a_G_LastDateHesab(_a_P_CurrentID);
            }
            catch
            {
                _o_lblLastDateValue.Text = "";
            }
        }

        private void _f_set4Prn()
        {
            _a_C_rptDirkard o_prm = new _a_C_rptDirkard();
            // Replaces _o_ds, so the next _f_setDataToGrid clears and binds the list table of this
            // new set.
            _f_setData4Prn();
            o_prm.SetDataSource(_o_ds);
            CrystalReportViewer _o_view = new CrystalReportViewer();
            _o_view.ReportSource = o_prm;
            try
            {
                // The viewer and report are released even if printing throws.
                _o_view.PrintReport();
            }
            finally
            {
                _o_view.Dispose();
                o_prm.Close();
                o_prm.Dispose();
            }
        }
        void _f_set4PDF()
        {
            String FileName = "";
            if (!Program.IsCloud)
            {
                SaveFileDialog _o_save = new SaveFileDialog();
                DialogResult result = _o_save.ShowDialog();
                // The dialog result is ignored, and an empty file name is treated as cancel.
                // ".pdf" is appended unless the chosen name already ends in it.
                if (_o_save.FileName != "")
                    FileName = _o_save.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? _o_save.FileName : _o_save.FileName + ".pdf";
                else
                    return;
            }
            else
            {
                // In cloud mode no dialog is shown; the file goes to Program.MyDesktopUrl, and its
                // name combines a fixed prefix, the date in AriaDate format 4 and the current
                // time.
                FileName = Program.MyDesktopUrl + "\\DIRKARD_TALA_ROOZ" + new AriaDate().DateMbeSh(DateTime.Now, 4) + new AriaDate()._a_g_GetTime2Now() + ".pdf";
            }

            _a_C_rptDirkard o_prm = new _a_C_rptDirkard();
            _f_setData4Prn();
            o_prm.SetDataSource(_o_ds);
            try
            {
                // Uses the same data-filling step as printing, so the PDF and the printout carry
                // identical tables.
                o_prm.ExportToDisk(ExportFormatType.PortableDocFormat, FileName);
            }
            finally
            {
                o_prm.Close();
                o_prm.Dispose();
            }


        }
        /// <summary>
        /// Reruns the database query rather than copying the grid. The query is chosen from eight
        /// by received/paid, single-account (_isInsert) and filtered (_isFilter), matching what
        /// _f_setData or _f_setDataFilter last showed. It then adds one header row to _a_C_Moasese.
        /// </summary>
        private void _f_setData4Prn()
        {
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (_a_P_TypeDirkard)
            {
                if (!_isInsert)
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRooz(_a_P_Date, "-1", !FrParameters._isNotMoeinTajmiei));
                    else
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", !FrParameters._isNotMoeinTajmiei));
                }
                else
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRooz(_a_P_Date, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei));
                    else
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei));
                }
            }
            else
            {
                if (!_isInsert)
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRooz(_a_P_Date, "-1", !FrParameters._isNotMoeinTajmiei));
                    else
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", !FrParameters._isNotMoeinTajmiei));

                }
                else
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRooz(_a_P_Date, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei));

                    else
                        new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesRoozFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, !FrParameters._isNotMoeinTajmiei));
                }
            }
            // Column index 3 of the report table is passed to _a_g_SeprateColmn before the header
            // row is added.
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Dirkard, new[] { 3 });
            //==================
            DataRow _dr = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            _dr[0] = FrParameters._mark;
            _dr[1] = FrParameters._Address;
            _dr[2] = FrParameters._Tel1;
            _dr[3] = FrParameters._Tel2;
            _dr[4] = FrParameters._Tel3;
            _dr[5] = "";
            _dr[6] = "";
            _dr[7] = 0;
            _dr[8] = 0;
            // The totals are copied from the labels as last set by a grid load, not recomputed
            // from the query just run.
            _dr[9] = _o_lblMBedGns.Text.Trim();
            _dr[10] = _o_lblMBedNag.Text.Trim();
            _dr[11] = 0;
            _dr[12] = 0;
            _dr[13] = 0;
            _dr[14] = 0;
            _dr[15] = 0;
            _dr[16] = 0;
            _dr[17] = 0;
            _dr[18] = 0;
            // The report title ends with today's date from _a_P_Date.
            if (_a_P_TypeDirkard)
                _dr[19] = " لیست دریافت وزنی منتهی تا تاریخ " + _a_P_Date;
            else
                _dr[19] = " لیست پرداختی وزنی منتهی تا تاریخ " + _a_P_Date;
            _dr[20] = 0;
            _dr[21] = "";
            _o_ds._a_C_Moasese.Rows.Add(_dr);
            //=================
        }

        //........................................................
        private void _f_getVar()
        {
            // Leaves _CodeNo unchanged when the cell is null; sets it to "-1" only when indexing
            // throws.
            try
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    _CodeNo = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
            }
            catch
            {
                _CodeNo = "-1";
            }
        }

        /// <summary>
        /// The result depends only on TypeReport: 0 gives "moein", any other value gives "kol".
        /// </summary>
        private string _f_setTypeDaftar(int TypeReport, string TypeDaftar)
        {
            if (TypeReport == 0) return "moein";
            else return "kol";
        }

        private void _f_initCtrl()
        {
            _f_setInitType2Taraz();
        }

        private void _f_escGrid()
        {
            Close();
        }

        private void _o_cmbTypeTaraz_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void FrDirkardDaryaftTalaRooz_Shown(object sender, EventArgs e)
        {
        }

        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
