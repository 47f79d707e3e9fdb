/*
 * Shows a grid of gold records from a kardex query and prints them as a report. The combo box
 * picks one of four report codes, and every change of selection reloads the grid and rebuilds the
 * print data set. Public properties read single cells of the grid's current row, each with its own
 * fallback value. When `_isNetwork` is set, a background thread listens on UDP port 9876 and keeps
 * `_counter` in step with counters that peers send out.
 */
using Telbelio.Classes.Db.Report.Kardex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Telbelio.Menu.Report.KardexTala
{
    public class FrListKardexTala : Form
    {
        #region Variabless
        string _us_id = "1";
        string _date1, date2;

        public event _a_E_OnvEvents _a_e_enterKey;
        String _codeKala = "0";
        double _ayar = 0;
        int _isEnterKey = 0;
        /// <summary>
        /// Peer addresses; `_f_sendMsg` sends one UDP datagram to port 9876 on each of them.
        /// </summary>
        string[] _ipNet;
        UdpClient _o_udp1, _o_udp2;
        bool _isNetwork = false;
        /// <summary>
        /// Shared by `_f_sendMsg` on the UI thread and the listener thread in `_f_checkReciveMsg`,
        /// which overwrites it with received values.
        /// </summary>
        int _counter = 0;
        Thread _o_Th;
        bool _isTrans = true;
        /// <summary>
        /// Only stored and returned; layout scaling in the constructor uses `Program.arz` and
        /// `Program.tool` instead.
        /// </summary>
        decimal _zaribX = 1, _zaribY = 1;
        bool _typeForm = true;
        Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db _o_KardexDb;
        /// <summary>
        /// Rebuilt by `_f_setData4Prn` and handed to the report in `_o_BtnPrn_Click`.
        /// </summary>
        Telbelio.Classes.Public.Db.DataSet _o_ds;
        #endregion Variabless

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeReport2;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn daryaft_tala_onv;
        private System.Windows.Forms.DataGridViewTextBoxColumn tala_rey;
        private System.Windows.Forms.DataGridViewTextBoxColumn tala_reygiri;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn taraf_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn taraf_onv;
        private System.Windows.Forms.DataGridViewTextBoxColumn tala_reygiri_code;
        #endregion Controls

        /// <summary>
        /// Parameters line up with the six values that the `_a_P_*Tala` properties read from
        /// columns 0 to 5 of the current row.
        /// </summary>
        public delegate void _a_E_OnvEvents(double SerialFactor, double Vazn, double Ayar, string Rey, string Reygiri, string TalaOnv);

        #region Constructor
        public FrListKardexTala()
        {
            // Must run first, because every later step uses controls created here.
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Scales the designer location, e.g. (100, 50) with factors 1.5 and 1.2 becomes (150,
            // 60).
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_cmbTypeReport2._a_G_SetCtrl(Program.arz, Program.tool);
            // Replaces the designer's default table name "NULL".
            this._o_grid._a_P_TableName = "factor";
            // After the designer, SelectedIndex is -1, so setting it to 0 here fires
            // SelectedIndexChanged and loads the grid during construction.
            _f_init();
        }
        #endregion Constructor

        #region Properties
        public Boolean _a_P_TypeForm
        {
            get { return _typeForm; }
            // Pushes the form type into the grid and moves its search column to 1.
            set
            {
                _typeForm = value;
                this._o_grid._a_P_typeGrid = _typeForm;
                this._o_grid._a_P_ColumnSrch = 1;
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
        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        public Double _a_P_SerialTala
        {
            // Column 0 is the hidden serial column bound to `daryaft_tala`. A missing current row,
            // a null cell or unparsable text all give -1.
            get
            {
                try
                {
                    // Column positions come from the AddRange order in InitializeComponent, so
                    // reordering that array changes what these properties return.
                    return System.Convert.ToDouble(_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString());
                }
                catch
                {
                    return -1;
                }
            }
        }
        public Double _a_P_VaznTala
        {
            get
            {
                try
                {
                    // Column 1 holds the weight; returns -1 on any failure.
                    return System.Convert.ToDouble(_o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString());
                }
                catch
                {
                    return -1;
                }
            }
        }
        public Double _a_P_AyarTala
        {
            get
            {
                try
                {
                    // Column 2 holds the ayar value; returns -1 on any failure.
                    return System.Convert.ToDouble(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString());
                }
                catch
                {
                    return -1;
                }
            }
        }
        public String _a_P_OnvTala
        {
            get
            {
                try
                {
                    // Column 3 holds the account title, trimmed; returns "-" on failure.
                    return _o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch
                {
                    return "-";
                }
            }
        }
        public String _a_P_ReyTala
        {
            get
            {
                try
                {
                    // Column 4 holds the rey text; unlike its neighbours, this property falls back
                    // to "0".
                    return _o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch
                {
                    return "0";
                }
            }
        }
        public String _a_P_ReygiriTala
        {
            get
            {
                try
                {
                    // Column 5 holds the reygiri text; returns "-" on failure.
                    return _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch
                {
                    return "-";
                }
            }
        }

        public String _a_P_CodeKala
        {
            get { return _codeKala; }
            set { _codeKala = value; }
        }
        public Double _a_P_Ayar
        {
            get { return _ayar; }
            set { _ayar = value; }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Public way to reload the grid and the print data for the current selection.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }

        #endregion Methods

        #region Events
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {

            // Resets to the first report type. If index 0 is already selected, no change event
            // fires, so the grid is not reloaded.
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 prints through the same path as the print button.
                _o_BtnPrn_Click(null, null);
            }
        }

        private void _o_grid__a_e_trans(String Trans)
        {
        }

        private void _o_grid__a_e_State(String Trans)
        {
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the listener and closes its socket, but only when the form was started in
            // network mode.
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        #endregion Events

        #region Private
        private void _f_sendMsg()
        {
            // Each peer gets a new client and the next counter value as ASCII digits; with
            // `_counter` at 4 and two peers, "5" and then "6" are sent.
            foreach (string _ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_ip, 9876);
                _counter++;
                Byte[] senddata = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }

        private void _f_checkReciveMsg()
        {
            // Binds port 9876 and blocks in Receive for the life of the thread.
            _o_udp2 = new UdpClient(9876);

            while (true)
            {
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] receiveData = _o_udp2.Receive(ref endPoint);
                String _str = System.Text.Encoding.ASCII.GetString(receiveData);
                short _received;
                // Takes any text that parses as a short and differs from the local counter; "7"
                // with the counter at 5 sets it to 7. Non-numeric text and values above 32767 are
                // ignored.
                if (short.TryParse(_str, out _received) && _received != this._counter)
                {
                    this._counter = _received;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
            // Calls itself through Invoke so that the reload always runs on the grid's UI thread.
            _e_DeleMsg _del = new _e_DeleMsg(_f_Get4RefreshGrid);

            if (_o_grid.InvokeRequired == true)
            {
                _o_grid.Invoke(_del);
            }
            else
            {
                // `_isTrans` stays false only while this reload runs.
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }

        private void _f_setData()
        {

            // Marks the grid as binding for the whole reload and clears the flag at the end.
            _o_grid._a_P_isBinding = true;
            int _index = 0;
            try
            {
                // CurrentCell is null on an empty grid, so the exception path falls back to row 0.
                _index = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _index = 0;

            }
           _o_KardexDb = new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db();
            // Maps combo index 0 to 3 onto a report code; any other index leaves the DataSource
            // unchanged.
            if (this._o_cmbTypeReport2.SelectedIndex == 0)
                _o_grid.DataSource = (new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("113"));
            else if (this._o_cmbTypeReport2.SelectedIndex == 1)
                _o_grid.DataSource = (new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("116"));
            else if (this._o_cmbTypeReport2.SelectedIndex == 2)
                _o_grid.DataSource = (new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("130"));
            else if (this._o_cmbTypeReport2.SelectedIndex == 3)
                _o_grid.DataSource = (new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("114"));

            // Keeps the print data set matching what the grid now shows.
            this._f_setData4Prn();
            try
            {
                // Tries to reselect the previous row; failures, such as fewer rows after the
                // reload, are ignored.
                _o_grid._a_g_FindRows(_index);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _x = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double _y = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(System.Convert.ToInt32(_x), System.Convert.ToInt32(_y));
        }

        /// <summary>
        /// Scales a base size of 1300 by 760, e.g. factors 1.0 and 0.9 give 1300 by 684.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _h = 760;
            double _w = 1300;
            double _tulol = System.Convert.ToDouble(_w) * ZaribX;
            double _arz = System.Convert.ToDouble(_h) * ZaribY;
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(_tulol), System.Convert.ToInt32(_arz));
        }

        private void _f_setSumBedBes()
        {
        }
        private void _f_setData4Prn()
        {
            // A new data set on every call, so rows from an earlier selection never build up.
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (this._o_cmbTypeReport2.SelectedIndex == 0)
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_ListTala, new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("113"));
            else if (this._o_cmbTypeReport2.SelectedIndex == 1)
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_ListTala, new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("116"));
            else if (this._o_cmbTypeReport2.SelectedIndex == 2)
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_ListTala, new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("130"));
            else if (this._o_cmbTypeReport2.SelectedIndex == 3)
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_ListTala, new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTala("114"));
            // The report header table gets exactly one row of 13 fields, all empty except field
            // 11, which holds the title.
            System.Data.DataRow _row = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            _row[0] = "";
            _row[1] = "";
            _row[2] = "";
            _row[3] = "";
            _row[4] = "";
            _row[5] = "";
            _row[6] = "";
            _row[7] = "";
            _row[8] = "";
            _row[9] = "";
            _row[10] = "";
            // Title is a fixed prefix followed by the trimmed text of the selected combo item.
            _row[11] = " لیست آبشده به تفکیک " + this._o_cmbTypeReport2.Text.Trim();
            _row[12] = "";
            _o_ds._a_C_Moasese.Rows.Add(_row);
        }

        private void _f_init()
        {
            // Focus is set before the index change, so the combo box has focus when the reload
            // runs.
            _o_cmbTypeReport2.Focus();
            _o_cmbTypeReport2.SelectedIndex = 0;
        }


        private void _f_getVar()
        {

        }
        #endregion Private

        /// <summary>
        /// Every selection change reloads both the grid and the print data.
        /// </summary>
        private void _o_cmbTypeReport2_SelectedIndexChanged(object sender, EventArgs e)
        {
            _f_setData();
        }

        private void _o_cmbTypeReport2_KeyDown(object sender, KeyEventArgs e)
        {
            // On the combo box, Escape closes the form; on the grid, Escape resets the selection
            // instead.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {


            // Rebuilds the data set first, so the printout matches the current selection even if
            // the grid was changed in some other way.
            _f_setData4Prn();
            Telbelio.Classes.Db.Print._a_C_rptListTala _o_Rpt = new Telbelio.Classes.Db.Print._a_C_rptListTala();
            _o_Rpt.SetDataSource(_o_ds);
            CrystalDecisions.Windows.Forms.CrystalReportViewer _o_Viewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            _o_Viewer.ReportSource = _o_Rpt;
            try
            {
                // Prints through a viewer that is never shown; the finally block releases the
                // viewer and the report even if printing throws.
                _o_Viewer.PrintReport();
            }
            finally
            {
                _o_Viewer.Dispose();
                _o_Rpt.Close();
                _o_Rpt.Dispose();
            }
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; the column order set here fixes the cell indexes that the public
        /// properties read.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle _headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_BtnPrn = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_cmbTypeReport2 = new Telbelio.Classes.PUB.CTRL._a_C_Cmb();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.daryaft_tala_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tala_rey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tala_reygiri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taraf_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taraf_onv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tala_reygiri_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.BackColor = System.Drawing.Color.White;
            this._o_BtnPrn.BackgroundImage = Telbelio.Properties.Resources.prn_icon90;
            this._o_BtnPrn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(18, 9);
            this._o_BtnPrn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(68, 69);
            this._o_BtnPrn.TabIndex = 20;
            this._o_BtnPrn.UseVisualStyleBackColor = false;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            // 
            // _o_cmbTypeReport2
            // 
            this._o_cmbTypeReport2._a_P_isEnterNextTab = true;
            this._o_cmbTypeReport2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._o_cmbTypeReport2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeReport2.FormattingEnabled = true;
            this._o_cmbTypeReport2.Items.AddRange(new object[] {
            "طلای آبشده 113 ",
            "طلای شرطی 116",
            "آبشده بدون ری 130",
            "طلا آبشده 114"});
            this._o_cmbTypeReport2.Location = new System.Drawing.Point(117, 12);
            this._o_cmbTypeReport2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_cmbTypeReport2.Name = "_o_cmbTypeReport2";
            this._o_cmbTypeReport2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_cmbTypeReport2.Size = new System.Drawing.Size(1789, 63);
            this._o_cmbTypeReport2.TabIndex = 0;
            this._o_cmbTypeReport2.SelectedIndexChanged += new System.EventHandler(this._o_cmbTypeReport2_SelectedIndexChanged);
            this._o_cmbTypeReport2.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_cmbTypeReport2_KeyDown);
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
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            _headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            _headerStyle.BackColor = System.Drawing.Color.White;
            _headerStyle.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            _headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = _headerStyle;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serial_factor,
            this.vazn,
            this.ayar,
            this.daryaft_tala_onv,
            this.tala_rey,
            this.tala_reygiri,
            this.date_sanad,
            this.taraf_no,
            this.taraf_onv,
            this.tala_reygiri_code});
            _cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _cellStyle.BackColor = System.Drawing.SystemColors.Window;
            _cellStyle.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            _cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            _cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = _cellStyle;
            this._o_grid.Location = new System.Drawing.Point(0, 83);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            _rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _rowHeaderStyle.BackColor = System.Drawing.Color.White;
            _rowHeaderStyle.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            _rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            _rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = _rowHeaderStyle;
            _rowsStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            _rowsStyle.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = _rowsStyle;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1930, 1029);
            this._o_grid.TabIndex = 1;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // serial_factor
            // 
            this.serial_factor.DataPropertyName = "daryaft_tala";
            this.serial_factor.HeaderText = "سریال";
            this.serial_factor.Name = "serial_factor";
            this.serial_factor.Visible = false;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن طلا";
            this.vazn.MaxInputLength = 12;
            this.vazn.Name = "vazn";
            this.vazn.Width = 120;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            // 
            // daryaft_tala_onv
            // 
            this.daryaft_tala_onv.DataPropertyName = "daryaft_tala_onv";
            this.daryaft_tala_onv.HeaderText = "عنوان حساب";
            this.daryaft_tala_onv.MaxInputLength = 50;
            this.daryaft_tala_onv.Name = "daryaft_tala_onv";
            this.daryaft_tala_onv.Width = 300;
            // 
            // tala_rey
            // 
            this.tala_rey.DataPropertyName = "tala_rey";
            this.tala_rey.HeaderText = "انگ";
            this.tala_rey.MaxInputLength = 12;
            this.tala_rey.Name = "tala_rey";
            // 
            // tala_reygiri
            // 
            this.tala_reygiri.DataPropertyName = "tala_reygiri";
            this.tala_reygiri.HeaderText = "ریگیری";
            this.tala_reygiri.MaxInputLength = 50;
            this.tala_reygiri.Name = "tala_reygiri";
            this.tala_reygiri.Width = 250;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 120;
            // 
            // taraf_no
            // 
            this.taraf_no.DataPropertyName = "taraf_no";
            this.taraf_no.HeaderText = "کد خزانه";
            this.taraf_no.Name = "taraf_no";
            // 
            // taraf_onv
            // 
            this.taraf_onv.DataPropertyName = "taraf_onv";
            this.taraf_onv.HeaderText = "خزانه";
            this.taraf_onv.Name = "taraf_onv";
            this.taraf_onv.Width = 200;
            // 
            // tala_reygiri_code
            // 
            this.tala_reygiri_code.DataPropertyName = "tala_reygiri_code";
            this.tala_reygiri_code.HeaderText = "کد ریگیری";
            this.tala_reygiri_code.Name = "tala_reygiri_code";
            this.tala_reygiri_code.Visible = false;
            // 
            // FrListKardexTala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1926, 1111);
            this.Controls.Add(this._o_BtnPrn);
            this.Controls.Add(this._o_cmbTypeReport2);
            this.Controls.Add(this._o_grid);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrListKardexTala";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست آبشده به تفکیک";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer
    }
}
