/*
 * Loads a movement list for one item code between two dates into a grid. It can be narrowed to one
 * party code, and it can also be loaded from a named database. Every load follows the same path:
 * fetch rows through _a_C_Kardex_db into a fresh DataSet, write running balances into two columns,
 * round, bind, then refresh the four total labels. Callers set the code, date and _a_P_Ayar
 * properties before calling _a_G_SetData or _a_G_SetDataOld. The grid's keys open the current row
 * in FrFactor, print the loaded DataSet through a Crystal report, or toggle a per-row mark. UDP
 * counter exchange on port 9876 runs only when _isNetwork is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Classes.Public.Db;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJozGrp : Form
    {
        public delegate void _a_E_OnvEvents();

        /// <summary>
        /// Date strings are passed unchanged to every list query, so their format is whatever the
        /// data layer expects.
        /// </summary>
        private string _date1;
        private string _date2;
        /// <summary>
        /// Host list for _f_sendMsg: each entry gets its own datagram on port 9876.
        /// </summary>
        private string[] _ipNet;
        private System.Net.Sockets.UdpClient _o_udp1;
        private System.Net.Sockets.UdpClient _o_udp2;
        /// <summary>
        /// Background receive loop; it is started in the constructor and aborted on close, both
        /// only when _isNetwork is true.
        /// </summary>
        private System.Threading.Thread _o_Th;

        public event _a_E_OnvEvents _a_e_enterKey;

        private string _typeUsId = "";
        private string _us_id = "1";
        /// <summary>
        /// "-1" is the sentinel that makes every loader call the query overload without a party
        /// code.
        /// </summary>
        private string _code = "-1";
        private string _codeKala = "0";
        private double _ayar = 0;

        private int _isEnterKey = 0;

        private Classes.Db.Report.Kardex._a_C_Kardex_db _o_KardexDb;
        /// <summary>
        /// Replaced on every load. The print button binds the report to whichever DataSet was
        /// loaded last.
        /// </summary>
        private Classes.Public.Db.DataSet _o_ds;

        /// <summary>
        /// Initialized false. The constructor and FormClosed touch the thread and sockets only when
        /// it is true.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Incremented once per datagram sent and overwritten by any different numeric value
        /// received.
        /// </summary>
        private int _counter = 0;
        private bool _isTrans = true;
        /// <summary>
        /// Mirrors the grid's type flag. Enter opens a document only while this is false.
        /// </summary>
        private bool _typeForm = true;

        /// <summary>
        /// Stored for callers only; the constructor scales with Program.arz and Program.tool
        /// instead.
        /// </summary>
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every later step uses the designer-created
        /// controls.
        /// </summary>
        public FrKardexJozGrp()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new System.Threading.Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Program.arz scales X and Program.tool scales Y, for the form position and for each
            // custom control.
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

        /// <summary>
        /// Setting this also pushes the flag into the grid and sets the grid's search column to 1.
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

        /// <summary>
        /// Stored trimmed, so a null assignment throws before anything is stored.
        /// </summary>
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
        /// Reads hidden column 0 of the current row. It returns -1 when the cell is null or when
        /// parsing or indexing throws, e.g. " 1520 " gives 1520 and "abc" gives -1.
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
                    return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Reads column 3 of the current row as an int and returns -1 when the cell is null or not
        /// a whole number, e.g. "12.5" gives -1.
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
                    return -1;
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

        public void _a_G_SetData()
        {
            _f_setData();
        }

        /// <summary>
        /// Any exception from the load is swallowed. Focus still moves to the grid, which then
        /// shows whatever it held before.
        /// </summary>
        public void _a_G_SetDataOld(string DbName)
        {
            try
            {
                _f_setDataOld(DbName);
            }
            catch { }
            _o_grid.Focus();
        }

        /// <summary>
        /// Escape closes the form, Enter opens the row's document, F2 prints and Space toggles the
        /// row mark.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!_a_P_TypeForm)
                {
                    // Opens FrFactor modally for the current document number in list mode. The
                    // escForm subscription lets this grid reload after an edit, and the form is
                    // disposed once ShowDialog returns.
                    Editor.Sanad.FrFactor _o_frm = new Editor.Sanad.FrFactor();
                    _o_frm._a_P_id = _a_P_id;
                    _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                    _o_frm._a_P_isFormCallOnReportForm = true;
                    _o_frm._a_P_isFactorList = true;
                    _o_frm._a_P_TypeForm = true;
                    _o_frm._a_P_CurrentSanad = _a_P_CurrentSanad;
                    _o_frm._a_G_setData4Daftar(_a_P_CurrentSanad);
                    _o_frm._a_e_escForm += _o_frm__a_e_escForm;
                    _o_frm.Location = new System.Drawing.Point(0, 0);
                    _o_frm.ShowDialog();
                    _o_frm.Dispose();
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                // Reuses the print button handler, so F2 and the button print the same DataSet.
                _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Toggles the mark for the current row's ID: a stored "*" becomes empty, and any
                // other value becomes "*". Each call uses a new _a_C_Factor_db instance.
                if (new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_GetTikKardexFactor(_a_P_CurrentID).Trim() == "*")
                    new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_EditTikKardex(_a_P_CurrentID, "", _a_P_id);
                else
                    new Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_EditTikKardex(_a_P_CurrentID, "*", _a_P_id);
                // _f_setDataTik does not restore the grid position itself, so the row is saved
                // here and re-selected in column 1 afterwards. A failed lookup is ignored.
                int myRow = 0;
                try { myRow = _o_grid._a_P_CurrentRow; } catch { }
                _f_setDataTik();
                try
                {
                    _o_grid._a_g_FindCell(myRow, 1);
                }
                catch
                {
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
        /// Called when FrFactor closes. It reloads only if that form reports an edit, then tries to
        /// re-select the saved row.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            int myRow = 0;
            try { myRow = _o_grid._a_P_CurrentRow; } catch { }
            if (isEdit) _f_setData();
            try { _o_grid._a_g_FindRows2(myRow); } catch { }
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        /// <summary>
        /// _counter rises once per host, so starting at 0 with three hosts they receive "1", "2"
        /// and "3".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string s in _ipNet)
            {
                _o_udp1 = new System.Net.Sockets.UdpClient();
                _o_udp1.Connect(s, 9876);
                _counter += 1;
                Byte[] senddata = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Binds port 9876 and blocks on Receive forever. Each payload is read as ASCII and adopted
        /// only if it parses as a short and differs, e.g. "7" while _counter is 5 sets it to 7.
        /// "99999" or "x" changes nothing.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new System.Net.Sockets.UdpClient(9876);
            while (true)
            {
                System.Net.IPEndPoint RemoteIpEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);
                Byte[] receivedBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                string returnData = System.Text.Encoding.ASCII.GetString(receivedBytes);

                short _received;
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        /// <summary>
        /// When called off the UI thread it re-invokes itself through Invoke on the grid. On the UI
        /// thread it reloads with _isTrans cleared for the duration.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _newMsg = _f_Get4RefreshGrid;
            if (_o_grid.InvokeRequired)
                _o_grid.Invoke(_newMsg);
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }

        /// <summary>
        /// _a_P_isBinding stays true for the whole rebuild and is cleared at the end. The row index
        /// is remembered first and is 0 when there is no current cell.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            int myRow = 0;
            try { myRow = _o_grid.CurrentCell.RowIndex; } catch { myRow = 0; }
            _o_KardexDb = new Classes.Db.Report.Kardex._a_C_Kardex_db();
            _o_ds = new Classes.Public.Db.DataSet();
            // The party code picks the overload. "-1" queries by item, _a_P_Ayar and dates only;
            // any other value adds the party code.
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozGrp(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozGrp(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            // Balances are written before rounding, so the rounding pass also covers the computed
            // balance columns.
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                // A saved row of 0 counts as no position and jumps to the last row, so a user on
                // the first row lands on the last. With zero rows the call gets -1, and its
                // exception is ignored.
                if (myRow != 0)
                    _o_grid._a_g_FindRows2(myRow);
                else
                {
                    try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); } catch { }
                }
            }
            catch
            {
                try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); } catch { }
            }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Same flow as _f_setData, but mySal is passed as an extra argument. It uses
        /// _a_G_ListKardexJozDB without a party code and _a_G_ListKardexJoz with one, not the Grp
        /// queries.
        /// </summary>
        private void _f_setDataOld(string mySal)
        {
            _o_grid._a_P_isBinding = true;
            int myRow = 0;
            try { myRow = _o_grid.CurrentCell.RowIndex; } catch { myRow = 0; }
            _o_KardexDb = new Classes.Db.Report.Kardex._a_C_Kardex_db();
            _o_ds = new Classes.Public.Db.DataSet();
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozDB(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2, mySal));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJoz(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2, mySal));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            try
            {
                if (myRow != 0)
                    _o_grid._a_g_FindRows2(myRow);
                else
                {
                    try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); } catch { }
                }
            }
            catch
            {
                try { _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1); } catch { }
            }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Same query and binding as _f_setData, but with no position save or restore; the Space
        /// handler does that around this call.
        /// </summary>
        private void _f_setDataTik()
        {
            _o_grid._a_P_isBinding = true;
            _o_KardexDb = new Classes.Db.Report.Kardex._a_C_Kardex_db();
            _o_ds = new Classes.Public.Db.DataSet();
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozGrp(_a_P_CodeKala, _a_P_Ayar, _a_P_Date1, _a_P_Date2));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozGrp(_a_P_CodeKala, _a_P_Ayar, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJoz, 10, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Scales the current position, e.g. (100, 50) with factors 1.5 and 1.2 becomes (150, 60).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _W = Convert.ToDouble(this.Location.X) * ZaribX;
            double _H = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(_W), Convert.ToInt32(_H));
        }

        /// <summary>
        /// Ignores the designer size and scales a fixed 1366 by 768 base. A factor of 0.75 gives
        /// 1024.5 and 576, and Convert.ToInt32 rounds half to even, so the size is 1024 by 576.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _H = 768;
            double _W = 1366;
            double _Width = Convert.ToDouble(_W) * ZaribX;
            double _Height = Convert.ToDouble(_H) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(_Width), Convert.ToInt32(_Height));
        }

        /// <summary>
        /// Sums grid columns 5 and 6 into two labels. Column 9 is summed twice, once with the flag
        /// true and once with it false, for the other two labels.
        /// </summary>
        private void _f_setSumBedBes()
        {
            _o_lblTalaDaryafti.Text = _o_grid._a_g_SumClm(5).ToString();
            _o_lblTalaPardakht.Text = _o_grid._a_g_SumClm(6).ToString();
            _o_lblSumVTedad.Text = _o_grid._a_g_SumClm(9, true).ToString();
            _o_lblSumKTedad.Text = _o_grid._a_g_SumClm(9, false).ToString();
        }

        /// <summary>
        /// Walks rows in table order, keeping one running total of column 5 minus column 6 and
        /// another of column 9. Each total is written into columns 10 and 11 of the same row.
        /// Unparsable cells add nothing. E.g. rows (10, 0, 2) then (0, 4, 1) give column 10 values
        /// 10, 6 and column 11 values 2, 3.
        /// </summary>
        private void _f_setMandeTable(DataTable _o_dt)
        {
            double _mandeBed = 0;
            double _mande = 0;
            for (int i = 0; i < _o_dt.Rows.Count; i++)
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][5].ToString()) != 0)
                {
                    try { _mande += Convert.ToDouble(_o_dt.Rows[i][5].ToString()); } catch { _mande += 0; }
                }
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][6].ToString()) != 0)
                {
                    try { _mande -= Convert.ToDouble(_o_dt.Rows[i][6].ToString()); } catch { _mande -= 0; }
                }
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][9].ToString()) != 0)
                {
                    try { _mandeBed += Convert.ToDouble(_o_dt.Rows[i][9].ToString()); } catch { _mandeBed += 0; }
                }
                _o_dt.Rows[i][10] = _mande;
                _o_dt.Rows[i][11] = _mandeBed;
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
        /// The viewer is never added to the form. It only hosts the report so PrintReport can send
        /// it to the printer, after which the report is closed and disposed.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            Classes.Db.Print._a_C_rptKadexJoz _report = new Classes.Db.Print._a_C_rptKadexJoz();
            _report.SetDataSource(_o_ds);
            CrystalDecisions.Windows.Forms.CrystalReportViewer _o_crystalViewr = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            _o_crystalViewr.ReportSource = _report;
            _o_crystalViewr.PrintReport();
            _report.Close();
            _report.Dispose();
        }

        /// <summary>
        /// Disposes designer components before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires the grid KeyDown, the grid's two custom events, the print
        /// button Click and FormClosed. Columns bind by DataPropertyName, so renaming a query field
        /// breaks that column's binding.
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
            this._o_BtnPrn = new Classes.PUB.CTRL._a_C_Btn();
            this._o_lblSumKTedad = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVTedad = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaPardakht = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaDaryafti = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitle = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Classes.PUB.CTRL._a_C_EGrid();
            this.serial_factor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.date_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sho_sanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onvan_hes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.varedat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saderat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mande_tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.onv_tala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reygiri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_BtnPrn
            // 
            this._o_BtnPrn._a_P_isNextTab = true;
            this._o_BtnPrn.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this._o_BtnPrn.Location = new System.Drawing.Point(1224, 676);
            this._o_BtnPrn.Name = "_o_BtnPrn";
            this._o_BtnPrn.Size = new System.Drawing.Size(119, 42);
            this._o_BtnPrn.TabIndex = 44;
            this._o_BtnPrn.Text = "چاپ";
            this._o_BtnPrn.UseVisualStyleBackColor = true;
            this._o_BtnPrn.Click += new System.EventHandler(this._o_BtnPrn_Click);
            // 
            // _o_lblSumKTedad
            // 
            this._o_lblSumKTedad.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumKTedad.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblSumKTedad.Location = new System.Drawing.Point(276, 684);
            this._o_lblSumKTedad.Name = "_o_lblSumKTedad";
            this._o_lblSumKTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumKTedad.Size = new System.Drawing.Size(103, 37);
            this._o_lblSumKTedad.TabIndex = 43;
            this._o_lblSumKTedad.Text = "0";
            // 
            // _o_lblSumVTedad
            // 
            this._o_lblSumVTedad.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblSumVTedad.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblSumVTedad.Location = new System.Drawing.Point(382, 684);
            this._o_lblSumVTedad.Name = "_o_lblSumVTedad";
            this._o_lblSumVTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblSumVTedad.Size = new System.Drawing.Size(103, 37);
            this._o_lblSumVTedad.TabIndex = 42;
            this._o_lblSumVTedad.Text = "0";
            // 
            // _o_lblTalaPardakht
            // 
            this._o_lblTalaPardakht.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTalaPardakht.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTalaPardakht.Location = new System.Drawing.Point(684, 684);
            this._o_lblTalaPardakht.Name = "_o_lblTalaPardakht";
            this._o_lblTalaPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaPardakht.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaPardakht.TabIndex = 41;
            this._o_lblTalaPardakht.Text = "0";
            // 
            // _o_lblTalaDaryafti
            // 
            this._o_lblTalaDaryafti.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this._o_lblTalaDaryafti.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_lblTalaDaryafti.Location = new System.Drawing.Point(835, 684);
            this._o_lblTalaDaryafti.Name = "_o_lblTalaDaryafti";
            this._o_lblTalaDaryafti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTalaDaryafti.Size = new System.Drawing.Size(145, 37);
            this._o_lblTalaDaryafti.TabIndex = 40;
            this._o_lblTalaDaryafti.Text = "0";
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Font = new System.Drawing.Font("B Titr", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitle.Location = new System.Drawing.Point(419, 0);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitle.Size = new System.Drawing.Size(134, 37);
            this._o_lblTitle.TabIndex = 23;
            this._o_lblTitle.Text = "=========";
            // 
            // _o_grid
            // 
            this._o_grid._a_p_CheckMove = false;
            this._o_grid._a_P_ColumnSrch = 0;
            this._o_grid._a_P_isBinding = false;
            this._o_grid._a_P_isCtrlFormatingData = false;
            this._o_grid._a_P_isFactor = false;
            this._o_grid._a_P_isFactorList = false;
            this._o_grid._a_P_isPkFieldChar = false;
            this._o_grid._a_P_isSanad = false;
            this._o_grid._a_P_isTransaction = false;
            this._o_grid._a_P_SndNo = -1;
            this._o_grid._a_P_TableName = "NULL";
            this._o_grid._a_P_typeGrid = true;
            this._o_grid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(0, 40);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._o_grid.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1351, 633);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += new Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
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
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.Tik.DefaultCellStyle = dataGridViewCellStyle5;
            this.Tik.HeaderText = "*";
            this.Tik.Name = "Tik";
            this.Tik.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tik.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tik.Width = 30;
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.date_sanad.DefaultCellStyle = dataGridViewCellStyle6;
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 130;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.sho_sanad.DefaultCellStyle = dataGridViewCellStyle7;
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 65;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this.onvan_hes.DefaultCellStyle = dataGridViewCellStyle8;
            this.onvan_hes.HeaderText = "عنوان حساب";
            this.onvan_hes.MaxInputLength = 50;
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.Width = 160;
            // 
            // varedat
            // 
            this.varedat.DataPropertyName = "varedat";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.varedat.DefaultCellStyle = dataGridViewCellStyle9;
            this.varedat.HeaderText = "وارده";
            this.varedat.MaxInputLength = 12;
            this.varedat.Name = "varedat";
            this.varedat.Width = 130;
            // 
            // saderat
            // 
            this.saderat.DataPropertyName = "saderat";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.saderat.DefaultCellStyle = dataGridViewCellStyle10;
            this.saderat.HeaderText = "صادره";
            this.saderat.MaxInputLength = 12;
            this.saderat.Name = "saderat";
            this.saderat.Width = 130;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.fee.DefaultCellStyle = dataGridViewCellStyle11;
            this.fee.HeaderText = "فی";
            this.fee.MaxInputLength = 18;
            this.fee.Name = "fee";
            this.fee.Width = 130;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.darsad.DefaultCellStyle = dataGridViewCellStyle12;
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.Width = 80;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Titr", 11F, System.Drawing.FontStyle.Bold);
            this.tedad.DefaultCellStyle = dataGridViewCellStyle13;
            this.tedad.HeaderText = "تعداد";
            this.tedad.MaxInputLength = 12;
            this.tedad.Name = "tedad";
            // 
            // mande_vazn
            // 
            this.mande_vazn.DataPropertyName = "mande_vazn";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.mande_vazn.DefaultCellStyle = dataGridViewCellStyle14;
            this.mande_vazn.HeaderText = "مانده وزن";
            this.mande_vazn.MaxInputLength = 12;
            this.mande_vazn.Name = "mande_vazn";
            this.mande_vazn.Width = 130;
            // 
            // mande_tedad
            // 
            this.mande_tedad.DataPropertyName = "mande_tedad";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.mande_tedad.DefaultCellStyle = dataGridViewCellStyle15;
            this.mande_tedad.HeaderText = "مانده تعداد";
            this.mande_tedad.MaxInputLength = 12;
            this.mande_tedad.Name = "mande_tedad";
            this.mande_tedad.Width = 70;
            // 
            // onv_tala
            // 
            this.onv_tala.DataPropertyName = "onv_tala";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Titr", 9.5F, System.Drawing.FontStyle.Bold);
            this.onv_tala.DefaultCellStyle = dataGridViewCellStyle16;
            this.onv_tala.HeaderText = "عنوان طلا";
            this.onv_tala.Name = "onv_tala";
            this.onv_tala.Width = 120;
            // 
            // Rey
            // 
            this.Rey.DataPropertyName = "tala_rey";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this.Rey.DefaultCellStyle = dataGridViewCellStyle17;
            this.Rey.HeaderText = "انگ";
            this.Rey.Name = "Rey";
            this.Rey.Width = 85;
            // 
            // Reygiri
            // 
            this.Reygiri.DataPropertyName = "tala_reygiri";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("B Titr", 10F, System.Drawing.FontStyle.Bold);
            this.Reygiri.DefaultCellStyle = dataGridViewCellStyle18;
            this.Reygiri.HeaderText = "ریگیری";
            this.Reygiri.Name = "Reygiri";
            this.Reygiri.Width = 120;
            // 
            // FrKardexJoz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "گردش کالا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Custom grid; row and column indexes used in the properties and sum code refer to its
        /// column order.
        /// </summary>
        private Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTitle;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumKTedad;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblSumVTedad;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTalaPardakht;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTalaDaryafti;
        private Classes.PUB.CTRL._a_C_Btn _o_BtnPrn;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tik;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn sho_sanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn onvan_hes;
        private System.Windows.Forms.DataGridViewTextBoxColumn varedat;
        private System.Windows.Forms.DataGridViewTextBoxColumn saderat;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mande_tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn onv_tala;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rey;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reygiri;
    }
}
