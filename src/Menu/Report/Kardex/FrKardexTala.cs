/*
 * Shows a grid of gold records for one item code and returns the chosen row to the caller. The
 * caller sets _a_P_CodeKala and calls one of the _a_G_SetData overloads. Each overload rebinds the
 * grid from _a_C_Kardex_db._a_G_ListTala, either unfiltered, with a numeric value or with a string
 * value, and tries to keep the current row. Enter raises _a_e_enterKey with values read from the
 * current row's cells and closes the form; Escape only closes it. A UDP counter exchange on port
 * 9876 runs only when _isNetwork is true, and that field starts false.
 */
using System.Data;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Public.Db;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Text;
using System.Net;
using System.Net.Sockets;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public;

namespace Telbelio.Menu.Report.Kardex
{
    public class FrKardexTala : Form
    {
        #region _m_var

        string _us_id = "1";
        /// <summary>
        /// Item code passed to every _a_G_ListTala call; set it through _a_P_CodeKala before
        /// calling _a_G_SetData, otherwise "0" is queried.
        /// </summary>
        string _codeKala = "0";

        /// <summary>
        /// Stored and returned by _a_P_Ayar; the numeric refresh uses the argument given to
        /// _a_G_SetData(double), not this field.
        /// </summary>
        double _ayar = 0;

        int _isEnterKey = 0;

        string _date1;
        string date2;

        /// <summary>
        /// Gates both starting the receive thread in the constructor and tearing it down in
        /// FormClosed, so the two stay paired.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Shared by the UI thread, which increments it in _f_sendMsg, and the receive thread,
        /// which overwrites it.
        /// </summary>
        int _counter = 0;
        /// <summary>
        /// Host names or addresses that _f_sendMsg sends to, one datagram each.
        /// </summary>
        string[] _ipNet;

        UdpClient _o_udp1;
        UdpClient _o_udp2;

        System.Threading.Thread _o_Th;
        /// <summary>
        /// Cleared only while _f_Get4RefreshGrid rebinds the grid, then set back to true.
        /// </summary>
        bool _isTrans = true;
        decimal _zaribX = 1;
        decimal _zaribY = 1;

        bool _typeForm = true;
        _a_C_Kardex_db _o_KardexDb;

        Telbelio.Classes.Public.Db.DataSet _o_ds;
        _a_C_EGrid _o_grid;

        #endregion

        #region _m_getSet

        private System.ComponentModel.IContainer components = null;
        public delegate void _a_E_OnvEvents(double SerialFactor, double Vazn, double Ayar, string Rey, string Reygiri, string TalaOnv, string TarafNo, string TarafOnv, string ReygiriCode);
        public event _a_E_OnvEvents _a_e_enterKey;
        /// <summary>
        /// The setter writes into _o_grid, so it works only after the constructor has run
        /// InitializeComponent; it also sets the grid's search column to 1.
        /// </summary>
        public bool _a_P_TypeForm
        {
            set 
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
            get { return _typeForm; }
        }
        public decimal _a_P_ZaribX
        {
            set { _zaribX = value; }
            get { return _zaribX; }
        }
        public decimal _a_P_ZaribY
        {
            set { _zaribY = value; }
            get { return _zaribY; }
        }

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }

