/*
 * Shows a grid of kardex rows for one account code typed into a six-digit box. In picker mode it
 * hands the chosen row back to the caller through an event. Leaving the code box runs
 * _f_getTafzil, which looks the code up through _a_C_showList and fills the read-only title box.
 * The display button or _a_G_SetData then calls _f_setData, which binds the grid to
 * _a_C_Kardex_db._a_G_ListKardexKol for that code and returns the cursor to the previous row
 * index. The constructor scales position, size and every control by Program.arz and Program.tool,
 * and a UDP counter on port 9876 is shared between a sender method and a listener thread that
 * starts only when _isNetwork is true.
 */
namespace Telbelio.Menu.Report.Kardex
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Telbelio.Classes.Db.Onvan;
    using Telbelio.Classes.Db.Onvan.Hesab;
    using Telbelio.Classes.Db.Report.Kardex;
    using Telbelio.Classes.Public;
    using Telbelio.Classes.PUB.CTRL;
    using Telbelio.Classes.PUB.List;
    using Telbelio.Properties;

    public class FrListKardexKolNo : Form
    {
        private string _us_id = "1";
        /// <summary>
        /// Addresses that _f_sendMsg loops over, sending one datagram to each entry.
        /// </summary>
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        /// <summary>
        /// Thread that runs _f_checkReciveMsg; it is created only in the constructor's _isNetwork
        /// branch.
        /// </summary>
        private Thread _o_Th;
        private _a_C_Kardex_db _o_KardexDb;
        private Telbelio.Classes.Public.Db.DataSet _o_ds;
        private _a_C_EGrid _o_grid;
        private _a_C_Btn _o_btnAddCode;
        private _a_C_TxT _o_TxTCodeNo;
        private _a_C_TxT _o_TxTOnvan;
        private _a_C_Lbl _o_lblOnvan;
        private _a_C_Btn _o_btnDisplay;
        private _a_C_Lbl _o_LblCodeNo;
        /// <summary>
        /// Only stored and returned through _a_P_MojodOrNotMojod; this form does not read it
        /// otherwise.
        /// </summary>
        private bool _mojodOrNotMojod = false;
        private string _code = "-1";
        private string _getCode = "-1";
        private string KolNo = "";
        private int _isEnterKey = 0;
        /// <summary>
        /// Gates the listener thread in the constructor. The field starts false and the constructor
        /// reads it before any caller can change it, so that thread is not started.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Transaction counter: _f_sendMsg increments it once per address and sends its decimal
        /// text, and the listener thread overwrites it with any different value it receives.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// Cleared and restored around the reload in _f_Get4RefreshGrid; this form only writes it.
        /// </summary>
        private bool _isTrans = true;
        /// <summary>
        /// Stored through _a_P_ZaribX and _a_P_ZaribY; the constructor's scaling uses Program.arz
        /// and Program.tool, not these fields.
        /// </summary>
        private decimal _zaribX = decimal.One;
        private decimal _zaribY = decimal.One;
        /// <summary>
        /// True is browse mode; false is picker mode, where Enter in the grid raises _a_e_enterKey
        /// and closes the form.
        /// </summary>
        private bool _typeForm = true;
        private IContainer components = null;
        private DataGridViewTextBoxColumn code_kala;
        private DataGridViewTextBoxColumn name_kala;
        private DataGridViewTextBoxColumn ayar;
        private DataGridViewTextBoxColumn vazn;
        private DataGridViewTextBoxColumn tedad;
        private DataGridViewTextBoxColumn karmozd;
        private DataGridViewTextBoxColumn darsad;
        /// <summary>
        /// Raised by Enter in the grid when _a_P_TypeForm is false, carrying the current row's
        /// code, name, ayar, vazn and tedad.
        /// </summary>
        public event _a_E_OnvEvents _a_e_enterKey;

        /// <summary>
        /// InitializeComponent must run first because the scaling calls below use the controls it
        /// creates. The location is scaled from the designer position, but the size is recomputed
        /// from a fixed 1100x700 base rather than from ClientSize. The grid is not loaded here; the
        /// caller loads it through _a_G_SetData or the display button.
        /// </summary>
        public FrListKardexKolNo()
        {
            this.InitializeComponent();
            if (this._isNetwork)
            {
                this._o_Th = new Thread(this._f_checkReciveMsg);
                this._o_Th.Start();
            }
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_LblCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnAddCode._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            // Overrides the "NULL" table name set in InitializeComponent.
            this._o_grid._a_P_TableName = "factor";
            this._o_grid.Focus();
        }

        public bool _a_P_TypeForm
        {
            get
            {
                return this._typeForm;
            }
            set
            {
                // Besides storing the mode, the setter switches the grid's type to match and sets
                // its search column to 1, so assigning it has effects even when the value does not
                // change.
                this._typeForm = value;
                this._o_grid._a_P_typeGrid = this._typeForm;
                this._o_grid._a_P_ColumnSrch = 1;
            }
        }

        public decimal _a_P_ZaribX
        {
            get
            {
                return this._zaribX;
            }
            set
            {
                this._zaribX = value;
            }
        }

        public decimal _a_P_ZaribY
        {
            get
            {
                return this._zaribY;
            }
            set
            {
                this._zaribY = value;
            }
        }

        public string _a_P_id
        {
            get { return this._us_id; }
            set { this._us_id = value; }
        }

        /// <summary>
        /// Reads column 0 (code_kala) of the grid's current row as trimmed text, and returns "0"
        /// for a null cell or any exception. The column indices 0 to 4 used by this and the next
        /// four properties follow the order of the AddRange call in InitializeComponent, so
        /// reordering that list changes what they return.
        /// </summary>
        public string _a_P_CurrentCodeKala
        {
            get
            {
                if (this._o_grid[0, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return this._o_grid[0, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "0";
                    }
                }
                else
                {
                    return "0";
                }
            }
        }
        /// <summary>
        /// Column 1 (name_kala), trimmed, with an empty string for a null cell or an exception.
        /// </summary>
        public string _a_P_CurrentNameKala
        {
            get
            {
                if (this._o_grid[1, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return this._o_grid[1, this._o_grid._a_P_CurrentRow].Value.ToString().Trim();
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
        public double _a_P_CurrentAyar
        {
            get
            {
                if (this._o_grid[2, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(this._o_grid[2, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Column 3 (vazn), with the same 0 fallback for null or unparsable text.
        /// </summary>
        public double _a_P_CurrentVazn
        {
            get
            {
                if (this._o_grid[3, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(this._o_grid[3, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Column 4 (tedad), with the same 0 fallback for null or unparsable text.
        /// </summary>
        public double _a_P_CurrentTedad
        {
            get
            {
                if (this._o_grid[4, this._o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(this._o_grid[4, this._o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        //mojod or not mojod
        public bool _a_P_MojodOrNotMojod
        {
            get
            {
                return this._mojodOrNotMojod;
            }
            set
            {
                this._mojodOrNotMojod = value;
            }
        }

        public string _a_P_GetCode
        {
            get { return this._getCode; }
            set { this._getCode = value; }
        }

        /// <summary>
        /// The trimmed code box text is the account code passed both to the kardex query in
        /// _f_setData and to the lookup in _f_getTafzil.
        /// </summary>
        public string _a_P_KolNo
        {
            get { return this._o_TxTCodeNo.Text.Trim(); }
            set { this._o_TxTCodeNo.Text = value; }
        }

        /// <summary>
        /// Title box text; in this form it is filled by _f_getTafzil.
        /// </summary>
        public string _a_P_Onvan
        {
            get { return this._o_TxTOnvan.Text.Trim(); }
            set { this._o_TxTOnvan.Text = value; }
        }

        #region "Procedure"
        //-----------------------------------------------------------------------------------------------ok0001-
        /// <summary>
        /// set data into data grid * نمايش اطلاعات در گريد
        /// </summary>
        //------------------------------------------------------------------------------------------------------
        public void _a_G_SetData()
        {
            // Public entry point so a caller can load the grid after setting _a_P_KolNo.
            this._f_setData();
        }
        #endregion


        #region "Events"
        //-----------------------------------------------------------------------------------------------ok0002-
        /// <summary>
        /// KeyDown Event (KeyChar System Escape) * مديريت کليدهای روی گريد
        /// </summary>
        //------------------------------------------------------------------------------------------------------
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form in either mode. Enter acts only in picker mode and is ignored
            // here in browse mode.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (!this._a_P_TypeForm)
                {
                    // The row values are read before Close so that the current row is still
                    // available when the event is raised.
                    this._a_e_enterKey(this._a_P_CurrentCodeKala, this._a_P_CurrentNameKala, this._a_P_CurrentAyar, this._a_P_CurrentVazn, this._a_P_CurrentTedad);
                    this.Close();
                }
            }
        }
        //-----------------------------------------------------------------------------------------------ok0004-
        /// <summary>
        /// Evnet (Trans) * هر زمان که عملياتی صورت می گيرد اين رخداد صدا زده می شود
        /// </summary>
        //------------------------------------------------------------------------------------------------------
        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }
        //-----------------------------------------------------------------------------------------------ok0005-
        /// <summary>
        /// TextChanged Event * نمايش دوباره اطلاعات در گريد
        /// </summary>
        //------------------------------------------------------------------------------------------------------
        private void _o_TxTOnvanSrch_TextChanged(object sender, EventArgs e)
        {
            this._f_setData();
        }
        //-----------------------------------------------------------------------------------------------ok0007-
        /// <summary>
        /// KeyDown Event (Keys Down) * مديريت کليدهای روی کادر متن
        /// </summary>
        //------------------------------------------------------------------------------------------------------
        private void _o_TxTOnvanSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                this._o_grid.Focus();
        }
        //======================================================================================================
        // Send Refresh Transaction To Other Forms
        //------------------------------------------------------------------------------------------------------
        private void _f_sendMsg()
        {
            // Opens, sends on and closes a fresh UdpClient for each address, incrementing _counter
            // before each send. For example, with _counter at 5 and three addresses, the datagrams
            // carry "6", "7" and "8" and _counter ends at 8.
            foreach (var item in this._ipNet)
            {
                this._o_udp1 = new UdpClient();
                this._o_udp1.Connect(item, 9876);
                this._counter++;
                Byte[] senddata = Encoding.ASCII.GetBytes(this._counter.ToString());
                this._o_udp1.Send(senddata, senddata.Length);
                this._o_udp1.Close();
            }

            
        }

        //======================================================================================================
        // Recive Transaction Counter When This Form Recive Message From Other Program
        //------------------------------------------------------------------------------------------------------
        private void _f_checkReciveMsg()
        {
            // Binds port 9876 on all local addresses and then blocks on Receive inside a loop that
            // has no exit.
            this._o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint endpoint = new IPEndPoint(IPAddress.Any, 9876);
                byte[] data = this._o_udp2.Receive(ref endpoint);
                string swMsg = Encoding.ASCII.GetString(data);
                short _received;
                // Only text that parses as a short is accepted, so counters above 32767 and
                // non-numeric datagrams are ignored. A differing value replaces _counter, which
                // the UI thread also writes in _f_sendMsg.
                if (short.TryParse(swMsg, out _received) && _received != this._counter)
                {
                    this._counter = _received;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
            // Reloads only when called on the grid's own thread; a call from another thread does
            // nothing.
            if (this._o_grid.InvokeRequired)
            {
            }
            else
            {
                this._isTrans = false;
                this._f_setData();
                this._isTrans = true;
            }
        }
        //------------------------------------------------------------------------------------------------------
        //======================================================================================================
        /// <summary>
        /// _f_setData Function * نمايش اطلاعات در گريد
        /// </summary>
        //------------------------------------------------------------------------------------------------------
        private void _f_setData()
        {
            // _a_P_isBinding stays true while the data source is replaced and the row is restored,
            // and is cleared at the end.
            this._o_grid._a_P_isBinding = true;
            int CurrenRow = 0;
            try
            {
                // CurrentCell is null when the grid has no current cell; the resulting exception
                // is caught and row 0 is used.
                CurrenRow = this._o_grid.CurrentCell.RowIndex;
            }
            catch { CurrenRow = 0; }
            this._o_KardexDb = new _a_C_Kardex_db();
            // A new _a_C_Kardex_db is created on every call. Fixed date bounds 0000/01/01 and
            // 9999/12/30 and the argument "10" are passed along with the account code from the
            // code box.
            this._o_grid.DataSource = this._o_KardexDb._a_G_ListKardexKol("0000/01/01", "9999/12/30", "10", this._a_P_KolNo);
            try
            {
                // Moves back to the row index saved above. If this fails, for example because the
                // new result has fewer rows, the exception is swallowed and the grid stays where
                // binding left it.
                this._o_grid._a_g_FindRows(CurrenRow);
            }
            catch
            { }
            this._o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Each coordinate is multiplied by its factor and rounded by Convert.ToInt32. For
            // example, location (100, 50) with factors 1.5 and 0.8 becomes (150, 40).
            double _x = Convert.ToDouble(this.Location.X) * ZaribX;
            double _y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The base size is fixed rather than read from the form. For example, factors 1.2 and
            // 0.9 give 1320 by 630 pixels.
            double _h = 700.0;
            double _w = 1100.0;
            double _x = Convert.ToDouble(_w) * ZaribX;
            double _y = Convert.ToDouble(_h) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(_x), Convert.ToInt32(_y));
        }

        private void _f_getTafzil()
        {
            // This array is replaced by the result of _f_ListHesab, whose index 0 is read as a
            // code and index 1 as its title.
            string[] _hesab = new string[2];
            // Keeps the code as typed so it can be compared with what the lookup returns.
            string rnd = this._a_P_KolNo;
            _hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, this._a_P_KolNo, false, 2);
            // An empty code from the lookup leaves both boxes untouched.
            if (_hesab[0].Trim() != "")
            {
                // A different code replaces the typed one and takes its title from the lookup; for
                // example, typing 12 and getting 15 back sets the box to 15. The same code keeps
                // the text and fetches the title from _a_C_OnvJoz_db._a_G_GetOnvJoz instead.
                if (rnd != _hesab[0].Trim())
                {
                    this._a_P_KolNo = _hesab[0];
                    this._a_P_Onvan = _hesab[1];
                }
                else
                {
                    this._a_P_Onvan = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_hesab[0]);
                }
            }
        }
        #endregion

        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Signature of _a_e_enterKey, matching the five values the _a_P_Current* properties read
        /// from the grid's current row.
        /// </summary>
        public delegate void _a_E_OnvEvents(string CodeKala, string NameKala, double Ayar, double Vazn, double Tedad);

        /// <summary>
        /// Clears the title and code boxes and puts the cursor in the code box.
        /// </summary>
        private void _f_init()
        {
            this._a_P_Onvan = "";
            this._a_P_KolNo = "";
            this._o_TxTCodeNo.Focus();
        }

        private void _o_lblOnvanSrch_Click(object sender, EventArgs e)
        {

        }

        private void _o_btnAddCode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the code box fills the title; the grid itself is reloaded only by the display
        /// button or _a_G_SetData.
        /// </summary>
        private void _o_TxTCodeNo_Leave(object sender, EventArgs e)
        {
            this._f_getTafzil();
        }

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            this._f_setData();
        }

        //-----------------------------------------------------------------------------------------------ok0001-
        /// Clear Resources
        /// Dispose Function (Dispose Components).
        /// <param name="disposing">
        /// True If Managed Needs To Be Disposed
        /// Else False * در صورتي که مقدار درست برای پس پرداز، منابع را پاک می کند
        /// </param>
        //------------------------------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order in the AddRange call fixes the indices 0 to 4 that the _a_P_Current*
        /// properties read. Each DataPropertyName must match a field name in the table bound in
        /// _f_setData for its cells to fill. The code box takes six digits and starts as "0". The
        /// title box is disabled and read-only, so only code fills it. The karmozd and darsad
        /// columns are bound but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this._o_grid = new Classes.PUB.CTRL._a_C_EGrid();
            this._o_btnAddCode = new Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTCodeNo = new Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTOnvan = new Classes.PUB.CTRL._a_C_TxT();
            this._o_lblOnvan = new Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnDisplay = new Classes.PUB.CTRL._a_C_Btn();
            this._o_LblCodeNo = new Classes.PUB.CTRL._a_C_Lbl();
            this.code_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name_kala = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ayar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vazn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tedad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.karmozd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.darsad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.code_kala,
            this.name_kala,
            this.ayar,
            this.vazn,
            this.tedad,
            this.karmozd,
            this.darsad});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new System.Drawing.Point(2, 55);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new System.Drawing.Size(1082, 611);
            this._o_grid.TabIndex = 3;
            this._o_grid._a_e_trans += new Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_CellContentClick);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // _o_btnAddCode
            // 
            this._o_btnAddCode._a_P_isNextTab = true;
            this._o_btnAddCode.BackColor = System.Drawing.Color.White;
            this._o_btnAddCode.BackgroundImage = Resources.add_icon90;
            this._o_btnAddCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnAddCode.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnAddCode.Location = new System.Drawing.Point(791, 9);
            this._o_btnAddCode.Name = "_o_btnAddCode";
            this._o_btnAddCode.Size = new System.Drawing.Size(40, 40);
            this._o_btnAddCode.TabIndex = 64;
            this._o_btnAddCode.UseVisualStyleBackColor = false;
            this._o_btnAddCode.Click += new System.EventHandler(this._o_btnAddCode_Click);
            // 
            // _o_TxTCodeNo
            // 
            this._o_TxTCodeNo._a_p_float = 0;
            this._o_TxTCodeNo._a_p_int = 0;
            this._o_TxTCodeNo._a_P_isDateMiladi = true;
            this._o_TxTCodeNo._a_P_isEnterNextTab = true;
            this._o_TxTCodeNo._a_P_isFullSelectText = false;
            this._o_TxTCodeNo._a_P_isNot0Digit = false;
            this._o_TxTCodeNo._a_P_isNullTxt = false;
            this._o_TxTCodeNo._a_P_isPassCtrl = false;
            this._o_TxTCodeNo._a_P_isTitleTxt = false;
            this._o_TxTCodeNo._a_p_lblvalue = false;
            this._o_TxTCodeNo._a_p_MaxLength = 6;
            this._o_TxTCodeNo._a_p_StateTxt = "عددصحیح";
            this._o_TxTCodeNo._a_P_ValueTitleTxT = "";
            this._o_TxTCodeNo.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTCodeNo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTCodeNo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTCodeNo.Location = new System.Drawing.Point(837, 9);
            this._o_TxTCodeNo.Mask = "000000";
            this._o_TxTCodeNo.Name = "_o_TxTCodeNo";
            this._o_TxTCodeNo.PromptChar = ' ';
            this._o_TxTCodeNo.Size = new System.Drawing.Size(194, 40);
            this._o_TxTCodeNo.TabIndex = 0;
            this._o_TxTCodeNo.Text = "0";
            this._o_TxTCodeNo.Leave += new System.EventHandler(this._o_TxTCodeNo_Leave);
            // 
            // _o_TxTOnvan
            // 
            this._o_TxTOnvan._a_p_float = 0;
            this._o_TxTOnvan._a_p_int = 0;
            this._o_TxTOnvan._a_P_isDateMiladi = true;
            this._o_TxTOnvan._a_P_isEnterNextTab = true;
            this._o_TxTOnvan._a_P_isFullSelectText = false;
            this._o_TxTOnvan._a_P_isNot0Digit = false;
            this._o_TxTOnvan._a_P_isNullTxt = false;
            this._o_TxTOnvan._a_P_isPassCtrl = false;
            this._o_TxTOnvan._a_P_isTitleTxt = false;
            this._o_TxTOnvan._a_p_lblvalue = false;
            this._o_TxTOnvan._a_p_MaxLength = 50;
            this._o_TxTOnvan._a_p_StateTxt = "بیحالت";
            this._o_TxTOnvan._a_P_ValueTitleTxT = "";
            this._o_TxTOnvan.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTOnvan.Enabled = false;
            this._o_TxTOnvan.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTOnvan.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTOnvan.Location = new System.Drawing.Point(57, 9);
            this._o_TxTOnvan.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTOnvan.Name = "_o_TxTOnvan";
            this._o_TxTOnvan.PromptChar = ' ';
            this._o_TxTOnvan.ReadOnly = true;
            this._o_TxTOnvan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTOnvan.Size = new System.Drawing.Size(665, 40);
            this._o_TxTOnvan.TabIndex = 1;
            // 
            // _o_lblOnvan
            // 
            this._o_lblOnvan.AutoSize = true;
            this._o_lblOnvan.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblOnvan.Location = new System.Drawing.Point(722, 12);
            this._o_lblOnvan.Name = "_o_lblOnvan";
            this._o_lblOnvan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblOnvan.Size = new System.Drawing.Size(63, 33);
            this._o_lblOnvan.TabIndex = 65;
            this._o_lblOnvan.Text = "عنوان  :";
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = System.Drawing.Color.White;
            this._o_btnDisplay.BackgroundImage = Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDisplay.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new System.Drawing.Point(10, 9);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new System.Drawing.Size(40, 40);
            this._o_btnDisplay.TabIndex = 2;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new System.EventHandler(this._o_btnDisplay_Click);
            // 
            // _o_LblCodeNo
            // 
            this._o_LblCodeNo.AutoSize = true;
            this._o_LblCodeNo.Font = new System.Drawing.Font("B Koodak", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_LblCodeNo.Location = new System.Drawing.Point(1034, 12);
            this._o_LblCodeNo.Name = "_o_LblCodeNo";
            this._o_LblCodeNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_LblCodeNo.Size = new System.Drawing.Size(45, 33);
            this._o_LblCodeNo.TabIndex = 66;
            this._o_LblCodeNo.Text = "کد  :";
            // 
            // code_kala
            // 
            this.code_kala.DataPropertyName = "code_kala";
            this.code_kala.HeaderText = "کد کالا";
            this.code_kala.MaxInputLength = 3;
            this.code_kala.Name = "code_kala";
            this.code_kala.Width = 120;
            // 
            // name_kala
            // 
            this.name_kala.DataPropertyName = "name_kala";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.name_kala.DefaultCellStyle = dataGridViewCellStyle5;
            this.name_kala.HeaderText = "نام کالا";
            this.name_kala.MaxInputLength = 50;
            this.name_kala.Name = "name_kala";
            this.name_kala.Width = 450;
            // 
            // ayar
            // 
            this.ayar.DataPropertyName = "ayar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ayar.DefaultCellStyle = dataGridViewCellStyle6;
            this.ayar.HeaderText = "عیار";
            this.ayar.MaxInputLength = 8;
            this.ayar.Name = "ayar";
            this.ayar.Width = 110;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.MaxInputLength = 16;
            this.vazn.Name = "vazn";
            this.vazn.Width = 180;
            // 
            // tedad
            // 
            this.tedad.DataPropertyName = "tedad";
            this.tedad.HeaderText = "تعداد";
            this.tedad.Name = "tedad";
            this.tedad.Width = 120;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            this.karmozd.HeaderText = "اجرت";
            this.karmozd.Name = "karmozd";
            this.karmozd.Visible = false;
            this.karmozd.Width = 120;
            // 
            // darsad
            // 
            this.darsad.DataPropertyName = "darsad";
            this.darsad.HeaderText = "درصد";
            this.darsad.Name = "darsad";
            this.darsad.Visible = false;
            this.darsad.Width = 80;
            // 
            // FrListKardexKolNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 662);
            this.Controls.Add(this._o_LblCodeNo);
            this.Controls.Add(this._o_btnAddCode);
            this.Controls.Add(this._o_TxTCodeNo);
            this.Controls.Add(this._o_TxTOnvan);
            this.Controls.Add(this._o_lblOnvan);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_grid);
            this.MaximizeBox = false;
            this.Name = "FrListKardexKolNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "کالاهای موجود مشتری";
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
