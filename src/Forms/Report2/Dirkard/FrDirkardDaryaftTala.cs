/*
 * Shows, for a chosen cutoff date and day count, the accounts whose gold-weight balance is
 * overdue, as either a received list or a paid list. Each load asks _a_C_Taraz_db for the Bed or
 * Bes query, removes the accounts the user's permission rows block, binds the result to the main
 * grid, and totals columns 2 and 3 into the two sum labels. Moving to a row copies that account's
 * six weight/day pairs into the side grid. Printing, PDF export, email and Telegram all rebuild
 * the report data through _f_setData4Prn. The permission table is loaded in the Shown handler, so
 * data loads need to come after it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Print;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Public.Db;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Utils;
using DataSet = Telbelio.Classes.Public.Db.DataSet;
namespace Telbelio.Forms.Report2.Dirkard
{
    public partial class FrDirkardDaryaftTala : Form
    {
        /// <summary>
        /// Cached code of the current account, written by the _a_P_CurrentID getter and by
        /// _f_getVar.
        /// </summary>
        string _CodeNo;
        string _Onvan;
        private bool _isAcessThisHesab = true;
        private int _typeReport = 0;
        /// <summary>
        /// Set after the filter dialog closes and cleared by _f_escGrid. The Insert key and
        /// _f_setData4Prn read it to choose between the filtered queries and the unfiltered ones.
        /// </summary>
        bool _isFilter = false;
        /// <summary>
        /// True when the form was opened through _a_G_SetDikardFactor. In that mode, Escape on the
        /// grid closes the form instead of resetting it.
        /// </summary>
        bool _isFactorDirkard = false;
        string _us_id = "1";
        /// <summary>
        /// The account selected when the quick-entry dialog opened, so that the reload after it can
        /// select that account again.
        /// </summary>
        string _oldKolNo = "";
        /// <summary>
        /// Lower and upper account codes taken from the filter dialog. Both stay "-1" until a
        /// filter is entered.
        /// </summary>
        string KolNo1Filter = "-1";
        string KolNo2Filter = "-1";
        string date1;
        string date2;
        private string _FileNamePdfEmail = "";
        /// <summary>
        /// Addresses that _f_sendMsg sends the counter to, one UDP datagram per address.
        /// </summary>
        string[] _ipNet;
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        Thread _o_Th;
        string _typeDaftar = "NULL";
        private _a_C_Taraz_db _o_TarazDb;
        private FrFilterPop _o_frmFilter;
        private DataSet _o_ds;
        private FrPopQuickFact _o_frmQuickFact;
        /// <summary>
        /// Permission rows for the user, loaded by _a_G_setPermission. _f_setAccessHesab reads them
        /// on every load.
        /// </summary>
        private DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions;
        bool _isBtnClick = false;
        private bool _DaryaftiOrPardakhti = false;
        /// <summary>
        /// Set to true by the Insert key. While it is true, loads and prints pass the current
        /// account code instead of "-1", so they return only that account.
        /// </summary>
        bool _isInsert = false;
        /// <summary>
        /// Factor id and factor date used only by _f_setDataINSFactor. The caller sets them before
        /// calling _a_G_SetDikardFactor.
        /// </summary>
        string _IdFactor = "NULL";
        string _DateFactor = "NULL";
        private FrPopTELEGRAM _o_frmTelegram;
        int _isEnterKey = 0;
        /// <summary>
        /// Controls both the UDP listener thread started in the constructor and its shutdown in
        /// FrTafzil_FormClosed. Both are skipped while the flag is false.
        /// </summary>
        bool _isNetwork = false;
        /// <summary>
        /// Number sent by _f_sendMsg. The listener thread overwrites it with any different number
        /// it receives.
        /// </summary>
        int _counter = 0;
        private bool _isTrans = true;
        /// <summary>
        /// Factors stored through _a_P_ZaribX and _a_P_ZaribY. The constructor's layout code scales
        /// by Program.arz and Program.tool instead.
        /// </summary>
        private double _zaribX = 1;
        private double _zaribY = 1;
        private bool _typeForm = true;
        /// <summary>
        /// Scales every control by Program.arz and Program.tool after InitializeComponent. It then
        /// calls _f_escGrid, which sets the date to the latest ledger date, binds an empty table
        /// and sets the day count to 0. The main grid therefore starts empty until a load runs.
        /// </summary>
        public FrDirkardDaryaftTala()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_txtDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTedadRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeCalc._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnQuickFact._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnFilter._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTel._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTel123._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblLastDate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblLastDateValue._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblTedadRooz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lbldate._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMBedGns._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMBedNag._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid2._a_G_SetCtrl(Program.arz, Program.tool);

            _o_grid._a_P_TableName = "moein";
            _f_escGrid();
            _typeDaftar = "kol";
        }
        /// <summary>
        /// Setting this also sets the grid's typeGrid property and its search column to 1. When the
        /// value is false, Return on the grid opens an account statement.
        /// </summary>
        public bool _a_P_TypeForm
        {
            set
            {

                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
                _o_grid._a_P_ColumnSrch = 1;
            }
            get { return _typeForm; }
        }
        /// <summary>
        /// True selects the received list, which uses the Bed queries. False selects the paid list,
        /// which uses the Bes queries. Setting it also changes the form title.
        /// </summary>
        public bool _a_P_TypeDirkard
        {
            set
            {
                if (value)
                    this.Text = "لیست دیرکرد وزن دریافتی";
                else
                    this.Text = "لیست دیرکرد وزن پرداختی";
                _DaryaftiOrPardakhti = value;
            }
            get { return _DaryaftiOrPardakhti; }
        }
        public bool _a_P_IsFactorDirkard
        {
            set { _isFactorDirkard = value; }
            get { return _isFactorDirkard; }
        }
        public double _a_P_ZaribX
        {
            set { _zaribX = value; }
            get { return _zaribX; }
        }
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
        /// <summary>
        /// Returns false only when the first combo item is selected. Any other index, including -1
        /// for no selection, returns true. The value is passed as the last argument of every query.
        /// </summary>
        public bool _a_P_isTajmieiDirkard
        {
            get
            {
                if (_o_cmbTypeCalc.SelectedIndex == 0)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// Reads column 0 of the current row, trimmed, and stores it in _CodeNo. A null cell or any
        /// exception gives "-1".
        /// </summary>
        public string _a_P_CurrentID
        {
            get
            {
                try
                {
                    if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    {
                        _CodeNo = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                        return _CodeNo;
                    }
                    else
                        return "-1";
                }
                catch
                {
                    return "-1";
                }

            }
        }
        /// <summary>
        /// Returns whatever the caller stored, or "NULL" if nothing was set.
        /// </summary>
        public string _a_P_CurrentIDFactor
        {
            set { _IdFactor = value; }
            get
            {
                try
                {
                   return _IdFactor;
                }
                catch
                {
                    return "-1";
                }

            }
        }
        /// <summary>
        /// Column 1 of the current row, trimmed. A null cell or any exception gives an empty
        /// string.
        /// </summary>
        public string _a_P_CurrentOnv
        {
            get
            {
                try
                {
                    if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                    {

                        return _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    else
                        return "";
                }
                catch
                {
                    return "";
                }

            }
        }
        /// <summary>
        /// Column 2 of the current row, passed through _a_g_DeleteKama and then parsed. A null cell
        /// or text that cannot be parsed ends up in the catch and returns 0.
        /// </summary>
        public double _a_P_CurrentTala
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim()));
                }
                catch
                {
                    return 0;
                }

            }
        }
        public string _a_P_Date
        {
            set { _o_txtDate.Text = value; }
            get { return _o_txtDate.Text; }
        }
        public string _a_P_DateFactor
        {
            set { _DateFactor = value; }
            get { return _DateFactor; }
        }
        /// <summary>
        /// The box has a three-digit mask. Text that int.Parse rejects, such as an empty box,
        /// returns 0, so a load then runs with a day count of 0.
        /// </summary>
        public int _a_P_TedadRooz
        {
            set { _o_TxTTedadRooz.Text = value.ToString(); }
            get
            {
                try
                {
                    return int.Parse(_o_TxTTedadRooz.Text.Trim());

                }
                catch
                {
                    return 0;
                }

            }
        }
        /// <summary>
        /// Loads the rows for this user id with category "H". It must run before any load, because
        /// _f_setAccessHesab loops over this table.
        /// </summary>
        public void _a_G_setPermission()
        {
            _o_dtUserPermisions = new DataSet._a_C_UserPermisionDataTable();
            _o_dtUserPermisions = new Telbelio.Classes.Db.Admin._a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserPermisions, "H");
        }

        /// <summary>
        /// Hides the date and day inputs and sets the direction, which also sets the title. It then
        /// loads with _DateFactor and _IdFactor, so the caller must set _a_P_DateFactor and
        /// _a_P_CurrentIDFactor first. Like every load, it relies on the permission table already
        /// being loaded.
        /// </summary>
        public void _a_G_SetDikardFactor(bool DirkardType)
        {
            _o_txtDate.Visible = false;
            _o_TxTTedadRooz.Visible = false;
            _o_lbldate.Visible = false;
            _o_LblTedadRooz.Visible = false;
            _a_P_TypeDirkard = DirkardType;
            _isFactorDirkard = true;
            _f_setDataINSFactor();
            _o_grid.Focus();
        }
        /// <summary>
        /// Stores the enum name in _typeDaftar and sets the title for "kol", "moein" or any other
        /// value. It then calls _f_setInitType2Taraz.
        /// </summary>
        public void _a_P_typeDaftar(_a_C_Taraz_db._OrderBy2 tYpe)
        {
            _typeDaftar = tYpe.ToString();
            if (_typeDaftar == "kol")
            {
                this.Text = "تراز کل";

            }
            else if (_typeDaftar == "moein")
            {
                this.Text = "تراز معین";

            }
            else
            {
                this.Text = "تراز تفضیل";
            }
            _f_setInitType2Taraz();
        }

        private void _o_txtDate1_KeyDown(object sender, KeyEventArgs e)
        {
            
                if (e.KeyCode == Keys.Escape)
                    this.Close();
        }

      
        private void _o_txtDate_Leave(object sender, EventArgs e)
        {
        }

        private void _o_TxTTedadRooz_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Both branches are the same except for the document type: 2 for the received list, 3 for
        /// the paid list. The current account, its title and its weight balance are passed in, and
        /// the dialog runs modally.
        /// </summary>
        private void _o_btnQuickFact_Click(object sender, EventArgs e)
        {
            _o_frmQuickFact = new FrPopQuickFact();
            if (_a_P_TypeDirkard)
            {
                _oldKolNo = _a_P_CurrentID;
                _o_frmQuickFact._a_P_TypeSanad = 2;
                _o_frmQuickFact._a_P_KolNo = _a_P_CurrentID;
                _o_frmQuickFact._a_P_Onvan = _a_P_CurrentOnv;
                _o_frmQuickFact._a_e_enterKey += _o_frmQuickFact__a_e_enterKey;
                _o_frmQuickFact._a_P_id = _a_P_id;
                _o_frmQuickFact._a_P_Value = _a_P_CurrentTala;
                _o_frmQuickFact.ShowDialog();
            }
            else
            {
                _oldKolNo = _a_P_CurrentID;
                _o_frmQuickFact._a_P_TypeSanad = 3;
                _o_frmQuickFact._a_P_KolNo = _a_P_CurrentID;
                _o_frmQuickFact._a_P_Onvan = _a_P_CurrentOnv;
                _o_frmQuickFact._a_e_enterKey += _o_frmQuickFact__a_e_enterKey;
                _o_frmQuickFact._a_P_id = _a_P_id;
                _o_frmQuickFact._a_P_Value = _a_P_CurrentTala;
                _o_frmQuickFact.ShowDialog();
            }
        }

        /// <summary>
        /// Raised by the quick-entry dialog. The date moves to the latest ledger date from
        /// _a_G_MIN_MAX and the grid reloads. _oldKolNo is then searched for in column 0 so the
        /// same account is selected again; a search that fails is ignored.
        /// </summary>
        private void _o_frmQuickFact__a_e_enterKey()
        {
            _a_P_Date = new _a_C_Daftar_db()._a_G_MIN_MAX()[1];
            _f_setData();
            try
            {
                _o_grid._a_g_FindRows(_o_grid._a_G_Searching2(_oldKolNo, 0));
            }
            catch
            {

            }

            _o_grid.Focus();
        }

        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            _f_set4Prn();
        }

        /// <summary>
        /// A new dialog is created on each click with a code length of 2. Its enter event runs the
        /// filtered load while the dialog is still open. _isFilter is set once ShowDialog returns,
        /// whether or not a filter was entered.
        /// </summary>
        private void _o_btnFilter_Click(object sender, EventArgs e)
        {
            _o_frmFilter = new FrFilterPop();  
            _o_frmFilter._a_P_Length = 2;
            _o_frmFilter._a_e_enterKey += _o_frmFilter__a_e_enterKey;
            _o_frmFilter.ShowDialog();
            _isFilter = true;
        }
        /// <summary>
        /// Shared key handler for the print and filter buttons. Escape resets the form, F7 opens
        /// the filter and F2 prints.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                _f_escGrid();
            }
            else if (e.KeyCode == Keys.F7)
            {
                _o_btnFilter_Click(null, null);

            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
        }

        /// <summary>
        /// Space opens quick entry, Insert narrows the list to the current account, and
        /// double-click or Return (in the mode where TypeForm is false) opens a statement. Ctrl+F2
        /// is tested before plain F2, so it exports a PDF instead of printing. Shift+F5 sends the
        /// list by Telegram and F10 sends it by email.
        /// </summary>
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if(!_isFactorDirkard)
                    _f_escGrid();
                else
                    Close();
            }
            else if (e.KeyCode == Keys.Space)
            {
                _o_btnQuickFact_Click(null, null);
            }
            else if (e.KeyCode == Keys.Insert)
            {
                // The flag is set before the reload, so the query receives the current account.
                // That account is read from the old binding before the new DataSource is assigned.
                _isInsert = true;
                if (_isFilter)
                    _f_setDataFilter();
                else
                    _f_setData();
            }
            else if (e.KeyCode == Keys.F7)
            {
                _o_btnFilter_Click(null, null);

            }
            else if (e.KeyCode == Keys.Return && !_a_P_TypeForm)
            {
                _f_setViewKolNo();
            }
            else if (e.Control && e.KeyCode == Keys.F2)
            {
                _f_set4PDF();

            }
            else if (e.KeyCode == Keys.F2)
            {
                _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.F5 && e.Shift)
            {
                string _do = "";

                if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل لیست  به تلفن مدیر ارسال شود؟", "! ارسال لیست اینترنتی ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // The token is checked before the PDF is built. _f_set4PDFTelegram checks the
                    // token again before opening its dialog.
                    if (FrParameters._TOKEN_TELEGRAM != "")
                    {
                        _f_set4PDFTelegram();

                    }
                    else
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                }
            }
            else if (e.KeyCode == Keys.F10)
            {
                if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "فایل لیست حساب به ایمیل مدیر ارسال شود؟", "! ارسال لیست اینترنتی ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // Writes the PDF first. This returns false only if composing the temp-folder
                    // path throws; an exception during export is not caught here.
                    if (_f_set4PDFEmail())
                    {




                        string adminemail = FrParameters._adminEmail.Trim();
                        if (FrParameters._adminEmail.Trim() != "")
                        {


                            if (adminemail != "")
                            {
                                // Subject and body are the same text: the form title, the cutoff
                                // date and the _mark parameter.
                                string Subject = Text + "  تا " + _a_P_Date + " در " + FrParameters._mark;
                                string Body = Text + "  تا " + _a_P_Date + " در " + FrParameters._mark;

                                // Sends through Gmail's SMTP host on port 587 with the program's
                                // stored credentials. The admin address is passed for both address
                                // arguments and the exported PDF is attached.
                                if (new BelvaTro()._a_G_SendEmail("smtp.gmail.com", 587, Program.EmailUser, Program.EmailPass, FrParameters._adminEmail.Trim(), adminemail, Subject, Body, _FileNamePdfEmail))
                                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "لیست حساب به ایمیل مدیر با موفقیت ارسال گردید", "!  ارسال لیست", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                else
                                    new MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                            }
                            else
                            {
                                new MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد ایمیل حساب مورد نظر را به صورت آدرس صحیح ایمیل معرفی نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            }
                        }
                        else
                        {
                            new MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل مبدا تعریف نشده است لطفا به قسمت مشخصات رفته ایمیل خود را معرفی نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        }
                    }
                    else
                    {
                        new MsgBox().ShowMessage(this.Handle.ToInt32(), "ایمیل با موفقیت ارسال نشد لطفا ارتباط سیستم با اینترنت را بررسی نمایید در غیر اینصورت با پشتیبانی سیستم تماس بگیرید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    }
                }
            }
        }

        private void _o_grid__a_e_trans(string Trans)
        {
        }

        private void _o_grid__a_e_State(string Trans)
        {
        }

        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono raises RowEnter for the binding the constructor does, before the grid is shown.
            if (!_o_grid.IsHandleCreated) return;
            // Every row change reads the phone text and the last date from the database and then
            // rebuilds the side grid for the new current account.
            _o_lblTel123.Text = new _a_C_OnvJoz_db()._a_G_GetTelHesab(_a_P_CurrentID);
            _f_getLastDate();
            _f_setDataToGrid();

        }

        private void _o_frmFilter__a_e_enterKey()
        {
            // Stores the code range from the dialog, which later loads and prints reuse while
            // _isFilter is true.
            KolNo1Filter = _o_frmFilter._a_P_Code1.ToString();
            KolNo2Filter = _o_frmFilter._a_P_Code2.ToString();
            _f_setDataFilter();
        }

        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // The listener thread is aborted before its socket is closed. The thread spends
                // its time blocked in Receive on that socket.
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }

        private void _o_btnTaraz_Click(object sender, EventArgs e)
        {
            // The flag is true only while _f_setData runs.
            _isBtnClick = true;
            _f_setData();
            _isBtnClick = false;
        }

        /// <summary>
        /// A new UdpClient is used for each address, and the counter goes up once per datagram. For
        /// example, a counter of 4 and two addresses sends "5" to the first address and "6" to the
        /// second, both to port 9876 as ASCII.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (var iPmy in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(iPmy, 9876);
                _counter++;
                Byte[] senddata = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(senddata, senddata.Length);
                _o_udp1.Close();
            }
        }
        /// <summary>
        /// Runs on the thread that the constructor starts. It binds port 9876 and loops forever,
        /// blocking in Receive. The loop ends only through Abort in FrTafzil_FormClosed.
        /// </summary>
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint object1 = new IPEndPoint(IPAddress.Any, 9876);
                byte[] recievedata = _o_udp2.Receive(ref object1);
                string sortText = Encoding.ASCII.GetString(recievedata);
                short _received;
                // Only text that parses as a short is taken, so a number above 32767 or a
                // non-numeric datagram is ignored. An equal number leaves the counter as it is.
                if (short.TryParse(sortText, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
        }

        /// <summary>
        /// Works like _f_setData but queries with the factor date and factor id. It also gives
        /// focus to the grid.
        /// </summary>
        private void _f_setDataINSFactor()
        {
            _o_grid._a_P_isBinding = true;
            _o_TarazDb = new _a_C_Taraz_db();
            _o_ds = new DataSet();
            if (_a_P_TypeDirkard)
                _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBed(_a_P_DateFactor, _a_P_CurrentIDFactor, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
            else
            {
                _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBes(_a_P_DateFactor, _a_P_CurrentIDFactor, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
            }
            try
            {
                // Selects the last row. On an empty result the index is -1, and the exception that
                // follows is swallowed.
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch
            {

            }
            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
            _f_setDataToGrid();
            _o_grid.Focus();
        }

        /// <summary>
        /// The binding flag stays true while the data source is replaced and the sums are taken. It
        /// is cleared before the side grid is rebuilt from the current row. A code of "-1" asks for
        /// every account; the Insert path passes the current account instead.
        /// </summary>
        private void _f_setData()
        {
            _o_grid._a_P_isBinding = true;
            _o_TarazDb = new _a_C_Taraz_db();
            _o_ds = new DataSet();
            if (!_isInsert)
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBed(_a_P_Date, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                else
                {
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBes(_a_P_Date, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));

                }
            }
            else
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBed(_a_P_Date, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                else
                {
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBes(_a_P_Date, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));

                }
            }
            try
            {
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch
            {

            }
            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
            _f_setDataToGrid();
        }

        /// <summary>
        /// The body is identical to _f_setDataFilter.
        /// </summary>
        private void _f_setDataFilterInsert()
        {
            _o_grid._a_P_isBinding = true;
            _o_TarazDb = new _a_C_Taraz_db();
            _o_ds = new DataSet();
            if (!_isInsert)
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                else
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));

            }
            else
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                else
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));

            }
            try
            {
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch
            {

            }
            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
            _f_setDataToGrid();
        }
        /// <summary>
        /// Passes the lower and upper account codes from the filter dialog along with the date, the
        /// day count and the mode. The account argument is "-1" unless Insert has been pressed.
        /// </summary>
        private void _f_setDataFilter()
        {
            _o_grid._a_P_isBinding = true;
            _o_TarazDb = new _a_C_Taraz_db();
            _o_ds = new DataSet();
            if (!_isInsert)
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                else
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));

            }
            else
            {
                if (_a_P_TypeDirkard)
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                else
                    _o_grid.DataSource = _f_setAccessHesab(_o_dtUserPermisions, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));

            }
            try
            {
                _o_grid._a_g_FindRows(_o_grid.RowCount - 1);
            }
            catch
            {

            }
            _f_setSumBedBes();
            _o_grid._a_P_isBinding = false;
            _f_setDataToGrid();
        }

        /// <summary>
        /// Scales the current position. For example, (100, 50) with factors 1.5 and 1.2 becomes
        /// (150, 60).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double linkX = Convert.ToDouble(this.Location.X) * ZaribX;
            double linkY = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(linkX), Convert.ToInt32(linkY));
        }
        /// <summary>
        /// Starts from a fixed 1360 by 760 base size, not the designer's client size. With factors
        /// 1.25 and 1.0 the form becomes 1700 by 760.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double height = 760;
            double width = 1360;
            double linkX = Convert.ToDouble(width) * ZaribX;
            double linkY = Convert.ToDouble(height) * ZaribY;
            this.Size = new Size(Convert.ToInt32(linkX), Convert.ToInt32(linkY));
        }

        private void _f_setViewKolNo()
        {
            // The first button, which is also the default, opens the detail form. The second
            // returns No and opens the ledger form.
            if (new MsgBox().ShowMessage(this.Handle.ToInt32(), "انتخاب صورتحساب؟"
               , "نوع صورتحساب ", "ریز حساب", "دفتر معین", ""
               , MessageBoxButtons.YesNo, MessageBoxIcon.Question,
               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                FrMoein frm = new FrMoein();
                frm._a_P_TypeForm = false;
                frm._a_P_Code = _a_P_CurrentID;
                frm._a_P_Onvan = _a_P_CurrentOnv;
                frm._a_P_id = _a_P_id;
                // The ledger runs from the earliest ledger date to this form's cutoff date.
                frm._a_P_Date1 = new _a_C_Daftar_db()._a_G_MIN_MAX()[0];
                frm._a_P_Date2 = _a_P_Date;
                frm._a_G_setDaftar4Taraz();
                frm.ShowDialog();
            }
            else
            {
                FrRizHesab _noeSanad = new FrRizHesab();
                _noeSanad._a_P_id = _a_P_id;
                _noeSanad._a_P_TypeUsID = "مدیر سیستم";
                _noeSanad._a_P_sal = Frm1.dbName;
                _noeSanad.Location = new Point(0, 0);
                _noeSanad._a_P_TypeForm = false;
                _noeSanad._a_P_Code = _a_P_CurrentID;
                _noeSanad._a_P_Onvan = _a_P_CurrentOnv;
                // The detail form's range comes from _a_C_Factor_db, not from this form's date.
                _noeSanad._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                _noeSanad._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                _noeSanad._a_G_SetData();
                _noeSanad.ShowDialog();
            }
        }
        /// <summary>
        /// Column 2 is the weight balance. It is rounded unless _isNotRounding is set, and its
        /// decimal point is then converted. Column 3 is the rial balance, shown with separators.
        /// Both sums start at row 0.
        /// </summary>
        private void _f_setSumBedBes()
        {
            _o_lblMBedGns.Text = new AriaFormat()._a_G_ChangeDotToFloatPoint(new AriaFormat()._a_G_Rounding(Convert.ToDouble(_o_grid._a_g_SumClm2(2, 0).ToString()), FrParameters._isNotRounding).ToString());
            _o_lblMBedNag.Text = new AriaFormat()._a_g_SetSeprator(_o_grid._a_g_SumClm2(3, 0).ToString());
        }

        private void _f_setInitType2Taraz()
        {
        }

        /// <summary>
        /// Walks down from the current row while column 0 still matches the current account, so
        /// rows above the current row are not included. Each matching row adds six rows from the
        /// column pairs (4,5) through (14,15). For example, two matching rows give 12 rows in the
        /// side grid. _o_ds and every cell read must be non-null.
        /// </summary>
        private void _f_setDataToGrid()
        {
            _o_ds._a_C_DikardList.Rows.Clear();
            for (int i = _o_grid._a_P_CurrentRow; i < _o_grid._a_p_RowCount; i++)
            {
                if (_o_grid[0, i].Value.ToString().Trim() != _a_P_CurrentID)
                {
                    break;
                }
                else
                {
                    for (int j = 4; j < 16; j += 2)
                    {
                        DataRow dr = _o_ds._a_C_DikardList.New_a_C_DikardListRow();
                        dr[0] = new AriaFormat()._a_G_ChangeDotToFloatPoint(_o_grid[j, i].Value.ToString().Trim());
                        dr[1] = _o_grid[j + 1, i].Value.ToString().Trim();
                        _o_ds._a_C_DikardList.Rows.Add(dr);
                    }
                }
            }
            _o_grid2.DataSource = _o_ds._a_C_DikardList;
            try
            {
                _o_grid2._a_g_FindRows(0);
            }
            catch
            {

            }

        }
        private void _f_getLastDate()
        {
            try
            {
                // Shows the account's last date, or an empty string if the lookup throws.
                _o_lblLastDateValue.Text = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_LastDateHesab(_a_P_CurrentID);
            }
            catch
            {

                _o_lblLastDateValue.Text = "";
            }

        }
        /// <summary>
        /// The same table instance is changed in place and returned. The time taken grows with the
        /// number of permission rows multiplied by the number of data rows.
        /// </summary>
        private DataSet._a_C_DirkardDataTable _f_setAccessHesab(DataSet._a_C_UserPermisionDataTable dtPermissionTable, DataSet._a_C_DirkardDataTable dtTarazTable)
        {
            for (int i = 0; i < dtPermissionTable.Rows.Count; i++)
            {
                for (int j = 0; j < dtTarazTable.Rows.Count; j++)
                {
                    // Each permission row carries an account code in characters 4 to 9 of its
                    // column 1, so that column must be at least 10 characters long or Substring
                    // throws. When column 2 is "0", every matching account row is removed.
                    if ((dtPermissionTable.Rows[i][1].ToString().Substring(4, 6) == dtTarazTable.Rows[j][0].ToString())
                        && dtPermissionTable.Rows[i][2].ToString() == "0")
                    {
                        dtTarazTable.Rows.RemoveAt(j);
                        // Steps back after a removal because the next row shifts into index j. For
                        // example, removing B from A, B, C at index 1 makes index 1 hold C, which
                        // is then checked.
                        j--;
                    }

                }
            }
            return dtTarazTable;
        }
        /// <summary>
        /// Rebuilds the report data and prints it through a viewer that is never shown. The viewer
        /// and the report are disposed afterwards.
        /// </summary>
        private void _f_set4Prn()
        {
            _a_C_rptDirkard rp = new _a_C_rptDirkard();
            _f_setData4Prn();
            rp.SetDataSource(_o_ds);
            CrystalDecisions.Windows.Forms.CrystalReportViewer crv = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            crv.ReportSource = rp;
            crv.PrintReport();
            crv.Dispose();
            rp.Close();
            rp.Dispose();
        }
        /// <summary>
        /// Outside cloud mode, a save dialog that ends with no file name stops the export. ".pdf"
        /// is added unless the name already ends with it in any letter case, so "list" becomes
        /// "list.pdf" and "a.PDF" stays as it is. In cloud mode the file goes to the desktop folder
        /// with a name that includes the date and time.
        /// </summary>
        private void _f_set4PDF()
        {
            string _path = "";
            if (!Program.IsCloud)
            {
                SaveFileDialog sf = new SaveFileDialog();
                sf.ShowDialog();
                if (sf.FileName != "")
                    _path = sf.FileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase) ? sf.FileName : sf.FileName + ".pdf";
                else
                    return;
            }
            else
            {
                _path = Program.MyDesktopUrl + "\\DIRKARD_TALA" + new AriaDate().DateMbeSh(DateTime.Now, 4) + new AriaDate()._a_g_GetTime2Now() + ".pdf";
            }

            _a_C_rptDirkard rp = new _a_C_rptDirkard();
            _f_setData4Prn();
            rp.SetDataSource(_o_ds);
            rp.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _path);
            rp.Close();
            rp.Dispose();
        }
        private bool _f_set4PDFEmail()
        {
            string _path = "";
            try
            {
                // The name includes the current date and time. The path is stored in
                // _FileNamePdfEmail so the email code can attach it.
                _path = FrParameters._ServerTempSendFile + "\\LIST_DIRKARD_" + new AriaDate().DateMbeSh(DateTime.Now, 4) + "T" + new AriaDate()._a_g_GetTime2Now() + ".pdf";

            }
            catch
            {
                return false;
            }
            _FileNamePdfEmail = _path;
            _a_C_rptDirkard rp = new _a_C_rptDirkard();
            _f_setData4Prn();
            rp.SetDataSource(_o_ds);
            rp.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _path);
            rp.Close();
            rp.Dispose();
            return true;
        }
        /// <summary>
        /// Exports the PDF, shows the Telegram dialog, and deletes the file once the dialog closes,
        /// ignoring any error from the delete. It returns true whenever composing the path
        /// succeeds, even when the token is empty.
        /// </summary>
        private bool _f_set4PDFTelegram()
        {
            string _path = "";
            try
            {
                _path = FrParameters._ServerTempSendFile + "\\TELE_LIST_DIRKARD_T_D" + new AriaDate().DateMbeSh(DateTime.Now, 4) + "T" + new AriaDate()._a_g_GetTime2Now() + ".pdf";

            }
            catch
            {
                return false;
            }
            _f_setData4Prn();
            _a_C_rptDirkard rp = new _a_C_rptDirkard();
            rp.SetDataSource(_o_ds);
            rp.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, _path);
            rp.Close();
            rp.Dispose();

            if (FrParameters._TOKEN_TELEGRAM != "")
            {
                _o_frmTelegram = new FrPopTELEGRAM();
                _o_frmTelegram._a_P_Sharh = "لیست حساب وزنی" + "\n" + _a_P_Date;
                _o_frmTelegram._a_P_FILE = _path;
                _o_frmTelegram._a_P_KOLNO = "";
                _o_frmTelegram._a_P_myTel = FrParameters._TELE_TELEGRAM;
                _o_frmTelegram._a_P_ONV_SENDER = FrParameters._moasese + " " + FrParameters._mark;
                _o_frmTelegram._a_P_ONVAN = "";
                _o_frmTelegram._a_P_Tele = "";
                _o_frmTelegram._a_P_TOKEN = FrParameters._TOKEN_TELEGRAM;
                _o_frmTelegram.ShowDialog();
                try
                {
                    System.IO.File.Delete(_path);

                }
                catch
                {

                }

            }
            else
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "لطفا جهت ارسال در تلگرام توکن را وارد نمایید", "! خطای ارسال ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            }
            return true;
        }
        /// <summary>
        /// Queries the database again instead of reading the grid. It picks one of eight queries
        /// from the direction, _isInsert and _isFilter, and replaces _o_ds. The header row copies
        /// the two sum labels, so its totals come from the last load shown on screen.
        /// </summary>
        private void _f_setData4Prn()
        {
            _o_ds = new DataSet();
            DataSet ds = new DataSet();
            if (_a_P_TypeDirkard)
            {
                if (!_isInsert)
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBed(_a_P_Date, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                    else
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));


                }
                else
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBed(_a_P_Date, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                    else
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBedFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));

                }
            }
            else
            {
                if (!_isInsert)
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBes(_a_P_Date, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                    else
                    {
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, "-1", _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                    }
                }
                else
                {
                    if (!_isFilter)
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBes(_a_P_Date, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                    else
                    {
                        new BelvaTro()._a_G_setTables(ds._a_C_Dirkard, new _a_C_Taraz_db()._a_G_SetDirkardTalaBesFilter(_a_P_Date, KolNo1Filter, KolNo2Filter, _a_P_CurrentID, _a_P_TedadRooz, _a_P_isTajmieiDirkard));
                    }
                }
            }
            // Column 3 gets its separators before the permission filter runs. The filtered rows
            // are then copied into the new _o_ds.
            new AriaFormat()._a_g_SeprateColmn(ds._a_C_Dirkard, new int[] { 3 });
            new BelvaTro()._a_G_setTables(_o_ds._a_C_Dirkard, _f_setAccessHesab(_o_dtUserPermisions, ds._a_C_Dirkard));
            DataRow dr = _o_ds._a_C_Moasese.New_a_C_MoaseseRow();
            dr[0] = FrParameters._mark;
            dr[1] = FrParameters._Address;
            dr[2] = FrParameters._Tel1;
            dr[3] = FrParameters._Tel2;
            dr[4] = FrParameters._Tel3;
            dr[5] = "";
            dr[6] = "";
            dr[7] = 0;
            dr[8] = 0;
            dr[9] = _o_lblMBedGns.Text.Trim();
            dr[10] = _o_lblMBedNag.Text.Trim();
            dr[11] = 0;
            dr[12] = 0;
            dr[13] = 0;
            dr[14] = 0;
            dr[15] = 0;
            dr[16] = 0;
            dr[17] = 0;
            dr[18] = 0;
            // Column 19 holds the report title, which follows the received or paid direction and
            // ends with the cutoff date.
            if (_a_P_TypeDirkard)
                dr[19] = " لیست دریافت وزنی منتهی تا تاریخ " + _a_P_Date;
            else
                dr[19] = " لیست پرداختی وزنی منتهی تا تاریخ " + _a_P_Date;
            dr[20] = 0;
            dr[21] = "";
            _o_ds._a_C_Moasese.Rows.Add(dr);
        }
        /// <summary>
        /// Same lookup as _a_P_CurrentID, except that a null cell leaves _CodeNo unchanged. Only an
        /// exception sets it to "-1".
        /// </summary>
        private void _f_getVar()
        {
            try
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                    _CodeNo = _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
            }
            catch
            {
                _CodeNo = "-1";
            }
        }
        /// <summary>
        /// The result depends only on TypeReport: 0 gives "moein" and any other value gives "kol".
        /// </summary>
        private string _f_setTypeDaftar(int TypeReport, string TypeDaftar)
        {
            if (TypeReport == 0)
                return "moein";
            else
                return "kol";

        }

        private void _f_initCtrl()
        {
            _f_setInitType2Taraz();
        }

        /// <summary>
        /// Resets the date to the latest ledger date, binds an empty table, clears _isFilter, sets
        /// the day count to 0 and gives focus to the date box.
        /// </summary>
        private void _f_escGrid()
        {
            string[] _dirMinMax = new string[2];
            _dirMinMax = new _a_C_Daftar_db()._a_G_MIN_MAX();
            _a_P_Date = _dirMinMax[1];
            _o_grid.DataSource = new DataSet()._a_C_Dirkard;
            _f_initCtrl();
            _isFilter = false;
            _a_P_TedadRooz = 0;
            _o_txtDate.Focus();



        }

        private void _o_cmbTypeTaraz_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void _o_grid_DoubleClick(object sender, EventArgs e)
        {
            _f_setViewKolNo();
        }

        /// <summary>
        /// Loads permissions before the combo selection is set. The _isNotDirkardTajmiei parameter
        /// picks the first combo item, and otherwise the second is chosen.
        /// </summary>
        private void FrDirkardDaryaftTala_Shown(object sender, EventArgs e)
        {
            _a_G_setPermission();
            if (Telbelio.Menu.Utils.FrParameters._isNotDirkardTajmiei)
                _o_cmbTypeCalc.SelectedIndex = 0;
            else
                _o_cmbTypeCalc.SelectedIndex = 1;
        }

        /// <summary>
        /// Loads with the current date, day count and combo choice, and with _isInsert as it
        /// stands.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            _f_setData();
         
        }

        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
