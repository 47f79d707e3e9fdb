/*
 * Keeps a list of scanned RFID codes and compares it with a list of invoice codes. Codes reach the
 * list in three ways: typed into the text box and confirmed with Return, loaded from a
 * dash-separated text file, or read by a serial UHF reader. For the reader, the native callback
 * queues each report, and a background consumer thread takes it off the queue and marshals new tag
 * codes onto the UI thread, which appends them to _o_ds and rebinds the grid. The equal button
 * cancels out matching codes between _o_ds and the invoice table behind _a_P_DataSet, appends the
 * unmatched invoice codes and records per-row flags in _color11. The result button reads those
 * flags to pass both leftover sets to FrListBarcode2. Load must create the callback before the
 * reader is connected, and disconnecting stops auto-read, ends the consumer and closes the handle,
 * in that order.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Utils.RFID.Reader;
using Telbelio.Classes.PUB.FILE;
using Telbelio.Menu.Utils;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using DataSet = Telbelio.Classes.Public.Db.DataSet;


namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrListRFID : Form
    {
        /// <summary>
        /// One flag per grid row from the last comparison: 1 for a scanned code with no invoice
        /// match, 0 for an appended invoice code. The filters read it by row index.
        /// </summary>
        private int[] _color11;
        /// <summary>
        /// The invoice codes that the last comparison appended to the list.
        /// </summary>
        private List<DataRow> _added = new List<DataRow>();
        /// <summary>
        /// Targets for _f_sendMsg; each entry gets its own datagram on port 9876.
        /// </summary>
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        /// <summary>
        /// Listener thread running _f_checkReciveMsg; the constructor starts it only when
        /// _isNetwork is true.
        /// </summary>
        private Thread _o_Th;
        /// <summary>
        /// The scanned list; its _a_C_ListBarcode table is the grid's data source. _f_init and
        /// _f_loadListBarcode replace it with a fresh DataSet.
        /// </summary>
        private DataSet _o_ds;
        /// <summary>
        /// The invoice list set through _a_P_DataSet; each comparison removes its matched rows from
        /// the _a_C_ListBarcode table.
        /// </summary>
        private DataSet _o_ds2;

        private FrListBarcode2 _o_frmKardexJew;
        
        /// <summary>
        /// True while the insert button holds an open reader; it decides between connect and
        /// disconnect on the next click.
        /// </summary>
        private bool _connect = false;
        private string _us_id = "1";
        private string _code = "-1";
        private string _getCode = "-1";
        /// <summary>
        /// Set to 1 by the Return key so the next TextChanged call adds a row; any other text
        /// change finds it 0 and is ignored.
        /// </summary>
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        /// <summary>
        /// Message counter shared by the sender and the listener thread.
        /// </summary>
        private int _counter = 0;
        private bool _isTrans = true;
        private Decimal _zaribX = 1;
        private Decimal _zaribY = 1;

        private bool _typeForm = true;

        /// <summary>
        /// Scales the form, the grid, each button, the label and the text box by Program.arz and
        /// Program.tool, then builds the empty list with _f_init.
        /// </summary>
        public FrListRFID()
        {
            InitializeComponent();
            _o_TxTJewCode.KeyDown += new KeyEventHandler(_o_TxTJewCode_KeyDown);

            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnInsert._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDelete._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnEqual._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSave._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnLoad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnResult._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblRadif._a_G_SetCtrl(Program.arz, Program.tool);
            _a_G_SetCtrlTxT(Program.arz, Program.tool);

            _o_grid._a_P_TableName = "JFACTOR";

            _f_init();
        }

        /// <summary>
        /// Setting it also points the grid's search at column 1 and returns focus to the text box.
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
                _o_TxTJewCode.Focus();
            }
        }

        public Decimal _a_P_ZaribX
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

        public Decimal _a_P_ZaribY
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

        public String _a_P_id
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

        /// <summary>
        /// Setting it rebuilds the _a_C_ListBarcode table of the given DataSet with one row per
        /// _a_C_JFactor row, holding the trimmed text of column 38. A row that throws while being
        /// copied is skipped, so the list can end up shorter than the invoice table.
        /// </summary>
        public DataSet _a_P_DataSet
        {
            get
            {
                return _o_ds2;
            }

            set
            {
                _o_ds2 = new DataSet();
                _o_ds2 = value;
                // Clearing first means that setting the property twice does not double the codes.
                _o_ds2._a_C_ListBarcode.Rows.Clear();
                for (int i = 0; i < _o_ds2._a_C_JFactor.Rows.Count; i++)
                {
                    try
                    {
                        DataRow _l_r = _o_ds2._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                        _l_r[0] = _o_ds2._a_C_JFactor.Rows[i][38].ToString().Trim();

                      _o_ds2._a_C_ListBarcode.Rows.Add(_l_r);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Returns the trimmed first cell of the grid's current row, or "0" when that cell is null
        /// or reading it throws, for example on an empty grid.
        /// </summary>
        public String _a_P_CurrentID
        {
            get
            {
                try
                {
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                        return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    else
                        return "0";
                }
                catch
                {
                    return "0";
                }
            }
        }

        #region Data

        #region Grid

        /// <summary>
        /// Escape resets the form to an empty list through _f_init; Return is caught but does
        /// nothing.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Return)
            {
            }
        }

        #endregion

        #region Grid Transaction
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        private void _o_grid__a_e_State(string Trans)
        {
        }
        #endregion

        #region General
        /// <summary>
        /// Rebinds the grid to _o_ds and selects myRow. A failed selection is ignored. The result
        /// button is hidden, because a changed list no longer matches _color11.
        /// </summary>
        private void _f_setData(int myRow)
        {
            _o_btnResult.Visible = false;
            _o_grid.DataSource = _o_ds._a_C_ListBarcode;
            try { _o_grid._a_g_FindCell(myRow, 0); } catch { }
            _o_TxTJewCode.Focus();
        }

        /// <summary>
        /// Sends the counter as ASCII text, incrementing it once per address, each time through a
        /// new UdpClient that is closed after the send. With two addresses and _counter at 4, the
        /// first address gets "5" and the second gets "6".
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
        /// Runs forever on _o_Th, blocking on port 9876. A datagram whose text parses as a short
        /// and differs from _counter replaces it, and anything else is dropped; text outside the
        /// short range, such as "40000", fails TryParse and is ignored.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint _r_EP = new IPEndPoint(IPAddress.Any, 9876);
                byte[] _l_bytes = _o_udp2.Receive(ref _r_EP);
                string _l_text = Encoding.ASCII.GetString(_l_bytes);

                short _received;
                if (short.TryParse(_l_text, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        #endregion

        #region Form Utils

        /// <summary>
        /// Gives the plain TextBox, which has no _a_G_SetCtrl, the same scaling as the other
        /// controls.
        /// </summary>
        private void _a_G_SetCtrlTxT(double ZaribX, double ZaribY)
        {
            _f_setLocationTxT(ZaribX, ZaribY);
            _f_setSizeTxT(ZaribX, ZaribY);

        }

        private void _f_setLocationTxT(double ZaribX, double ZaribY)
        {
            double _l_X = System.Convert.ToDouble(_o_TxTJewCode.Location.X) * ZaribX;
            double _l_Y = System.Convert.ToDouble(_o_TxTJewCode.Location.Y) * ZaribY;
            _o_TxTJewCode.Location = new Point(System.Convert.ToInt32(_l_X), System.Convert.ToInt32(_l_Y));
        }

        private void _f_setSizeTxT(double ZaribX, double ZaribY)
        {
            double _l_Width = System.Convert.ToDouble(_o_TxTJewCode.Size.Width) * ZaribX;
            double _l_Height = System.Convert.ToDouble(_o_TxTJewCode.Size.Height) * ZaribY;
            _o_TxTJewCode.Size = new Size(System.Convert.ToInt32(_l_Width), System.Convert.ToInt32(_l_Height));
            // The font grows by the X factor only, so with factors 1.5 and 1.2 the 15.75 pt font
            // becomes 23.625 pt.
            _o_TxTJewCode.Font = new Font(_o_TxTJewCode.Font.FontFamily.Name, (float)ZaribX * _o_TxTJewCode.Font.Size, _o_TxTJewCode.Font.Style);

        }


        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _l_X = System.Convert.ToDouble(Location.X) * ZaribX;
            double _l_Y = System.Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(System.Convert.ToInt32(_l_X), System.Convert.ToInt32(_l_Y));
        }

        /// <summary>
        /// Sizes the form from a fixed base of 435 by 640 rather than from its current size, so
        /// repeated calls do not compound. Convert.ToInt32 rounds half to even: a factor of 1.5
        /// gives a width of 652.5, which becomes 652.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double _l_Height = 640;
            double _l_Width = 435;
            double _mywidth = System.Convert.ToDouble(_l_Width) * ZaribX;
            double _myheight = System.Convert.ToDouble(_l_Height) * ZaribY;
            Size = new Size(System.Convert.ToInt32(_mywidth), System.Convert.ToInt32(_myheight));
        }

        /// <summary>
        /// Splits the file text on '-'. Each dash closes one code, text after the last dash is
        /// dropped, and two dashes in a row give an empty code: "A1-B2-" loads A1 and B2, while
        /// "A1-B2" loads only A1. The tag map is cleared first, so tags read before loading can be
        /// added again.
        /// </summary>
        private void _f_loadListBarcode(string FName)
        {
            _o_ds = new DataSet();
            autoClearBtn();
            string myFileString = "";
            try
            {
                myFileString = new _a_C_myFile()._a_g_readFieldTxtFilePersian(FName);
            }
            catch
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "خطا دریافت اطلاعات", "خطا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string barcode = "";
            
            for (int i = 0; i < myFileString.Length; i++)
            {
                if (myFileString[i].ToString() == "-")
                {
                    DataRow r = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                    r[0] = barcode;
                    _o_ds._a_C_ListBarcode.Rows.Add(r);

                    barcode = "";
                }
                else
                {
                    barcode = barcode + myFileString[i].ToString();
                }
            }

            // Selects the last row, or warns when the file contained no dash and so produced no
            // rows.
            if (_o_ds._a_C_ListBarcode.Rows.Count > 0)
                _f_setData(_o_ds._a_C_ListBarcode.Rows.Count - 1);
            else
           new MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات در فایل انتخابی یافت نشد", "خطا دریافت اطلاعات از فایل", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Writes every grid row's trimmed first cell followed by a dash, which is the format
        /// _f_loadListBarcode reads back; rows X and Y give "X-Y-". Returns false after a warning
        /// if the write throws.
        /// </summary>
        private bool _f_saveListBarcode(string FName)
        {
            string bcString = "";
                        
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                bcString = bcString + _o_grid[0, i].Value.ToString().Trim() + "-";
            }
            try
            {
                new _a_C_myFile()._a_g_writeFieldTxtFile(FName, bcString);
                return true;

            }
            catch
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "خطا ذخیره اطلاعات", "خطا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            
        }

        /// <summary>
        /// Joins the first column of the rows whose _color11 flag is 1 (IsOrNot true) or 0 (IsOrNot
        /// false) as quoted, comma-separated text. With values X, Y, Z, flags 1, 0, 0 and IsOrNot
        /// false, the result is 'Y','Z'; when no row is selected it is empty. _color11 must have at
        /// least as many entries as myData has rows.
        /// </summary>
        private string _f_ConvertDataToString(bool IsOrNot, DataTable myData)
        {
            string _r_String = "";

            for (int i = 0; i < myData.Rows.Count; i++)
            {
                if (IsOrNot && _color11[i] == 1)
                {
                    if (_r_String == "")
                        _r_String = "'" + myData.Rows[i][0].ToString() + "'";
                    else
                        _r_String = _r_String + ",'" + myData.Rows[i][0].ToString() + "'";
                }
                else if (!IsOrNot && _color11[i] == 0)
                {
                    if (_r_String == "")
                        _r_String = "'" + myData.Rows[i][0].ToString() + "'";
                    else
                        _r_String = _r_String + ",'" + myData.Rows[i][0].ToString() + "'";
                }
            }

            return _r_String;
        }

        /// <summary>
        /// Uses the same selection as _f_ConvertDataToString, but copies the chosen codes as text
        /// into a new _a_C_ListBarcode table instead of a string.
        /// </summary>
        private DataTable _f_DataFilter(bool IsOrNot, DataTable myData)
        {
            DataSet._a_C_ListBarcodeDataTable _r_tbl =
                new DataSet._a_C_ListBarcodeDataTable();
            
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                if (IsOrNot && _color11[i] == 1)
                {
                    DataRow _r_r = _r_tbl.NewRow();
                    _r_r[0] = myData.Rows[i][0].ToString();
                    _r_tbl.Rows.Add(_r_r);
                }
                else if (!IsOrNot && _color11[i] == 0)
                {
                    DataRow _r_r = _r_tbl.NewRow();
                    _r_r[0] = myData.Rows[i][0].ToString();
                    _r_tbl.Rows.Add(_r_r);
                }
            }

            return _r_tbl;
        }


        #endregion

        #region Buttons

        /// <summary>
        /// Resets to an empty scanned list and clears the tag map, so every tag counts as new
        /// again.
        /// </summary>
        private void _f_init()
        {
            _o_ds = new DataSet();
            autoClearBtn();
            _o_btnResult.Visible = false;
            _o_TxTJewCode.Focus();
            _o_TxTJewCode.Text = "";
        }

        /// <summary>
        /// Appends Barcode as one row; if Add throws, the message is shown and false is returned.
        /// After a successful add, _f_setData is given Rows.Count, and the _a_g_FindRows call that
        /// follows moves the selection to the last grid row.
        /// </summary>
        private Boolean _f_setData2List(string Barcode)
        {
            bool _r_ok = false;
            DataRow _r_r = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
            _r_r[0] = Barcode;
            try
            {
                _o_ds._a_C_ListBarcode.Rows.Add(_r_r);
                _r_ok = true;
            }
            catch (Exception _r_ex)
            {
                MessageBox.Show(_r_ex.Message);
            }

            if (_r_ok)
                _f_setData(_o_ds._a_C_ListBarcode.Rows.Count);

            // Runs even when the add failed, moving to the last existing row.
            try
            {
                _o_grid._a_g_FindRows(_o_grid._a_p_RowCount - 1);
            }
            catch { }
            return _r_ok;
        }




        /// <summary>
        /// Only a call raised by the Return key adds the trimmed text as a row and clears the box.
        /// </summary>
        private void _o_TxTJewCode_TextChanged(object sender, EventArgs e)
        {
            if (_isEnterKey == 0)
                return;
            // Reset before the box is cleared: clearing raises TextChanged again, and that call
            // must return without adding an empty row.
            _isEnterKey = 0;
            string bc = _o_TxTJewCode.Text.Trim();

            _f_setData2List(bc);
            _o_TxTJewCode.Text = "";
        }
        /// <summary>
        /// Return sets the flag and calls the TextChanged handler directly, because pressing Return
        /// does not change the text of a single-line box. SuppressKeyPress keeps the key from
        /// reaching the box.
        /// </summary>
        private void _o_TxTJewCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                _isEnterKey = 1;
                _o_TxTJewCode_TextChanged(sender, e);
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Toggles the reader. Connecting opens the serial port and starts automatic reading; if no
        /// handle was obtained, the state and the icon stay unchanged. Disconnecting stops reading
        /// and closes the port.
        /// </summary>
        private void _o_btnInsert_Click(object sender, EventArgs e)
        {
            if (!_connect)
            {
                ComconnectBtn_Click();
                if (IntPtr.Zero == m_handler)
                    return;
                InventoryBtn_Click();
                _connect = true;
                _o_btnInsert.BackgroundImage = global::Telbelio.Properties.Resources.DISCONNECT_RFID;

            }
            else
            {
                discomconnectBtn();
                _connect = false;
                _o_btnInsert.BackgroundImage = global::Telbelio.Properties.Resources.RFID;
            }
        }

        /// <summary>
        /// After confirmation, with No as the default button, removes the grid's current row from
        /// _o_ds. It then selects the row above, or row 0 when the first row was removed. The index
        /// is read before the dialog opens.
        /// </summary>
        private void _o_btnDelete_Click(object sender, EventArgs e)
        {
            int _l_Current = _o_grid._a_P_CurrentRow;
            if (MessageBox.Show("مورد جاری حذف شود؟", "حذف RFID", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    _o_ds._a_C_ListBarcode.Rows.RemoveAt(_l_Current);
                    if (_l_Current > 0)
                    {
                        _f_setData(_l_Current - 1);
                    }
                    else
                    {
                        _f_setData(0);
                    }
                }
                catch (Exception _l_ex)
                {
                    MessageBox.Show(_l_ex.Message);
                }
            }

        }


        /// <summary>
        /// Resets the list again once the form is visible, after the constructor's own _f_init.
        /// </summary>
        private void FrListBarcode_Shown(object sender, EventArgs e)
        {
            _f_init();
        }

        /// <summary>
        /// Creates the reader callback delegate. It must exist before ConnectDev passes it to the
        /// native library, and it is kept in a field so it stays reachable while the reader holds
        /// it.
        /// </summary>
        private void FrListBarcode_Load(object sender, EventArgs e)
        {
            uhfReaderCallback = new Telbelio.Classes.Db.Utils.RFID.Reader.ReaderAPI.UHFReaderReportCallback(ReaderCallback);
        }


        /// <summary>
        /// Pairs scanned codes with invoice codes by trimmed, case-sensitive text and removes each
        /// pair from both lists, so duplicates match one-to-one. Both _o_ds and the table behind
        /// _a_P_DataSet lose their matched rows, so a second press compares only what is left.
        /// The invoice codes an earlier press appended are taken out of the list first, so they
        /// are not counted as scanned. _a_P_DataSet must be set before this runs.
        /// </summary>
        private void _o_btnEqual_Click(object sender, EventArgs e)
        {
            int _l_scannedCount, _l_invoiceCount;
            int[] _l_flags;

            // Rows appended by an earlier press are removed only if they are still attached to the
            // current table. After _f_init or a file load they belong to an older DataSet and are
            // simply forgotten.
            foreach (DataRow _l_r in _added)
                if (_l_r.Table == _o_ds._a_C_ListBarcode && _l_r.RowState != DataRowState.Detached)
                    _o_ds._a_C_ListBarcode.Rows.Remove(_l_r);
            _added.Clear();

            // Each scanned row is matched against the first equal invoice row. On a match both
            // rows are removed, i steps back so the row that slid into place is checked next, and
            // break ends the inner loop so one scanned code consumes one invoice code. Scanned A,
            // A, B against invoice A, C leaves scanned A, B and invoice C.
            for (int i = 0; i < _o_ds._a_C_ListBarcode.Rows.Count; i++)
            {
                for (int j = 0; j < _a_P_DataSet._a_C_ListBarcode.Rows.Count; j++)
                {
                    if (_a_P_DataSet._a_C_ListBarcode.Rows[j][0].ToString().Trim() ==
                        _o_ds._a_C_ListBarcode.Rows[i][0].ToString().Trim())
                    {
                        _a_P_DataSet._a_C_ListBarcode.Rows.RemoveAt(j);
                        _o_ds._a_C_ListBarcode.Rows.RemoveAt(i);
                        i--;
                        break;
                    }
                }
            }

            _o_btnResult.Visible = true;

            // The surviving scanned rows come first, so their count marks where the appended
            // invoice codes start. In the example above the count is 2, C is appended at index 2,
            // and the flags become 1, 1, 0.
            _l_scannedCount = _o_ds._a_C_ListBarcode.Rows.Count;
            _l_invoiceCount = _a_P_DataSet._a_C_ListBarcode.Rows.Count;
            for (int i = 0; i < _l_invoiceCount; i++)
            {
                try
                {
                    // A row that fails to add is skipped and is not recorded in _added.
                    DataRow _l_dr = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                    _l_dr[0] = _a_P_DataSet._a_C_ListBarcode.Rows[i][0].ToString().Trim();
                    _o_ds._a_C_ListBarcode.Rows.Add(_l_dr);
                    _added.Add(_l_dr);
                }
                catch
                {
                }
            }
            _o_grid.DataSource = _o_ds._a_C_ListBarcode;
            // Flags are sized from the grid's row count after rebinding and stored in _color11 for
            // the result button's filters.
            _l_flags = new Int32[_o_grid._a_p_RowCount];
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (i < _l_scannedCount) _l_flags[i] = 1;
                else _l_flags[i] = 0;
            }
            _color11 = _l_flags;

            _o_grid._a_g_SetColorRow(_l_flags, Color.Red, SystemColors.Control);
         }

        /// <summary>
        /// Drops the invoice list and disconnects the reader; DisConnectDev returns at once when no
        /// reader is open.
        /// </summary>
        private void FrListBarcode_FormClosing(object sender, FormClosingEventArgs e)
        {
            _o_ds2 = new DataSet();
            discomconnectBtn();
        }

        /// <summary>
        /// The designer leaves the grid disabled; it is enabled once the text box gains focus.
        /// </summary>
        private void _o_TxTJewCode_Enter(object sender, EventArgs e)
        {
            _o_grid.Enabled = true;
        }

        /// <summary>
        /// Builds the target path and writes the list with _f_saveListBarcode. Outside the cloud,
        /// the user picks a file whose default name is the date and time, and ".txt" is appended
        /// when it is missing in any letter case. In the cloud, the file goes under
        /// Program.MyDesktopUrl with a BarcodeList prefix. Any existing file at the path is deleted
        /// first.
        /// </summary>
        private void _o_BtnSave_Click(object sender, EventArgs e)
        {
            string _l_path = "";

            if (!Program.IsCloud)
            {
                SaveFileDialog _l_dlg = new SaveFileDialog();
                _l_dlg.FileName = new AriaDate().DateMbeShPressDate(DateTime.Now, 5) +
                new AriaDate()._a_g_GetTime2Now() + ".txt"; ;
                if (_l_dlg.ShowDialog() != DialogResult.OK)
                    return;

                if (_l_dlg.FileName != "")
                    _l_path = _l_dlg.FileName.EndsWith(".txt", StringComparison.OrdinalIgnoreCase) ? _l_dlg.FileName : _l_dlg.FileName + ".txt";
                else
                    _l_path = _l_dlg.FileName;
            }
            else
            {
                _l_path = Program.MyDesktopUrl + "\\BarcodeList" + new AriaDate().DateMbeSh(System.DateTime.Now, 4) + 
                                                        new AriaDate()._a_g_GetTime2Now() + ".txt";
            }

            if (File.Exists(_l_path))
                File.Delete(_l_path);

            if (_f_saveListBarcode(_l_path))
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات با موفقیت در آدرس " + _l_path + " ذخیره شد ", "ذخیره اطلاعات بارکد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Works only outside the cloud. The dialog result is not checked, but cancelling leaves
        /// FileName empty, so File.Exists is false and nothing is loaded.
        /// </summary>
        private void _o_BtnLoad_Click(object sender, EventArgs e)
        {
            if (!Program.IsCloud)
            {
                string _l_path = "";

                using (OpenFileDialog ofd = new OpenFileDialog()
                {
                    Filter = "Text Files (*.txt)|*.txt"
                })
                {
                    ofd.ShowDialog();
                    _l_path = ofd.FileName;
                }

                if (File.Exists(_l_path))
                {
                    _f_loadListBarcode(_l_path);
                }
            }
        }

        /// <summary>
        /// Opens FrListBarcode2 modally, passing the unmatched scanned codes as a table and the
        /// appended invoice codes as quoted text, both chosen by _color11. The equal button must
        /// therefore have run on the current list first.
        /// </summary>
        private void _o_btnResult_Click(object sender, EventArgs e)
        {
            _o_frmKardexJew = new FrListBarcode2();
            _o_frmKardexJew._a_G_SetDataRF( _f_DataFilter(true, _o_ds._a_C_ListBarcode),_f_ConvertDataToString(false, _o_ds._a_C_ListBarcode));
            _o_frmKardexJew.ShowDialog();
        }

        /// <summary>
        /// Shows the total row count, then the 1-based current row: 12 rows with the third selected
        /// gives "12 / 3". Any error leaves the label as it was.
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _o_lblRadif.Text = _o_grid.RowCount + " / " + (_o_grid._a_P_CurrentRow + 1);
            }
            catch
            {
            }
        }
        #endregion

        #endregion
        #region RFID
        /// <summary>
        /// Native reader handle, where zero means no connection. It is volatile because the
        /// consumer thread reads it to decide when to stop.
        /// </summary>
        private volatile IntPtr m_handler = IntPtr.Zero;
        private Telbelio.Classes.Db.Utils.RFID.Reader.ReaderAPI.UHFReaderReportCallback uhfReaderCallback;
        private string devsn;
        /// <summary>
        /// Set false on connect; while it is false, every tag report's reader id is forced to 0.
        /// </summary>
        private bool isclient = false;
        /// <summary>
        /// Reader id that tag reports must carry; it is reset to 0 on connect and on each connect
        /// report.
        /// </summary>
        private byte readeruid = 0;

        /// <summary>
        /// One report from the native callback, holding the bytes copied out of native memory.
        /// </summary>
        private class ReportData
        {
            public uint reader_id;
            public uint cmd_code;
            public byte[] data;
            public ReportData(uint reader_id, uint cmd_code, byte[] data)
            {
                this.reader_id = reader_id;
                this.cmd_code = cmd_code;
                this.data = data;
            }
        }
        /// <summary>
        /// Hands reports from the native callback thread to the consumer thread in arrival order. A
        /// null entry is the stop signal that DisConnectDev adds.
        /// </summary>
        private readonly BlockingCollection<ReportData> reportQueue = new BlockingCollection<ReportData>(new ConcurrentQueue<ReportData>());

        private volatile bool consumer_running = false;
        private Thread consumerThread = null;


        private void ComconnectBtn_Click()
        {
            string devinfo = string.Format("CommType = COM; ComPath ={0}; Address ={1}; Baud ={2}; Databits = 8; Stopbits = 1; Parity = 0",
                FrParameters._portRFID, Convert.ToUInt16("1"), FrParameters._brRFID);

            if (!ConnectDev(devinfo))
            {
            }
        }

        /// <summary>
        /// Refuses to open a second connection while a handle exists. On success it starts the
        /// background consumer that drains reportQueue. On failure the handle is reset to zero, so
        /// the insert button sees no connection.
        /// </summary>
        private bool ConnectDev(string devinfo)
        {
            if (IntPtr.Zero != m_handler)
            {
                return false;
            }

            uint nLen = (uint)devinfo.Length;
            uint result = Telbelio.Classes.Db.Utils.RFID.Reader.ReaderAPI.UHFReader_Connect(ref m_handler, devinfo, nLen, uhfReaderCallback);
            if (result != 0)
            {
                MessageBox.Show("Fail to Connect Reader!");
                m_handler = IntPtr.Zero;
                return false;
            }
            isclient = false;
            readeruid = 0;

            consumer_running = true;
            consumerThread = new Thread(Consumer);
            consumerThread.IsBackground = true;
            consumerThread.Start();

            return true;
        }

        /// <summary>
        /// Tag codes seen since the last clear, keyed by hex code. A code already present is only
        /// counted, not added to the list again, so each tag appears once until the map is cleared.
        /// </summary>
        private Dictionary<string, EPCItem> m_epcMap = new Dictionary<string, EPCItem>();


        private class EPCItem
        {
            public int Index { get; set; }
            public string PC { get; set; }
            public string EPC { get; set; }
            public string RSSI { get; set; }
            public string Reserve { get; set; }
            public string TID { get; set; }
            public string User { get; set; }
            public int AntNo { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// Takes reports from the queue with a 50 ms timeout, so consumer_running and m_handler are
        /// checked regularly even when no reports arrive. Heartbeats are skipped, connect reports
        /// go to onReaderConnectReportProcess, and inventory and automatic reports are processed
        /// only when their reader id equals readeruid.
        /// </summary>
        private void Consumer()
        {
            while (consumer_running)
            {
                if (IntPtr.Zero == m_handler)
                {
                    return;
                }

                ReportData reportData;
                //Blocking 50ms
                if (!reportQueue.TryTake(out reportData, 50))//50ms
                {
                    continue;
                }

                if (null == reportData)
                {
                    return;
                }
                if (0x10 == reportData.cmd_code)//online heartbeat command
                {
                    continue;
                }
                if (0x67 == reportData.cmd_code)
                {
                    onReaderConnectReportProcess(reportData);
                }
                else if (0x2A == reportData.cmd_code)
                {
                    // When not a client, the id is forced to 0, which is readeruid's value after
                    // ConnectDev and after each connect report, so both checks below let the
                    // report through.
                    if (!isclient) reportData.reader_id = 0;
                    if (0 != reportData.reader_id && null == devsn)
                    {
                        continue;
                    }
                    if (reportData.reader_id != readeruid)
                    {
                        continue;
                    }
                    onTagInventoryReportProcess(reportData);
                }
                else if (0x2E == reportData.cmd_code)
                {
                    if (!isclient) reportData.reader_id = 0;
                    if (0 != reportData.reader_id && null == devsn)
                    {
                        continue;
                    }
                    if (reportData.reader_id != readeruid)
                    {
                        continue;
                    }
                    onTagAutoMaticReportProcess(reportData);
                }
            }
        }

        /// <summary>
        /// Ignores reports shorter than 8 bytes. The rest is read as UTF-8 text and used only when
        /// it splits into exactly three comma-separated fields. The second field and the reader id
        /// are then passed to ResetUpdateDevid on the UI thread, which returns true with no other
        /// effect.
        /// </summary>
        private void onReaderConnectReportProcess(ReportData reportData)
        {
            if (8 > reportData.data.Length)
            {
                return;
            }
            readeruid = 0;

            string szdevinfo = Encoding.UTF8.GetString(reportData.data);
            string[] szdevinfoInfo = szdevinfo.Split(',');
            if (3 == szdevinfoInfo.Length)
            {
                string szFWVer = szdevinfoInfo[0].Trim();//FW version
                string sdevsn = szdevinfoInfo[1].Trim();//Mac address
                string stype = szdevinfoInfo[2].Trim();//Reader type  


                _o_grid.Invoke(new MethodInvoker(delegate ()
                {
                    if (ResetUpdateDevid(sdevsn, reportData.reader_id))
                    {
                    }
                }));
            }
        }

        /// <summary>
        /// Expects 2 bytes of PC, then the EPC, then trailing bytes with the antenna 3 from the end
        /// and a little-endian RSSI in the last two. For a 19-byte report the EPC is bytes 2 to 13.
        /// RSSI is shown as (65535 - raw) / 10 with a minus sign, so a raw value of 65000 gives
        /// "-53.5". A new code goes only into m_epcMap, and two-byte reports are skipped.
        /// </summary>
        private void onTagInventoryReportProcess(ReportData reportData)
        {
            if (2 == reportData.data.Length) return;

            // Invoke blocks the consumer until the UI thread runs the delegate, which is why
            // DisConnectDev keeps pumping messages while it waits.
            _o_grid.Invoke(new MethodInvoker(delegate ()
            {
                int bufferSize = reportData.data.Length;
                string szpc = Common.BytesToHexString(reportData.data, 0, 2);
                string szepcid = Common.BytesToHexString(reportData.data, 2, bufferSize - 7);
                uint antennaid = reportData.data.ElementAt(bufferSize - 3);
                string rssi = string.Format("-{0:.0}", (65535 - Common.U16FromLittleEndianU8s(reportData.data, bufferSize - 2)) / 10.0);
                lock (m_epcMap)
                {
                    EPCItem item = null;
                    if (m_epcMap.ContainsKey(szepcid))
                    {
                    }
                    else
                    {
                        int index = 0;
                        item = new EPCItem()
                        {
                            EPC = szepcid,
                            AntNo = (int)antennaid + 1,
                            PC = szpc,
                            RSSI = rssi,
                            Index = index,
                            Count = 1
                        };
                        m_epcMap.Add(szepcid, item);

                    }
                }
            }));
        }
        /// <summary>
        /// Accepts a report only when its first byte is 1. The second byte is the code length, the
        /// code is the hex text of that many bytes from offset 2, and the last byte is the antenna:
        /// bytes 01 02 AB CD 00 give the hex of AB CD on antenna 1. A repeated code only raises its
        /// Count. A new code is appended to _o_ds, the grid is rebound, the last row is selected
        /// and the result button is hidden.
        /// </summary>
        private void onTagAutoMaticReportProcess(ReportData reportData)
        {
            int bufferSize = reportData.data.Length;
            if (1 == reportData.data.Length) return;

            _o_grid.Invoke(new MethodInvoker(delegate ()
            {
                uint szTIDLen = reportData.data[0];
                if (1 != szTIDLen) return;

                int nLen = reportData.data[1];
                string szepcid = Common.BytesToHexString(reportData.data, 2, nLen);
                
                uint antennaid = reportData.data.ElementAt(bufferSize - 1);
                lock (m_epcMap)
                {
                    EPCItem item = null;
                    if (m_epcMap.ContainsKey(szepcid))
                    {
                        m_epcMap[szepcid].Count += 1;
                    }
                    else
                    {
                        int index = 0;
                        item = new EPCItem()
                        {
                            TID = szepcid,
                            AntNo = (int)antennaid + 1,
                            Index = index,
                            Count = 1
                        };
                        m_epcMap.Add(szepcid, item);

                        DataRow _l_r = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                        _l_r[0] = item.TID;
                        _o_btnResult.Visible = false;

                        try
                        {
                            _o_ds._a_C_ListBarcode.Rows.Add(_l_r);
                        }
                        catch(Exception ex) {
                            MessageBox.Show(ex.Message);
                        }

                        _o_grid.DataSource = _o_ds._a_C_ListBarcode;
                        try
                        {
                            _o_grid._a_g_FindCell(_o_grid._a_p_RowCount - 1, 0);
                        }
                        catch
                        {
                        }
                    }
                }
            }));
        }

        private bool ResetUpdateDevid(string sdevsn, uint devid)
        {
            return true;
        }

        /// <summary>
        /// Runs on the native library's thread and only copies the report bytes into a managed
        /// array and queues them, leaving all parsing and UI work to the consumer. A zero data
        /// pointer leaves data null.
        /// </summary>
        private void ReaderCallback(byte UID, uint report_cmd_code, IntPtr report_data, uint report_data_len)
        {
            ReportData reportData = new ReportData(UID, report_cmd_code, null);

            if (report_data.ToInt64() != 0)
            {
                byte[] data = new byte[report_data_len];
                System.Runtime.InteropServices.Marshal.Copy(report_data, data, 0, (int)report_data_len);

                reportData.data = data;
            }

            reportQueue.Add(reportData);
        }

        /// <summary>
        /// Clears the tag map, then sets up and starts automatic reading. cbsource becomes 0x01
        /// because comparing "TID" with itself always gives equal, and bmem 0 and cbwordadr 6 come
        /// from constant strings. Starting is tried only after the parameters are accepted, and
        /// each failure is shown with its error code.
        /// </summary>
        private void InventoryBtn_Click()
        {
            autoClearBtn();

            byte cbsource = 0xff;
            if ("TID".CompareTo("TID") == 0)
            {
                cbsource = 0x01;
            }
            byte bmem = Convert.ToByte("0");
            byte cbwordadr = Convert.ToByte("6");
            byte[] aaccess = new byte[4];
            uint ndatalen = Convert.ToUInt32(aaccess.Length);

            uint result = Telbelio.Classes.Db.Utils.RFID.Reader.ReaderAPI.UHFReader_SetAutoReadParams(m_handler, readeruid, cbsource, bmem, cbwordadr, aaccess, ndatalen);
            if (0 != result)
            {
                MessageBox.Show(string.Format("fail to Set Automatic parameter! ErrCode:{0}", result));
            }
            else
            {
                result = Telbelio.Classes.Db.Utils.RFID.Reader.ReaderAPI.UHFReader_StartAutoRead(m_handler, readeruid);
                if (0 != result)
                {
                    MessageBox.Show(string.Format("fail to Start Auto read tag! ErrCode:{0}", result));
                }
            }
        }

        /// <summary>
        /// Stops automatic reading, ends the consumer, then closes the handle; it returns false
        /// without doing anything when no reader is open. The null entry wakes the consumer if it
        /// is waiting on the queue. Join is polled every 10 ms with Application.DoEvents because
        /// the consumer may be blocked in _o_grid.Invoke, which needs this UI thread to process
        /// messages. Reports still queued after the close are discarded.
        /// </summary>
        private bool DisConnectDev()
        {
            if (IntPtr.Zero == m_handler)
            {
                return false;//no connect
            }

            StopReadBtn_Click();

            consumer_running = false;
            reportQueue.Add(null);
            if (consumerThread != null)
            {
                while (!consumerThread.Join(10))
                {
                    Application.DoEvents();
                }
                consumerThread = null;
            }
            Telbelio.Classes.Db.Utils.RFID.Reader.ReaderAPI.UHFReader_Close(ref m_handler);
            m_handler = IntPtr.Zero;
            ReportData temp_data;
            while (reportQueue.TryTake(out temp_data))
            {
            }

            return true;
        }

        /// <summary>
        /// Forgets every tag seen, so the next read of any tag adds it to the list again.
        /// </summary>
        private void autoClearBtn()
        {
            m_epcMap.Clear();
        }

        /// <summary>
        /// Reports a failure but carries on; DisConnectDev closes the handle either way.
        /// </summary>
        private void StopReadBtn_Click()
        {
            uint result = Telbelio.Classes.Db.Utils.RFID.Reader.ReaderAPI.UHFReader_StopAutoRead(m_handler, readeruid);
            if (0 != result)
            {
                MessageBox.Show(string.Format("fail to Stop Auto read tag! ErrCode:{0}", result));
            }
        }

        private void discomconnectBtn()
        {
            if (!DisConnectDev())
            {
                return;
            }
        }

        #endregion
    }
}
