/*
 * Shows a read-only grid of rows returned by _a_C_Bilan_db._a_G_BilanAll for the value in _a_P_Row
 * and the range _a_P_Date1 to _a_P_Date2, with running totals in four labels, a print path and a
 * drill-down. A caller sets _a_P_Row and both dates first and then calls _a_G_SetData. The screen
 * path and the print path each fetch and format the data again into a new DataSet held in _o_ds.
 * Enter or double-click opens FrFactor for the selected row, and F2 prints. A UDP send/receive
 * block on port 9876 runs only when _isNetwork is true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using WelriBex;

using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Reports.Bilan;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;
using Telbelio.Properties;

namespace Telbelio.Forms.Report2.Bilan
{
    public partial class FrBilanKoli_Riz : Form
    {
        /// <summary>
        /// Passed unchanged to FrFactor when a row is opened; starts as "1" unless a caller sets
        /// _a_P_id.
        /// </summary>
        String _us_id = "1";

        /// <summary>
        /// Bounds of the date range, passed as strings to the query and into the printed title;
        /// nothing here checks their format or order.
        /// </summary>
        string _date1;
        string _date2;

        /// <summary>
        /// Passed as the first argument of _a_G_BilanAll; starts at -1 until a caller sets
        /// _a_P_Row.
        /// </summary>
        int _myRow = -1;

        int _isEnterKey = 0;

        //----Network Connection-----
        bool _isNetwork = false;
        /// <summary>
        /// Target addresses for _f_sendMsg; it is never filled here, so the send loop needs a
        /// caller-supplied array.
        /// </summary>
        string[] _ipNet;
        /// <summary>
        /// Shared between _f_sendMsg and the receive thread: sends increment it, received values
        /// overwrite it, without any locking.
        /// </summary>
        int _counter = 0;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        Thread _o_Th;
        private bool _isTrans = true;
        //---------------------------
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        _a_C_Bilan_db _o_BilanDb;
        Telbelio.Classes.Public.Db.DataSet _o_ds;

        public FrBilanKoli_Riz()
        {
            InitializeComponent();

            // _isNetwork is initialised to false, so the listener thread starts only if that field
            // is changed before construction reaches this point.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // The form is sized from a fixed 1366x768 base, while each custom control rescales
            // itself through _a_G_SetCtrl with the same two factors.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);

            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);

            // Set after _a_G_SetCtrl and before _f_init, overriding the "NULL" table name the
            // designer gives the grid.
            _o_grid._a_P_TableName = "factor";

            _f_init();
        }

        private bool _typeForm = true;
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            // Changing the form type also pushes it to the grid and fixes the grid's search column
            // at index 1, which is date_sanad in the designer's column order.
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;

            }
        }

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

        public string _a_P_Date1
        {
            get
            {
                return _date1;
            }
            set
            {
                _date1 = value;
            }
        }
        public string _a_P_Date2
        {
            get
            {
                return _date2;
            }
            set
            {
                _date2 = value;
            }
        }
        public int _a_P_Row
        {
            get
            {
                return _myRow;
            }
            set
            {
                _myRow = value;
            }
        }

        /// <summary>
        /// Public entry point that loads and displays the data; call it after the row and dates are
        /// set, since _f_setData reads them directly.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }

        /// <summary>
        /// Enter reuses the double-click handler and F2 reuses the print handler, so keyboard use
        /// has the same effect as those actions; the print button itself starts hidden in the
        /// designer.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _f_init();
            else if (e.KeyCode == Keys.Enter)
                _o_grid_DoubleClick(null, null);
            else if (e.KeyCode == Keys.F2)
                _o_BtnPrn_Click(null, null);
        }

        
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }

       
        /// <summary>
        /// Only tears down the listener when networking is on; with _isNetwork false neither _o_Th
        /// nor _o_udp2 was created.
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
        /// Opens a new UdpClient for each address and increments _counter once per address, so
        /// targets get different values; for example with _counter at 5 and two addresses, the
        /// first receives "6" and the second "7".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string st in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(st, 9876);
                _counter = _counter + 1;
                var sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Runs on its own thread in an endless loop; Receive blocks until a datagram arrives, and
        /// the loop ends only when the thread is aborted or the socket is closed on form close.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            System.Net.IPEndPoint remoteIpEndPoint;
            _o_udp2 = new System.Net.Sockets.UdpClient(9876);

            while (true)
            {
                // Blocks until a message returns on this socket from a remote host.
                remoteIpEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);
                Byte[] receiveBytes = _o_udp2.Receive(ref remoteIpEndPoint);

                string returnData = Encoding.ASCII.GetString(receiveBytes);
                short _value;
                // Payloads that do not parse as a short are ignored; a parsed value different from
                // the current counter replaces it.
                if (short.TryParse(returnData, out _value) && _value != _counter)
                {
                    _counter = _value;
                }
            }
        }
        private void _f_Get4RefreshGrid()
        {
            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                _isTrans = false;
                _isTrans = true;
            }
        }
        
        /// <summary>
        /// Sets _a_P_isBinding for the whole reload and clears it at the end, but an exception
        /// before the last line would leave it set.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            var i = 0;
            // CurrentCell is null when the grid has no rows or no selection, and the resulting
            // exception falls back to row 0.
            try
            {
                i = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                i = 0;
            }

            // A new DataSet is built on every call, so each reload starts from an empty table
            // instead of appending to the previous rows.
            _o_BilanDb = new _a_C_Bilan_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            
            new BelvaTro()._a_G_setTables(_o_ds._a_C_Bilan_Riz, _o_BilanDb._a_G_BilanAll(_a_P_Row, _a_P_Date1, _a_P_Date2));
         
            // Rounding runs on columns 8 to 11 and 12, 14, 15 before the dot and separator
            // conversions below, so those conversions work on already rounded values.
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 8, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 9, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 10, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 11, FrParameters._isNotRounding);

            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Bilan_Riz, 12, FrParameters._isNotRounding);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Bilan_Riz, 14, FrParameters._isNotRounding);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Bilan_Riz, 15, FrParameters._isNotRounding);

            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_Bilan_Riz, new[] { 9 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_Bilan_Riz, new[] { 10 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_Bilan_Riz, new[] { 11 });

            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Bilan_Riz, new[] { 12 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Bilan_Riz, new[] { 14 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Bilan_Riz, new[] { 15 });


            // Binding happens after all formatting, so the grid and the totals show the formatted
            // values.
            _o_grid.DataSource = _o_ds._a_C_Bilan_Riz;

            _f_setSumBedBes();

            // Tries to reselect the row index saved above; any failure, such as fewer rows than
            // before, is swallowed and the selection is left as the grid sets it.
            try { _o_grid._a_g_FindRows(i); }
            catch { }

            _o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(Double ZaribX, Double ZaribY)
        {
            double _x = Convert.ToDouble(Location.X) * Convert.ToDouble(ZaribX);
            double _y = Convert.ToDouble(Location.Y) * Convert.ToDouble(ZaribY);

            Location = new Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }

        /// <summary>
        /// Scales the 1366x768 base by the two factors; for example factors 0.5 and 0.5 give
        /// 683x384, and Convert.ToInt32 rounds fractional results such as 1366 x 1.1 = 1502.6 to
        /// 1503.
        /// </summary>
        private void _f_setSize(Double ZaribX, Double ZaribY)
        {
            double _h = 768;
            double _w = 1366;

            var _wZarib = Convert.ToDouble(_w) * ZaribX;
            var _hZarib = Convert.ToDouble(_h) * ZaribY;

            Size = new Size(Convert.ToInt32(_wZarib), Convert.ToInt32(_hZarib));
        }

        /// <summary>
        /// Sums grid columns 8, 9, 11 and 15, which are tedad, vazn, vazn750 and jam_sum in the
        /// designer's order; each of the last three labels has its own try, so a failed sum keeps
        /// that label's previous text, while a failure on the first label propagates.
        /// </summary>
        private void _f_setSumBedBes()
        {
            _o_lblSumTedad.Text = _o_grid._a_g_SumClm(8).ToString();
            try { _o_lblSumVazn.Text = new AriaFormat()._a_G_SetDotToFloatPoint(new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(9).ToString()), FrParameters._isNotRounding).ToString()); } catch { }
            try { _o_lblSumVazn750.Text = new AriaFormat()._a_G_SetDotToFloatPoint(new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm(11).ToString()), FrParameters._isNotRounding).ToString()); } catch { }
            try { _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(Convert.ToString(_o_grid._a_g_SumClm(15))); } catch { }
        }

        /// <summary>
        /// Repeats the query and formatting of _f_setData without binding, then adds one title row
        /// and one footer row for the report; it replaces _o_ds, while the grid keeps the table it
        /// was bound to earlier.
        /// </summary>
        private void _f_setData4Prn()
        {
            _o_BilanDb = new _a_C_Bilan_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();

            new BelvaTro()._a_G_setTables(_o_ds._a_C_Bilan_Riz, _o_BilanDb._a_G_BilanAll(_a_P_Row, _a_P_Date1, _a_P_Date2));
           
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 8, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 9, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 10, FrParameters._isNotRounding);
            new AriaFormat()._a_G_Rounding(_o_ds._a_C_Bilan_Riz, 11, FrParameters._isNotRounding);

            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Bilan_Riz, 12, FrParameters._isNotRounding);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Bilan_Riz, 14, FrParameters._isNotRounding);
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_Bilan_Riz, 15, FrParameters._isNotRounding);



            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_Bilan_Riz, new[] { 9 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_Bilan_Riz, new[] { 10 });
            new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_ds._a_C_Bilan_Riz, new[] { 11 });


            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Bilan_Riz, new[] { 12 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Bilan_Riz, new[] { 14 });
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_Bilan_Riz, new[] { 15 });

            DataRow _and_TopDaftar = _o_ds._a_C_TopDaftar.New_a_C_TopDaftarRow();
            _and_TopDaftar[0] = "";
            _and_TopDaftar[1] = "";
            // Only the third cell of the title row carries text, built from both dates; all other
            // cells are empty strings.
            _and_TopDaftar[2] = "گردش عملکرد  " + _a_P_Date1 + " لغایت " + _a_P_Date2;
            _and_TopDaftar[3] = "";
            _and_TopDaftar[4] = "";
            _and_TopDaftar[5] = "";
            _and_TopDaftar[6] = "";
            _and_TopDaftar[7] = "";
            _and_TopDaftar[8] = "";
            _and_TopDaftar[9] = "";
            _and_TopDaftar[10] = "";
            _and_TopDaftar[11] = "";
            _and_TopDaftar[12] = "";
            _o_ds._a_C_TopDaftar.Rows.Add(_and_TopDaftar);

            DataRow _and_Footer = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            // Only the first footer cell is filled, from FrParameters._mark.
            _and_Footer[0] = FrParameters._mark;
            _and_Footer[1] = "";
            _and_Footer[2] = "";
            _and_Footer[3] = "";
            _and_Footer[4] = "";
            _and_Footer[5] = "";
            _and_Footer[6] = "";
            _and_Footer[7] = "";
            _and_Footer[8] = "";
            _and_Footer[9] = "";
            _and_Footer[10] = "";
            _o_ds._a_C_Moasese.Rows.Add(_and_Footer);
        }


        private void _f_init()
        {
        }


        private void _o_BtnPrn_Click(Object sender, EventArgs e)
        {
           
            // The report is filled from a fresh fetch, not from the rows currently shown in the
            // grid.
            _a_C_rptBilanTajmiei_Riz _and_R = new _a_C_rptBilanTajmiei_Riz();
            _f_setData4Prn();
            _and_R.SetDataSource(_o_ds);


            // The viewer is never added to the form; it is used only to send the report to print,
            // after which the report is closed and disposed.
            CrystalDecisions.Windows.Forms.CrystalReportViewer _and_Viewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();

            _and_Viewer.ReportSource = _and_R;

            _and_Viewer.PrintReport();
            _and_R.Close();
            _and_R.Dispose();

        }


        /// <summary>
        /// Reads grid columns 2, 5 and 6 of the current row, which are sho_sanad, kol_no and
        /// onvan_hes in the designer's order; int.Parse throws if column 2 is empty or not an
        /// integer, and no handler catches it here.
        /// </summary>
        private void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            var _frm = new FrFactor();
            _frm._a_P_id = _a_P_id;

            _frm._a_P_isFormCallOnReportForm = true;
            _frm._a_P_isFactorList = true;

            _frm._a_P_TypeForm = true;
            _frm._a_P_CurrentSanad = int.Parse(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString());

            _frm._a_G_setData4Daftar(int.Parse(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString()));

            _frm._a_P_KolNoRizHesab = _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString();
            _frm._a_P_KolOnvRizHesab = _o_grid[6, _o_grid._a_P_CurrentRow].Value.ToString();
            _frm._a_e_escForm += _o_frm__a_e_escForm;
            _frm.Location = new Point(0, 0);
            // Modal: this form waits until FrFactor closes and then disposes it.
            _frm.ShowDialog();
            _frm.Dispose();
        }

        private void _o_frm__a_e_escForm(Boolean isEdit)
        {
        }
    }
}
