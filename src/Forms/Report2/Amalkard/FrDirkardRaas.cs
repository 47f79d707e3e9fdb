/*
 * Shows a report window whose grid is filled with per-item rows from one of two kardex queries,
 * picked by a flag, for an account number and a date range. The constructor builds the controls,
 * starts a UDP listener thread when _isNetwork is true, scales the window by factors from Program
 * and sets the grid's table name. A caller then uses _a_G_SetData, which goes through _f_setData
 * to load a fresh DataSet table, bind it and return the cursor to the row it was on. The listener
 * thread and _f_sendMsg share _counter with the UI thread, and FormClosed tears the listener down.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;

using System.Net.Sockets;
using System.Threading;
using System.Data.SqlTypes;
using System.Net;
using WelriBex;

namespace Telbelio.Forms.Report2.Amalkard
{
    public partial class FrDirkardRaas : Form
    {
        #region Definition
        private string _us_id = "1";
        private string _code = "-1";
        private string _kolNo = "0";
        private string _date1;
        private string date2;
        /// <summary>
        /// Addresses that _f_sendMsg loops over; it must be assigned before that method runs.
        /// </summary>
        private string[] _ipNet;
        private UdpClient _o_udp1, _o_udp2;
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        /// <summary>
        /// Shared across threads: _f_sendMsg raises it for every datagram, and the listener thread
        /// overwrites it when a different number arrives.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// Checked by _o_grid__a_e_trans; _f_Get4RefreshGrid sets it false and then true again.
        /// </summary>
        private bool _isTrans = true;
        private Thread _o_Th;
        /// <summary>
        /// Stored and returned through _a_P_ZaribX/_a_P_ZaribY; the constructor's scaling reads
        /// Program.arz and Program.tool instead of these fields.
        /// </summary>
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        private bool _typeForm = true;

        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;

        private _a_C_Kardex_db _o_KardexDb;
        private Classes.Public.Db.DataSet _o_ds;
        private _a_C_EGrid _o_grid;

        private _a_C_Lbl _o_lblTitle;
        private _a_C_Lbl _o_lblMBesGns;
        private _a_C_Lbl _o_lblMBedGns;
        private _a_C_Lbl _a_C_Lbl1;
        private _a_C_Lbl _a_C_Lbl2;
        private _a_C_Lbl _a_C_Lbl3;
        private _a_C_Lbl _a_C_Lbl4;
        private _a_C_Lbl _a_C_Lbl5;
        private _a_C_Lbl _a_C_Lbl6;
        private _a_C_Lbl _a_C_Lbl7;
        private _a_C_Lbl _a_C_Lbl8;
        private _a_C_Lbl _a_C_Lbl9;
        private DataGridViewTextBoxColumn code_kala;
        private DataGridViewTextBoxColumn name_kala;
        private DataGridViewTextBoxColumn ayar;
        private DataGridViewTextBoxColumn tedad_daryaft;
        private DataGridViewTextBoxColumn daryaft;
        private DataGridViewTextBoxColumn tedad_b_daryaft;
        private DataGridViewTextBoxColumn b_daryaft;
        private DataGridViewTextBoxColumn tedad_pardakht;
        private DataGridViewTextBoxColumn pardakht;
        private DataGridViewTextBoxColumn tedad_b_pardakht;
        private DataGridViewTextBoxColumn b_pardakht;
        private DataGridViewTextBoxColumn sum_tedad;
        private DataGridViewTextBoxColumn sum_vazn;
        private DataGridViewTextBoxColumn darsad;
        private DataGridViewTextBoxColumn karmozd;
        private DataGridViewTextBoxColumn jam;
        #endregion
        #region Constructor
        public FrDirkardRaas()
        {
            InitializeComponent();
            // The thread exists only on this path, and FrTafzil_FormClosed aborts it only under
            // the same condition.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();

            }
            // With Program.arz 0.5 and Program.tool 1.0, the window becomes 683 by 768.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            // Replaces the "NULL" table name that InitializeComponent gave the grid.
            _o_grid._a_P_TableName = "factor";
            _f_init();
        }
        #endregion
        #region PropertyPublic

        /// <summary>
        /// Setting this also sets the grid's _a_P_typeGrid and sets its search column to 1. When it
        /// is false, _o_grid_KeyDown returns early on Return.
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
        public string _a_P_KolNo
        {
            get { return _kolNo; }
            set { _kolNo = value; }
        }
        /// <summary>
        /// The setter calls Trim on value, so assigning null throws NullReferenceException.
        /// </summary>
        public string _a_P_Title
        {
            get { return _o_lblTitle.Text.Trim(); }
            set { _o_lblTitle.Text = value.Trim(); }
        }
        #endregion
        #region POUB
        /// <summary>
        /// A true BedOrBes selects the Bed query, and false selects the Bes query.
        /// </summary>
        public void _a_G_SetData(string KolNo, string Date1, string Date2, bool BedOrBes)
        {
            _f_setData(KolNo, Date1, Date2, BedOrBes);
        }
        #endregion
        #region PEvents_Controls
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. Return returns early when _a_P_TypeForm is false. F2 runs no
            // code.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
            {
                return;
            }
            else if (e.KeyCode == Keys.F2)
            {
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
            if (_isTrans)
            {

            }
        }
        private void _o_grid__a_e_State(string Trans)
        {

        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Aborts the receive loop, then closes the socket that loop was reading from.
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        #endregion
        #region PRIVATE
        private void _f_sendMsg()
        {
            // Each address gets its own short-lived UdpClient on port 9876. The counter is raised
            // before every send, so with _counter at 4 and two addresses, "5" and then "6" are
            // sent.
            foreach (string _a_P_Ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_a_P_Ip, 9876);
                _counter++;
                Byte[] _o_sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_o_sendBytes, _o_sendBytes.Length);
                _o_udp1.Close();
            }
        }
        private void _f_checkReciveMsg()
        {
            // Binds local port 9876, and the loop has no exit of its own; only aborting the thread
            // ends it.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint _o_iep = new IPEndPoint(IPAddress.Any, 9876);
                byte[] _o_data = _o_udp2.Receive(ref _o_iep);
                string _o_text = Encoding.ASCII.GetString(_o_data); // convert byte array to string
                short _received;
                // Text that is not a short, or that equals _counter, leaves it unchanged. With
                // _counter at 5, receiving "7" sets it to 7, while "abc" or "5" changes nothing.
                if (!short.TryParse(_o_text, out _received) || _received == _counter)
                {

                }
                else
                {
                    _counter = _received;
                }
            }
        }
        private void _f_Get4RefreshGrid()
        {
            // Called from a worker thread, it does nothing. On the UI thread it leaves _isTrans
            // true.
            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                _isTrans = false;
                _isTrans = true;
            }
        }
        private void _f_setData(string KolNo, string Date1, string Date2, bool BedOrBes)
        {
            _o_grid._a_P_isBinding = true;
            int _o_int = 0;
            try
            {
                // When the grid has no current cell, the exception is caught and the saved row
                // falls back to 0.
                _o_int = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _o_int = 0;
            }
            // A new query helper and DataSet are made on every call, so the previous results are
            // replaced, not merged.
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Classes.Public.Db.DataSet();
            if (BedOrBes)
                new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKalaHesab, _o_KardexDb._a_G_GetKardexKalaHesabBed(KolNo, Date1, Date2));
            else new BelvaTro()._a_G_setTables(_o_ds._a_C_KardexKalaHesab, _o_KardexDb._a_G_GetKardexKalaHesabBes(KolNo, Date1, Date2));
            // The table is bound first, so the sum and print steps that follow see the new rows.
            _o_grid.DataSource = _o_ds._a_C_KardexKalaHesab;
            _f_setSumBedBes();

            _f_setData4Prn();
            try
            {
                // Tries to return the cursor to the row saved earlier. Any exception is swallowed,
                // for example when the new result has fewer rows.
                _o_grid._a_g_FindRows(_o_int);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // With Location.X 100 and ZaribX 1.25, the new X is 125. Convert.ToInt32 rounds halves
            // to the nearest even number.
            double _x = Convert.ToDouble(Location.X) * ZaribX;
            double _y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // Scales a fixed 1366 by 768 base, not the designer's client size of 1350 by 730.
            double _selectWidth = 1366;
            double _selectHeight = 768;
            double _width = Convert.ToDouble(_selectWidth) * ZaribX;
            double _height = Convert.ToDouble(_selectHeight) * ZaribY;
            Size = new Size(Convert.ToInt32(_width), Convert.ToInt32(_height));
        }
        private void _f_setSumBedBes()
        {
        }
        /// <summary>
        /// Keeps running totals down the table and writes them into each row. Column 4 is added to
        /// the first total and column 5 is subtracted from it. Column 8 is added to the second
        /// total. The two totals go into columns 9 and 10.
        /// </summary>
        private void _f_setMandeTable(System.Data.DataTable _o_dt)
        {
            double _dblBesMande = 0, _dblBedMande = 0;
            // For example, rows with (col4 100, col5 30, col8 10) and then (50, 20, 5) get 70 and
            // 10, then 100 and 15, assuming every value passes the _a_gToleReshteAdadi check.
            for (int i = 0; i < _o_dt.Rows.Count; i++)
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][4].ToString()) != 0)
                {
                    try
                    {
                        _dblBesMande += Convert.ToDouble(_o_dt.Rows[i][4].ToString());
                    }
                    catch
                    {
                        _dblBesMande += 0;
                    }
                }
                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][5].ToString()) != 0)
                {
                    try
                    {
                        _dblBesMande -= Convert.ToDouble(_o_dt.Rows[i][5].ToString());
                    }
                    catch
                    {
                        _dblBesMande -= 0;
                    }
                }

                if (new AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][8].ToString()) != 0)
                {
                    try
                    {
                        _dblBedMande += Convert.ToDouble(_o_dt.Rows[i][8].ToString());
                    }
                    catch
                    {
                        _dblBedMande += 0;
                    }
                }
                // The totals carry over from earlier rows, so these are cumulative balances, not
                // per-row values.
                _o_dt.Rows[i][9] = _dblBesMande;
                _o_dt.Rows[i][10] = _dblBedMande;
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
        #region PEvents_Form
        private void FrAmarForoshJoz_Load(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