        /// <summary>
        /// Each of these readers indexes the current row by the column's position in the Columns
        /// list (0 serial, 1 weight, 2 ayar …). Any exception, such as no current row, a null cell
        /// or unparsable text, yields a fallback. For the numeric readers that fallback is -1.
        /// </summary>
        public double _a_P_SerialTala
        {
            get
            {
                try
                {
                    return Convert.ToDouble(_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString());
                }
                catch { return -1; }
            }
        }
        public double _a_P_VaznTala
        {
            get
            {
                try
                {
                    return Convert.ToDouble(_o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString());
                }
                catch { return -1; }
            }
        }
        public double _a_P_AyarTala
        {
            get
            {
                try
                {
                    return Convert.ToDouble(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString());
                }
                catch { return -1; }
            }
        }
        /// <summary>
        /// The string fallbacks differ: "-" for titles, "0" for tala_rey, "" for the code column.
        /// </summary>
        public string _a_P_OnvTala
        {
            get
            {
                try
                {
                    return _o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch { return "-"; }
            }
        }
        public string _a_P_ReyTala
        {
            get
            {
                try
                {
                    return _o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch { return "0"; }
            }
        }
        public string _a_P_ReygiriTala
        {
            get
            {
                try
                {
                    return _o_grid[5, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch { return "-"; }
            }
        }
        /// <summary>
        /// Index 7 skips column 6 (date_sanad), which no reader returns.
        /// </summary>
        public string _a_P_TarafNo
        {
            get
            {
                try
                {
                    return _o_grid[7, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch { return "-"; }
            }
        }
        public string _a_P_TarafOnv
        {
            get
            {
                try
                {
                    return _o_grid[8, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch { return "-"; }
            }
        }
        public string _a_P_TalaReygiriCode
        {
            get
            {
                try
                {
                    return _o_grid[9, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                }
                catch { return ""; }
            }
        }
        public string _a_P_CodeKala
        {
            get { return _codeKala; }
            set { _codeKala = value; }
        }

        public double _a_P_Ayar
        {
            get { return _ayar; }
            set { _ayar = value; }
        }
        #endregion

        /// <summary>
        /// InitializeComponent must come first because it creates _o_grid. The table name "factor"
        /// replaces the designer's "NULL", and location, size and grid are then scaled by
        /// Program.arz and Program.tool.
        /// </summary>
        public FrKardexTala()
        {
            InitializeComponent();

            if (_isNetwork)
            {
                _o_Th = new System.Threading.Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "factor";
            this._f_init();
        }

        /// <summary>
        /// Enter raises _a_e_enterKey directly, so a handler must be attached before the user
        /// presses it; with no subscriber the call throws before Close runs.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                _a_e_enterKey(_a_P_SerialTala, _a_P_VaznTala, _a_P_AyarTala, _a_P_ReyTala, _a_P_ReygiriTala, _a_P_OnvTala, _a_P_TarafNo, _a_P_TarafOnv,_a_P_TalaReygiriCode);
                this.Close();
            }
            else if (e.KeyCode == Keys.F2)
            {

            }
        }
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        /// <summary>
        /// Stops the receive thread first, then closes the listening socket it blocks on.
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
        /// For each host, opens a fresh client, connects to port 9876, increments _counter and
        /// sends its decimal text as ASCII. Example: _counter 4 and two hosts send "5" then "6".
        /// </summary>
        void _f_sendMsg()
        {
            foreach (string o in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(o, 9876);
                _counter++;
                var temp = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(temp, temp.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Runs on the background thread. It binds port 9876 and blocks in Receive forever,
        /// adopting any peer counter that differs from the local one, until FormClosed aborts the
        /// thread.
        /// </summary>
        void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint brodcast = new IPEndPoint(IPAddress.Any, 9876);
                byte[] data = _o_udp2.Receive(ref brodcast);

                string retObj = Encoding.ASCII.GetString(data);
                short _received;
                // Text that is not a number or lies outside the short range is ignored, for
                // example "40000".
                if (short.TryParse(retObj, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        /// <summary>
        /// When called off the UI thread it re-invokes itself through the grid so the rebind
        /// happens on the UI thread.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg dlg = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
                _o_grid.Invoke(dlg);
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }


        /// <summary>
        /// The three overloads follow one pattern: flag the grid as binding, remember the current
        /// row (0 when there is no current cell), rebind, try to reselect that row, then clear the
        /// flag.
        /// </summary>
        void _f_setData()
        {
            _o_grid._a_P_isBinding = true;

            int _a_Row = 0;
            try
            {
                _a_Row = _o_grid.CurrentCell.RowIndex;
            }
            catch { _a_Row = 0; }

            _o_KardexDb = new _a_C_Kardex_db();
            // The data comes from a second new _a_C_Kardex_db instance, not from the one just
            // stored in _o_KardexDb.
            _o_grid.DataSource = new _a_C_Kardex_db()._a_G_ListTala(_a_P_CodeKala);
            _f_setData4Prn();

            try
            {
                // Exceptions are swallowed, for example when the refreshed list has fewer rows
                // than the remembered index.
                _o_grid._a_g_FindRows(_a_Row);
            }
            catch { }
            // An exception from _a_G_ListTala propagates before this line runs and leaves
            // _a_P_isBinding true.
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Same flow as the parameterless overload, with Ayar passed to _a_G_ListTala.
        /// </summary>
        void _f_setData(double Ayar)
        {
            _o_grid._a_P_isBinding = true;

            int _a_Row = 0;
            try
            {
                _a_Row = _o_grid.CurrentCell.RowIndex;
            }
            catch { _a_Row = 0; }

            _o_KardexDb = new _a_C_Kardex_db();
            _o_grid.DataSource = new _a_C_Kardex_db()._a_G_ListTala(_a_P_CodeKala, Ayar);
            _f_setData4Prn();

            try
            {
                _o_grid._a_g_FindRows(_a_Row);
            }
            catch { }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Same flow, with the string Rey passed to _a_G_ListTala.
        /// </summary>
        void _f_setData(string Rey)
        {
            _o_grid._a_P_isBinding = true;

            int _a_Row = 0;
            try
            {
                _a_Row = _o_grid.CurrentCell.RowIndex;
            }
            catch { _a_Row = 0; }

            _o_KardexDb = new _a_C_Kardex_db();
            _o_grid.DataSource = new _a_C_Kardex_db()._a_G_ListTala(_a_P_CodeKala, Rey);
            _f_setData4Prn();

            try
            {
                _o_grid._a_g_FindRows(_a_Row);
            }
            catch { }
            _o_grid._a_P_isBinding = false;
        }


        /// <summary>
        /// Public entry points; each forwards to the matching private overload on the calling
        /// thread.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }
        public void _a_G_SetData(double Ayar)
        {
            _f_setData(Ayar);
        }
        public void _a_G_SetData(string Rey)
        {
            _f_setData(Rey);
        }


        /// <summary>
        /// Multiplies the current position by the factors. Example: (100, 50) with factors 1.5 and
        /// 2 becomes (150, 100). Convert.ToInt32 rounds halves to the nearest even value.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double __widthForm = System.Convert.ToDouble(this.Location.X) * ZaribX;
            double __heightForm = System.Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(__widthForm), Convert.ToInt32(__heightForm));
        }


        /// <summary>
        /// Ignores the current size and scales a fixed 1000 × 600 base. Example: factors 1.2 and
        /// 0.9 give 1200 × 540.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double heightForm = 600;
            double widthForm = 1000;
            double __widthForm = System.Convert.ToDouble(widthForm) * ZaribX;
            double __heightForm = System.Convert.ToDouble(heightForm) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(__widthForm), Convert.ToInt32(__heightForm));
        }
        void _f_setSumBedBes()
        {
        }
        void _f_setData4Prn()
        {
        }

        void _f_init()
        {

        }

        void _f_getVar()
        {
        }

        #region *_Code From Windows Form Designer_*

        /// <summary>
        /// Disposes the designer container only when disposing is true, then defers to Form.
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
        /// The order in Columns.AddRange fixes the indices the cell-reading properties use.
        /// Inserting or moving a column here shifts every reader after it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            _o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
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
            ((System.ComponentModel.ISupportInitialize)(_o_grid)).BeginInit();
            this.SuspendLayout();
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 5);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1473, 858);
            this._o_grid.TabIndex = 3;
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
            this.vazn.Width = 150;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.Width = 80;
            // 
            // daryaft_tala_onv
            // 
            this.daryaft_tala_onv.DataPropertyName = "daryaft_tala_onv";
            this.daryaft_tala_onv.HeaderText = "عنوان حساب";
            this.daryaft_tala_onv.MaxInputLength = 50;
            this.daryaft_tala_onv.Name = "daryaft_tala_onv";
            this.daryaft_tala_onv.Width = 250;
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
            this.tala_reygiri.Width = 150;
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
            this.taraf_no.HeaderText = "طرف";
            this.taraf_no.Name = "taraf_no";
            this.taraf_no.Visible = false;
            // 
            // taraf_onv
            // 
            this.taraf_onv.DataPropertyName = "taraf_onv";
            this.taraf_onv.HeaderText = "خزانه";
            this.taraf_onv.Name = "taraf_onv";
            this.taraf_onv.Width = 150;
            // 
            // tala_reygiri_code
            // 
            this.tala_reygiri_code.DataPropertyName = "tala_reygiri_code";
            this.tala_reygiri_code.HeaderText = "کد ریگیری";
            this.tala_reygiri_code.Name = "tala_reygiri_code";
            this.tala_reygiri_code.Visible = false;
            // 
            // FrKardexTala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1476, 865);
            this.Controls.Add(this._o_grid);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrKardexTala";
            this.Text = "لیست طلا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(_o_grid)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// serial_factor, taraf_no and tala_reygiri_code are hidden but still bound, so their
        /// values are read from the current row and sent with _a_e_enterKey.
        /// </summary>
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

        #endregion

    }
}
