/*
 * Loads a list of item rows into a read-only grid, fills summary labels with purchase-side and
 * sale-side totals, and prints reports and barcode labels from the loaded data. Each of the four
 * public _a_G_Set* methods calls a private loader. The loader remembers the selected row, rebinds
 * the grid from a _a_C_Kardex_db query, recomputes the totals in _f_setSumBedBes (all loaders
 * except _f_setData2) and then reselects the row. Keys on the grid do the rest: F2 prints _o_ds
 * through one of two Crystal reports, F5 prints one barcode label with Stimulsoft, and Ctrl+F12
 * changes the current row's status through _a_C_JFactor_db. _o_ds is the state shared by loading
 * and printing, and an optional UDP counter exchange on port 9876 runs only when _isNetwork is
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrListBarcode2 : Form
    {
        private string _date1;
        private string date2;
        private int TypeReport1;
        private int TypeReport2;
        private int TypeReport3;

        /// <summary>
        /// Host names or addresses that _f_sendMsg sends the counter to, one UDP datagram each.
        /// </summary>
        private string[] _ipNet;
        /// <summary>
        /// _o_udp1 is created anew for each send; _o_udp2 is the listener bound to port 9876 by the
        /// receive thread and closed in FrTafzil_FormClosed.
        /// </summary>
        private UdpClient _o_udp1, _o_udp2;
        private Thread _o_Th;
        private FrListBarcode _o_frmListBarcode;
        private _a_C_Kardex_db _o_KardexDb;
        /// <summary>
        /// Dataset the F2 reports print from; each loader except _f_setData2 replaces it, and
        /// _f_PrintBarCode replaces it with a one-row set.
        /// </summary>
        private Telbelio.Classes.Public.Db.DataSet _o_ds;
        private Stimulsoft.Report.StiReport st;
        private _a_C_EGrid _o_grid;
        private _a_C_Lbl _o_lblSumSoodJam;
        private _a_C_Lbl _o_lblSumSoodFee;
        private _a_C_Lbl _o_lblSumSoodKarmozd;
        private _a_C_Lbl _o_lblVazn;
        private _a_C_Lbl _o_lblVaznKol;
        private _a_C_Lbl _o_lblSoodKarmozd;
        private _a_C_Lbl _o_lblSumJamKh;
        private _a_C_Lbl _o_lblSumJamFr;
        private _a_C_Lbl _o_LblTedad;
        private _a_C_Lbl _o_lblSumTedad;
        private _a_C_Lbl _o_lblDarsadKh;
        private _a_C_Lbl _o_lblDarsadFr;
        private _a_C_Lbl _o_lblSumFeeFr;
        private _a_C_Lbl _o_lblFeeFr;
        private _a_C_Lbl _o_lblSumFeeKh;
        private _a_C_Lbl _o_lblFeeKh;
        private _a_C_Lbl _o_lblSoodFee;
        private _a_C_Lbl _o_lblSoodJam;
        private _a_C_Lbl _o_lblJamFr;
        private _a_C_Lbl _o_lblJamKh;
        private _a_C_Lbl _o_lblSumSoodDarsad;
        private _a_C_Lbl _o_lblSoodDarsad;
        private ProgressBar progressBar1;
        private _a_C_Lbl _o_lblDarsadFrJam;
        private _a_C_Lbl _o_lblSumDarsadKh;
        private _a_C_Lbl _o_lblKarmozdKh;
        private _a_C_Lbl _o_lblSumKarmozdKh;
        private _a_C_Lbl _o_lblKarmozdFr;
        private _a_C_Lbl _o_lblSumKarmozdFr;
        private _a_C_Lbl _o_lblSumDarsadFr;
        private _a_C_Lbl _o_lblDarsadKhJam;
        private _a_C_Lbl _o_lblSumDarsadKhJam;
        private _a_C_Lbl _o_lblSumDarsadFrJam;
        private DataGridViewTextBoxColumn jew_code;
        private DataGridViewTextBoxColumn code_kala;
        private DataGridViewTextBoxColumn sharh_kala;
        private DataGridViewTextBoxColumn Tedad;
        private DataGridViewTextBoxColumn vazn;
        private DataGridViewTextBoxColumn ayar;
        private DataGridViewTextBoxColumn vazn750;
        private DataGridViewTextBoxColumn code_sang;
        private DataGridViewTextBoxColumn vaziat;
        private DataGridViewTextBoxColumn sho_sanad1;
        private DataGridViewTextBoxColumn madrak_sanad1;
        private DataGridViewTextBoxColumn date_sanad1;
        private DataGridViewTextBoxColumn kol_no1;
        private DataGridViewTextBoxColumn kol_onv1;
        private DataGridViewTextBoxColumn darsad;
        private DataGridViewTextBoxColumn karmozd1;
        private DataGridViewTextBoxColumn fee1;
        private DataGridViewTextBoxColumn jam1;
        private DataGridViewTextBoxColumn sho_sanad2;
        private DataGridViewTextBoxColumn madrak_sanad2;
        private DataGridViewTextBoxColumn date_sanad2;
        private DataGridViewTextBoxColumn kol_no2;
        private DataGridViewTextBoxColumn kol_onv2;
        private DataGridViewTextBoxColumn karmozd2;
        private DataGridViewTextBoxColumn darsad2;
        private DataGridViewTextBoxColumn fee2;
        private DataGridViewTextBoxColumn jam2;
        private DataGridViewTextBoxColumn sood_karmozd;
        private DataGridViewTextBoxColumn sood_fee;
        private DataGridViewTextBoxColumn sood_jam;
        private DataGridViewCheckBoxColumn marjoei;
        private DataGridViewTextBoxColumn type_arz_fr;
        private DataGridViewTextBoxColumn serial_code;
        private DataGridViewTextBoxColumn taraf;
        private DataGridViewTextBoxColumn RF_ID;
        /// <summary>
        /// User id passed as the last argument to _a_G_DeleteForosh on Ctrl+F12; defaults to "1"
        /// unless _a_P_id is set.
        /// </summary>
        private string _us_id = "1";
        private string _code = "-1";
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        /// <summary>
        /// Counter sent by _f_sendMsg and overwritten by values received on the listener thread.
        /// </summary>
        private int _counter = 0;
        private bool _isTrans = true;
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        private bool _typeForm = true;
        /// <summary>
        /// Scales the form and its controls by Program.arz and Program.tool once, at construction.
        /// </summary>
        public FrListBarcode2()
        {

            // Must run first: every control field read below is null until the designer code
            // creates it.
            InitializeComponent();

            // _isNetwork is initialised to false, so the listener thread starts only if that
            // initialiser is changed; the form then listens on port 9876 for its lifetime.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // _f_setLocation reads the designer positions of the form and progressBar1, so it must
            // run after InitializeComponent and before anything moves them.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            // Each grid and label rescales itself with the same two factors, so the layout stays
            // proportional to the rescaled form.
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVaznKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKhJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadFrJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadKhJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadFrJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKarmozdKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKarmozdFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumFeeKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumFeeFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodJam._a_G_SetCtrl(Program.arz, Program.tool);

            // Replaces the "NULL" table name the designer gives the grid.
            _o_grid._a_P_TableName = "JFACTOR";
        }

        #region Properties
        /// <summary>
        /// Setting this also fixes the grid's search column to index 1, which is code_kala in the
        /// designer's column order.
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
                _o_grid._a_P_ColumnSrch = 1;
            }
        }
        /// <summary>
        /// Stores a factor only; the constructor scales with Program.arz and Program.tool, not with
        /// this value.
        /// </summary>
        public decimal _a_P_ZaribX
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
        public decimal _a_P_ZaribY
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

        /// <summary>
        /// Reads column 0 (jew_code) of the grid's current row and returns "-1" when the cell is
        /// null or cannot be read.
        /// </summary>
        public string _a_P_CurrentCodeJew
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();

                    }
                    catch
                    {
                        return "-1";
                    }

                }
                else
                    return "-1";
            }
        }
        /// <summary>
        /// Column 32 is serial_code; a null or non-numeric cell gives -1, which is then what
        /// Ctrl+F12 passes to _a_G_DeleteForosh.
        /// </summary>
        public double _a_P_CurrentSerialCode
        {
            get
            {
                if (_o_grid[32, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(_o_grid[32, _o_grid._a_P_CurrentRow].Value.ToString().Trim());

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
        /// <summary>
        /// Column 4 is vazn; a null or unparsable value gives 0, so a label printed by F5 then
        /// shows zero weight and no error appears.
        /// </summary>
        public double _a_P_CurrentVazn
        {
            get
            {
                if (_o_grid[4, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(_o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim());

                    }
                    catch
                    {
                        return 0;
                    }

                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Column 14 is darsad, the purchase percentage, falling back to 0.
        /// </summary>
        public double _a_P_CurrentDarsaD
        {
            get
            {
                if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(_o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim());

                    }
                    catch
                    {
                        return 0;
                    }

                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Column 15 is karmozd1, the purchase fee, falling back to 0.
        /// </summary>
        public double _a_P_CurrentKarmozD
        {
            get
            {
                if (_o_grid[15, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(_o_grid[15, _o_grid._a_P_CurrentRow].Value.ToString().Trim());

                    }
                    catch
                    {
                        return 0;
                    }

                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Column 30 is the marjoei check box; a bound bool true prints as "True", and a stored "1"
        /// also counts as true.
        /// </summary>
        public bool _a_P_CurrentMarjoeiJew
        {
            get
            {
                string st = "";
                if (_o_grid[30, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        st = _o_grid[30, _o_grid._a_P_CurrentRow].Value.ToString().Trim();

                    }
                    catch
                    {
                        return false;
                    }
                    // Any other text, such as "False", "0" or an empty string, yields false.
                    if (st == "1" || st == "True")
                        return true;
                    else
                        return false;

                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Column 8 is vaziat; "NULL" is returned when there is no value, and it never equals the
        /// status that Ctrl+F12 tests for.
        /// </summary>
        public string _a_P_CurrentStatusJew
        {
            get
            {
                if (_o_grid[8, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[8, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "NULL";
                    }
                }
                else

                    return "NULL";

            }
        }
        #endregion
        #region MethodPub
        /// <summary>
        /// Loads through _f_setData, the only loader that fills _o_ds._a_C_JFactor and binds the
        /// grid to that table, so F2 prints what the grid shows.
        /// </summary>
        public void _a_G_SetData(DataTable DataIsSandogh, string DataIsNotSandogh)
        {
            _f_setData(DataIsSandogh, DataIsNotSandogh);
        }
        /// <summary>
        /// Loads through _f_setDataRF, which binds the grid to the query result directly while
        /// _o_ds is a fresh, separate dataset.
        /// </summary>
        public void _a_G_SetDataRF(DataTable DataIsSandogh, string DataIsNotSandogh)
        {
            _f_setDataRF(DataIsSandogh, DataIsNotSandogh);
        }
        public void _a_G_SetViewDataRF(string DataSandogh)
        {
            _f_setViewDataRF(DataSandogh);
        }
        /// <summary>
        /// Loads through _f_setData2, which leaves the summary labels and _o_ds as they were.
        /// </summary>
        public void _a_G_SetData2(DataTable myData)
        {
            _f_setData2(myData);
        }
        #endregion

        #region Event
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        /// <summary>
        /// Handles every key command of this form; keys not tested here do nothing extra.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // The custom message box returns a DialogResult that is compared as text; only
                // "Yes" selects the periodic-control report.
                string r = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کدام مدل چاپ شود", "! چاپ آمار بارکد "
, "چاپ کنترل دوره ای", "چاپ روزانه کامل", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();

                if (r == "Yes")
                {

                    // The viewer is built only to drive PrintReport and is never added to the
                    // form; the report is closed and disposed right after printing.
                    Classes.Db.Print._a_C_rptListBarcode2 myReport2 = new Classes.Db.Print._a_C_rptListBarcode2();
                    myReport2.SetDataSource(_o_ds);

                    CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer2 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                    crystalReportViewer2.ReportSource = myReport2;
                    crystalReportViewer2.PrintReport();
                    myReport2.Close();
                    myReport2.Dispose();
                }
                else
                {
                    // Any answer other than "Yes" prints the other report layout from the same
                    // _o_ds.
                    Classes.Db.Print._a_C_rptListBarcode myReport = new Classes.Db.Print._a_C_rptListBarcode();
                    myReport.SetDataSource(_o_ds);
                    CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                    crystalReportViewer.ReportSource = myReport;
                    crystalReportViewer.PrintReport();
                    myReport.Close();
                    myReport.Dispose();
                }


            }
            else if (e.KeyCode == Keys.F5)
            {
                // Asks for confirmation first, because _f_PrintBarCode replaces _o_ds with a
                // single row.
                if (MessageBox.Show("بارکد چاپ شود؟",
                       "جاپ مجدد بارکد",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    _f_PrintBarCode();

            }
            else if (e.KeyCode == Keys.Space)
            {
                return;
            }
            else if (e.KeyCode == Keys.F12 && e.Control)
            {
                // Acts only when the current row's status text equals the sold status; other rows
                // ignore Ctrl+F12.
                if (_a_P_CurrentStatusJew == "فروش رفته")
                {
                    // The default button is No (Button2), so pressing Enter by accident cancels
                    // the change.
                    if (MessageBox.Show("آیا مطمئن هستید کالا فوق به حالت موجود برگردد؟",
                                       "تغییر وضعیت کالا",
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Exclamation,
                                       MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        _a_C_JFactor_db _o_DB = new _a_C_JFactor_db();
                        // Sends the jew code, the new status text, zeros and empty strings for the
                        // other fields, the row's serial code and the user id from _a_P_id.
                        _o_DB._a_G_DeleteForosh(_a_P_CurrentCodeJew, "موجود", 0, "", "", "", "", 0, 0, 0, 0, 0, 0, 0, 0, _a_P_CurrentSerialCode, 0, 0, 0, 0, _a_P_id);
                        // The grid is not reloaded here, so the row keeps its old status until the
                        // next call to a loader.
                        MessageBox.Show("بارکد" + _a_P_CurrentCodeJew + " به حالت موجود شد ");
                    }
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
        /// Stops the listener only in network mode; when _isNetwork is false, _o_Th and _o_udp2
        /// were never created.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // The thread is aborted before its socket is closed, because the thread is blocked
                // in Receive on that socket.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        #endregion

        #region Method
        /// <summary>
        /// Each target gets its own new UdpClient and the counter is increased before every send,
        /// so with three hosts and _counter at 5 they receive "6", "7" and "8".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string _o_userName in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_o_userName, 9876);
                _counter += 1;
                // The counter goes out as ASCII decimal text, which _f_checkReciveMsg parses back.
                byte[] buffer = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(buffer, buffer.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Runs on _o_Th: binds port 9876 and blocks in Receive in an endless loop until FormClosed
        /// aborts the thread.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint iep = new IPEndPoint(IPAddress.Any, 9876);
                byte[] buffer = _o_udp2.Receive(ref iep);
                string val = Encoding.ASCII.GetString(buffer);
                short _received;
                // Text that is not a number, or is outside the short range (above 32767), is
                // ignored; otherwise the local counter takes the received value.
                if (short.TryParse(val, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        /// <summary>
        /// Called from another thread, it re-enters itself on the grid's UI thread through Invoke;
        /// on the UI thread it sets _isTrans to false and then back to true.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg myRefresh = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(myRefresh);
            }
            else
            {
                _isTrans = false;
                _isTrans = true;
            }
        }
        /// <summary>
        /// Keeps the user's place across a reload: it saves the current row index, rebinds,
        /// recomputes the totals and then reselects that index.
        /// </summary>
        private void _f_setData(DataTable DataIsSandogh, string DataIsNotSandogh)
        {
            // The progress steps add up to 150 against the ProgressBar default maximum of 100;
            // Increment clamps the value, so the bar simply ends up full.
            progressBar1.Value = 0;
            progressBar1.Increment(10);
            _o_grid._a_P_isBinding = true;
            int myRow = 0;
            try
            {
                // CurrentCell is null when the grid has no rows, so the catch falls back to row 0.
                myRow = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                myRow = 0;
            }
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            progressBar1.Increment(10);
            // Fills _o_ds._a_C_JFactor from the Kardex query, which also receives
            // _o_ds._a_C_ListBarcode; the grid is then bound to that same table.
            new BelvaTro()._a_G_setTables(_o_ds._a_C_JFactor, _o_KardexDb._a_G_ListMojodOrNotMojodJewList(DataIsSandogh, DataIsNotSandogh, _o_ds._a_C_ListBarcode));
            progressBar1.Increment(10);
            _o_grid.DataSource = _o_ds._a_C_JFactor;
            // Totals are computed by reading grid cells, so this call must come after DataSource
            // is set.
            _f_setSumBedBes();
            progressBar1.Increment(10);
            progressBar1.Increment(10);
            try
            {
                // If the old index is past the end of the new rows, the exception is ignored and
                // the selection stays where the binding left it.
                _o_grid._a_g_FindRows(myRow);
            }
            catch
            {

            }
            progressBar1.Increment(50);
            // _a_P_isBinding is set before the rebinding starts and cleared only at the end of it.
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Same steps as _f_setData, but the grid is bound to whatever the RFID query returns, not
        /// to a table of _o_ds.
        /// </summary>
        private void _f_setDataRF(DataTable DataIsSandogh, string DataIsNotSandogh)
        {
            progressBar1.Value = 0;
            progressBar1.Increment(10);
            _o_grid._a_P_isBinding = true;
            int myRow = 0;
            try
            {
                myRow = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                myRow = 0;
            }
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            progressBar1.Increment(10);
            _o_grid.DataSource = _o_KardexDb._a_G_ListMojodOrNotMojodRFIDList(DataIsSandogh, DataIsNotSandogh, _o_ds._a_C_ListBarcode);
            progressBar1.Increment(10);
            _f_setSumBedBes();
            progressBar1.Increment(10);
            progressBar1.Increment(10);
            try
            {
                _o_grid._a_g_FindRows(myRow);
            }
            catch
            {

            }
            progressBar1.Increment(50);
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Same steps as _f_setDataRF, but the query takes a single argument and no DataTable.
        /// </summary>
        private void _f_setViewDataRF(string DataViewSandogh)
        {
            progressBar1.Value = 0;
            progressBar1.Increment(10);
            _o_grid._a_P_isBinding = true;
            int myRow = 0;
            try
            {
                myRow = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                myRow = 0;
            }
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            progressBar1.Increment(10);
            _o_grid.DataSource = _o_KardexDb._a_G_ListViewRFIDList(DataViewSandogh, _o_ds._a_C_ListBarcode);
            progressBar1.Increment(10);
            _f_setSumBedBes();
            progressBar1.Increment(10);
            progressBar1.Increment(10);
            try
            {
                _o_grid._a_g_FindRows(myRow);
            }
            catch
            {

            }
            progressBar1.Increment(50);
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Rebinds without calling _f_setSumBedBes, so the summary labels keep the totals of the
        /// previous load; the steps add up to exactly 100.
        /// </summary>
        private void _f_setData2(DataTable myData)
        {
            progressBar1.Value = 0;
            progressBar1.Increment(10);
            _o_grid._a_P_isBinding = true;
            int myRow = 0;
            try
            {
                myRow = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                myRow = 0;
            }
            _o_KardexDb = new _a_C_Kardex_db();
            progressBar1.Increment(10);
            progressBar1.Increment(10);
            _o_grid.DataSource = _o_KardexDb._a_G_ListKardexListBarcode(myData);
            progressBar1.Increment(10);
            progressBar1.Increment(10);
            try
            {
                _o_grid._a_g_FindRows(myRow);
            }
            catch
            {

            }
            progressBar1.Increment(50);
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Multiplies the current positions by the factors; Convert.ToInt32 rounds halves to even,
        /// so a y of 1 with a factor of 1.5 becomes 2.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _x, _y;
            _x = Convert.ToDouble(Location.X) * ZaribX;
            _y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(_x), Convert.ToInt32(_y));

            _x = Convert.ToDouble(progressBar1.Location.X) * ZaribX;
            _y = Convert.ToDouble(progressBar1.Location.Y) * ZaribY;
            progressBar1.Location = new Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }
        /// <summary>
        /// The form size comes from a fixed 1300 by 768 base, not from the designer ClientSize, so
        /// factors of 1.05 and 1.0 give 1365 by 768.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _x, _y;
            _x = 1300;
            _y = 768;
            double x, y;
            x = Convert.ToDouble(_x) * ZaribX;
            y = Convert.ToDouble(_y) * ZaribY;
            Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));

            // The progress bar scales from its designer size of 1275 by 21.
            x = Convert.ToDouble(progressBar1.Width) * ZaribX;
            y = Convert.ToDouble(progressBar1.Height) * ZaribY;
            progressBar1.Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
        }
        /// <summary>
        /// Fills every summary label from the bound grid; any failed value shows "0" and does not
        /// stop the labels that follow.
        /// </summary>
        private void _f_setSumBedBes()
        {

            // Passes 30 as the second argument, the same column index that the loops below use to
            // skip marjoei rows.
            _o_lblVazn.Text = _o_grid._a_g_SumClm(4, 30).ToString();
            // Counts grid rows, not the tedad column, and includes the rows that the purchase and
            // sale sums skip.
            _o_lblSumTedad.Text = _o_grid._a_p_RowCount.ToString();
            double[] _myJemKarmozd = new double[4];
            double[] _myJemKarmozdFr = new double[4];

            progressBar1.Increment(10);
            _myJemKarmozd = _f_getSumKarmozdKh();
            progressBar1.Increment(10);
            _myJemKarmozdFr = _f_getSumKarmozdFr();
            progressBar1.Increment(10);
            try
            {
                // Slot 0 is the fee total; money totals are rounded with _a_G_RoundMablagh and
                // then given separators.
                _o_lblSumKarmozdKh.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(_myJemKarmozd[0], FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumKarmozdKh.Text = "0";
            }
            try
            {
                // Slot 1, the percentage total, uses _a_G_Rounding and _a_G_ChangeDotToFloatPoint
                // and gets no separators.
                _o_lblSumDarsadKh.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(_myJemKarmozd[1], FrParameters._isNotRounding).ToString());

            }
            catch
            {
                _o_lblSumDarsadKh.Text = "0";
            }
            try
            {
                _o_lblSumDarsadKhJam.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(_myJemKarmozd[2], FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumDarsadKhJam.Text = "0";
            }
            try
            {
                _o_lblSumFeeKh.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_myJemKarmozd[3]), FrParameters._isNotRounding, false).ToString());

            }
            catch
            {
                _o_lblSumFeeKh.Text = "0";
            }
            progressBar1.Increment(10);
            try
            {
                _o_lblSumKarmozdFr.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(_myJemKarmozdFr[0], FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumKarmozdFr.Text = "0";
            }
            try
            {
                _o_lblSumDarsadFr.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(_myJemKarmozdFr[1], FrParameters._isNotRounding).ToString());
            }
            catch
            {
                _o_lblSumDarsadFr.Text = "0";
            }
            try
            {
                _o_lblSumDarsadFrJam.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(_myJemKarmozdFr[2], FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumDarsadFrJam.Text = "0";
            }
            try
            {
                _o_lblSumFeeFr.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_myJemKarmozdFr[3]), FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumFeeFr.Text = "0";
            }
            try
            {
                _o_lblSumJamKh.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_o_grid._a_g_SumClm(17, 30).ToString().Trim()), FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumJamKh.Text = "0";
            }
            try
            {
                _o_lblSumJamFr.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_o_grid._a_g_SumClm(26, 30).ToString().Trim()), FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumJamFr.Text = "0";
            }
            try
            {
                // Parses the two labels set above after passing them through _a_g_DeleteKama, so
                // it must stay after them; if they hold 1200000 and 1000000, this label shows
                // 200000 formatted.
                _o_lblSumSoodDarsad.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumDarsadFrJam.Text)) - Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumDarsadKhJam.Text)), FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumSoodDarsad.Text = "0";
            }
            try
            {
                // Columns 27, 28 and 29 are sood_karmozd, sood_fee and sood_jam, summed from the
                // grid as they are and not recomputed here.
                _o_lblSumSoodKarmozd.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_o_grid._a_g_SumClm(27, 30).ToString().Trim()), FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumSoodKarmozd.Text = "0";
            }
            try
            {
                _o_lblSumSoodFee.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_o_grid._a_g_SumClm(28, 30).ToString().Trim()), FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumSoodFee.Text = "0";
            }
            try
            {
                _o_lblSumSoodJam.Text = new AriaFormat()._a_g_SetSeprator(new AriaFormat()._a_G_RoundMablagh(Convert.ToDouble(_o_grid._a_g_SumClm(29, 30).ToString().Trim()), FrParameters._isNotRounding, false).ToString());
            }
            catch
            {
                _o_lblSumSoodJam.Text = "0";
            }
            progressBar1.Increment(10);
        }
        /// <summary>
        /// Returns purchase-side totals in four slots: [0] fee, [1] percentage, [2] percentage
        /// times fee1, [3] weight times fee1.
        /// </summary>
        private double[] _f_getSumKarmozdKh()
        {
            double[] _myJemKarmozd = new double[4];
            // Each row adds its terms in separate try blocks, so a blank or non-numeric cell drops
            // only that one term and not the whole row.
            for (int _i = 0; _i < _o_grid._a_p_RowCount; _i++)
            {
                if (_o_grid[30, _i].Value.ToString().Trim() == "True") //مرجوعی
                    continue;
                // The kala type is looked up through a new _a_C_Tala_db for each row, using the
                // code_kala cell.
                if (new _a_C_Tala_db()._a_G_GetTypeKala(_o_grid[1, _i].Value.ToString().Trim()) == "کار وزني") //وزني
                {
                    //------- کارمزد ورودی
                    try
                    {
                        // Example for a weight-type row with vazn 10, karmozd1 2000, vazn750 8,
                        // darsad 5 and fee1 1000000: [0] += 20000, [1] += 0.4, [2] += 400000, [3]
                        // += 10000000.
                        _myJemKarmozd[0] += (Convert.ToDouble(_o_grid[4, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[15, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- درصد ورودی
                    try
                    {
                        _myJemKarmozd[1] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[14, _i].Value.ToString().Trim()) / 100));
                    }
                    catch
                    {
                    }
                    //------- درصد ورودی ارز
                    try
                    {
                        _myJemKarmozd[2] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[14, _i].Value.ToString().Trim()) / 100) * Convert.ToDouble(_o_grid[16, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- تغییر فی ورودی
                    try
                    {
                        _myJemKarmozd[3] += (Convert.ToDouble(_o_grid[4, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[16, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                }
                else //سکه
                {
                    //------- کارمزد ورودی
                    try
                    {
                        // The only difference from the weight branch: the fee is multiplied by
                        // Tedad (column 3) and not by vazn, so 3 pieces at 2000 add 6000.
                        _myJemKarmozd[0] += (Convert.ToDouble(_o_grid[3, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[15, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- درصد ورودی
                    try
                    {
                        _myJemKarmozd[1] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[14, _i].Value.ToString().Trim()) / 100));
                    }
                    catch
                    {
                    }
                    //------- درصد ورودی ارز
                    try
                    {
                        _myJemKarmozd[2] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[14, _i].Value.ToString().Trim()) / 100) * Convert.ToDouble(_o_grid[16, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- تغییر فی ورودی
                    try
                    {
                        _myJemKarmozd[3] += (Convert.ToDouble(_o_grid[4, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[16, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }

                }
            }
            return _myJemKarmozd;
        }

        /// <summary>
        /// Mirrors _f_getSumKarmozdKh with the sale columns 23 (karmozd2), 24 (darsad2) and 25
        /// (fee2) in place of 15, 14 and 16.
        /// </summary>
        private double[] _f_getSumKarmozdFr()
        {
            double[] _myJemKarmozd = new double[4];
            for (int _i = 0; _i < _o_grid._a_p_RowCount; _i++)
            {
                if (_o_grid[30, _i].Value.ToString().Trim() == "True") //مرجوعی
                    continue;
                if (new _a_C_Tala_db()._a_G_GetTypeKala(_o_grid[1, _i].Value.ToString().Trim()) == "کار وزني") //وزني
                {
                    //------- کارمزد خروجی
                    try
                    {
                        _myJemKarmozd[0] += (Convert.ToDouble(_o_grid[4, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[23, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- درصد خروجی
                    try
                    {
                        _myJemKarmozd[1] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[24, _i].Value.ToString().Trim()) / 100));
                    }
                    catch
                    {
                    }
                    //------- درصد خروجی ارز
                    try
                    {
                        _myJemKarmozd[2] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[24, _i].Value.ToString().Trim()) / 100) * Convert.ToDouble(_o_grid[25, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- تغییر فی خروجی
                    try
                    {
                        _myJemKarmozd[3] += (Convert.ToDouble(_o_grid[4, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[25, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                }
                else //سکه
                {
                    //------- کارمزد خروجی
                    try
                    {
                        _myJemKarmozd[0] += (Convert.ToDouble(_o_grid[3, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[23, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- درصد خروجی
                    try
                    {
                        _myJemKarmozd[1] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[24, _i].Value.ToString().Trim()) / 100));
                    }
                    catch
                    {
                    }
                    //------- درصد خروجی ارز
                    try
                    {
                        _myJemKarmozd[2] += (Convert.ToDouble(_o_grid[6, _i].Value.ToString().Trim()) * (Convert.ToDouble(_o_grid[24, _i].Value.ToString().Trim()) / 100) * Convert.ToDouble(_o_grid[25, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }
                    //------- تغییر فی خروجی
                    try
                    {
                        _myJemKarmozd[3] += (Convert.ToDouble(_o_grid[4, _i].Value.ToString().Trim()) * Convert.ToDouble(_o_grid[25, _i].Value.ToString().Trim()));
                    }
                    catch
                    {
                    }

                }
            }
            return _myJemKarmozd;
        }
        /// <summary>
        /// Copies the summary label texts into one row of _o_ds._a_C_TopJFactor, so it must run
        /// after _f_setSumBedBes and after _o_ds exists; slots 0 to 2 stay empty.
        /// </summary>
        private void _f_setData4Prn()
        {
            DataRow row;
            row = _o_ds._a_C_TopJFactor.New_a_C_TopJFactorRow();
            row[0] = "";
            row[1] = "";
            row[2] = "";
            row[3] = _o_lblVazn.Text;
            row[4] = _o_lblSumDarsadKh.Text;
            row[5] = _o_lblSumJamKh.Text;
            row[6] = _o_lblSumJamFr.Text;
            row[7] = _o_lblSumSoodKarmozd.Text;
            row[8] = _o_lblSumSoodFee.Text;
            row[9] = _o_lblSumSoodJam.Text;
            _o_ds._a_C_TopJFactor.Rows.Add(row);

        }
        /// <summary>
        /// Builds a new _o_ds holding only the current row's code, weight, percentage and fees, so
        /// F2 afterwards prints this one row until the next load.
        /// </summary>
        private void _f_PrintBarCode()
        {
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            DataRow myRow;
            myRow = _o_ds._a_C_JFactor.New_a_C_JFactorRow();
            myRow[0] = _a_P_CurrentCodeJew;
            myRow[1] = "";
            myRow[2] = "";
            myRow[3] = 0;
            myRow[4] = _a_P_CurrentVazn;
            myRow[5] = 0;
            myRow[6] = 0;
            myRow[7] = 0;
            myRow[8] = "";
            myRow[9] = 0;
            myRow[10] = "";
            myRow[11] = "";
            myRow[12] = "";
            myRow[13] = "";
            myRow[14] = _a_P_CurrentDarsaD.ToString();
            // Slot 15 holds the fee and the percentage as text joined by "%", so a fee of 2000 and
            // 5 percent become "2000%5".
            myRow[15] = _a_P_CurrentKarmozD.ToString() + "%" + _a_P_CurrentDarsaD.ToString();
            myRow[16] = 0;
            myRow[17] = 0;
            myRow[18] = 0;
            myRow[19] = "";
            myRow[20] = "";
            myRow[21] = "";
            myRow[22] = "";
            myRow[23] = 0;
            myRow[24] = 0;
            myRow[25] = 0;
            myRow[26] = 0;
            myRow[27] = 0;
            myRow[28] = 0;
            _o_ds._a_C_JFactor.Rows.Add(myRow);
            _f_PrintBarcodeStimul();

        }
        /// <summary>
        /// Loads the label template from rpt\barcode1.mrt, a path relative to the working
        /// directory, then shows a preview and also sends it to the printer.
        /// </summary>
        private void _f_PrintBarcodeStimul()
        {

            st = new Stimulsoft.Report.StiReport();
            st.Load("rpt\\barcode1.mrt");
            st.RegData(_o_ds._a_C_JFactor);
            // Clearing the template's data sources and calling Synchronize rebuilds the dictionary
            // from the table registered just above.
            st.DataSources.Clear();
            st.Dictionary.Synchronize();
            st.Render();
            st.Show();
            st.Print();

        }
        /// <summary>
        /// Scans column 0 from the top and returns the first matching row index, or -1; only the
        /// cell is trimmed, so a cell " A1 " matches "A1" but not " A1".
        /// </summary>
        private int _f_FindBarcode(string Barcode)
        {
            for (int _i = 0; _i < _o_grid._a_p_RowCount; _i++)
                if (_o_grid[0, _i].Value.ToString().Trim() == Barcode)
                    return _i;
            return -1;

        }

        private void _f_getVar()
        {
        }


        private void _o_lblJamForosh_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private void _o_grid_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
