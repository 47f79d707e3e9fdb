/*
 * Shows a running-balance grid for the item in _codeKala over the _date1.._date2 range, optionally
 * narrowed by _code, with total labels under the grid and a print button. The caller sets the
 * properties first, because every load reads them, and then calls _a_G_SetData or _a_G_SetDataOld.
 * Each load path builds a fresh DataSet, fills its _a_C_KardexJoz table from _a_C_Kardex_db,
 * writes running balances into columns 10 and 11, rounds and formats the amount columns, binds the
 * grid and refreshes the labels. Key presses on the grid close the form, open FrFactor for the
 * current row, toggle the row's mark or print.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Public.Db;

using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;

using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJozRial : Form
    {
        private bool _isTrans = true;
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        private bool _typeForm = true;
        /// <summary>
        /// Trimmed on set and handed unchanged to FrFactor when Enter opens a row.
        /// </summary>
        private string _typeUsId = "";
        /// <summary>
        /// Passed to FrFactor and as the third argument of _a_G_EditTikKardex when Space toggles a
        /// row's mark.
        /// </summary>
        private string _us_id = "1";
        private string _date1;
        private string _date2;
        /// <summary>
        /// The value "-1" makes every load path call the _a_G_ListKardexJozRial overload without a
        /// _a_P_CodeTaraf argument; any other value is passed to the query.
        /// </summary>
        private string _code = "-1";
        private string _codeKala = "0";
        private double _ayar = 0;
        private int _isEnterKey = 0;
        private bool _isNetwork = false;

        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;
        private int _counter = 0;

        private _a_C_Kardex_db _o_KardexDb;
        /// <summary>
        /// Replaced by each load path; the print button binds whatever the most recent load left
        /// here.
        /// </summary>
        private Telbelio.Classes.Public.Db.DataSet _o_ds;

        public event _a_E_OnvEvents _a_e_enterKey;

        public FrKardexJozRial()
        {
            // Must come first, since the scaling calls below and the _a_P_TableName assignment use
            // controls that InitializeComponent creates.
            InitializeComponent();
            if (_isNetwork==true)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
         
            // Both calls scale by Program.arz and Program.tool, not by _zaribX and _zaribY.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaDaryafti._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTalaPardakht._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumVTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);

            // Replaces the "NULL" table name that the designer assigns.
            _o_grid._a_P_TableName = "factor";
            _f_init();
        }

        public delegate void _a_E_OnvEvents();

        //set gettor

        public bool _a_P_TypeForm
        {
            set
            {
                // Besides storing the flag, the setter copies it to the grid's _a_P_typeGrid and
                // sets _a_P_ColumnSrch to 1. While the flag is true, Enter on the grid does
                // nothing.
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
            get
            {
                return _typeForm;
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

        public string _a_P_TypeUsID
        {
            set { _typeUsId = value.Trim(); }
            get { return _typeUsId; }
        }

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }

        public string _a_P_CodeKala
        {
            set { _codeKala = value; }
            get { return _codeKala; }
        }

        public string _a_P_CodeTaraf
        {
            set { _code = value; }
            get { return _code; }
        }

        public string _a_P_Title
        {
            // Both the setter and the getter trim, so a title padded with spaces reads back
            // without them.
            set { _o_lblTitle.Text = value.Trim(); }
            get { return _o_lblTitle.Text.Trim(); }
        }

        public double _a_P_CurrentID
        {
            get
            {
                try
                {
                    // Column 0 is the hidden serial_factor column. A null cell or any exception,
                    // including a non-numeric value, gives -1. The Space handler uses this value
                    // as the row key.
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                        return Convert.ToDouble(((_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString()).Trim()));
                    return -1;
                }
                catch
                {
                    return -1;
                }
            }
        }

        public int _a_P_CurrentSanad
        {
            get
            {
                // Reads column 3, sho_sanad. Only the conversion is inside the try, so a null cell
                // or a failed parse gives -1, but an exception from reading the cell itself
                // reaches the caller.
                if (_o_grid[3, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return Convert.ToInt32((_o_grid[3, _o_grid._a_P_CurrentRow].Value.ToString()).Trim());
                    }
                    catch
                    {
                        return -1;
                    }
                }
                else return -1;
            }
        }

        public string _a_P_Date1
        {
            set { _date1 = value; }
            get { return _date1; }
        }

        public string _a_P_Date2
        {
            set { _date2 = value; }
            get { return _date2; }
        }

        public void _a_G_SetData()
        {
            _f_setData();
        }

        public void _a_G_SetDataOld(string DbName)
        {
            // Any exception from the load is swallowed, and the grid still gets focus. After a
            // failure the grid keeps whatever it showed before.
            try
            {
                _f_setDataOld(DbName);
            }
            catch
            {
                // ignored
            }
            _o_grid.Focus();
        }
        //event using

        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Only one branch runs per key. Enter while _a_P_TypeForm is true matches none of them
            // and is ignored.
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
            {
                // Opens FrFactor modally for the current row's column-3 number.
                // _a_G_setData4Daftar is called before ShowDialog, so that form is already loaded
                // when it appears.
                var r = new FrFactor();
                r._a_P_id = _a_P_id;
                r._a_P_TypeUsID = _a_P_TypeUsID;
                r._a_P_isFormCallOnReportForm = true;
                r._a_P_isFactorList = true;
                r._a_P_TypeForm = true;
                r._a_P_CurrentSanad = _a_P_CurrentSanad;
                r._a_G_setData4Daftar(_a_P_CurrentSanad);
                // After FrFactor closes, _o_frm__a_e_escForm reloads this grid if that form
                // reports an edit.
                r._a_e_escForm += _o_frm__a_e_escForm;
                r.Location = new Point(0, 0);
                r.ShowDialog();
                r.Dispose();
            }
            else
                if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.Space)
            {
                // Toggles the mark: a stored "*" becomes "" and any other value becomes "*". The
                // read and the write both use the column-0 value of the current row, so a row
                // without one is sent as -1.
                if (new _a_C_Factor_db()._a_G_GetTikKardexFactor(_a_P_CurrentID).Trim() == "*")
                    new _a_C_Factor_db()._a_G_EditTikKardex(_a_P_CurrentID, "", _a_P_id);
                else
                    new _a_C_Factor_db()._a_G_EditTikKardex(_a_P_CurrentID, "*", _a_P_id);

                // The current row is saved before the reload, because _f_setDataTik rebinds the
                // grid and does not restore the selection itself. It falls back to 0 if the grid
                // throws.
                int myr = 0;
                try
                {
                    myr = _o_grid._a_P_CurrentRow;
                }
                catch
                {
                    myr = 0;
                }
                _f_setDataTik();
                try
                {
                    // Reselects the saved row at column 1, the Tik column. If the row count shrank
                    // so that the index no longer exists, the exception is ignored.
                    _o_grid._a_g_FindCell(myr, 1);
                }
                catch
                {
                    // ignored
                }
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        private void _o_frm__a_e_escForm(bool isEdit)
        {
            // Keeps the current row, reloads through _f_setData only when isEdit is true, and then
            // reselects the kept row index. Any exception in either step is ignored.
            int myR = 0;
            try
            {
                myR = _o_grid._a_P_CurrentRow;
            }
            catch
            {
                // ignored
            }
            if (isEdit)
                _f_setData();
            try
            {
                _o_grid._a_g_FindRows2(myR);
            }
            catch
            {
                // ignored
            }
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork==true)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }


        //use function
        private void _f_sendMsg()
        {
            foreach (string t1 in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(t1, 9876);
                _counter++;
                var b = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(b, b.Length);
                _o_udp1.Close();
            }
        }

        /// <summary>
        /// Blocks on port 9876 until a datagram arrives and adopts any value that differs from the
        /// local counter.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);

            while (true)
            {
                var ep = new IPEndPoint(IPAddress.Any, 9876);
                var bytes = _o_udp2.Receive(ref ep);

                var text = Encoding.ASCII.GetString(bytes);
                short rec;

                if (short.TryParse(text, out rec) && rec != _counter)
                {
                    _counter = rec;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
            _e_DeleMsg t = _f_Get4RefreshGrid;
            if (_o_grid.InvokeRequired)
                _o_grid.Invoke(t);
            else
            {
                _isTrans = false;
                _f_setData();
                _isTrans = true;
            }
        }

        private void _f_setData()
        {
         
            // _a_P_isBinding stays true for the whole rebuild and is cleared only on the last
            // line.
            _o_grid._a_P_isBinding = true;
            int index = 0;
            try
            {
                // CurrentCell is null when the grid has no rows yet; the exception is caught and
                // index stays 0.
                index = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                index = 0;
            }

            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Picks the query overload by the "-1" sentinel in _a_P_CodeTaraf. Both overloads take
            // the item code, a literal 0 and the two dates.
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozRial(_a_P_CodeKala, 0, _a_P_Date1, _a_P_Date2));

            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozRial(_a_P_CodeKala, 0, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            // Balances are computed from the values as loaded, before any rounding. Column 10 then
            // goes through the same rounding and separator passes as columns 5, 6 and 7. Column 11
            // gets neither pass.
            _f_setMandeTable(_o_ds._a_C_KardexJoz);

            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 5, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 6, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 7, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding, false);

            // Each separator pass runs after the rounding pass for the same column, and this order
            // holds for columns 5, 6, 7 and 10.
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 5 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 6 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 7 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 10 });

            // The grid is bound before _f_setSumBedBes, because the totals are summed from the
            // grid and not from the table.
            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();

            try
            {
                // Index 0 counts as no selection, so a selection on the first row also lands on
                // the last row after the reload. For example, with the cursor on row 4 of 10, row
                // 4 is reselected; with it on row 0, row 9 is selected. If reselecting row 4
                // throws, the code falls back to the last row.
                if (index != 0)
                    _o_grid._a_g_FindRows2(index);
                else
                {
                    try
                    {
                        _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1);
                    }
                    catch
                    {
                        // ignored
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
                    // ignored
                }
            }
            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Follows the same steps as _f_setData, but passes mySal as a final argument to the query.
        /// When _a_P_CodeTaraf is "-1" it calls _a_G_ListKardexJozRialDB instead.
        /// </summary>
        private void _f_setDataOld(string mySal)
        {
            _o_grid._a_P_isBinding = true;
            int index = 0;
            try
            {
                index = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                index = 0;
            }

            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozRialDB(_a_P_CodeKala, 0, _a_P_Date1, _a_P_Date2, mySal));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozRial(_a_P_CodeKala, 0, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2, mySal));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);

            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 5, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 6, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 7, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding, false);

            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 5 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 6 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 7 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 10 });

            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();

            try
            {
                if (index != 0)
                    _o_grid._a_g_FindRows2(index);
                else
                {
                    try
                    {
                        _o_grid._a_g_FindRows2(_o_grid._a_p_RowCount - 1);
                    }
                    catch
                    {
                        // ignored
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
                    // ignored
                }
            }
            _o_grid._a_P_isBinding = false;
        }

        private void _f_setDataTik()
        {
            // Follows the same pipeline as _f_setData but neither saves nor restores the
            // selection; the Space handler does that around this call.
            _o_grid._a_P_isBinding = true;
            _o_KardexDb = new _a_C_Kardex_db();
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            if (_a_P_CodeTaraf == "-1")
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozRial(_a_P_CodeKala, 0, _a_P_Date1, _a_P_Date2));
            else
                new WelriBex.BelvaTro()._a_G_setTables(_o_ds._a_C_KardexJoz, _o_KardexDb._a_G_ListKardexJozRial(_a_P_CodeKala, 0, _a_P_CodeTaraf, _a_P_Date1, _a_P_Date2));
            _f_setMandeTable(_o_ds._a_C_KardexJoz);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 5, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 6, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 7, FrParameters._isNotRounding, false);
            new WelriBex.AriaFormat()._a_G_RoundingMablagh(_o_ds._a_C_KardexJoz, 10, FrParameters._isNotRounding, false);

            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 5 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 6 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 7 });
            new WelriBex.AriaFormat()._a_g_SeprateColmn(_o_ds._a_C_KardexJoz, new int[] { 10 });

            _o_grid.DataSource = _o_ds._a_C_KardexJoz;
            _f_setSumBedBes();
            _f_setData4Prn();
            _o_grid._a_P_isBinding = false;
        }

        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Convert.ToInt32 rounds halves to even. For example, X = 50 with a factor of 1.25
            // gives 62.5, which becomes 62.
            double x = (Convert.ToDouble(Location.X)) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The size always starts from a 1366x768 base, whatever the current size is. For
            // example, factors 0.5 and 1.0 give 683x768.
            double baseHeight = 768;
            double baseWidth = 1366;
            double width = (Convert.ToDouble(baseWidth)) * ZaribX;
            double height = (Convert.ToDouble(baseHeight)) * ZaribY;
            Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }

        private void _f_setSumBedBes()
        {
            // Columns 5 and 6 go to the two wider labels. Column 9 is summed twice, once with true
            // and once with false, into _o_lblSumVTedad and _o_lblSumKTedad.
            _o_lblTalaDaryafti.Text = _o_grid._a_g_SumClm(5).ToString();
            _o_lblTalaPardakht.Text = _o_grid._a_g_SumClm(6).ToString();
            _o_lblSumVTedad.Text = _o_grid._a_g_SumClm(9, true).ToString();
            _o_lblSumKTedad.Text = _o_grid._a_g_SumClm(9, false).ToString();
        }

        private void _f_setMandeTable(DataTable _o_dt)
        {
            double sumTedad = 0;
            double sumRial = 0;
            // Rows are walked in table order, so the balances depend on the order the query
            // returns. Column 5 adds to sumRial, column 6 subtracts from it and column 9 adds to
            // sumTedad. A column is included only when _a_gToleReshteAdadi returns nonzero for it,
            // and a failed conversion adds nothing. For example, if row 0 has 1000 in column 5 and
            // 2 in column 9, and row 1 has 300 in column 6 and 1 in column 9, the balances are
            // 1000/2 and then 700/3.
            for (int i = 0; i < _o_dt.Rows.Count; i++)
            {
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][5].ToString()) != 0)
                {
                    try
                    {
                        sumRial = sumRial + Convert.ToDouble(_o_dt.Rows[i][5].ToString());
                    }
                    catch
                    {
                        sumRial = sumRial + 0;
                    }
                }
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][6].ToString()) != 0)
                {
                    try
                    {
                        sumRial = sumRial - Convert.ToDouble(_o_dt.Rows[i][6].ToString());
                    }
                    catch
                    {
                        sumRial = sumRial - 0;
                    }
                }
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_dt.Rows[i][9].ToString()) != 0)
                {
                    try
                    {
                        sumTedad = sumTedad + Convert.ToDouble(_o_dt.Rows[i][9].ToString());
                    }
                    catch
                    {
                        sumTedad = sumTedad + 0;
                    }
                }

                // The running totals overwrite whatever the query put in columns 10 and 11 of
                // every row.
                _o_dt.Rows[i][10] = sumRial;
                _o_dt.Rows[i][11] = sumTedad;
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

        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            // Binds the whole _o_ds from the last load to _a_C_rptKadexJozRial and sends it to the
            // printer through a viewer that is never shown. The report is closed and disposed
            // afterwards. F2 reaches this handler with null arguments.
            var rpt = new _a_C_rptKadexJozRial();
            rpt.SetDataSource(_o_ds);
            var vw = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            vw.ReportSource = rpt;
            vw.PrintReport();
            rpt.Close();
            rpt.Dispose();
        }
    }
}
