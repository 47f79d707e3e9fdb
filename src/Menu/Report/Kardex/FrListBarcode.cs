/*
 * Collects scanned barcodes into a grid-bound list, compares that list against an expected barcode
 * list supplied by the caller, and shows the differences. Each scan typed into the text box is
 * checked in _o_TxTJewCode_TextChanged, turned into a code prefixed with FrParameters._jewCode,
 * appended to _o_ds through _f_setData2List and shown through _f_setData, after which the box is
 * cleared for the next scan. The compare button cancels matching pairs between _o_ds and the
 * dataset given through _a_P_DataSet, appends the unmatched expected codes, and records per-row
 * flags in _color11. The result button later uses those flags to build the two lists passed to
 * FrListBarcode2. Lists can be written to and read back from '-'-separated text files, and the
 * form is scaled by Program.arz and Program.tool at construction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telbelio.Classes.Public.Db;
using System.IO;
using WelriBex;
using Telbelio.Classes.PUB.FILE;

using System.Net.Sockets;
using System.Net;
using System.Threading;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB;
using Telbelio.Menu.Utils;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrListBarcode : Form
    {
        #region Get Data
        /// <summary>
        /// ایدی افتاده است
        /// </summary>
        private string _us_id = "1";
        private string _code = "-1";
        private string _getCode = "-1";
        /// <summary>
        /// Flags from the last comparison, one per grid row: 1 for a scanned code left without a
        /// match (painted red), 0 for an expected code appended after them. _f_ConvertDataToString
        /// and _f_DataFilter index it by row position.
        /// </summary>
        private int[] _color11;
        /// <summary>
        /// The expected rows that the last comparison appended to the list.
        /// </summary>
        private System.Collections.Generic.List<DataRow> _added = new System.Collections.Generic.List<DataRow>();
        /// <summary>
        /// مشخض میکنه که ادرس آی پی های که کامپیوتر به آنها در شبکه وصل هست که میتواند اطلاعات را برای ان ارسال کنید
        /// </summary>
        private string[] _ipNet;
        /// <summary>
        /// Sending socket, created anew for each destination in _f_sendMsg and closed right after
        /// its one datagram.
        /// </summary>
        private UdpClient _o_udp1;
        /// <summary>
        /// Listening socket bound to port 9876; it is created on the listener thread inside the
        /// receive loop's method.
        /// </summary>
        private UdpClient _o_udp2;

        /// <summary>
        /// Listener thread running _f_checkReciveMsg; the constructor starts it only when
        /// _isNetwork is true.
        /// </summary>
        private Thread _o_Th;
        /// <summary>
        /// The scanned list. Its ListBarcode table is the grid's data source, and the whole dataset
        /// is replaced by _f_init and _f_loadListBarcode.
        /// </summary>
        private DataSet _o_ds;
        /// <summary>
        /// The expected list, set through _a_P_DataSet. The compare handler removes matched rows
        /// from it, so it shrinks across presses.
        /// </summary>
        private DataSet _o_ds2;

        private FrListBarcode2 _o_frmKardexJew;

        #endregion
        #region Variable
        /// <summary>
        /// 0:QR 1:1D
        /// </summary>
        private int _typeRead=-1;

        private int _isEnterKey = 0;
        #endregion
        #region Flag
        /// <summary>
        /// مشخض می کند که ارسال از طریق بستر شبکه انجام بشه یا خیر
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Shared by _f_sendMsg, which increments it once per destination, and the listener thread,
        /// which overwrites it with any differing number it receives.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// مشخص می کند که مستقیم است یا خیر
        /// </summary>
        private bool _isTrans = true;
        #endregion
        #region Init
        /// <summary>
        /// سازنده
        /// </summary>
        public FrListBarcode()
        {
            // _isNetwork is read after field initializers have run, so its initializer decides
            // whether the listener thread starts.
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Location is scaled by Program.arz horizontally and Program.tool vertically. Size is
            // not scaled from the designer size but from fixed base values in _f_setSize.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            // Each custom control scales itself by the same two factors; the scan box is a plain
            // TextBox, so _a_G_SetCtrlTxT scales it below instead.
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnManual._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnInsert._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDelete._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnEqual._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnSave._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnLoad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnResult._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblRadif._a_G_SetCtrl(Program.arz, Program.tool);
            //
            _a_G_SetCtrlTxT(Program.arz, Program.tool);
            _o_grid._a_P_TableName = "JFACTOR";
            // _f_init runs last, so the empty list is bound only after every control has been
            // scaled, and the scan box is left focused and empty.
            _f_init();
        }
        private bool _typeForm = true;
        /// <summary>
        /// نوع فرم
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
                // Every assignment also sets the grid search column to 1, whatever value is given.
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
                _o_TxTJewCode.Focus();
            }
        }
        #endregion
        #region Get Property
        private decimal _zaribX = 1;
        private decimal _zaribY = 1;
        /// <summary>
        /// زریب در مور x این قسمت قبل از فراخوانی سازنده باید تغییر داده بشه
        /// </summary>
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
        /// <summary>
        /// زریب در مور y این قسمت قبل از فراخوانی سازنده باید تغییر داده بشه
        /// </summary>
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
        /// <summary>
        /// ایدی فاکتور
        /// </summary>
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
        /// <summary>
        /// دیتاست حاوی لیست بارکد ها
        /// </summary>
        public DataSet _a_P_DataSet
        {
            get
            {
                return _o_ds2;
            }
            set
            {
                // The new DataSet is replaced at once by value, so the object given is the one
                // whose ListBarcode table is cleared and refilled.
                _o_ds2 = new DataSet();
                _o_ds2 = value;
                _o_ds2._a_C_ListBarcode.Rows.Clear();
                // Copies column 0 of each JFactor row, trimmed, into ListBarcode. A row that
                // throws while being built or added is skipped silently, so the list can end up
                // shorter than JFactor.
                for (int i = 0; i < _o_ds2._a_C_JFactor.Rows.Count; i++)
                {
                    try
                    {
                        DataRow myRow = _o_ds2._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                        myRow[0] = _o_ds2._a_C_JFactor.Rows[i][0].ToString().Trim();
                        _o_ds2._a_C_ListBarcode.Rows.Add(myRow);
                    }
                    catch { }
                }
            }
        }
        /// <summary>
        /// شماره سطر جاری
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                try
                {
                    // Returns column 0 of the current row trimmed, or "0" when the cell is null or
                    // any lookup throws.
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
        #endregion

        #region Proc
        /// <summary>
        /// نمایش اطلاعات در گرید
        /// </summary>
        public void _a_G_SetData()
        {
            // Rebinds the scanned list and tries to select row 0.
            _f_setData(0);
        }
        /// <summary>
        /// مدیریت رخداد ازدکمه های مدیریت گرید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape discards the whole scanned list through _f_init without asking; Return is
            // accepted and ignored.
            if (e.KeyCode == Keys.Escape)
            {
                _f_init();
            }
            else if (e.KeyCode == Keys.Return)//Enter
            {
            }
        }
        /// <summary>
        /// مدیریت رخداد از گرید
        /// </summary>
        /// <param name="Trans"></param>
        private void _o_grid__a_e_trans(string Trans)
        {
        }
        /// <summary>
        /// رخداد مربوط به تغییرات شماره ردیف جاری
        /// </summary>
        /// <param name="Trans"></param>
        private void _o_grid__a_e_State(string Trans)
        {
        }

        private void _f_sendMsg()
        {
            // _counter is incremented before each send, so destinations get consecutive numbers.
            // Starting from 0 with three addresses, they receive 1, 2 and 3, and _counter ends at
            // 3.
            foreach (string myDes in _ipNet)
            {
                _o_udp1 = new UdpClient();
                // For UDP, Connect only sets the default remote endpoint so that Send can omit it;
                // no handshake takes place.
                _o_udp1.Connect(myDes, 9876);
                _counter++;
                byte[] sdata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sdata, sdata.Length);
                _o_udp1.Close();
            }
        }
        private void _f_checkReciveMsg()
        {
            // Receive blocks, so this loop must run on its own thread.
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                // Receive overwrites remoteIP with the sender's endpoint; the port given here only
                // fills the required argument.
                IPEndPoint remoteIP = new IPEndPoint(IPAddress.Any, 9876);
                byte[] data = _o_udp2.Receive(ref remoteIP);
                string message = Encoding.ASCII.GetString(data);
                short _received;
                // Messages that are not a number within short range are ignored, such as "40000"
                // or plain text. A number equal to _counter leaves it as is.
                if (short.TryParse(message, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        private void _f_Get4RefreshGrid()
        {
            // Called from another thread this returns without refreshing. On the UI thread it
            // rebinds with _isTrans cleared for the duration.
            if (_o_grid.InvokeRequired)
            {
            }
            else
            {
                _isTrans = false;

                _f_setData(0);

                _isTrans = true;
            }
        }
        #endregion
        #region GridSetter
        /// <summary>
        /// نمایش اطلاعات در گرید
        /// </summary>
        /// <param name="myRow"></param>
        private void _f_setData(int myRow)
        {
                // A changed list no longer matches the flags of the last comparison.
                _o_btnResult.Visible = false;
                // The table is rebound even when it is the same one. Any error from _a_g_FindCell
                // is swallowed, so callers may pass an index one past the last row, as
                // _f_setData2List does.
                _o_grid.DataSource = _o_ds._a_C_ListBarcode;
                try
                {
                    _o_grid._a_g_FindCell(myRow, 0);
                }
                catch { }
            // Focus returns to the scan box after every rebind so the next scan lands there.
            _o_TxTJewCode.Focus();
        }
        #endregion
        #region ModifyerControl
        /// <summary>
        /// تنظیم موقعیت مکانی قسمت مدیریت گرید
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _a_G_SetCtrlTxT(double ZaribX, double ZaribY)
        {
            // Scales the scan box's location first, then its size and font.
            _f_setLocationTxT(ZaribX, ZaribY);
            _f_setSizeTxT(ZaribX, ZaribY);
        }
        /// <summary>
        /// تنظیم موقعیت مکانی فرم 
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _f_setLocationTxT(double ZaribX, double ZaribY)
        {
            // Example: the designer position (309, 5) with factors 2 and 1.25 becomes (618, 6), as
            // Convert.ToInt32 rounds 6.25 to 6.
            double PosX = Convert.ToDouble(_o_TxTJewCode.Location.X) * ZaribX;
            double PosY = Convert.ToDouble(_o_TxTJewCode.Location.Y) * ZaribY;
            _o_TxTJewCode.Location = new Point(Convert.ToInt32(PosX), Convert.ToInt32(PosY));
        }
        /// <summary>
        /// تنظیم بزرگی و کوچکی ابعاد و فونت فرم
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _f_setSizeTxT(double ZaribX, double ZaribY)
        {
            double Width = Convert.ToDouble(_o_TxTJewCode.Size.Width) * ZaribX;
            double Height = Convert.ToDouble(_o_TxTJewCode.Size.Height) * ZaribY;
            _o_TxTJewCode.Size = new Size(Convert.ToInt32(Width), Convert.ToInt32(Height));
            // The font size follows only ZaribX: 15.75 with ZaribX 2 becomes 31.5, whatever ZaribY
            // is.
            _o_TxTJewCode.Font = new Font(_o_TxTJewCode.Font.FontFamily.Name, (float)ZaribX * _o_TxTJewCode.Font.Size, _o_TxTJewCode.Font.Style);
        }
        /// <summary>
        /// تنظیم موقعیت مکانی فرم
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double PosX = Convert.ToDouble(Location.X) * ZaribX;
            double PosY = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(PosX), Convert.ToInt32(PosY));
        }
        /// <summary>
        /// تنظیم پهنا و درازای فرم
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The form size comes from the fixed 435 and 640 rather than from ClientSize, and the
            // local names are crossed. The form ends up 435×ZaribX wide and 640×ZaribY tall, e.g.
            // 870 by 800 for factors 2 and 1.25.
            double Height = 435;
            double Width = 640;

            double width = Convert.ToDouble(Height) * ZaribX;
            double height= Convert.ToDouble(Width) * ZaribY;
            Size = new Size(Convert.ToInt32(width), Convert.ToInt32(height));
        }
        #endregion
        #region DataGetter
        /// <summary>
        /// بارگذاری لیست بارکد از فایل
        /// </summary>
        /// <param name="FName"></param>
        private void _f_loadListBarcode(string FName)
        {
            // _o_ds is replaced before the read. After a failed read it is already empty, while
            // the grid stays bound to the previous table until the next rebind.
            _o_ds = new DataSet();
            string s = "";
            try
            {
                s = new _a_C_myFile()._a_g_readFieldTxtFilePersian(FName);
            }
            catch
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "خطا دریافت اطلاعات", "خطا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            string res = "";
            // Splits on '-': each dash ends one code, and text after the last dash is dropped.
            // "A1-B2-C3" gives A1 and B2, and "A1--B2-" gives A1, an empty code and B2.
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i].ToString() == "-")
                {
                    DataRow myRow = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                    myRow[0] = res;
                    _o_ds._a_C_ListBarcode.Rows.Add(myRow);
                    res = "";
                }
                else
                {
                    res += s[i].ToString();
                }
            }
            // Selects the last loaded row. An empty result shows a warning without rebinding, so
            // the grid keeps its old table.
            if (_o_ds._a_C_ListBarcode.Rows.Count > 0)
                _f_setData(_o_ds._a_C_ListBarcode.Rows.Count - 1);
            else
                new MsgBox().ShowMessage(Handle.ToInt32(), "اطلاعات در فایل انتخابی یافت نشد", "خطا دریافت اطلاعات از فایل", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        /// <summary>
        /// ذخیره لیست بارکد در فایل
        /// </summary>
        /// <param name="FName"></param>
        private bool _f_saveListBarcode(string FName)
        {
            string s = "";
            // Reads from the grid rather than _o_ds, so after a comparison the appended expected
            // codes are saved too. Every code is followed by a dash, e.g. "A1-B2-", which is the
            // form _f_loadListBarcode reads back.
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                s += _o_grid[0, i].Value.ToString().Trim() + "-";
            }
            try
            {
                new _a_C_myFile()._a_g_writeFieldTxtFile(FName, s);
                return true;
            }
            catch
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "خطا ذخیره اطلاعات", "خطا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
        }
        /// <summary>
        /// تبدیل اطلاعات جدول به یک رشته
        /// </summary>
        /// <param name="myData"></param>
        /// <returns></returns>
        private string _f_ConvertDataToString(bool IsOrNot,DataTable myData)
        {
            // Builds a quoted comma list from the rows whose _color11 flag matches: true takes
            // flag 1, false takes flag 0. Rows X, Y, Z with flags [1,0,0] and false give
            // "'Y','Z'", and no matching row gives "". _color11 must hold a flag for every row.
            string sRes = "";
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                if (IsOrNot && _color11[i] == 1)
                {
                    if (sRes == "")
                        sRes = "'" + myData.Rows[i][0].ToString() + "'";
                    else
                        sRes += ",'" + myData.Rows[i][0].ToString() + "'";
                }
                else if (!IsOrNot && _color11[i] == 0)
                {
                    if (sRes == "")
                        sRes = "'" + myData.Rows[i][0].ToString() + "'";
                    else
                        sRes += ",'" + myData.Rows[i][0].ToString() + "'";
                }
            }
            return sRes;
        }
        /// <summary>
        /// فیلتر کردن اطلاعات جدول بر اساس رنگ بندی
        /// </summary>
        /// <param name="IsOrNot"></param>
        /// <param name="myData"></param>
        /// <returns></returns>
        private DataTable _f_DataFilter(bool IsOrNot,DataTable myData)
        {
            // Makes the same selection as _f_ConvertDataToString, but copies the chosen codes into
            // a new ListBarcode table and leaves the source untouched.
            DataSet._a_C_ListBarcodeDataTable ss = new DataSet._a_C_ListBarcodeDataTable();
            for (int i = 0; i < myData.Rows.Count; i++)
            {
                if (IsOrNot && _color11[i] == 1)
                {
                    DataRow myRow = ss.NewRow();
                    myRow[0] = myData.Rows[i][0].ToString();
                    ss.Rows.Add(myRow);
                }
                else if (!IsOrNot && _color11[i] == 0)
                {
                    DataRow myRow = ss.NewRow();
                    myRow[0] = myData.Rows[i][0].ToString();
                    ss.Rows.Add(myRow);
                }
            }
            return ss;
        }
        #endregion


        #region Proc
        /// <summary>
        /// مقدار دهی اولیه فرم
        /// </summary>
        private void _f_init()
        {
            // A new dataset discards the scanned list. Rows the last comparison appended belong to
            // the old table, so the compare handler's table check skips them later.
            _o_ds = new DataSet();
            _f_setData(0);
            _o_btnResult.Visible = false;
            _o_TxTJewCode.Focus();
            _o_TxTJewCode.Text = "";
        }
        #endregion
        #region Proc
        /// <summary>
        /// اتصال اطلاعات بارکد به گرید
        /// </summary>
        /// <param name="Barcode"></param>
        private bool _f_setData2List(string Barcode)
        {
            bool IsTrue = false;
            DataRow myRow = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
            myRow[0] =  Barcode;
            try
            {
                // A failure while adding is reported in a message box, and nothing is rebound.
                _o_ds._a_C_ListBarcode.Rows.Add(myRow);
                IsTrue = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            if (IsTrue)
                _f_setData(_o_ds._a_C_ListBarcode.Rows.Count);
            try
            {
                _o_grid._a_g_FindRows(_o_grid._a_p_RowCount - 1);
            }
            catch { }
            return IsTrue;
        }
        #endregion
        #region Action
        /// <summary>
        /// مدیریت تغییرات نوبتی
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _o_TxTJewCode_TextChanged(object sender, EventArgs e)
        {
            // Before the form is shown, _typeRead is -1 and falls into the eight-digit branch;
            // Shown sets it to 0. Modes 0 (QR) and 2 (manual) share the five-digit rule, and mode
            // 1 (1D) uses the eight-digit rule.
            string s = _o_TxTJewCode.Text.Trim();
            if (_typeRead == 0 || _typeRead == 2)
            {

                // When _a_gToleReshteAdadi returns 5, text exactly five characters long is taken
                // whole. Longer text uses indices 5 to 9, and text shorter than ten characters
                // throws in Substring and adds nothing. The box is cleared either way.
                if (new AriaFormat()._a_gToleReshteAdadi(s) == 5)
                {
                    if (s.Length == 5)
                        _f_setData2List(FrParameters._jewCode.Trim() + s.Substring(0, 5));
                    else
                    {
                        try
                        {
                            _f_setData2List(FrParameters._jewCode.Trim() + s.Substring(5, 5));
                        }
                        catch { }
                    }
                    _o_btnInsert_Click(null, null);
                }
            }
            else
            {
                // Here only text exactly eight characters long adds a code, built from its first
                // five characters. Any other length with a result of 8 is just cleared.
                if (new AriaFormat()._a_gToleReshteAdadi(s) == 8)
                {
                    if (s.Length == 8)
                        _f_setData2List(FrParameters._jewCode.Trim() + s.Substring(0, 5));
                    _o_btnInsert_Click(null, null);
                }
            }
        }
        /// <summary>
        /// مدیریت تغییرات برای درج جدید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _o_btnInsert_Click(object sender, EventArgs e)
        {
            // Clearing Text raises TextChanged again, now with an empty string, before the
            // selection calls run.
            _o_TxTJewCode.Focus();
            _o_TxTJewCode.Text = "";
            _o_TxTJewCode.SelectAll();
            _o_TxTJewCode.Text = _o_TxTJewCode.Text.Trim();
            _o_TxTJewCode.SelectAll();
        }
        /// <summary>
        /// مدیریت تغییرات جهت حذف بارکد
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _o_btnDelete_Click(object sender, EventArgs e)
        {
            // The index is read before the confirmation dialog appears. A failed removal is shown
            // as a message.
            int bb = _o_grid._a_P_CurrentRow;
            if (MessageBox.Show("مورد جاری حذف شود؟", "حذف بارکد", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    _o_ds._a_C_ListBarcode.Rows.RemoveAt(bb);
                    if (bb > 0)
                    {
                        // Selects the row above the removed one, or row 0 when the first row was
                        // removed.
                        _f_setData(bb - 1);
                    }
                    else
                    {
                        _f_setData(0);
                    }
                }
                catch (Exception ee)
                {
                    MessageBox.Show(ee.Message);
                }
                // Focus and an empty scan box are restored after a confirmed delete, whether or
                // not the removal succeeded.
                _o_btnInsert_Click(null, null);
            }
        }
        /// <summary>
        /// مدیریت رخداد نمایش فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrListBarcode_Shown(object sender, EventArgs e)
        {
            // Each time the form is shown, the read mode returns to QR, whatever was chosen
            // before.
            _typeRead = 0;
            _o_btnManual.Text = "QR";
            _o_btnInsert_Click(null, null);
        }
        /// <summary>
        /// مدیریت تغییرات در پایان بارگذاری فرم
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrListBarcode_Load(object sender, EventArgs e)
        {
            _o_TxTJewCode.Focus();
        }
        #endregion

        /// <summary>
        /// Cancels scanned rows against expected rows one pair at a time. The break makes each
        /// scanned row remove at most one expected row, so duplicates are matched one for one. The
        /// i-- keeps the row that moves into slot i from being skipped. The expected rows are
        /// removed from the dataset passed in through _a_P_DataSet, so a second press compares
        /// against what is left. The expected rows an earlier press appended are taken out of the
        /// list first, so they are not counted as scanned.
        /// </summary>
        private void _o_btnEqual_Click(object sender, EventArgs e)
        {
            // A row already deleted from the table is Detached and skipped, so Remove is only
            // called on rows still in it.
            foreach (DataRow r in _added)
                if (r.Table == _o_ds._a_C_ListBarcode && r.RowState != DataRowState.Detached)
                    _o_ds._a_C_ListBarcode.Rows.Remove(r);
            _added.Clear();
            // Example: scanned [A,B,B,C] against expected [B,C,D] leaves scanned [A,B] and
            // expected [D], because the second B finds no partner after the first one consumed it.
            // Codes are compared after trimming both sides.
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
            // iCount fixes how many leading rows are scanned codes; everything appended after it
            // is an expected code. In the example the list becomes [A,B,D] with iCount 2.
            int iCount = _o_ds._a_C_ListBarcode.Rows.Count;
            int jCount = _a_P_DataSet._a_C_ListBarcode.Rows.Count;
            for (int j = 0; j < jCount; j++)
            {
                try
                {
                    DataRow myRow = _o_ds._a_C_ListBarcode.New_a_C_ListBarcodeRow();
                    myRow[0] = _a_P_DataSet._a_C_ListBarcode.Rows[j][0].ToString().Trim();
                    _o_ds._a_C_ListBarcode.Rows.Add(myRow);
                    // Recorded so that the next press can take these rows out before matching
                    // again.
                    _added.Add(myRow);
                }
                catch { }
            }
            // The data source is set directly instead of through _f_setData, so the result button
            // stays visible.
            _o_grid.DataSource = _o_ds._a_C_ListBarcode;
            // With AllowUserToAddRows off in the designer there is no placeholder row, so grid
            // rows line up with table rows. The flags become [1,1,0] in the example: scanned rows
            // red, expected rows in the control colour.
            int[] iii = new int[_o_grid._a_p_RowCount];
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                if (i < iCount)
                    iii[i] = 1;
                else
                    iii[i] = 0;
            }
            _color11 = iii;
            _o_grid._a_g_SetColorRow(iii, Color.Red, SystemColors.Control);
        }

        private void FrListBarcode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Replaces this form's reference to the expected list with an empty dataset when the
            // form closes.
            _o_ds2 = new DataSet();
        }

        private void _o_TxTJewCode_Enter(object sender, EventArgs e)
        {
            // The grid starts disabled in the designer and is enabled once the scan box gains
            // focus.
            _o_grid.Enabled = true;
        }

        private void _o_BtnSave_Click(object sender, EventArgs e)
        {
            string myCadr = "";
            if (!Program.IsCloud)
            {
                using (SaveFileDialog myDialog = new SaveFileDialog())
                {
                    // The default name is built by AriaDate from the current date and time. A
                    // cancelled dialog saves nothing.
                    myDialog.FileName = new AriaDate().DateMbeShPressDate(DateTime.Now, 5) + new AriaDate()._a_g_GetTime2Now() + ".txt";
                    if (myDialog.ShowDialog() != DialogResult.OK)
                        return;
                    // Adds .txt unless it is already present in any letter case: "list" becomes
                    // "list.txt", and "LIST.TXT" is kept.
                    if (myDialog.FileName != "")
                        myCadr = myDialog.FileName.EndsWith(".txt", StringComparison.OrdinalIgnoreCase) ? myDialog.FileName : myDialog.FileName + ".txt";
                    else
                        myCadr = myDialog.FileName;
                }
            }
            else
            {
                // In cloud mode no dialog is shown; the file goes under Program.MyDesktopUrl with
                // a name built from the date and time.
                myCadr = Program.MyDesktopUrl + "\\BarcodeList" +
                    new AriaDate().DateMbeSh(DateTime.Now, 4) + new AriaDate()._a_g_GetTime2Now() + ".txt";
            }
            // An existing file at the path is deleted before writing.
            if (File.Exists(myCadr))
                File.Delete(myCadr);
            // Only a successful write shows the path; a failed one has already shown its own
            // warning.
            if (_f_saveListBarcode(myCadr))
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "اطلاعات با موفقیت در آدرس " + myCadr +
                    " ذخیره شد ", "ذخیره اطلاعات بارکد ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }

        private void _o_BtnLoad_Click(object sender, EventArgs e)
        {
            // Loading is offered only outside cloud mode; in cloud mode the button does nothing.
            if (!Program.IsCloud)
            {
                string fName = "";
                using (OpenFileDialog myDialog = new OpenFileDialog())
                {
                    myDialog.Filter = "Text Files (*.txt)|*.txt";
                    // The dialog result is not checked; File.Exists on the chosen name is the only
                    // gate before loading.
                    myDialog.ShowDialog();
                    fName = myDialog.FileName;
                }
                if (File.Exists(fName))
                {
                    _f_loadListBarcode(fName);
                }
            }
        }

        private void _o_btnResult_Click(object sender, EventArgs e)
        {
            _o_frmKardexJew = new FrListBarcode2();
            // Passes the flag-1 rows (scanned codes without a match) as a table and the flag-0
            // rows (expected codes not scanned) as a quoted list. The button is only visible after
            // a comparison, and _f_setData hides it when the add, delete, load or reset paths
            // rebind the list, which keeps _color11 in step with the rows.
            _o_frmKardexJew._a_G_SetData(_f_DataFilter(true, _o_ds._a_C_ListBarcode), _f_ConvertDataToString(false, _o_ds._a_C_ListBarcode));
            _o_frmKardexJew.ShowDialog();
        }

        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Shows the total, then the current position, e.g. "12 / 3" on the third of twelve
                // rows. Errors from the current-row lookup are swallowed.
                _o_lblRadif.Text = _o_grid.RowCount + " / " + (_o_grid._a_P_CurrentRow + 1);
            }
            catch { }
        }

        private void _o_btnManual_Click(object sender, EventArgs e)
        {
            // The three buttons map onto YesNoCancel results: QR is Yes and 1D is No. Manual, or
            // any other result such as closing the box, gives mode 2.
            string ss=new MsgBox().ShowMessage(Handle.ToInt32(), "نوع جمع آوری اطلاعات خود را انتخاب نمایید", "نوع ثبت بارکد ", "QR", "1D", "Manual", MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign).ToString();
            if (ss=="Yes")
            {
                _typeRead = 0;
                _o_btnManual.Text = "QR";
            }
            else if (ss == "No")
            {
                _typeRead = 1;
                _o_btnManual.Text = "1D";
            }
            else{
                _typeRead = 2;
                _o_btnManual.Text = "MN";
            }
        }
    }
}
