/*
 * Shows a searchable grid of item rows, with columns bound to code_kala, name_kala, ayar, vazn,
 * tedad, karmozd and darsad, loaded through _a_C_Kardex_db, and can hand the selected row back to
 * a calling form. Each change to the search text reloads the grid through _f_setData. That method
 * picks a list query from the search text, _a_P_MojodOrNotMojod and _a_P_GetCode, then returns to
 * the previously selected row. When _a_P_TypeForm is false, Enter on the grid raises _a_e_enterKey
 * with the current row's values and closes the form. Position and size are scaled at construction,
 * and a UDP listener on port 9876 runs only when _isNetwork is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrListKardex : Form
    {
        #region    :    Variable              :

        string[] _ipNet;
        //Variable Network
        UdpClient _o_udp1;
        /// <summary>
        /// _o_udp1 is recreated for every send, while _o_udp2 is the single listening socket owned
        /// by _o_Th.
        /// </summary>
        UdpClient _o_udp2;

        //Thread
        Thread _o_Th;

        //Class
        _a_C_Kardex_db _o_KardexDb;
        DataSet _o_ds;
        _a_C_EGrid _o_grid;
        _a_C_TxT _o_TxTOnvanSrch;

        //Event For Caller Form
        public event _a_E_OnvEvents _a_e_enterKey;
        /// <summary>
        /// Subscribers receive the current row's code, name and three numeric columns; numeric
        /// values that cannot be parsed arrive as 0.
        /// </summary>
        public delegate void _a_E_OnvEvents(string CodeKala, string NameKala, double Ayar, double Vazn, double Tedad);


        string _us_id = "1";

        #endregion

        #region    :    Public Property       :

        bool _mojodOrNotMojod = false;
        string _code = "-1";
        /// <summary>
        /// "-1" means no code filter; any other value is trimmed and passed to the code-specific
        /// query overloads.
        /// </summary>
        string _getCode = "-1";
        int _isEnterKey = 0;
        bool _isNetwork = false;

        /// <summary>
        /// Shared by the sender and the listener thread: each send bumps it, and a received value
        /// replaces it.
        /// </summary>
        int _counter = 0;

        bool _isTrans = true;

        decimal _zaribX = 1;
        decimal _zaribY = 1;

        bool _typeForm = true;

        #region	: Property		:

        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set 
            { 
                // The grid gets the same flag, and the search column is reset to 1 each time this
                // is set.
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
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
            get { return this._us_id; }
            set { this._us_id = value; }
        }

        public string _a_P_CurrentCodeKala
        {
            get
            {
                // Reads column 0 of the grid's current row; a null cell or any exception while
                // reading gives "0". The following getters follow the same pattern for columns 1
                // to 4.
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "0";
                    }
                }
                else return "0";
            }
        }

        public string _a_P_CurrentNameKala
        {
            get
            {
                if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch
                    {
                        return "";
                    }
                }
                else return "";
            }
        }

        public double _a_P_CurrentAyar
        {
            get
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }
                }
                else return 0;
            }
        }

        public double _a_P_CurrentVazn
        {
            get
            {
                if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToDouble(_o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return 0;
                    }
                }
                else return 0;
            }
        }

        public double _a_P_CurrentTedad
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
                else return 0;
            }
        }

        public bool _a_P_MojodOrNotMojod
        {
            get { return _mojodOrNotMojod; }
            set { _mojodOrNotMojod = value; }
        }

        public string _a_P_GetCode
        {
            get { return _getCode; }
            set { _getCode = value; }
        }

        public string _a_P_OnvanSrch
        {
            get { return _o_TxTOnvanSrch.Text.Trim(); }
            set { _o_TxTOnvanSrch.Text = value; }
        }

        #endregion

        #endregion

        #region    :    Method & Event        :

        public FrListKardex()
        {
            // Must run first, because every control touched below is created inside
            // InitializeComponent.
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }


            // The designer location is multiplied before the size is set; both use the Program
            // factors rather than _a_P_ZaribX or _a_P_ZaribY.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            this._o_TxTOnvanSrch._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnSrch._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "factor";

            this._o_grid.Focus();
        }

        #region	[+] Public Method	:
        public void _a_G_SetData()
        {
            _f_setData();
        }
        #endregion

        #region	[-] Event		:

        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F3)
            {
                _o_btnSrch_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return && !this._a_P_TypeForm)
            {
                // Raised without a null check, so in this mode a caller is expected to subscribe
                // before the user can press Enter.
                this._a_e_enterKey(this._a_P_CurrentCodeKala, this._a_P_CurrentNameKala,
                        this._a_P_CurrentAyar, this._a_P_CurrentVazn, this._a_P_CurrentTedad);

                this.Close();
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {

        }

        private void _o_grid__a_e_State(string Trans)
        {

        }

        private void _o_TxTOnvanSrch_TextChanged(object sender, EventArgs e)
        {
            // Every keystroke triggers a full database query and rebind.
            _f_setData();
        }

        private void _o_TxTOnvanSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                this._o_grid.Focus();
        }

        #endregion

        #region [-] Network Function :
        void _f_sendMsg()
        {
            // _counter is incremented once per address, so with three addresses they receive three
            // consecutive numbers and _counter ends up 3 higher.
            foreach (var ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(ip, 9876);
                _counter++;
                var b = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(b, b.Length);
                _o_udp1.Close();
            }
        }

        void _f_checkReciveMsg()
        {
            // Binds the fixed port and then blocks inside the loop on each Receive, with no exit
            // condition.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                var remoteEP = new IPEndPoint(IPAddress.Any, 9876);
                var data = _o_udp2.Receive(ref remoteEP);
                string recvMsg = Encoding.ASCII.GetString(data);
                short _received;
                // Text that is not a valid short is ignored, including counter values above 32767,
                // since _counter is an int but is parsed as a short here.
                if (short.TryParse(recvMsg, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        #endregion
        void _f_Get4RefreshGrid()
        {
            // Only the UI thread refreshes; a call arriving from another thread does nothing.
            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                // _isTrans is cleared for the duration of the reload and set again afterwards.
                this._isTrans = false;
                _f_setData();
                this._isTrans = true;
            }
        }

        void _f_setData()
        {
            // _a_P_isBinding stays true while the data source is swapped and the row restored.
            this._o_grid._a_P_isBinding = true;
            int _row = 0;
            try
            {
                // With no current cell, CurrentCell is null, the access throws, and the remembered
                // row falls back to 0.
                _row = this._o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _row = 0;
            }

            // A fresh database object is created on every reload.
            _o_KardexDb = new _a_C_Kardex_db();
            // Six query variants are possible: with or without search text, stock flag true or
            // false, and a code filter. The code filter applies only when the flag is true, so
            // _a_P_GetCode is ignored for the NotMojod lists.
            if (this._a_P_OnvanSrch == "")
            {
                if (_a_P_MojodOrNotMojod)
                {
                    if (_a_P_GetCode == "-1")
                        _o_grid.DataSource = _o_KardexDb._a_G_ListMojodKardexKol();
                    else
                        _o_grid.DataSource = _o_KardexDb._a_G_ListMojodKardexKol(_a_P_GetCode.Trim());
                }
                else
                    _o_grid.DataSource = _o_KardexDb._a_G_ListNotMojodKardexKol();
            }
            else
            {
                if (_a_P_MojodOrNotMojod)
                {
                    if (_a_P_GetCode == "-1")
                        _o_grid.DataSource = _o_KardexDb._a_G_ListMojodKardexKolLike(this._a_P_OnvanSrch);
                    else
                        _o_grid.DataSource = _o_KardexDb._a_G_ListMojodKardexKolLike(this._a_P_GetCode.Trim(), this._a_P_OnvanSrch);
                }
                else
                    _o_grid.DataSource = _o_KardexDb._a_G_ListNotMojodKardexKolLike(this._a_P_OnvanSrch);
            }

            try
            {
                // Tries to reselect the row index remembered before rebinding; if the new list is
                // shorter and this throws, the exception is swallowed.
                _o_grid._a_g_FindRows(_row);
            }
            catch
            { }
            this._o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Example: an X of 100 with factor 1.5 becomes 150; Convert.ToInt32 rounds a .5 result
            // to the nearest even integer.
            double w = Convert.ToDouble(this.Location.X) * ZaribX;
            double h = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(w), Convert.ToInt32(h));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {

            // A fixed 1100 by 700 base is scaled, so a factor of 1.25 on both axes gives 1375 by
            // 875 and ignores the designer ClientSize.
            double h = 700, w = 1100;
            double W = (Convert.ToDouble(w) * ZaribX);
            double H = (Convert.ToDouble(h) * ZaribY);
            this.Size = new Size(Convert.ToInt32(W), Convert.ToInt32(H));
        }

        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        void _f_init()
        {
            _a_P_OnvanSrch = "";
            _o_grid.Focus();
        }

        private void _o_lblOnvanSrch_Click(object sender, EventArgs e)
        {

        }

        private void _o_TxTOnvanSrch_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void _o_btnSrch_Click(object sender, EventArgs e)
        {
            // Clearing the text reloads the unfiltered list through TextChanged, but only if the
            // box held text; F3 on the grid also lands here.
            _a_P_OnvanSrch = "";
            _o_TxTOnvanSrch.Focus();
        }


        #endregion
    }
}
