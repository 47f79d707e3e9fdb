/*
 * Keeps a one-column list of RFID tag codes (EPCs) and compares it with an expected list. Codes
 * reach the working table `_o_ds._a_C_ListBarcode` in three ways: typed into the text box and
 * confirmed with Return, read from a text or Excel file, or reported by a UHF reader on a serial
 * port. For the reader, the native callback queues each report, a background consumer thread sorts
 * the reports by command code, and the tag handlers use `Invoke` to add rows on the UI thread,
 * skipping codes already in `m_epcMap`. The comparison removes matching codes from both lists,
 * appends the expected codes left over, and records a per-row flag in `_color11`, which the result
 * button and the filter methods read by row index. `Load` must create the callback before the
 * insert button connects, and disconnecting must stop the consumer before the reader handle is
 * closed.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using System.Collections.Generic;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Utils.RFID.Reader;

using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using Telbelio.Menu.Utils;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Menu.Report.Kardex
{
    public class FrListRFID_EPC : Form
    {
        /// <summary>
        /// One flag per row of the working table as of the last comparison: 1 for a scanned code
        /// with no expected match, 0 for an expected code that was never scanned.
        /// `_f_ConvertDataToString(bool, …)` and `_f_DataFilter` index it by row number, so it must
        /// line up with the table. The result button is hidden on every change to the list for that
        /// reason.
        /// </summary>
        private int[] _color11;
        /// <summary>
        /// The expected tags that the last comparison appended to the list.
        /// </summary>
        private List<DataRow> _added = new List<DataRow>();
        /// <summary>
        /// Addresses `_f_sendMsg` loops over, sending one datagram to each on port 9876.
        /// </summary>
        private string[] _ipNet;
        /// <summary>
        /// Toggle state of the insert button. It becomes true after a reader connection and
        /// inventory request, and false after a disconnect; it chooses the branch the next click
        /// takes.
        /// </summary>
        private bool _connect = false;
        private string _us_id = "1";
        private string _code = "-1";
        private string _getCode = "-1";
        /// <summary>
        /// Handshake between `KeyDown` and `TextChanged`. Only the Return key sets it to 1, and
        /// `TextChanged` resets it to 0 before doing anything, so ordinary typing and clearing the
        /// box never add rows.
        /// </summary>
        private int _isEnterKey = 0;
        /// <summary>
        /// `_o_udp1` is created, used for one datagram and closed per address in `_f_sendMsg`;
        /// `_o_udp2` is the listener bound to port 9876 by `_f_checkReciveMsg`.
        /// </summary>
        private UdpClient _o_udp1, _o_udp2;
        /// <summary>
        /// Its initializer is false and the class never assigns it again, so the constructor does
        /// not start the UDP listener.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Sent by `_f_sendMsg` after incrementing, and overwritten by the listener thread with any
        /// different value it receives.
        /// </summary>
        private int _counter = 0;
        Thread _o_Th;
        /// <summary>
        /// `_o_ds` holds the working list the grid shows; `_f_init`, `_f_loadListBarcode` and
        /// `Load` each replace it with a new `DataSet`. `_o_ds2` holds the expected list given
        /// through `_a_P_DataSet`.
        /// </summary>
        DataSet _o_ds, _o_ds2;
        /// <summary>
        /// The most recent `FrListBarcode2` dialog, opened by the comparison's inventory choice or
        /// by the result button.
        /// </summary>
        FrListBarcode2 _o_frmKardexJew;
        private bool _isTrans = true;
        /// <summary>
        /// Only stored and returned by `_a_P_ZaribX` and `_a_P_ZaribY`; the layout scaling in the
        /// constructor uses `Program.arz` and `Program.tool` instead.
        /// </summary>
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        private bool _typeForm = true;
        /// <summary>
        /// Entry box for codes; pressing Return adds its trimmed text to the working list and
        /// empties it.
        /// </summary>
        private System.Windows.Forms.TextBox _o_TxTJewCode;
        /// <summary>
        /// Displays `_o_ds._a_C_ListBarcode`; `DataSource` is assigned again whenever `_o_ds` or
        /// its rows change.
        /// </summary>
        private Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnDelete;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnInsert;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnEqual;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnLoad;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_BtnSave;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnResult;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblRadif;
        private System.Windows.Forms.DataGridViewTextBoxColumn RFID;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls are created by `InitializeComponent`, so every scaling call after it
        /// depends on that call running first.
        /// </summary>
        public FrListRFID_EPC()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Every control is scaled by the same two factors: `Program.arz` multiplies x
            // positions and widths, and `Program.tool` multiplies y positions and heights.
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnInsert._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDelete._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnEqual._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSave._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnLoad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnResult._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblRadif._a_G_SetCtrl(Program.arz, Program.tool);
            this._a_G_SetCtrlTxT(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "JFACTOR";
            // Starts with an empty working list; the `Shown` handler calls `_f_init` once more
            // after `Load`.
            _f_init();
        }
        /// <summary>
        /// The getter only returns the stored flag. The setter also pushes the value to the grid's
        /// `_a_P_typeGrid`, sets its search column to 1 and moves focus to the entry box.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return this._typeForm; }
            set
            {
                this._typeForm = value;
                _o_grid._a_P_typeGrid = this._typeForm;
                _o_grid._a_P_ColumnSrch = 1;
                _o_TxTJewCode.Focus();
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
            get { return this._us_id; }
            set { this._us_id = value; }
        }
        /// <summary>
        /// The getter returns the expected set itself, and the comparison removes matched rows from
        /// its `_a_C_ListBarcode` table, so a later comparison only sees the expected codes still
        /// unmatched. The setter clears that table on the assigned set and refills it from column
        /// 38 of each `_a_C_JFactor` row, trimmed. For example, column values " E1 ", "E2" and "E3"
        /// give rows E1, E2 and E3. A row that throws while being copied is skipped without notice.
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
                _o_ds2._a_C_ListBarcode.Rows.Clear();
                for (int i = 0; i < _o_ds2._a_C_JFactor.Rows.Count; i++)
                {
                    try
                    {
                        DataRow row = _o_ds2._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                        row[0] = _o_ds2._a_C_JFactor.Rows[i][38].ToString().Trim();
                        _o_ds2._a_C_ListBarcode.Rows.Add(row);
                    }
                    catch { }
                }

            }
        }
        /// <summary>
        /// Trimmed text of the first cell in the grid's current row. It returns "0" when that cell
        /// is null or when reading it throws, for example when the grid has no rows.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                try
                {
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                        return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    else return "0";
                }
                catch
                {
                    return "0";
                }
            }
        }

        /// <summary>
        /// Escape calls `_f_init`, which starts a new working list and clears `m_epcMap`, so the
        /// reader can report the same tags as new again. Return does nothing here.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this._f_init();
            }
            else if (e.KeyCode == Keys.Return)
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
        /// Rebinds the grid to the current list and moves to myRow; an out-of-range row is ignored.
        /// Focus returns to the text box for the next entry. The result button is hidden, because
        /// a changed list no longer matches _color11.
        /// </summary>
        private void _f_setData(int myRow)
        {
            _o_btnResult.Visible = false;
            _o_grid.DataSource = _o_ds._a_C_ListBarcode;
            try
            {
                _o_grid._a_g_FindCell(myRow, 0);
            }
            catch { }
            _o_TxTJewCode.Focus();
        }
        /// <summary>
        /// Each address gets the counter incremented first, so every peer receives a different
        /// value. With `_counter` at 5 and two addresses, the first is sent "6" and the second "7",
        /// as ASCII decimal text. A fresh `UdpClient` is connected and closed for each datagram.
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
        /// Listens on UDP 9876 forever and adopts any counter a peer sends.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            // Bound to port 9876, the same port `_f_sendMsg` sends to, so running instances can
            // exchange counter values.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 9876);
                // `Receive` blocks until a datagram arrives and overwrites `RemoteIpEndPoint` with
                // the sender's address, which is not used afterwards.
                Byte[] receiveBytes = _o_udp2.Receive(ref RemoteIpEndPoint);
                string receiveString = Encoding.ASCII.GetString(receiveBytes);
                short _received;
                // Only text that parses as a `short` is adopted. "12" replaces the counter, while
                // "abc" or "40000" (above 32767) is dropped without notice.
                if (short.TryParse(receiveString, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        /// <summary>
        /// Scales the entry box separately; it gets the same factors as the other controls plus a
        /// font scaled by the horizontal factor.
        /// </summary>
        private void _a_G_SetCtrlTxT(double ZaribX, double ZaribY)
        {
            _f_setLocationTxT(ZaribX, ZaribY);
            _f_setSizeTxT(ZaribX, ZaribY);
        }
        private void _f_setLocationTxT(double ZaribX, double ZaribY)
        {
            // `Convert.ToInt32` rounds a double to the nearest integer, choosing the even one at
            // .5. For example, x = 236 with factor 1.25 becomes 295.
            double newPointX = Convert.ToDouble(_o_TxTJewCode.Location.X) * ZaribX; ;
            double newPointY = Convert.ToDouble(_o_TxTJewCode.Location.Y) * ZaribY;

            _o_TxTJewCode.Location = new Point(Convert.ToInt32(newPointX), Convert.ToInt32(newPointY));

        }
        private void _f_setSizeTxT(double ZaribX, double ZaribY)
        {
            double newSizeX = Convert.ToDouble(_o_TxTJewCode.Size.Width) * ZaribX;
            double newSizeY = Convert.ToDouble(_o_TxTJewCode.Size.Height) * ZaribY;

            _o_TxTJewCode.Size = new Size(Convert.ToInt32(newSizeX), Convert.ToInt32(newSizeY));
            // Only the horizontal factor scales the font: a size of 15.75 with a factor of 1.2
            // becomes 18.9, whatever the vertical factor is.
            _o_TxTJewCode.Font = new Font(_o_TxTJewCode.Font.FontFamily.Name, (float)ZaribX * _o_TxTJewCode.Font.Size, _o_TxTJewCode.Font.Style);
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double newPointX = Convert.ToDouble(this.Location.X) * ZaribX; ;
            double newPointY = Convert.ToDouble(this.Location.Y) * ZaribY;

            this.Location = new Point(Convert.ToInt32(newPointX), Convert.ToInt32(newPointY));

        }
        /// <summary>
        /// The base size is fixed at 435 wide by 640 high, not the designer's client size. With
        /// factors 1.5 and 1.2, the width 652.5 rounds to the even 652 and the height becomes 768.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double sizeY = Convert.ToDouble(640);
            double sizeX = Convert.ToDouble(435);
            double newSizeX = Convert.ToDouble(sizeX) * ZaribX;
            double newSizeY = Convert.ToDouble(sizeY) * ZaribY;
            this.Size = new Size(Convert.ToInt32(newSizeX), Convert.ToInt32(newSizeY));
        }
        /// <summary>
        /// Replaces `_o_ds` with a new set and clears `m_epcMap` before reading, so a loaded list
        /// replaces the current one. If the read throws, an error box is shown and the new list
        /// stays empty.
        /// </summary>
        private void _f_loadListBarcode(string FName)
        {
            _o_ds = new DataSet();
            autoClearBtn();
            string fileText = "";
            try
            {
                fileText = new Classes.PUB.FILE._a_C_myFile()._a_g_readFieldTxtFilePersian(FName);
            }
            catch
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "خطا دریافت اطلاعات", "خطا ", "تایید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign);
                return;
            }
            string barcode = "";
            // Each '-' ends a code, the same format `_f_saveListBarcode` writes. "A1-B2-" gives A1
            // and B2, but "A1-B2-C3" also gives only A1 and B2, because text after the last '-' is
            // never added. Two dashes in a row add an empty code.
            for (int i = 0; i < fileText.Length; i++)
            {
                if (fileText[i].ToString() == "-")
                {
                    DataRow Row = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                    Row[0] = barcode;
                    _o_ds._a_C_ListBarcode.Rows.Add(Row);
                    barcode = "";
                }
                else
                {
                    barcode = barcode + fileText[i].ToString();
                }
            }
            // A non-empty load selects its last row; an empty one shows a "not found" box instead.
            if (_o_ds._a_C_ListBarcode.Rows.Count > 0)
                this._f_setData(_o_ds._a_C_ListBarcode.Rows.Count - 1);
            else new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات در فایل انتخابی یافت نشد", "خطا دریافت اطلاعات از فایل", "تایید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Unlike the text loader, this keeps `_o_ds` and `m_epcMap` as they are, so the first
        /// column of each Excel row is appended to the current list.
        /// </summary>
        private void _f_loadListBarcodeExcel(string FName)
        {
            DataTable Data = new DataTable();
            Data = new WelriBex.AriaControls()._a_G_ReadExcelFile(FName, Data, 2);
            for (int i = 0; i < Data.Rows.Count; i++)
            {
                DataRow Row = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                Row[0] = Data.Rows[i][0].ToString();
                _o_ds._a_C_ListBarcode.Rows.Add(Row);
            }
            if (_o_ds._a_C_ListBarcode.Rows.Count > 0)
                this._f_setData(_o_ds._a_C_ListBarcode.Rows.Count - 1);
            else new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات در فایل انتخابی یافت نشد", "خطا دریافت اطلاعات از فایل", "تایید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// Walks the grid rows rather than the table and writes each trimmed first cell followed by
        /// '-'. Codes A and B become "A-B-", which `_f_loadListBarcode` reads back as A and B.
        /// After a comparison, the appended expected rows are saved too. It returns false after
        /// showing an error box if the write throws.
        /// </summary>
        private bool _f_saveListBarcode(string FName)
        {
            string listText = "";
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                listText = listText + _o_grid[0, i].Value.ToString().Trim() + "-";
            }
            try
            {
                new Classes.PUB.FILE._a_C_myFile()._a_g_writeFieldTxtFile(FName, listText);
                return true;
            }
            catch
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "خطا ذخیره اطلاعات", "خطا ", "تایید", "", "",
                                     MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                     MessageBoxOptions.RightAlign);
                return false;
            }
        }
        /// <summary>
        /// Builds a comma-separated list of quoted SQL-style literals from the first column,
        /// keeping only rows whose `_color11` flag is 1 when `IsOrNot` is true, or 0 when it is
        /// false. Single quotes are doubled, so O'K becomes 'O''K'. For rows A, C, D with flags 1,
        /// 1, 0, true gives "'A','C'" and false gives "'D'". No matching rows give an empty string.
        /// </summary>
        private string _f_ConvertDataToString(bool IsOrNot, DataTable myData)
        {
            string myString = "";
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                if (IsOrNot && _color11[i] == 1)
                {
                    if (myString == "")
                        myString = "'" + myData.Rows[i][0].ToString().Replace("'", "''") + "'";
                    else myString = myString + ",'" + myData.Rows[i][0].ToString().Replace("'", "''") + "'";
                }
                else if (!IsOrNot && _color11[i] == 0)
                {
                    if (myString == "")
                        myString = "'" + myData.Rows[i][0].ToString().Replace("'", "''") + "'";
                    else myString = myString + ",'" + myData.Rows[i][0].ToString().Replace("'", "''") + "'";
                }
            }
            return myString;
        }
        /// <summary>
        /// Same quoting for every row, with no flag check: rows A and B give "'A','B'".
        /// </summary>
        private string _f_ConvertDataToString(DataTable myData)
        {
            string myString = "";
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                if (myString == "")
                    myString = "'" + myData.Rows[i][0].ToString().Replace("'", "''") + "'";
                else myString = myString + ",'" + myData.Rows[i][0].ToString().Replace("'", "''") + "'";
            }
            return myString;
        }
        /// <summary>
        /// Copies the first column of the rows whose `_color11` flag matches `IsOrNot` into a new
        /// `_a_C_ListBarcode`-shaped table, using the same selection rule as the flagged
        /// `_f_ConvertDataToString`.
        /// </summary>
        private DataTable _f_DataFilter(bool IsOrNot, DataTable myData)
        {
            DataSet._a_C_ListBarcodeDataTable myNewData = new DataSet._a_C_ListBarcodeDataTable();
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                if (IsOrNot && _color11[i] == 1)
                {
                    DataRow Row;
                    Row = myNewData.NewRow();
                    Row[0] = myData.Rows[i][0].ToString();
                    myNewData.Rows.Add(Row);
                }
                else if (!IsOrNot && _color11[i] == 0)
                {
                    DataRow Row;
                    Row = myNewData.NewRow();
                    Row[0] = myData.Rows[i][0].ToString();
                    myNewData.Rows.Add(Row);
                }
            }
            return myNewData;

        }
        /// <summary>
        /// Starts a new working set and clears `m_epcMap` so tags seen earlier count as new.
        /// Emptying the text raises `TextChanged`, which returns at once because `_isEnterKey` is
        /// 0.
        /// </summary>
        private void _f_init()
        {
            _o_ds = new DataSet();
            autoClearBtn();
            _o_btnResult.Visible = false;
            this._o_TxTJewCode.Focus();
            _o_TxTJewCode.Text = "";
        }




        /// <summary>
        /// Appends one code. If `Rows.Add` throws, the message is shown and false is returned.
        /// `_f_setData` receives `Rows.Count`, one past the last index, so its own row move is
        /// ignored; `_a_g_FindRows` below then selects the last grid row.
        /// </summary>
        private bool _f_setData2List(string Barcode)
        {
            bool _isOk = false;
            DataRow Row;
            Row = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
            Row[0] = Barcode;
            try
            {
                _o_ds._a_C_ListBarcode.Rows.Add(Row);
                _isOk = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            if (_isOk)
                _f_setData(_o_ds._a_C_ListBarcode.Rows.Count);
            try
            {
                _o_grid._a_g_FindRows(_o_grid._a_p_RowCount - 1);

            }
            catch { }
            return _isOk;
        }
        /// <summary>
        /// Runs on every change of the text, including the reset to an empty string in _f_init.
        /// Only a call raised by the Return key adds the text as a row and clears the box.
        /// </summary>
        private void _o_TxTJewCode_TextChanged(object sender, EventArgs e)
        {
            if (_isEnterKey == 0)
                return;
            // The flag is reset before the box is emptied, because emptying it raises this handler
            // again, and that nested call must return without adding a second row.
            _isEnterKey = 0;
            // An empty or all-space box still adds a row, holding an empty string.
            string ts_barcode = this._o_TxTJewCode.Text.Trim();
            this._f_setData2List(ts_barcode);
            _o_TxTJewCode.Text = "";
        }
        /// <summary>
        /// Return marks the flag and calls the text handler directly, because the text itself has
        /// not changed. Suppressing the key press keeps the Return from reaching the box.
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
        /// The first click opens the serial connection. If the handle is still zero afterwards, the
        /// click ends with nothing changed; otherwise it requests an inventory, sets `_connect` and
        /// swaps the icon. The next click disconnects and restores the icon.
        /// </summary>
        private void _o_btnInsert_Click(object sender, EventArgs e)
        {
            if (!_connect)
            {
                this.ComconnectBtn_Click();
                if (IntPtr.Zero == m_handler)
                    return;
                this.inventoryBtn_Click(null, null);
                _connect = true;
                _o_btnInsert.BackgroundImage = Properties.Resources.DISCONNECT_RFID;
            }
            else {
                this.discomconnectBtn();
                _connect = false;
                _o_btnInsert.BackgroundImage = Properties.Resources.RFID;
            }
        }

        /// <summary>
        /// Removes the table row at the grid's current index, after a Yes/No box that defaults to
        /// No. The previous row, or row 0, is then selected. The code stays in `m_epcMap`, so the
        /// reader will not add that tag again until the map is cleared. A removed row that a
        /// comparison had appended becomes detached, which the comparison's cleanup skips.
        /// </summary>
        private void _o_btnDelete_Click(object sender, EventArgs e)
        {
            int i = _o_grid._a_P_CurrentRow;
            if (MessageBox.Show("مورد جاری حذف شود؟", "حذف RFID", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    _o_ds._a_C_ListBarcode.Rows.RemoveAt(i);
                    if (i > 0)
                    {
                        _f_setData(i - 1);
                    }
                    else
                    {
                        _f_setData(0);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Runs after `Load` and resets the list, the tag map, the result button and the entry box.
        /// </summary>
        private void FrListBarcode_Shown(object sender, EventArgs e)
        {
            this._f_init();
        }

        /// <summary>
        /// The delegate has to exist before the insert button calls `ConnectDev`, which hands it to
        /// the reader library. Storing it in a field keeps it reachable for as long as the form is,
        /// because references held by native code do not keep a delegate alive.
        /// </summary>
        private void FrListBarcode_Load(object sender, EventArgs e)
        {
            this.uhfReaderCallback = new ReaderAPI.UHFReaderReportCallback(ReaderCallback);
            _o_ds = new DataSet();
        }

        /// <summary>
        /// Three-choice box. Yes compares the working list with the expected list, No opens
        /// `FrListBarcode2` with every current code, and Cancel does nothing.
        /// </summary>
        private void _o_btnEqual_Click(object sender, EventArgs e)
        {
            String ReturnValue;
            ReturnValue = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "نوع عملیات", "عملیات", "مغایرت گیری",
                                        "موجودی", "صرفه نظر", MessageBoxButtons.YesNoCancel,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign).ToString();
            if (ReturnValue == "Yes")
            {
                // The expected tags an earlier comparison appended are taken out of the list
                // first, so they are not counted as scanned.
                foreach (DataRow Row in _added)
                    if (Row.Table == _o_ds._a_C_ListBarcode && Row.RowState != DataRowState.Detached)
                        _o_ds._a_C_ListBarcode.Rows.Remove(Row);
                _added.Clear();
                // Each scanned code is paired with the first equal expected code; both are
                // removed, and `j1--` revisits the index that now holds the next scanned row.
                // `break` pairs duplicates one to one. For example, scanned A, B, C against
                // expected B, D leaves scanned A, C and expected D, and scanned A, A against
                // expected A leaves one A.
                for (int j1 = 0; j1 < _o_ds._a_C_ListBarcode.Rows.Count; j1++)
                {
                    for (int j2 = 0; j2 < _a_P_DataSet._a_C_ListBarcode.Rows.Count; j2++)
                    {
                        if (_a_P_DataSet._a_C_ListBarcode.Rows[j2][0].ToString().Trim() == (_o_ds._a_C_ListBarcode.Rows[j1][0].ToString().Trim()))
                        {
                            _a_P_DataSet._a_C_ListBarcode.Rows.RemoveAt(j2);
                            _o_ds._a_C_ListBarcode.Rows.RemoveAt(j1);
                            j1--;
                            break;
                        }
                    }

                }
                _o_btnResult.Visible = true;
                // The scannedCount unmatched scanned tags stay at the top of the grid, and the
                // unmatched expected tags are appended after them.
                int scannedCount = _o_ds._a_C_ListBarcode.Rows.Count;
                int expectedCount = _a_P_DataSet._a_C_ListBarcode.Rows.Count;
                // An expected code whose row cannot be added is skipped and is not recorded in
                // `_added`.
                for (int j = 0; j < expectedCount; j++)
                {
                    try
                    {
                        DataRow Row;
                        Row = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                        Row[0] = _a_P_DataSet._a_C_ListBarcode.Rows[j][0].ToString().Trim();
                        _o_ds._a_C_ListBarcode.Rows.Add(Row);
                        _added.Add(Row);
                    }
                    catch { }
                }
                _o_grid.DataSource = _o_ds._a_C_ListBarcode;
                // There is one flag per grid row: 1 for the first scannedCount rows, which are
                // painted red, and 0 for the appended expected rows. With the example above the grid
                // holds A,C,D with flags 1,1,0.
                int[] flags = new int[_o_grid._a_p_RowCount];
                for (int j1 = 0; j1 < _o_grid._a_p_RowCount; j1++)
                {
                    if (j1 < scannedCount)
                        flags[j1] = 1;
                    else flags[j1] = 0;
                }
                _color11 = flags;
                _o_grid._a_g_SetColorRow(flags, Color.Red, SystemColors.Control);
            }
            else if (ReturnValue == "No")
            {
                // Modal dialog that receives all current codes as one quoted list.
                _o_frmKardexJew = new FrListBarcode2();
                _o_frmKardexJew._a_G_SetViewDataRF(_f_ConvertDataToString(_o_ds._a_C_ListBarcode));
                _o_frmKardexJew.ShowDialog();
            }

        }

        /// <summary>
        /// Drops the expected set and disconnects the reader; when no reader is connected, the
        /// disconnect returns at once.
        /// </summary>
        private void FrListBarcode_FormClosing(object sender, FormClosingEventArgs e)
        {
            _o_ds2 = new DataSet();
            this.discomconnectBtn();
        }

        /// <summary>
        /// The grid starts disabled in the designer and is enabled the first time the entry box
        /// gets focus.
        /// </summary>
        private void _o_TxTJewCode_Enter(object sender, EventArgs e)
        {
            _o_grid.Enabled = true;
        }



        /// <summary>
        /// The local path comes from a save dialog with a date-and-time default name, and ".txt" is
        /// added when missing, compared without regard to case: "list" becomes "list.txt" and
        /// "a.TXT" is kept. In cloud mode the file goes to `Program.MyDesktopUrl` with a
        /// BarcodeList prefix. An existing file at the path is deleted before writing.
        /// </summary>
        private void _o_BtnSave_Click(object sender, EventArgs e)
        {
            string filePath = "";
            if (!Program.IsCloud)
            {
                System.Windows.Forms.SaveFileDialog FD = new System.Windows.Forms.SaveFileDialog();
                FD.FileName = new WelriBex.AriaDate().DateMbeShPressDate(System.DateTime.Now, 5) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".txt";
                if (FD.ShowDialog() != DialogResult.OK)
                    return;
                if (FD.FileName != "")
                    filePath = FD.FileName.EndsWith(".txt", StringComparison.OrdinalIgnoreCase) ? FD.FileName : FD.FileName + ".txt";
                else filePath = FD.FileName;
            }
            else
            {
                filePath = Program.MyDesktopUrl + @"\BarcodeList" + new WelriBex.AriaDate().DateMbeSh(System.DateTime.Now, 4) + new WelriBex.AriaDate()._a_g_GetTime2Now() + ".txt";
            }
            if (File.Exists(filePath)) File.Delete(filePath);

            if (this._f_saveListBarcode(filePath))
            {
                new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "اطلاعات با موفقیت در آدرس " + filePath + " ذخیره شد "
                                             , "ذخیره اطلاعات بارکد ", "تایید", "", "",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                             MessageBoxOptions.RightAlign);
            }
        }

        /// <summary>
        /// Only works when not in cloud mode. Cancelling the dialog leaves an empty name, which
        /// fails the existence check. The extension test compares the last three characters with
        /// "txt" case-sensitively, so "a.txt" uses the text loader, while "a.TXT" and "a.xls" go to
        /// the Excel loader.
        /// </summary>
        private void _o_BtnLoad_Click(object sender, EventArgs e)
        {
            if (!Program.IsCloud)
            {
                string FileName = "";
                using (var MyDlg = new OpenFileDialog())
                {
                    MyDlg.Filter = "Text Files (*.txt)|*.txt|Excel Files (*.xls) |*.xls";
                    MyDlg.ShowDialog();
                    FileName = MyDlg.FileName;
                }
                if (System.IO.File.Exists(FileName))
                {
                    if (FileName.Substring(FileName.Length - 3, 3) == "txt")
                        _f_loadListBarcode(FileName);
                    else _f_loadListBarcodeExcel(FileName);
                }
            }
        }

        /// <summary>
        /// Passes the unmatched scanned rows (flag 1) as a table and the never-scanned expected
        /// codes (flag 0) as a quoted list. The button is only visible right after a comparison, so
        /// `_color11` still matches the rows.
        /// </summary>
        private void _o_btnResult_Click(object sender, EventArgs e)
        {
            _o_frmKardexJew = new FrListBarcode2();
            _o_frmKardexJew._a_G_SetDataRF(this._f_DataFilter(true, _o_ds._a_C_ListBarcode), _f_ConvertDataToString(false, _o_ds._a_C_ListBarcode));
            _o_frmKardexJew.ShowDialog();
        }

        /// <summary>
        /// Shows total rows over the 1-based current row: 12 rows with index 4 current gives "12 /
        /// 5".
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                _o_lblRadif.Text = _o_grid.RowCount + " / " + (_o_grid._a_P_CurrentRow + 1);
            }
            catch { }
        }

        #region rilter function
        /// <summary>
        /// Asks the connected reader `readeruid` for an inventory. A non-OK code is shown in a
        /// message box but not thrown.
        /// </summary>
        private void inventoryBtn_Click(object sender, EventArgs e)
        {
            uint Result = ReaderAPI.UHFReader_Inventory(m_handler, readeruid);
            if (Result != (uint)ERROR_CODE.MT_OK_ERR)
            {
                MessageBox.Show(string.Format("Fail to Inventory! errorcode:{0}", Result));
            }
        }
        /// <summary>
        /// Zero means no reader is connected. It is volatile because the UI thread writes it while
        /// the consumer thread reads it; `ConnectDev` refuses to connect while it is non-zero.
        /// </summary>
        private volatile IntPtr m_handler = IntPtr.Zero;
        ReaderAPI.UHFReaderReportCallback uhfReaderCallback = null;
        /// <summary>
        /// First-in, first-out handoff from the reader callback to the consumer thread; a null item
        /// tells the consumer to stop.
        /// </summary>
        BlockingCollection<ReportData> reportQueue = new BlockingCollection<ReportData>(new ConcurrentQueue<ReportData>());
        /// <summary>
        /// Called by the reader library. The report bytes are copied into a managed array so the
        /// queued item holds its own data; a null pointer leaves `data` null. Adding to the
        /// unbounded queue does not block the caller.
        /// </summary>
        private void ReaderCallback(byte reader_id, uint report_cmd_code, IntPtr report_data, uint report_data_len)
        {

            ReportData reportData = new ReportData(reader_id, report_cmd_code, null);
            if (report_data.ToInt64() != 0)
            {
                byte[] data = new byte[report_data_len];
                Marshal.Copy(report_data, data, 0, (int)report_data_len);
                reportData.data = data;
            }

            //Put report data into queue
            reportQueue.Add(reportData);
        }
        /// <summary>
        /// False after every connection made here. While false, tag reports have their reader id
        /// forced to 0, which matches `readeruid`.
        /// </summary>
        private bool isclient = false;
        /// <summary>
        /// Reader id passed to each reader API call and compared with the id in each tag report.
        /// </summary>
        byte readeruid = 0;
        /// <summary>
        /// Cleared by `DisConnectDev` so the consumer loop ends.
        /// </summary>
        private volatile bool consumer_running = false;
        Thread consumerThread = null;
        /// <summary>
        /// Stays null in this class; the tag branches only test it for a non-zero reader id, which
        /// cannot occur while `isclient` is false.
        /// </summary>
        private string devsn = null;

        /// <summary>
        /// Builds the library's connection string from the configured port and baud rate. For
        /// example, COM3 at 115200 gives "CommType = COM; ComPath =COM3; Address =1; Baud =115200;
        /// Databits = 8; Stopbits = 1; Parity = 0". The caller checks `m_handler` rather than a
        /// return value.
        /// </summary>
        private void ComconnectBtn_Click()
        {
            string devinfo = string.Format("CommType = COM; ComPath ={0}; Address ={1}; Baud ={2}; Databits = 8; Stopbits = 1; Parity = 0",
                FrParameters._portRFID
                , Convert.ToUInt16("1", 10)
                , FrParameters._brRFID);
            if (!ConnectDev(devinfo))
            {
                return;
            }
        }
        /// <summary>
        /// Fails when a handle already exists. The string length is passed as a character count. On
        /// a failed connection the handle is reset to zero. On success a background consumer thread
        /// starts, which does not keep the process alive; reports that arrive before it starts wait
        /// in the queue.
        /// </summary>
        private bool ConnectDev(string devinfo)
        {
            if (IntPtr.Zero != m_handler)
            {
                return false;
            }

            UInt32 devinfo_len = (uint)devinfo.Length;
            UInt32 errCode = ReaderAPI.UHFReader_Connect(ref m_handler, devinfo, devinfo_len, uhfReaderCallback);
            if (errCode != (uint)ERROR_CODE.MT_OK_ERR)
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
        /// `TryTake` waits at most 50 ms, so `consumer_running` and `m_handler` are checked again
        /// at least that often. The loop returns on the null end marker or when the handle is zero.
        /// Version reports are dropped, and tag reports only pass when their reader id equals
        /// `readeruid`.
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
                if (!reportQueue.TryTake(out reportData, 50))
                {

                    continue;
                }
                if (reportData == null)
                {
                    //The END Flag of queue.
                    return;
                }
                if ((uint)Command.CMD_GET_READER_VERSION == reportData.cmd_code)
                {
                    continue;
                }
                else if ((uint)Command.CMD_CONNECT_REPORT == reportData.cmd_code)
                {
                    onReaderConnectReportProcess(reportData);
                }
                else if ((uint)Command.CMD_REALTIME_INVENTORY == reportData.cmd_code)
                {
                    // Forcing the id to 0 here means both filters below always pass while
                    // `readeruid` is 0.
                    if (!isclient)
                        reportData.reader_id = 0;
                    if ((0 != reportData.reader_id) && (null == devsn))
                    {
                        //we haven't get the device id approach before, so just discard the data of tag report
                        continue;
                    }

                    if (reportData.reader_id != readeruid)
                    {
                        //this data is not my interesting reader, discard it
                        continue;
                    }
                    onTagInventoryReportProcess(reportData);
                }
                else if ((uint)Command.CMD_AUTO_INVENTORY == reportData.cmd_code)
                {
                    if (!isclient)
                        reportData.reader_id = 0;

                    if ((0 != reportData.reader_id) && (null == devsn))
                    {
                        //we haven't get the device id approach before, so just discard the data of tag report
                        continue;
                    }

                    if (reportData.reader_id != readeruid)
                    {
                        //this data is not my interesting reader, discard it
                        continue;
                    }

                    onTagAutoMaticReportProcess(reportData);
                }

            }
        }
        /// <summary>
        /// Reports shorter than 8 bytes are ignored. The rest is read as UTF-8 text and, when it
        /// splits into exactly three comma-separated fields, the second is passed to
        /// `ResetUpdateDevid` on the UI thread. `Invoke` blocks this consumer thread until that
        /// call finishes.
        /// </summary>
        private void onReaderConnectReportProcess(ReportData reportData)
        {
            if (8 > reportData.data.Length)
            {
                return;
            }
            readeruid = 0;


            string dataStr = Encoding.UTF8.GetString(reportData.data);
            string[] strs = dataStr.Split(',');
            if (strs.Length == 3)
            {
                String IP = strs[0].Trim();
                String mac = strs[1].Trim();
                String Port = strs[2].Trim();
                _o_grid.Invoke(new MethodInvoker(delegate ()
                {
                    if (!ResetUpdateDevid(mac, reportData.reader_id))
                    {
                    }
                }));
            }




        }


        /// <summary>
        /// One queued reader report; `data` is null when the callback got a null pointer.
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
        /// Report layout for n bytes: PC in bytes 0–1, EPC from byte 2 for n−7 bytes, antenna at
        /// n−3, RSSI as little-endian 16 bits at n−2. For n = 19, the EPC is bytes 2–13 (24 hex
        /// characters), bytes 14–15 are not read, the antenna is byte 16 and RSSI is bytes 17–18. A
        /// raw RSSI of 65000 gives (65535−65000)/10 = 53.5, shown as "-53.5". Two-byte reports are
        /// skipped.
        /// </summary>
        private void onTagInventoryReportProcess(ReportData reportData)
        {
            if (reportData.data.Length == 2)
                return;
            // Parsing and adding run on the UI thread through `Invoke`, so the table and the grid
            // are only changed from that thread while this consumer waits.
            _o_grid.Invoke(new MethodInvoker(delegate ()
            {
                int bufferSize = reportData.data.Length;
                string PC = Common.BytesToHexString(reportData.data, 0, 2);
                string epc = Common.BytesToHexString(reportData.data, 2, bufferSize - 7);
                uint antId = reportData.data.ElementAt(bufferSize - 3);
                string rssi = String.Format("-{0:.0}", (65535 - Common.U16FromLittleEndianU8s(reportData.data, bufferSize - 2)) / 10.0);
                lock (m_epcMap)
                {
                    EPCItem item = null;
                    // A code already in the map is ignored here, so each EPC adds at most one row
                    // until the map is cleared.
                    if (m_epcMap.ContainsKey(epc))
                    {
                    }
                    else
                    {
                        //add
                        int myIndex = 0;
                        item = new EPCItem
                        {
                            EPC = epc,
                            AntNo = (int)antId + 1,
                            PC = PC,
                            RSSI = rssi,
                            Index = myIndex,
                            Count = 1
                        };

                        m_epcMap.Add(epc, item);
                        DataRow Row;
                        Row = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                        Row[0] = item.EPC;
                        _o_btnResult.Visible = false;
                        try
                        {
                            _o_ds._a_C_ListBarcode.Rows.Add(Row);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        _o_grid.DataSource = _o_ds._a_C_ListBarcode;
                        try
                        {
                            _o_grid._a_g_FindCell(_o_grid._a_p_RowCount - 1, 0);
                        }
                        catch { }
                    }
                }
            }));
        }
        /// <summary>
        /// EPCs already added since the map was last cleared, keyed by hex text. Only
        /// `autoClearBtn` empties it, from `_f_init`, the text loader and `InventoryBtn_Click`;
        /// neither delete nor comparison does.
        /// </summary>
        Dictionary<string, EPCItem> m_epcMap = new Dictionary<string, EPCItem>();
        /// <summary>
        /// Details kept per reported tag; only the EPC or TID text becomes a grid row.
        /// </summary>
        class EPCItem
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
        /// Report layout: byte 0 is an option, and only option 1 is handled; byte 1 is the code
        /// length L; bytes 2 to L+1 hold the code; the last byte is the antenna. A report of 1, 12,
        /// twelve code bytes and then the antenna gives a 24-hex-character code. The text is stored
        /// as `TID`, and that value becomes the row. A repeat report only increments `Count`.
        /// One-byte reports are skipped.
        /// </summary>
        private void onTagAutoMaticReportProcess(ReportData reportData)
        {
            int bufferSize = reportData.data.Length;
            if (bufferSize == 1)
                return;
            _o_grid.Invoke(new MethodInvoker(delegate ()
            {
                uint option = reportData.data[0];
                if (option == 1)
                {
                    int epclen = reportData.data[1];
                    string epc = Common.BytesToHexString(reportData.data, 2, epclen);
                    uint antId = reportData.data.ElementAt(bufferSize - 1);
                    lock (m_epcMap)
                    {
                        EPCItem item = null;
                        if (m_epcMap.ContainsKey(epc))
                        {
                            m_epcMap[epc].Count += 1;
                        }
                        else
                        {
                            //add
                            int myIndex = 0;
                            item = new EPCItem
                            {
                                TID = epc,
                                AntNo = (int)antId + 1,
                                Index = myIndex,
                                Count = 1
                            };

                            m_epcMap.Add(epc, item);
                            DataRow Row;
                            Row = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                            Row[0] = item.TID;
                            _o_btnResult.Visible = false;
                            try
                            {
                                _o_ds._a_C_ListBarcode.Rows.Add(Row);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                            _o_grid.DataSource = _o_ds._a_C_ListBarcode;
                            try
                            {
                                _o_grid._a_g_FindCell(_o_grid._a_p_RowCount - 1, 0);
                            }
                            catch { }
                        }
                    }
                }
            }));
        }
        /// <summary>
        /// Always returns true and ignores its arguments.
        /// </summary>
        private bool ResetUpdateDevid(String sdevsn, uint devid)
        {
            return true;
        }
        /// <summary>
        /// Clears the tag map and then configures automatic reading. Comparing "TID" with itself
        /// gives 0, so `readMem` is 1; the address is 0, the length 6, and the mask is 4 zero bytes
        /// with length 4. Auto read is started only if the parameters were accepted; each failure
        /// shows its error code.
        /// </summary>
        private void InventoryBtn_Click()
        {
            autoClearBtn();
            byte readMem = 0xFF ;
            if ("TID".CompareTo("TID") == 0)
                readMem = 01;
            byte readAdr = Convert.ToByte("0");
            byte readLen = Convert.ToByte("6");
            byte[] maskAdr = new byte[4];
            uint maskLen = Convert.ToUInt32(maskAdr.Length);

            uint Result = ReaderAPI.UHFReader_SetAutoReadParams(m_handler, readeruid, readMem, readAdr, readLen, maskAdr, maskLen);
            if (Result != (uint)ERROR_CODE.MT_OK_ERR)
            {
                MessageBox.Show(string.Format("fail to Set Automatic parameter! ErrCode:{0}", Result));
                return;
            }

            Result = ReaderAPI.UHFReader_StartAutoRead(m_handler, readeruid);
            if (Result != (uint)ERROR_CODE.MT_OK_ERR)
            {
                MessageBox.Show(string.Format("fail to Start Auto read tag! ErrCode:{0}", Result));
            }
        }



        /// <summary>
        /// Returns false when nothing is connected. The order matters: stop auto read, clear the
        /// running flag, then queue the null marker so the consumer ends promptly. The join runs in
        /// 10 ms slices with `Application.DoEvents`, because the consumer may be waiting inside
        /// `_o_grid.Invoke` for this UI thread; a plain join would wait on each other forever.
        /// After the handle is closed, leftover reports, including an untaken marker, are drained
        /// so the next connection starts empty.
        /// </summary>
        private bool DisConnectDev()
        {
            if (IntPtr.Zero == m_handler)
            {
                return false;
            }

            //Stop thread.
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
            ReaderAPI.UHFReader_Close(ref m_handler);
            m_handler = IntPtr.Zero;
            ReportData data;
            while (reportQueue.TryTake(out data)) { }
            return true;
        }

        /// <summary>
        /// Emptying the map lets the reader add tags it reported earlier as new rows.
        /// </summary>
        private void autoClearBtn()
        {
            m_epcMap.Clear();
        }
        /// <summary>
        /// Asks the reader to stop automatic reading. A refusal shows its error code, and the
        /// disconnect continues regardless.
        /// </summary>
        private void StopReadBtn_Click()
        {
            uint result = ReaderAPI.UHFReader_StopAutoRead(m_handler, readeruid);
            if (result != (uint)ERROR_CODE.MT_OK_ERR)
            {
                MessageBox.Show(string.Format("fail to Stop Auto read tag! ErrCode:{0}", result));
                return;
            }
        }

        /// <summary>
        /// Disconnects through `DisConnectDev` and ignores whether a reader was connected.
        /// </summary>
        private void discomconnectBtn()
        {
            if (!DisConnectDev())
            {
                return;
            } 
        }
        #endregion
        /// <summary>
        /// Releases the designer's component container before the base form cleans up.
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
        /// Creates and lays out the controls and wires every event handler used above. The grid
        /// starts disabled and read-only, with adding and deleting rows by the user turned off. Its
        /// single RFID column is bound to the data column named "jew_code".
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this._o_TxTJewCode = new System.Windows.Forms.TextBox();
            this._o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
            this.RFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._o_lblRadif = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnResult = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnSave = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_BtnLoad = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnEqual = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnDelete = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_btnInsert = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // _o_TxTJewCode
            // 
            this._o_TxTJewCode.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJewCode.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJewCode.Location = new System.Drawing.Point(236, 5);
            this._o_TxTJewCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_TxTJewCode.Name = "_o_TxTJewCode";
            this._o_TxTJewCode.Size = new System.Drawing.Size(385, 62);
            this._o_TxTJewCode.TabIndex = 20;
            this._o_TxTJewCode.TextChanged += new System.EventHandler(this._o_TxTJewCode_TextChanged);
            this._o_TxTJewCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTJewCode_KeyDown);
            this._o_TxTJewCode.Enter += new System.EventHandler(this._o_TxTJewCode_Enter);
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
            this._o_grid._a_P_typeGrid = false;
            this._o_grid.AllowUserToAddRows = false;
            this._o_grid.AllowUserToDeleteRows = false;
            this._o_grid.AllowUserToOrderColumns = true;
            this._o_grid.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Koodak", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this._o_grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._o_grid.ColumnHeadersHeight = 80;
            this._o_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RFID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 16F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._o_grid.DefaultCellStyle = dataGridViewCellStyle2;
            this._o_grid.Enabled = false;
            this._o_grid.Location = new System.Drawing.Point(2, 82);
            this._o_grid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_grid.Name = "_o_grid";
            this._o_grid.ReadOnly = true;
            this._o_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Titr", 18F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._o_grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this._o_grid.RowTemplate.Height = 40;
            this._o_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._o_grid.Size = new System.Drawing.Size(622, 709);
            this._o_grid.TabIndex = 40;
            this._o_grid._a_e_trans += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_trans);
            this._o_grid._a_e_State += new Telbelio.Classes.PUB.CTRL._a_C_EGrid._a_E_Transaction(this._o_grid__a_e_State);
            this._o_grid.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this._o_grid_RowEnter);
            this._o_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_grid_KeyDown);
            // 
            // RFID
            // 
            this.RFID.DataPropertyName = "jew_code";
            this.RFID.HeaderText = "RFID";
            this.RFID.MaxInputLength = 255;
            this.RFID.Name = "RFID";
            this.RFID.ReadOnly = true;
            this.RFID.Width = 370;
            // 
            // _o_lblRadif
            // 
            this._o_lblRadif.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_lblRadif.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblRadif.Location = new System.Drawing.Point(212, 872);
            this._o_lblRadif.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._o_lblRadif.Name = "_o_lblRadif";
            this._o_lblRadif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblRadif.Size = new System.Drawing.Size(195, 45);
            this._o_lblRadif.TabIndex = 44;
            this._o_lblRadif.Text = "--/--";
            // 
            // _o_btnResult
            // 
            this._o_btnResult._a_P_isNextTab = false;
            this._o_btnResult.BackColor = System.Drawing.Color.White;
            this._o_btnResult.BackgroundImage = global::Telbelio.Properties.Resources.tik_icon;
            this._o_btnResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnResult.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnResult.Location = new System.Drawing.Point(268, 800);
            this._o_btnResult.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnResult.Name = "_o_btnResult";
            this._o_btnResult.Size = new System.Drawing.Size(68, 69);
            this._o_btnResult.TabIndex = 43;
            this._o_btnResult.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_btnResult.UseVisualStyleBackColor = false;
            this._o_btnResult.Click += new System.EventHandler(this._o_btnResult_Click);
            // 
            // _o_BtnSave
            // 
            this._o_BtnSave._a_P_isNextTab = false;
            this._o_BtnSave.BackColor = System.Drawing.Color.White;
            this._o_BtnSave.BackgroundImage = global::Telbelio.Properties.Resources.save02;
            this._o_BtnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnSave.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_BtnSave.Location = new System.Drawing.Point(498, 808);
            this._o_BtnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnSave.Name = "_o_BtnSave";
            this._o_BtnSave.Size = new System.Drawing.Size(112, 115);
            this._o_BtnSave.TabIndex = 42;
            this._o_BtnSave.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_BtnSave.UseVisualStyleBackColor = false;
            this._o_BtnSave.Click += new System.EventHandler(this._o_BtnSave_Click);
            // 
            // _o_BtnLoad
            // 
            this._o_BtnLoad._a_P_isNextTab = false;
            this._o_BtnLoad.BackColor = System.Drawing.Color.White;
            this._o_BtnLoad.BackgroundImage = global::Telbelio.Properties.Resources.restore01;
            this._o_BtnLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_BtnLoad.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_BtnLoad.Location = new System.Drawing.Point(3, 806);
            this._o_BtnLoad.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_BtnLoad.Name = "_o_BtnLoad";
            this._o_BtnLoad.Size = new System.Drawing.Size(112, 115);
            this._o_BtnLoad.TabIndex = 41;
            this._o_BtnLoad.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_BtnLoad.UseVisualStyleBackColor = false;
            this._o_BtnLoad.Click += new System.EventHandler(this._o_BtnLoad_Click);
            // 
            // _o_btnEqual
            // 
            this._o_btnEqual._a_P_isNextTab = false;
            this._o_btnEqual.BackColor = System.Drawing.Color.White;
            this._o_btnEqual.BackgroundImage = global::Telbelio.Properties.Resources.chek_list01_90;
            this._o_btnEqual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnEqual.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnEqual.Location = new System.Drawing.Point(4, 5);
            this._o_btnEqual.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnEqual.Name = "_o_btnEqual";
            this._o_btnEqual.Size = new System.Drawing.Size(68, 69);
            this._o_btnEqual.TabIndex = 23;
            this._o_btnEqual.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_btnEqual.UseVisualStyleBackColor = false;
            this._o_btnEqual.Click += new System.EventHandler(this._o_btnEqual_Click);
            // 
            // _o_btnDelete
            // 
            this._o_btnDelete._a_P_isNextTab = false;
            this._o_btnDelete.BackColor = System.Drawing.Color.White;
            this._o_btnDelete.BackgroundImage = global::Telbelio.Properties.Resources.remove_icon;
            this._o_btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnDelete.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnDelete.Location = new System.Drawing.Point(82, 3);
            this._o_btnDelete.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnDelete.Name = "_o_btnDelete";
            this._o_btnDelete.Size = new System.Drawing.Size(68, 69);
            this._o_btnDelete.TabIndex = 22;
            this._o_btnDelete.UseVisualStyleBackColor = false;
            this._o_btnDelete.Click += new System.EventHandler(this._o_btnDelete_Click);
            // 
            // _o_btnInsert
            // 
            this._o_btnInsert._a_P_isNextTab = false;
            this._o_btnInsert.BackColor = System.Drawing.Color.White;
            this._o_btnInsert.BackgroundImage = global::Telbelio.Properties.Resources.RFID;
            this._o_btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._o_btnInsert.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold);
            this._o_btnInsert.Location = new System.Drawing.Point(159, 3);
            this._o_btnInsert.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this._o_btnInsert.Name = "_o_btnInsert";
            this._o_btnInsert.Size = new System.Drawing.Size(68, 69);
            this._o_btnInsert.TabIndex = 21;
            this._o_btnInsert.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._o_btnInsert.UseVisualStyleBackColor = false;
            this._o_btnInsert.Click += new System.EventHandler(this._o_btnInsert_Click);
            // 
            // FrListRFID_EPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(628, 925);
            this.Controls.Add(this._o_lblRadif);
            this.Controls.Add(this._o_btnResult);
            this.Controls.Add(this._o_BtnSave);
            this.Controls.Add(this._o_BtnLoad);
            this.Controls.Add(this._o_TxTJewCode);
            this.Controls.Add(this._o_btnEqual);
            this.Controls.Add(this._o_btnDelete);
            this.Controls.Add(this._o_btnInsert);
            this.Controls.Add(this._o_grid);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrListRFID_EPC";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "لیست RFID";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrListBarcode_FormClosing);
            this.Load += new System.EventHandler(this.FrListBarcode_Load);
            this.Shown += new System.EventHandler(this.FrListBarcode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this._o_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
