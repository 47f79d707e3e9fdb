/*
 * Lets the user choose one of eight search kinds in a combo box, type a value and, for numeric
 * kinds, a range, then lists the matching rows in a grid with a total under it. The display button
 * calls _f_setData. That method reads the combo index through _a_P_TypeReport1 and calls the
 * matching _a_C_Search_db method. It then binds the result table and writes the sum of the last
 * column to a label. Changing the combo index reconfigures the input boxes through
 * _f_setTypeReport1, and Enter on a grid row opens FrFactor for that row's document number,
 * requerying the list if that form reports an edit. A UDP listener thread and sender sit behind
 * the _isNetwork flag, which the constructor checks once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Report.Search;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Telbelio.Properties;
using WelriBex;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Report2.Search
{
    public class FrSrch : Form
    {
        /// <summary>
        /// Last index read from or written to the combo; the getter of _a_P_TypeReport1 rereads the
        /// combo each time, so the combo is the real source.
        /// </summary>
        int TypeReport1;
        /// <summary>
        /// Handed to FrFactor as its _a_P_id when a row is opened; stays "1" until a caller sets
        /// it.
        /// </summary>
        private string _us_id = "1";
        private string _typeUsId = "";
        private string _code = "-1";
        int _isEnterKey = 0;
        private string[] _ipNet;
        /// <summary>
        /// _o_udp1 is created and closed once per address in _f_sendMsg; _o_udp2 is the listening
        /// client created on the receiver thread and closed when the form closes.
        /// </summary>
        private UdpClient _o_udp1, _o_udp2;
        /// <summary>
        /// Read only in the constructor and the close handler; while it is false no listener thread
        /// or listening client is ever created.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Written by _f_sendMsg before each send and overwritten by the listener thread with any
        /// differing number it receives.
        /// </summary>
        private int _counter = 0;
        private Thread _o_Th;
        bool _isTrans = true;
        decimal _zaribX = 1, _zaribY = 1;
        bool _typeForm = true;
        /// <summary>
        /// Recreated on every search, so each query starts from a fresh data object and a new
        /// DataSet.
        /// </summary>
        private _a_C_Search_db _o_SearchDb;
        private DataSet _o_ds;

        private _a_C_EGrid _o_grid;
        private _a_C_Btn _o_btnDisplay;
        private _a_C_Cmb _o_cmbTypeSrch;
        private _a_C_Lbl _o_lblSJamKol;
        private _a_C_Lbl _o_lblSumJam;
        private _a_C_TxT _o_TxTValue;
        private _a_C_TxT _o_TxTRange;
        private DataGridViewTextBoxColumn date_sanad;
        private DataGridViewTextBoxColumn sho_chek;
        private DataGridViewTextBoxColumn onvan_hes;
        private DataGridViewTextBoxColumn madrak;
        private DataGridViewTextBoxColumn sharh;
        private DataGridViewTextBoxColumn sharh_kala;
        private DataGridViewTextBoxColumn vazn;
        private DataGridViewTextBoxColumn karmozd;
        private DataGridViewTextBoxColumn fee;
        private DataGridViewTextBoxColumn jam;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because every control is created there. The listener
        /// thread starts only if _isNetwork is already true here, since field initializers run
        /// before this body. Location and size are then scaled by Program.arz and Program.tool, and
        /// each control receives the same pair. _f_init leaves the form with search kind 0
        /// selected.
        /// </summary>
        public FrSrch()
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
            _o_cmbTypeSrch._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTRange._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "factor";
            _o_TxTRange.Visible = false;
            _f_init();
        }

        /// <summary>
        /// Besides storing the flag, the setter pushes it to the grid as _a_P_typeGrid and sets the
        /// grid's _a_P_ColumnSrch to 1 whatever the value.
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
            set
            {
                _us_id = value;
            }
            get
            {
                return _us_id;
            }
        }

        /// <summary>
        /// Trims on the way in, so the getter never returns surrounding spaces; a null value throws
        /// on Trim.
        /// </summary>
        public string _a_P_TypeUsID
        {
            set
            {
                _typeUsId = value.Trim();
            }
            get
            {
                return _typeUsId;
            }
        }

        /// <summary>
        /// The setter assigns the combo's SelectedIndex, which raises SelectedIndexChanged only
        /// when the index really changes. The combo rejects an index of 8 or more with an
        /// exception. The getter always rereads the combo.
        /// </summary>
        public int _a_P_TypeReport1
        {
            set
            {
                TypeReport1 = value;
                _o_cmbTypeSrch.SelectedIndex = TypeReport1;

            }
            get
            {
                TypeReport1 = _o_cmbTypeSrch.SelectedIndex;
                return TypeReport1;
            }
        }

        /// <summary>
        /// Trims the box text and falls back to "0" if reading it throws; text kinds 0, 1, 2 and 7
        /// pass this string straight to the search.
        /// </summary>
        public string _a_P_Value
        {
            set
            {
                _o_TxTValue.Text = value.Trim();
            }
            get
            {
                try
                {
                    return _o_TxTValue.Text.Trim();
                }
                catch
                {
                    return "0";
                }
            }
        }

        public Double _a_P_Range
        {
            set
            {
                _o_TxTRange.Text = value.ToString().Trim();
            }
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTRange.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Total under the grid: the setter formats the number with _a_g_SetSeprator, the getter
        /// passes the label text through _a_g_DeleteKama before parsing and returns 0 when that
        /// fails.
        /// </summary>
        public Double _a_P_SumMablagh
        {
            set
            {
                _o_lblSumJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString().Trim());
            }
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_lblSumJam.Text));
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Document number of the selected row, read from grid column index 1 (sho_chek, bound to
        /// sho_sanad). An empty cell gives -1, and so does text that is not an integer; a cell of
        /// "12a" fails Convert.ToInt32 and returns -1.
        /// </summary>
        public int _a_P_CurrentShoSanad
        {
            get
            {
                if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToInt32(_o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim());
                    }
                    catch
                    {
                        return -1;
                    }
                }
                return -1;
            }
        }

        #region Events

        /// <summary>
        /// Escape in the combo closes the whole form, while Escape in the grid only resets the
        /// inputs.
        /// </summary>
        private void _o_cmbTypeSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
        }

        /// <summary>
        /// Escape resets the search kind and value but leaves the grid rows as they are. Enter
        /// opens FrFactor modally for the current row's document number, which can be -1. Its
        /// properties are set before _a_G_setData4Daftar loads it, and its escape event is wired so
        /// an edit triggers _f_setDataRefresh. A form shown with ShowDialog is hidden rather than
        /// disposed on close, hence the explicit Dispose.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                FrFactor _o_frm = new FrFactor();
                _o_frm._a_P_id = this._a_P_id;
                _o_frm._a_P_TypeUsID = _a_P_TypeUsID;
                _o_frm._a_P_isFormCallOnReportForm = true;
                _o_frm._a_P_isFactorList = true;
                _o_frm._a_P_TypeForm = true;
                _o_frm._a_P_CurrentSanad = _a_P_CurrentShoSanad;
                _o_frm._a_G_setData4Daftar(_a_P_CurrentShoSanad);
                _o_frm._a_e_escForm += _o_frmFactor__a_e_escForm;
                _o_frm._a_e_enterKey += _o_frmFactor__a_e_enterKey;
                _o_frm.ShowDialog();
                _o_frm.Dispose();
            }

        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        /// <summary>
        /// Raised by FrFactor on escape; the list is requeried only when that form reports an edit.
        /// </summary>
        private void _o_frmFactor__a_e_escForm(bool isEdit)
        {
            if (isEdit)
                _f_setDataRefresh();
        }

        private void _o_frmFactor__a_e_enterKey(bool isEdit)
        {
        }

        /// <summary>
        /// The thread and listening client exist only if network mode was on at construction; the
        /// thread is aborted before the client is closed.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        #endregion

        #region UDPFunctions

        /// <summary>
        /// Sends to each address in _ipNet on port 9876 with a new client per address, incrementing
        /// _counter before each send. With two addresses and a counter of 5, the first gets "6" and
        /// the second "7".
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (string ip in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(ip, 9876);
                _counter++;
                Byte[] sendBytes = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendBytes, sendBytes.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Runs on the background thread: binds port 9876, blocks in Receive and adopts any
        /// incoming text that parses as a short and differs from _counter. Text that does not parse
        /// is ignored. The loop has no exit and ends only when the close handler aborts the thread.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint _o_IpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                Byte[] _o_Bytes = _o_udp2.Receive(ref _o_IpEndPoint);
                string _code1 = Encoding.ASCII.GetString(_o_Bytes);
                short _received;
                if (short.TryParse(_code1, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        /// <summary>
        /// Off the UI thread it re-invokes itself on the grid's thread through _e_DeleMsg, so
        /// _f_setData always touches the controls from their owning thread. _isTrans is cleared for
        /// the reload and set back afterwards.
        /// </summary>
        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg _e_Trk = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_grid.InvokeRequired)
            {
                _o_grid.Invoke(_e_Trk);
            }
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }

        #endregion

        #region Data
        /// <summary>
        /// Runs a search for the current kind and value and rebinds the grid, with _a_P_isBinding
        /// raised around the rebind. The selected row index is saved first (0 when there is no
        /// current cell) and restored afterwards, and a failed restore is swallowed. Kinds 0, 1, 2
        /// and 7 pass the raw text, and kinds 3 to 6 pass _f_getValueDouble plus _a_P_Range. An
        /// index outside 0–7 runs no query and binds the new DataSet's table as created.
        /// </summary>
        void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            int index1 = 0;
            try
            {
                index1 = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                index1 = 0;
            }
            _o_SearchDb = new _a_C_Search_db();
            _o_ds = new DataSet();
            switch (_a_P_TypeReport1)
            {
                case 0:
                    _o_SearchDb._a_G_SearchTavasot(_a_P_Value, _o_ds._a_C_Search);
                    break;
                case 1:
                    _o_SearchDb._a_G_SearchSharh(_a_P_Value, _o_ds._a_C_Search);
                    break;
                case 2:
                    _o_SearchDb._a_G_SearchMadrak(_a_P_Value, _o_ds._a_C_Search);
                    break;
                case 3:
                    _o_SearchDb._a_G_SearchVazn(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 4:
                    _o_SearchDb._a_G_SearchKarmozd(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 5:
                    _o_SearchDb._a_G_SearchFee(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 6:
                    _o_SearchDb._a_G_SearchJam(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 7:
                    _o_SearchDb._a_G_SearchBarcode(_a_P_Value, _o_ds._a_C_Search);
                    break;
            }
            // Rounding, controlled by FrParameters._isNotRounding, and separator formatting are
            // applied to column index 4 of the _a_C_CheksList table of the same DataSet.
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList, 4, FrParameters._isNotRounding, false);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList, new int[] { 4 });
            _o_grid.DataSource = _o_ds._a_C_Search;
            // The total is recomputed from the grid after binding, so it matches the rows just
            // loaded.
            _f_setSumBedBes();
            try
            {
                _o_grid._a_g_FindRows(index1);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Same steps as _f_setData. This is the path taken after FrFactor reports an edit, and the
        /// saved row index puts the user back on the row they had opened.
        /// </summary>
        void _f_setDataRefresh()
        {
            _o_grid._a_P_isBinding = true;
            int index1 = 0;
            try
            {
                index1 = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                index1 = 0;
            }
            _o_SearchDb = new _a_C_Search_db();
            _o_ds = new DataSet();
            switch (_a_P_TypeReport1)
            {
                case 0:
                    _o_SearchDb._a_G_SearchTavasot(_a_P_Value, _o_ds._a_C_Search);
                    break;
                case 1:
                    _o_SearchDb._a_G_SearchSharh(_a_P_Value, _o_ds._a_C_Search);
                    break;
                case 2:
                    _o_SearchDb._a_G_SearchMadrak(_a_P_Value, _o_ds._a_C_Search);
                    break;
                case 3:
                    _o_SearchDb._a_G_SearchVazn(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 4:
                    _o_SearchDb._a_G_SearchKarmozd(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 5:
                    _o_SearchDb._a_G_SearchFee(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 6:
                    _o_SearchDb._a_G_SearchJam(_f_getValueDouble(), _o_ds._a_C_Search, this._a_P_Range);
                    break;
                case 7:
                    _o_SearchDb._a_G_SearchBarcode(_a_P_Value, _o_ds._a_C_Search);
                    break;
            }
            new AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_CheksList, 4, FrParameters._isNotRounding, false);
            new AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_CheksList, new int[] { 4 });
            _o_grid.DataSource = _o_ds._a_C_Search;
            _f_setSumBedBes();
            try
            {
                _o_grid._a_g_FindRows(index1);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        #endregion

        #region Method
        /// <summary>
        /// Multiplies the current location by the factors and rounds to whole pixels; at (100, 50)
        /// with factors 1.5 and 2 the form moves to (150, 100). StartPosition is Manual, so this
        /// position is kept when the form is shown.
        /// </summary>
        void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _width = Convert.ToDouble(Location.X) * ZaribX;
            double _height = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(_width), Convert.ToInt32(_height));
        }

        /// <summary>
        /// Scales a fixed base: _widthValue comes from the 1366 held in _height and _heightValue
        /// from the 768 held in _width. Factors 0.5 and 1 therefore give a 683 by 768 form.
        /// </summary>
        void _f_setSize(double ZaribX, double ZaribY)
        {
            double _width = 768;
            double _height = 1366;
            double _widthValue = Convert.ToDouble(_height) * ZaribX;
            double _heightValue = Convert.ToDouble(_width) * ZaribY;
            Size = new Size(Convert.ToInt32(_widthValue), Convert.ToInt32(_heightValue));
        }



        /// <summary>
        /// Sums grid column index 9, the last of the ten columns (jam), into the total label; any
        /// error sets the total to 0.
        /// </summary>
        private void _f_setSumBedBes()
        {
            try
            {
                _a_P_SumMablagh = _o_grid._a_g_SumClm(9);
            }
            catch
            {
                _a_P_SumMablagh = 0;
            }
        }

        /// <summary>
        /// Parses the value box for kinds 3 to 6 the same way _a_P_Range parses the range box;
        /// empty or unparsable text gives 0, so an empty box searches with 0.
        /// </summary>
        private double _f_getValueDouble()
        {
            try
            {
                return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_a_P_Value));
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// _f_setTypeReport1 is called directly first because assigning the index the combo already
        /// holds raises no change event. When the index does change, the event reconfigures the
        /// inputs for kind 0. On the first call the combo has no selection yet, so the direct call
        /// matches no case.
        /// </summary>
        private void _f_init()
        {
            _f_setTypeReport1();
            _a_P_TypeReport1 = 0;
            _a_P_Value = "";
            _o_cmbTypeSrch.Focus();
        }

        /// <summary>
        /// Text kinds 0, 1, 2 and 7 hide the range box and use the بیحالت state with lengths 50,
        /// 50, 10 and 10. Kind 3 gives both boxes _a_p_int 5, _a_p_float 3, length 9 and the
        /// عدداعشاری state. Kinds 4 to 6 give both boxes length 18 and the قیمت state. Any other
        /// index, including -1, changes nothing.
        /// </summary>
        void _f_setTypeReport1()
        {
            switch (_a_P_TypeReport1)
            {
                case 0:
                    _o_TxTValue._a_p_MaxLength = 50;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.بیحالت);
                    _o_TxTRange.Visible = false;
                    break;
                case 1:
                    _o_TxTValue._a_p_MaxLength = 50;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.بیحالت);
                    _o_TxTRange.Visible = false;
                    break;
                case 2:
                    _o_TxTValue._a_p_MaxLength = 10;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.بیحالت);
                    _o_TxTRange.Visible = false;
                    break;
                case 3:
                    _o_TxTValue._a_p_int = 5;
                    _o_TxTValue._a_p_float = 3;
                    _o_TxTValue._a_p_MaxLength = 9;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                    _o_TxTRange._a_p_int = 5;
                    _o_TxTRange._a_p_float = 3;
                    _o_TxTRange._a_p_MaxLength = 9;
                    _o_TxTRange.Visible = true;
                    _o_TxTRange._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.عدداعشاری);
                    break;
                case 4:
                    _o_TxTValue._a_p_MaxLength = 18;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    _o_TxTRange._a_p_MaxLength = 18;
                    _o_TxTRange.Visible = true;
                    _o_TxTRange._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case 5:
                    _o_TxTValue._a_p_MaxLength = 18;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    _o_TxTRange.Visible = true;
                    _o_TxTRange._a_p_MaxLength = 18;
                    _o_TxTRange._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case 6:
                    _o_TxTValue._a_p_MaxLength = 18;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    _o_TxTRange.Visible = true;
                    _o_TxTRange._a_p_MaxLength = 18;
                    _o_TxTRange._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case 7:
                    _o_TxTValue._a_p_MaxLength = 10;
                    _o_TxTValue._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.بیحالت);
                    _o_TxTRange.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Keeps the input boxes in step with the combo, whether the user changes it or
        /// _a_P_TypeReport1 is set in code.
        /// </summary>
        private void _o_cmbTypeSrch_SelectedIndexChanged(object sender, EventArgs e)
        {
            _f_setTypeReport1();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo items are in the order of search kinds 0 to 7 used by _f_setData. The grid
        /// column order fixes the indices read elsewhere: index 1 is sho_chek bound to sho_sanad,
        /// and index 9 is jam. All event handlers of this form are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this._o_TxTValue = new _a_C_TxT();
            this._o_lblSumJam = new _a_C_Lbl();
            this._o_cmbTypeSrch = new _a_C_Cmb();
            this._o_btnDisplay = new _a_C_Btn();
            this._o_grid = new _a_C_EGrid();
            this.date_sanad = new DataGridViewTextBoxColumn();
            this.sho_chek = new DataGridViewTextBoxColumn();
            this.onvan_hes = new DataGridViewTextBoxColumn();
            this.madrak = new DataGridViewTextBoxColumn();
            this.sharh = new DataGridViewTextBoxColumn();
            this.sharh_kala = new DataGridViewTextBoxColumn();
            this.vazn = new DataGridViewTextBoxColumn();
            this.karmozd = new DataGridViewTextBoxColumn();
            this.fee = new DataGridViewTextBoxColumn();
            this.jam = new DataGridViewTextBoxColumn();
            this._o_lblSJamKol = new _a_C_Lbl();
            this._o_TxTRange = new _a_C_TxT();
            ((ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_TxTValue
            // 
            this._o_TxTValue._a_p_float = 0;
            this._o_TxTValue._a_p_int = 0;
            this._o_TxTValue._a_P_isDateMiladi = false;
            this._o_TxTValue._a_P_isEnterNextTab = true;
            this._o_TxTValue._a_P_isFullSelectText = false;
            this._o_TxTValue._a_P_isNot0Digit = false;
            this._o_TxTValue._a_P_isNullTxt = false;
            this._o_TxTValue._a_P_isPassCtrl = false;
            this._o_TxTValue._a_P_isTitleTxt = false;
            this._o_TxTValue._a_p_lblvalue = false;
            this._o_TxTValue._a_p_MaxLength = 18;
            this._o_TxTValue._a_p_StateTxt = "قیمت";
            this._o_TxTValue._a_P_ValueTitleTxT = "";
            this._o_TxTValue.BackColor = Color.White;
            this._o_TxTValue.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTValue.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTValue.Location = new Point(266, 11);
            this._o_TxTValue.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTValue.Name = "_o_TxTValue";
            this._o_TxTValue.PromptChar = ' ';
            this._o_TxTValue.Size = new Size(733, 40);
            this._o_TxTValue.TabIndex = 1;
            this._o_TxTValue.Text = "0";
            // 
            // _o_lblSumJam
            // 
            this._o_lblSumJam.BackColor = Color.FromArgb(170, 230, 230);
            this._o_lblSumJam.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSumJam.Location = new Point(6, 687);
            this._o_lblSumJam.Name = "_o_lblSumJam";
            this._o_lblSumJam.RightToLeft = RightToLeft.Yes;
            this._o_lblSumJam.Size = new Size(204, 37);
            this._o_lblSumJam.TabIndex = 53;
            this._o_lblSumJam.Text = "0";
            // 
            // _o_cmbTypeSrch
            // 
            this._o_cmbTypeSrch._a_P_isEnterNextTab = true;
            this._o_cmbTypeSrch.BackColor = Color.White;
            this._o_cmbTypeSrch.DropDownStyle = ComboBoxStyle.DropDownList;
            this._o_cmbTypeSrch.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_cmbTypeSrch.FormattingEnabled = true;
            this._o_cmbTypeSrch.Items.AddRange(new object[] {
            "شرح",
            "شرح کالا",
            "مدرک",
            "وزن",
            "اجرت",
            "نرخ",
            "مبلغ",
            "بارکد"});
            this._o_cmbTypeSrch.Location = new Point(1005, 10);
            this._o_cmbTypeSrch.Name = "_o_cmbTypeSrch";
            this._o_cmbTypeSrch.RightToLeft = RightToLeft.Yes;
            this._o_cmbTypeSrch.Size = new Size(342, 41);
            this._o_cmbTypeSrch.TabIndex = 0;
            this._o_cmbTypeSrch.SelectedIndexChanged += new EventHandler(this._o_cmbTypeSrch_SelectedIndexChanged);
            this._o_cmbTypeSrch.KeyDown += new KeyEventHandler(this._o_cmbTypeSrch_KeyDown);
            // 
            // _o_btnDisplay
            // 
            this._o_btnDisplay._a_P_isNextTab = true;
            this._o_btnDisplay.BackColor = Color.White;
            this._o_btnDisplay.BackgroundImage = Resources.tik_icon;
            this._o_btnDisplay.BackgroundImageLayout = ImageLayout.Stretch;
            this._o_btnDisplay.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_btnDisplay.Location = new Point(10, 8);
            this._o_btnDisplay.Name = "_o_btnDisplay";
            this._o_btnDisplay.Size = new Size(45, 45);
            this._o_btnDisplay.TabIndex = 3;
            this._o_btnDisplay.UseVisualStyleBackColor = false;
            this._o_btnDisplay.Click += new EventHandler(this._o_btnDisplay_Click);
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
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new DataGridViewColumn[] {
            this.date_sanad,
            this.sho_chek,
            this.onvan_hes,
            this.madrak,
            this.sharh,
            this.sharh_kala,
            this.vazn,
            this.karmozd,
            this.fee,
            this.jam});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("B Koodak", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Location = new Point(0, 58);
            this._o_grid.MultiSelect = false;
            this._o_grid.Name = "_o_grid";
            this._o_grid.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("B Koodak", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.Size = new Size(1347, 624);
            this._o_grid.TabIndex = 4;
            this._o_grid._a_e_trans += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new _a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.KeyDown += new KeyEventHandler(this._o_grid_KeyDown);
            // 
            // date_sanad
            // 
            this.date_sanad.DataPropertyName = "date_sanad";
            this.date_sanad.HeaderText = "تاریخ";
            this.date_sanad.MaxInputLength = 100;
            this.date_sanad.Name = "date_sanad";
            // 
            // sho_chek
            // 
            this.sho_chek.DataPropertyName = "sho_sanad";
            this.sho_chek.HeaderText = "سند";
            this.sho_chek.MaxInputLength = 6;
            this.sho_chek.Name = "sho_chek";
            this.sho_chek.Width = 80;
            // 
            // onvan_hes
            // 
            this.onvan_hes.DataPropertyName = "onvan_hes";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.onvan_hes.DefaultCellStyle = dataGridViewCellStyle5;
            this.onvan_hes.HeaderText = "حساب";
            this.onvan_hes.MaxInputLength = 50;
            this.onvan_hes.Name = "onvan_hes";
            this.onvan_hes.Width = 150;
            // 
            // madrak
            // 
            this.madrak.DataPropertyName = "sho_madrak";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.madrak.DefaultCellStyle = dataGridViewCellStyle6;
            this.madrak.HeaderText = "مدرک";
            this.madrak.MaxInputLength = 10;
            this.madrak.Name = "madrak";
            this.madrak.Width = 60;
            // 
            // sharh
            // 
            this.sharh.DataPropertyName = "tavasot";
            this.sharh.HeaderText = "شرح";
            this.sharh.MaxInputLength = 100;
            this.sharh.Name = "sharh";
            this.sharh.Width = 250;
            // 
            // sharh_kala
            // 
            this.sharh_kala.DataPropertyName = "sharh";
            this.sharh_kala.HeaderText = "کالا";
            this.sharh_kala.MaxInputLength = 50;
            this.sharh_kala.Name = "sharh_kala";
            this.sharh_kala.Width = 150;
            // 
            // vazn
            // 
            this.vazn.DataPropertyName = "vazn";
            this.vazn.HeaderText = "وزن";
            this.vazn.MaxInputLength = 6;
            this.vazn.Name = "vazn";
            this.vazn.Width = 120;
            // 
            // karmozd
            // 
            this.karmozd.DataPropertyName = "karmozd";
            this.karmozd.HeaderText = "اجرت";
            this.karmozd.MaxInputLength = 100;
            this.karmozd.Name = "karmozd";
            this.karmozd.Width = 120;
            // 
            // fee
            // 
            this.fee.DataPropertyName = "fee";
            this.fee.HeaderText = "نرخ";
            this.fee.Name = "fee";
            this.fee.Width = 120;
            // 
            // jam
            // 
            this.jam.DataPropertyName = "jam";
            this.jam.HeaderText = "مبلغ";
            this.jam.Name = "jam";
            this.jam.Width = 200;
            // 
            // _o_lblSJamKol
            // 
            this._o_lblSJamKol.AutoSize = true;
            this._o_lblSJamKol.BackColor = Color.White;
            this._o_lblSJamKol.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_lblSJamKol.Location = new Point(209, 691);
            this._o_lblSJamKol.Name = "_o_lblSJamKol";
            this._o_lblSJamKol.RightToLeft = RightToLeft.Yes;
            this._o_lblSJamKol.Size = new Size(75, 33);
            this._o_lblSJamKol.TabIndex = 51;
            this._o_lblSJamKol.Text = "جمع کل :";
            // 
            // _o_TxTRange
            // 
            this._o_TxTRange._a_p_float = 0;
            this._o_TxTRange._a_p_int = 0;
            this._o_TxTRange._a_P_isDateMiladi = false;
            this._o_TxTRange._a_P_isEnterNextTab = true;
            this._o_TxTRange._a_P_isFullSelectText = false;
            this._o_TxTRange._a_P_isNot0Digit = false;
            this._o_TxTRange._a_P_isNullTxt = false;
            this._o_TxTRange._a_P_isPassCtrl = false;
            this._o_TxTRange._a_P_isTitleTxt = false;
            this._o_TxTRange._a_p_lblvalue = false;
            this._o_TxTRange._a_p_MaxLength = 18;
            this._o_TxTRange._a_p_StateTxt = "قیمت";
            this._o_TxTRange._a_P_ValueTitleTxT = "";
            this._o_TxTRange.BackColor = Color.White;
            this._o_TxTRange.Font = new Font("B Koodak", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTRange.InsertKeyMode = InsertKeyMode.Overwrite;
            this._o_TxTRange.Location = new Point(63, 11);
            this._o_TxTRange.Mask = "CCCCCCCCCCCCCCCCCC";
            this._o_TxTRange.Name = "_o_TxTRange";
            this._o_TxTRange.PromptChar = ' ';
            this._o_TxTRange.Size = new Size(197, 40);
            this._o_TxTRange.TabIndex = 2;
            this._o_TxTRange.Text = "0";
            // 
            // FrSrch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1350, 730);
            this.Controls.Add(this._o_TxTRange);
            this.Controls.Add(this._o_TxTValue);
            this.Controls.Add(this._o_lblSumJam);
            this.Controls.Add(this._o_cmbTypeSrch);
            this.Controls.Add(this._o_btnDisplay);
            this.Controls.Add(this._o_grid);
            this.Controls.Add(this._o_lblSJamKol);
            this.MaximizeBox = false;
            this.Name = "FrSrch";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "جستجو";
            this.FormClosed += new FormClosedEventHandler(this.FrTafzil_FormClosed);
            ((ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
