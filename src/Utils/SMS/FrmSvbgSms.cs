/*
 * Shows a user's activity records in a grid, filtered by transaction kind, a value mode, a
 * free-text value and two date bounds, for one user or for all users. The constructor builds the
 * controls and optionally starts a UDP listener thread. It then scales the window by Program.arz
 * and Program.tool, configures the custom controls and loads an unfiltered list through _f_init.
 * The Display button reloads the grid through _f_setData when a username is set, otherwise through
 * _f_setData2. Both reloads keep the selected row position. The sender and the listener thread
 * share the _counter field as a running message number on port 9876.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Admin.Users;

namespace Telbelio.Utils.SMS
{
    public partial class FrmSvbgSms : Form
    {
        #region _a_E_OnvEvents

        public delegate void _a_E_OnvEvents();

        public event _a_E_OnvEvents _a_e_enterKey;

        #endregion

        #region _a_P_Constructor

        /// <summary>
        /// Order matters here: InitializeComponent must run first because every later step touches
        /// designer-created controls, and _f_init comes last so the first data binding sees the
        /// grid settings made just above it.
        /// </summary>
        public FrmSvbgSms()
        {
            InitializeComponent();

            // The listener starts only when _isNetwork is true at this point, and its receive loop
            // has no exit, so the thread runs until it is aborted.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // Both the position and the size are scaled by the same pair of factors, Program.arz
            // horizontally and Program.tool vertically.
            _f_setLocation(Program.arz,Program.tool);
            _f_setSize(Program.arz,Program.tool);

            _o_cmbTypeTrans._a_G_SetCtrl(Program.arz, Program.tool);
            _o_CmbTypeValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            // These grid settings are made before _f_init so the initial binding already runs with
            // this table name, a character key and a typeGrid value of false.
            _o_grid._a_P_TableName = "FACTOR_LOG";
            _o_grid._a_P_isPkFieldChar = true;
            _o_grid._a_P_typeGrid = false;
            _f_init();
 
        }

        #endregion

        #region _a_P_Public
        /// <summary>
        /// The setter keeps the grid's mode in step with the form and resets its search column to
        /// the first column.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm  = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 0;
            }
        }

        double _zaribX = 1;
        public double _a_P_ZaribX
        {
            set { _zaribX = value; }
            get { return _zaribX; }
        }
        double _zaribY = 1;
        public double _a_P_ZaribY
        {
            set { _zaribY = value; }
            get { return _zaribY; }
        }

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }
        public string _a_P_Username
        {
            set
            {
                _username = value;
            }
            get
            {
                return _username;
            }
        }
        public string _a_P_Title
        {
            set { Text = value; }
            get { return Text; }
        }
        /// <summary>
        /// Reads the first column of the grid's current row, trims it and also stores it in
        /// _username. Reading this property therefore changes which query the Display button runs
        /// next; a null cell returns "" and leaves _username as it was.
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {

                    _username = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    return _username;
                }
                return "";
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
        /// <summary>
        /// Trimmed both on write and on read, so surrounding spaces never reach the value-based
        /// queries.
        /// </summary>
        public string _a_P_Value
        {
            set { _o_TxTValue.Text = value.Trim(); }
            get { return _o_TxTValue.Text.Trim(); }
        }
        public void _a_P_SetData()
        {
            _f_setData();
        }
        #endregion
        #region _a_P_Private
        //*******************  لیست سوابق کاربر  *************

        private string _date1;
        private string _date2;
        /// <summary>
        /// Default id, returned by _a_P_id until a caller sets another.
        /// </summary>
        private string _us_id = "1";
        /// <summary>
        /// Empty means "all users": _o_btnDisplay_Click tests this against "" to choose between the
        /// per-user and all-user queries.
        /// </summary>
        private string _username = "";
        //***********  متغییرهای مربوط به شبکه کردن معاونت ********

        private bool _isNetwork = false;											//مشخص میکند برنامه روی شبکه هست یا خیر
        private string[] _ipNet;													// لیست آی پی های شبکه
        UdpClient _o_udp1;															//فعال کردن پروتکل یو دی پی برای فرستادن اطلاعات
        UdpClient _o_udp2;															//فعال کردن پروتکل یو دی پی برای دریافت اطلاعات
        Thread _o_Th;																//ترد دریافت اطلاعات شبکه
        /// <summary>
        /// Running message number shared by _f_sendMsg, which increments it, and the listener
        /// thread, which overwrites it with larger or smaller received numbers.
        /// </summary>
        private int _counter = 0;
        
        Telbelio.Classes.Db.Admin.Users._a_C_Users_db _o_UserDb;

        //***********  تابع ارسال اطلاعات ********

        private void _f_sendMsg()
        {
            //***********  پیمایش لیست آیپی ها ********
            foreach (string _ip in _ipNet)
            {
                // A fresh client is created, connected, used once and closed for each address, so
                // no socket outlives the loop.
                _o_udp1 = new UdpClient();						//فعال کردن پروتکل یو دی پی برای فرستادن اطلاعات
                _o_udp1.Connect(_ip, 9876);						//تعیین آی پی ای که میخواهیم اطلاعات را به آن بفرستیم
                // The counter rises once per address, not once per call: with _counter at 4 and
                // two addresses, "5" goes to the first and "6" to the second.
                _counter++;
                byte[] _byte = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());	// تعیین متن و شماره ای که میخواهیم به کلانت بفرستم
                _o_udp1.Send(_byte, _byte.Length);					//فرستادن اطلاعات
                _o_udp1.Close();
            }
        }

        //***********  تابع خواندن اطلاعات شبکه ********

        private void _f_checkReciveMsg()
        {
            // Binding port 9876 throws a SocketException if another socket on this machine already
            // holds it.
            _o_udp2 = new UdpClient(9876);										//باز کردن پورت 9876
            while (true)
            {
                IPEndPoint _iPEndPoint = new IPEndPoint(IPAddress.Any, 9876);	// تعریف آی پی برای پورت 9876
                // Receive blocks until a datagram arrives and fills _iPEndPoint with the sender's
                // address, which is not used afterwards.
                Byte[] _data = _o_udp2.Receive(ref _iPEndPoint);				// دریافت اطلاعات داده شده در ای پی مشخص شده
                string _data2 = System.Text.Encoding.ASCII.GetString(_data);	// دیکد کردن اطلاعات دریافت شده
                short _received;
                // Only text that parses as a short is accepted, so "12" with _counter at 5 sets
                // _counter to 12, while "abc" or "40000" (above 32767) is ignored; a number equal
                // to the current counter changes nothing.
                if (short.TryParse(_data2, out _received) && _received != _counter)						// چک کردن آیا اطلاعات دریافت شده تکرای هست یا خیر
                {
                    _counter = _received;							//تبدیل اطلاعات به عدد
                }
            }
        }
         private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
             // این تابع زمانی که فرم بسته میشود ترد و پورت دریافت اطلاعات را میبندد
            if (_isNetwork == true)
            {
                // The thread is aborted before the socket is closed, and both happen only when
                // networking was enabled, since only then do the thread and socket exist.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        /// <summary>
        /// Reloads the grid for the user in _a_P_Username between _a_P_Date1 and _a_P_Date2. The
        /// outer switch picks the transaction kind and the inner switch picks whether _a_P_Value
        /// filters the rows; index pairs with no case leave DataSource unchanged.
        /// </summary>
        private void _f_setData()
        {
            // The binding flag stays raised for the whole rebind and is lowered at the end, so the
            // grid can tell data changes made here from user edits.
            _o_grid._a_P_isBinding = true;
            int _x = 0;
            try
            {
                // CurrentCell is null on an empty grid, so the catch falls back to row 0.
                _x = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _x = 0;
            }
            // A new database object is created on every reload rather than reused.
            _o_UserDb = new Telbelio.Classes.Db.Admin.Users._a_C_Users_db();
            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0:
                    // The value combo lists two items, so only cases 0 (no value filter) and 1 are
                    // reachable from the UI; cases 2 and 3 run only if more items are added.
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgALL(_a_P_Username,_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgAllSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgAllKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgALLKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 1:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINS(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINSSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINSKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgINSKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 2:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEdit(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgEditKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 3:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDel(_a_P_Username, _a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDelSanad(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDelKolNo(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListUserSvbgDelKala(_a_P_Username, _a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
            }
            try
            {
                // Returns the cursor to the row remembered above; if the new data has fewer rows,
                // the failure is swallowed and the grid keeps its default position.
                _o_grid._a_g_FindRows(_x);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Same flow as _f_setData, including the saved row and binding flag, but every query spans
        /// all users and takes no username, only the dates and, where used, the value.
        /// </summary>
        private void _f_setData2()
        {
            _o_grid._a_P_isBinding = true;
            int _x = 0;
            try
            {
                _x = _o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                _x = 0;
            }
            _o_UserDb = new Telbelio.Classes.Db.Admin.Users._a_C_Users_db();
            switch (_o_cmbTypeTrans.SelectedIndex)
            {
                case 0:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgALL(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgAllSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgAllKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgALLKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 1:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINS(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINSSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINSKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgINSKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 2:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEdit(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEditSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEditKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgEditKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
                case 3:
                    switch (_o_CmbTypeValue.SelectedIndex)
                    {
                        case 0:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDel(_a_P_Date1, _a_P_Date2);
                            break;
                        case 1:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDelSanad(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 2:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDelKolNo(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                        case 3:
                            _o_grid.DataSource = _o_UserDb._a_G_ListAllUserSvbgDelKala(_a_P_Date1, _a_P_Date2, _a_P_Value);
                            break;
                    }
                    break;
            }
            try
            {
                _o_grid._a_g_FindRows(_x);
            }
            catch
            {
            }
            _o_grid._a_P_isBinding = false;
        }
        /// <summary>
        /// Resets the filters to their first items, clears the value, rebinds the grid to the
        /// unfiltered list and returns focus to the transaction combo. Escape in the grid, the
        /// Display button, the value box or the value combo reaches this through _o_grid_KeyDown.
        /// </summary>
        private void _f_init()
        {
            // Setting SelectedIndex raises the combos' selection events; the value combo is reset
            // before the transaction combo.
            _o_CmbTypeValue.SelectedIndex = 0;
            _o_cmbTypeTrans.SelectedIndex = 0;
            _o_TxTValue.Text = "";
            _o_grid.DataSource = new _a_C_Users_db()._a_G_ListUserSvbg();
            _o_cmbTypeTrans.Focus();
        }
        /// <summary>
        /// تابع زیر محل قرار گیری فرم  را تعیین میکند
        /// </summary>
        /// <param name="ZaribX"></param>
        /// <param name="ZaribY"></param>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Scales the current position: Location (100, 50) with factors 1.5 and 1.2 becomes
            // (150, 60). Convert.ToInt32 rounds halves to even, so 100.5 becomes 100.
            double _l = Convert.ToDouble(Location.X) * ZaribX;
            double _t = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(_l), Convert.ToInt32(_t));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The form is sized from a fixed 1360 by 730 base, not from its current size, so
            // repeated calls do not compound: factors 0.75 and 0.8 give 1020 by 584.
            double _Height = 730;
            double _width = 1360;
            double _l = Convert.ToDouble(_width) * ZaribX;
            double _t = Convert.ToDouble(_Height) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(_l), Convert.ToInt32(_t));
        }
        private void _o_grid__a_e_State(string Trans)
        {

        }
        
        private void FrmSvbg_Load(object sender, EventArgs e)
        {

        }

        #endregion

        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            // A null username differs from "" and so takes the per-user branch.
            if (_a_P_Username != "")
                _f_setData();
            else
                _f_setData2();
            // Focus moves to the grid so Escape there resets the filters through _o_grid_KeyDown.
            _o_grid.Focus();
        }
        private bool _typeForm = true;

        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _f_init();
        }

        /// <summary>
        /// Escape on the transaction combo closes the form, while Escape on the other filter
        /// controls only resets them.
        /// </summary>
        private void _o_cmbTypeTrans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();

        }

        private void _o_TxTValue_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void FrmSvbg_Shown(object sender, EventArgs e)
        {
            // Focus is set again once the form is visible, because the Focus call made inside the
            // constructor's _f_init runs before the window is shown.
            _o_cmbTypeTrans.Focus();
            
        }
    }
}
