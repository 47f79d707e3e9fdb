/*
 * Shows a ledger-style report for the date range in _a_P_Date1 and _a_P_Date2. _f_setData loads
 * the rows into a table, writes a running weight balance and a running count balance onto each
 * row, rounds and formats the table, binds it to the grid, totals columns into four labels and
 * reselects a row. Callers set the dates and then call _a_G_SetData. When _a_P_TypeForm is false,
 * Enter opens the selected document in a modal FrFactor; if that dialog reports an edit, the
 * report reloads and returns to the same row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telbelio.Classes.Public;
using System.Net;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Utilitis;
using System.Net.Sockets;
using System.Threading;

namespace Telbelio.Menu.Report.Kardex
{
    public class FrKardexJozTala : Form
    {
        private string _typeUsId = "";
        /// <summary>
        /// _us_id starts as "1" and is passed unchanged to FrFactor through _a_P_id when a document
        /// is opened.
        /// </summary>
        string _date1,
              _date2,
              _us_id = "1",
              _code = "-1",
              _codeKala = "0";
        private double _ayar = 0;
        private int _row = 0,
                    _isEnterKey = 0;
        private bool _isNetwork = false;
        private string[] _ipNet;
        private UdpClient _o_udp1,
                          _o_udp2;
        private int _counter = 0;
        private Thread _o_Th;
        private bool _isTrans = true;
        /// <summary>
        /// Both the data object and the DataSet are replaced on every reload, so earlier references
        /// to the bound table go stale.
        /// </summary>
        private Classes.Db.Report.Kardex._a_C_Kardex_db _o_KardexDb;
        private Classes.Public.Db.DataSet _o_ds;
        private Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Classes.PUB.CTRL._a_C_Lbl _o_lblTitle,
                                          _o_lblSumKTedad,
                                          _o_lblSumVTedad,
                                          _o_lblTalaPardakht,
                                          _o_lblTalaDaryafti;
        private decimal _zaribX = 1,
                        _zaribY = 1;
        private bool _typeForm = true;
        private IContainer components = null;
        DataGridViewTextBoxColumn serial_factor;
        DataGridViewTextBoxColumn date_sanad;
        DataGridViewTextBoxColumn sho_sanad;
        DataGridViewTextBoxColumn onvan_hes;
        DataGridViewTextBoxColumn varedat;
        DataGridViewTextBoxColumn saderat;
        DataGridViewTextBoxColumn ayar;
        DataGridViewTextBoxColumn fee;
        DataGridViewTextBoxColumn tedad;
        DataGridViewTextBoxColumn mande_vazn;
        DataGridViewTextBoxColumn mande_tedad;
        DataGridViewTextBoxColumn onv_tala;
        DataGridViewTextBoxColumn Rey;
        DataGridViewTextBoxColumn Reygiri;

        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        /// <summary>
        /// InitializeComponent must run first because the scaling calls below work on the controls
        /// it creates. Location and size scale by Program.arz and Program.tool, and each control
        /// receives the same factors.
        /// </summary>
        public FrKardexJozTala()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaDaryafti._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "factor";
            _f_init();
        }
        /// <summary>
        /// Besides storing the flag, the setter switches the grid's mode and search column 1. While
        /// it is true, Enter in the grid does not open a document.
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
        public string _a_P_TypeUsID
        {
            get { return _typeUsId; }
            // The value is trimmed on assignment, so a null value throws here.
            set { _typeUsId = value.Trim(); }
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
        public double _a_P_Ayar
        {
            get
            {
                return _ayar;
            }
            set
            {
                _ayar = value;
            }
        }
        /// <summary>
        /// The title is trimmed on both read and write, so surrounding spaces never survive a round
        /// trip.
        /// </summary>
        public string _a_P_Title
        {
            get
            {
                return _o_lblTitle.Text.Trim();
            }
            set
            {
                _o_lblTitle.Text = value.Trim();
            }
        }
        /// <summary>
        /// Column 2 is sho_sanad in the column order set in InitializeComponent. An empty cell or a
        /// non-integer text such as "12a" yields -1 instead of throwing.
        /// </summary>
        public int _a_P_CurrentSanad
        {
            get
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return (Convert.ToInt32(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim()));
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
        /// Reloads using whatever dates are already set, so set _a_P_Date1 and _a_P_Date2 before
        /// calling this.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }
        /// <summary>
        /// Escape closes the form. Enter opens the current row's document in a modal FrFactor
        /// placed at the screen origin. The dialog is disposed only after ShowDialog returns, and
        /// its escape event is handled by _o_frm__a_e_escForm before that.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            else if (e.KeyCode == Keys.Enter && !_a_P_TypeForm)
            {
                Menu.Editor.Sanad.FrFactor frm = new Menu.Editor.Sanad.FrFactor();
                frm._a_P_id = _a_P_id;
                frm._a_P_TypeUsID = _a_P_TypeUsID;
                frm._a_P_isFormCallOnReportForm = true;
                frm._a_P_isFactorList = true;
                frm._a_P_TypeForm = true;
                frm._a_P_CurrentSanad = _a_P_CurrentSanad;
                // The current document number is read again here, so both uses come from the same
                // grid row only if the selection has not changed in between.
                frm._a_G_setData4Daftar(_a_P_CurrentSanad);
                frm._a_e_escForm += new Menu.Editor.Sanad.FrFactor._a_E_OnvEvents(_o_frm__a_e_escForm);
                frm.Location = new Point(0, 0);
                frm.ShowDialog();
                frm.Dispose();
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
        /// The row index is captured before any reload because _f_setData rebinds the grid.
        /// Reselection failures are swallowed, so a reload that shrinks the table just leaves the
        /// selection where binding put it.
        /// </summary>
        private void _o_frm__a_e_escForm(bool isEdit)
        {
            int _row = 0;
            try
            {
                _row = _o_grid._a_P_CurrentRow;
            }
            catch
            {
            }
            if (isEdit)
                _f_setData();
            try
            {
                _o_grid._a_g_FindRows2(_row);
            }
            catch
            {
            }
        }
        /// <summary>
        /// With networking on, this stops the receiver thread and closes its socket when the form
        /// closes.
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
        /// For each address in _ipNet, this increments the shared counter and sends it as ASCII
        /// text to port 9876, using a fresh UdpClient that is closed after the send.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(ip, 9876);
                _counter++;
                byte[] _b = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(_b, _b.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Blocks on port 9876 in an endless loop. A payload that parses as a short and differs
        /// from _counter replaces it, so peers converge on the last number heard.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                System.Net.IPEndPoint _ip = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);
                byte[] Bdata = _o_udp2.Receive(ref _ip);
                string Sdata = System.Text.Encoding.ASCII.GetString(Bdata);
                short _received;
                if (short.TryParse(Sdata, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        /// <summary>
        /// When called off the UI thread, this re-invokes itself on the grid's thread. The reload
        /// then runs with _isTrans cleared and sets it back afterwards.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _o_delegate = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                this._o_grid.Invoke(_o_delegate);
            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }
        /// <summary>
        /// The grid is flagged as binding for the whole reload and unflagged at the end. The
        /// current row index is remembered first, falling back to 0 when there is no current cell.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            int _row = 0;
            try
            {
                _row = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _row = 0;
            }
            _o_KardexDb = new Classes.Db.Report.Kardex._a_C_Kardex_db();
            _o_ds = new Classes.Public.Db.DataSet();
            new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJozTala, _o_KardexDb._a_G_ListKardexGardeshTala(_a_P_Date1, _a_P_Date2));
            // Balances are computed on the freshly loaded values, before the rounding and column-7
            // formatting below change the table.
            _f_setMandeTable(_o_ds._a_C_KardexJozTala);
            new WelriBex.AriaFormat()._a_G_Rounding(_o_ds._a_C_KardexJozTala, 9, Telbelio.Menu.Utils.FrParameters._isNotRounding);
            new WelriBex.AriaFormat().
                _a_g_SeprateColmn(_o_ds._a_C_KardexJozTala, new int[] { 7 });
            _o_grid.DataSource = _o_ds._a_C_KardexJozTala;
            // The totals are read from the grid after binding, so they reflect exactly the rows
            // just shown.
            _f_setSumBedBes();
            _f_setData4Prn();

            try
            {
                // Row 0 doubles as "no previous row", so a first load, or a selection on the first
                // row, jumps to the last row. If restoring fails, it also falls back to the last
                // row. On an empty grid that index is -1, and the failure is swallowed.
                if (_row != 0)
                    _o_grid._a_g_FindRows2(_row);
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
        /// Scales the current position. For example, (100, 50) with factors 1.5 and 1.2 becomes
        /// (150, 60).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _screenWidth = Convert.ToDouble(Location.X) * ZaribX;
            double _screenHeight = Convert.ToDouble(Location.Y) * ZaribY;

            Location = new Point(Convert.ToInt32(_screenWidth), Convert.ToInt32(_screenHeight));
        }
        /// <summary>
        /// The base is 1366 by 768. With factors 0.75 and 0.9, that gives 1024.5 and 691.2;
        /// Convert.ToInt32 rounds half to even, so the size is 1024 by 691.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _height = 768;
            double _width = 1366;

            double _screenWidth = (Convert.ToDouble(_width) * ZaribX);
            double _screenHeight = (Convert.ToDouble(_height) * ZaribY);

            Size = new Size(Convert.ToInt32(_screenWidth), Convert.ToInt32(_screenHeight));
        }

        /// <summary>
        /// The two tala columns are summed plainly. The tedad column is summed twice, with the flag
        /// true for one label and false for the other.
        /// </summary>
        private void _f_setSumBedBes()
        {
            _o_lblTalaDaryafti.Text = _o_grid.
              _a_g_SumClm((int)_cls_ConstantApp.enmKardexJozTala.tala_daryafti).ToString();
            _o_lblTalaPardakht.Text = _o_grid.
              _a_g_SumClm((int)_cls_ConstantApp.enmKardexJozTala.tala_pardakht).ToString();
            _o_lblSumVTedad.Text = _o_grid.
              _a_g_SumClm((int)_cls_ConstantApp.enmKardexJozTala.tedad, true).ToString();
            _o_lblSumKTedad.Text = _o_grid.
              _a_g_SumClm((int)_cls_ConstantApp.enmKardexJozTala.tedad, false).ToString();
        }
        void _f_setMandeTable(DataTable _o_dt)
        {
            double _mandeTedad = 0;
            double _mandeVazn = 0;
            for (int i = 0; i < _o_dt.Rows.Count; i++)
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.tala_daryafti].ToString()) != 0)
                {
                    try
                    {
                        _mandeVazn += Convert.ToDouble(_o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.tala_daryafti].ToString());
                    }
                    catch
                    {
                        _mandeVazn += 0;
                    }
                }
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.tala_pardakht].ToString()) != 0)
                {
                    try
                    {
                        _mandeVazn -= Convert.ToDouble(_o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.tala_pardakht].ToString());
                    }
                    catch
                    {
                        _mandeVazn -= 0;
                    }
                }

                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.tedad].ToString()) != 0)
                {
                    try
                    {
                        _mandeTedad += Convert.ToDouble(_o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.tedad].ToString());
                    }
                    catch
                    {
                        _mandeTedad += 0;
                    }
                }
                _o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.mande_vazn] = _mandeVazn;
                _o_dt.Rows[i][(int)_cls_ConstantApp.enmKardexJozTala.mande_tedad] = _mandeTedad;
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

        /// <summary>
        /// Releases the designer component container along with the form's own resources.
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
        /// The order passed to Columns.AddRange sets the column indices, which puts sho_sanad at
        /// index 2, where _a_P_CurrentSanad reads. This method also hooks the grid's KeyDown
        /// handler and the form's FormClosed cleanup.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dateStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle shoSanadStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle onvanHesStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle varedatStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle saderatStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle ayarStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle feeStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle tedadStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle mandeVaznStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle mandeTedadStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle onvTalaStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle reyStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle reygiriStyle = new DataGridViewCellStyle();
            this._o_lblSumKTedad = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblSumVTedad = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaPardakht = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTalaDaryafti = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblTitle = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_grid = new Classes.PUB.CTRL._a_C_EGrid();
            this.serial_factor = new DataGridViewTextBoxColumn();
            this.date_sanad = new DataGridViewTextBoxColumn();
            this.sho_sanad = new DataGridViewTextBoxColumn();
            this.onvan_hes = new DataGridViewTextBoxColumn();
            this.varedat = new DataGridViewTextBoxColumn();
            this.saderat = new DataGridViewTextBoxColumn();
            this.ayar = new DataGridViewTextBoxColumn();
            this.fee = new DataGridViewTextBoxColumn();
            this.tedad = new DataGridViewTextBoxColumn();
            this.mande_vazn = new DataGridViewTextBoxColumn();
            this.mande_tedad = new DataGridViewTextBoxColumn();
            this.onv_tala = new DataGridViewTextBoxColumn();
            this.Rey = new DataGridViewTextBoxColumn();
            this.Reygiri = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_lblSumKTedad
            // 
            this._o_lblSumKTedad.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblSumKTedad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumKTedad.Location = new Point(260, 684);
            this._o_lblSumKTedad.Name = "_o_lblSumKTedad";
            this._o_lblSumKTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumKTedad.Size = new Size(103, 37);
            this._o_lblSumKTedad.TabIndex = 39;
            this._o_lblSumKTedad.Text = "0";
            // 
            // _o_lblSumVTedad
            // 
            this._o_lblSumVTedad.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblSumVTedad.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumVTedad.Location = new Point(366, 684);
            this._o_lblSumVTedad.Name = "_o_lblSumVTedad";
            this._o_lblSumVTedad.RightToLeft = RightToLeft.Yes;
            this._o_lblSumVTedad.Size = new Size(103, 37);
            this._o_lblSumVTedad.TabIndex = 38;
            this._o_lblSumVTedad.Text = "0";
            // 
            // _o_lblTalaPardakht
            // 
            this._o_lblTalaPardakht.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblTalaPardakht.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaPardakht.Location = new Point(668, 684);
            this._o_lblTalaPardakht.Name = "_o_lblTalaPardakht";
            this._o_lblTalaPardakht.RightToLeft = RightToLeft.Yes;
            this._o_lblTalaPardakht.Size = new Size(145, 37);
            this._o_lblTalaPardakht.TabIndex = 37;
            this._o_lblTalaPardakht.Text = "0";
            // 
            // _o_lblTalaDaryafti
            // 
            this._o_lblTalaDaryafti.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblTalaDaryafti.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTalaDaryafti.Location = new Point(819, 684);
            this._o_lblTalaDaryafti.Name = "_o_lblTalaDaryafti";
            this._o_lblTalaDaryafti.RightToLeft = RightToLeft.Yes;
            this._o_lblTalaDaryafti.Size = new Size(145, 37);
            this._o_lblTalaDaryafti.TabIndex = 35;
            this._o_lblTalaDaryafti.Text = "0";
            // 
            // _o_lblTitle
            // 
            this._o_lblTitle.AutoSize = true;
            this._o_lblTitle.Font = new Font("B Koodak", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitle.Location = new Point(419, 0);
            this._o_lblTitle.Name = "_o_lblTitle";
            this._o_lblTitle.RightToLeft = RightToLeft.Yes;
            this._o_lblTitle.Size = new Size(105, 36);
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
            this._o_grid.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.White;
            headerStyle.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this._o_grid.ColumnHeadersDefaultCellStyle = headerStyle;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.serial_factor,
            this.date_sanad,
            this.sho_sanad,
            this.onvan_hes,
            this.varedat,
            this.saderat,
            this.ayar,
            this.fee,
            this.tedad,
            this.mande_vazn,
            this.mande_tedad,
            this.onv_tala,
            this.Rey,
            this.Reygiri});
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultStyle.BackColor = Color.Blue;
            defaultStyle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            defaultStyle.ForeColor = Color.White;
            defaultStyle.SelectionBackColor = Color.White;
            defaultStyle.SelectionForeColor = Color.FromArgb(224, 224, 224);
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = defaultStyle;
            this._o_grid.Location = new Point(0, 41);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsStyle.BackColor = Color.Blue;
            rowsStyle.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            rowsStyle.ForeColor = Color.White;
            rowsStyle.SelectionBackColor = Color.White;
            rowsStyle.SelectionForeColor = Color.Black;
            this._o_grid.RowsDefaultCellStyle = rowsStyle;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new Size(1351, 638);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += new Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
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
            dateStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dateStyle.Font = new Font("B Titr", 9.5F, FontStyle.Bold);
            this.date_sanad.DefaultCellStyle = dateStyle;
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 10;
            this.date_sanad.Name = "date_sanad";
            this.date_sanad.Width = 130;
            // 
            // sho_sanad
            // 
            this.sho_sanad.DataPropertyName = "sho_sanad";
            shoSanadStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            shoSanadStyle.Font = new Font("B Titr", 11F, FontStyle.Bold);
            this.sho_sanad.DefaultCellStyle = shoSanadStyle;
            this.sho_sanad.HeaderText = "سند";
            this.sho_sanad.MaxInputLength = 6;
            this.sho_sanad.Name = "sho_sanad";
            this.sho_sanad.Width = 65;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            onvanHesStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            onvanHesStyle.Font = new Font("B Titr", 10F, FontStyle.Bold);
            this.onvan_hes.DefaultCellStyle = onvanHesStyle;
            this.onvan_hes.HeaderText = "عنوان حساب";
            this.onvan_hes.MaxInputLength = 50;
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.Width = 160;
            // 
            // varedat
            // 
            this.varedat.DataPropertyName = "varedat";
            varedatStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            varedatStyle.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this.varedat.DefaultCellStyle = varedatStyle;
            this.varedat.HeaderText = "وارده";
            this.varedat.MaxInputLength = 12;
            this.varedat.Name = "varedat";
            this.varedat.Width = 130;
            // 
            // saderat
            // 
            this.saderat.DataPropertyName = "saderat";
            saderatStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            saderatStyle.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this.saderat.DefaultCellStyle = saderatStyle;
            this.saderat.HeaderText = "صادره";
            this.saderat.MaxInputLength = 12;
            this.saderat.Name = "saderat";
            this.saderat.Width = 130;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            ayarStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ayarStyle.Font = new Font("B Titr", 11F, FontStyle.Bold);
            this.ayar.DefaultCellStyle = ayarStyle;
            this.ayar.HeaderText = "عیار";
            this.ayar.Name = "ayar";
            this.ayar.Width = 85;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            feeStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            feeStyle.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this.fee.DefaultCellStyle = feeStyle;
            this.fee.HeaderText = "فی";
            this.fee.MaxInputLength = 18;
            this.fee.Name = "fee";
            this.fee.Width = 120;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            tedadStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tedadStyle.Font = new Font("B Titr", 11F, FontStyle.Bold);
            this.tedad.DefaultCellStyle = tedadStyle;
            this.tedad.HeaderText = "تعداد";
            this.tedad.MaxInputLength = 12;
            this.tedad.Name = "tedad";
            // 
            // mande_vazn
            // 
            this.mande_vazn.DataPropertyName = "mande_vazn";
            mandeVaznStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mandeVaznStyle.Font = new Font("B Titr", 12F, FontStyle.Bold);
            this.mande_vazn.DefaultCellStyle = mandeVaznStyle;
            this.mande_vazn.HeaderText = "مانده وزن";
            this.mande_vazn.MaxInputLength = 12;
            this.mande_vazn.Name = "mande_vazn";
            this.mande_vazn.Width = 130;
            // 
            // mande_tedad
            // 
            this.mande_tedad.DataPropertyName = "mande_tedad";
            mandeTedadStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            mandeTedadStyle.Font = new Font("B Titr", 10F, FontStyle.Bold);
            this.mande_tedad.DefaultCellStyle = mandeTedadStyle;
            this.mande_tedad.HeaderText = "مانده تعداد";
            this.mande_tedad.MaxInputLength = 12;
            this.mande_tedad.Name = "mande_tedad";
            this.mande_tedad.Width = 70;
            // 
            // onv_tala
            // 
            this.onv_tala.DataPropertyName = "onv_tala";
            onvTalaStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            onvTalaStyle.Font = new Font("B Titr", 9.5F, FontStyle.Bold);
            this.onv_tala.DefaultCellStyle = onvTalaStyle;
            this.onv_tala.HeaderText = "عنوان طلا";
            this.onv_tala.Name = "onv_tala";
            this.onv_tala.Width = 140;
            // 
            // Rey
            // 
            this.Rey.DataPropertyName = "tala_rey";
            reyStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            reyStyle.Font = new Font("B Titr", 10F, FontStyle.Bold);
            this.Rey.DefaultCellStyle = reyStyle;
            this.Rey.HeaderText = "انگ";
            this.Rey.Name = "Rey";
            this.Rey.Width = 85;
            // 
            // Reygiri
            // 
            this.Reygiri.DataPropertyName = "tala_reygiri";
            reygiriStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            reygiriStyle.Font = new Font("B Titr", 10F, FontStyle.Bold);
            this.Reygiri.DefaultCellStyle = reygiriStyle;
            this.Reygiri.HeaderText = "ریگیری";
            this.Reygiri.Name = "Reygiri";
            this.Reygiri.Width = 120;
            // 
            // FrKardexJozTala
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1350, 730);
            this.Controls.Add(this._o_lblSumKTedad);
            this.Controls.Add(this._o_lblSumVTedad);
            this.Controls.Add(this._o_lblTalaPardakht);
            this.Controls.Add(this._o_lblTalaDaryafti);
            this.Controls.Add(this._o_lblTitle);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrKardexJozTala";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "گردش کالا";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
