using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Menu.Editor.OnvanKala;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Forms.Report1.Riz
{
    /// <summary>
    /// State, properties and the handlers of the account and date boxes of the statement form.
    /// </summary>
    public partial class FrRizHesab : Form
    {
        bool _isAcessThisHesab = true;
        bool _isGetNameSrch = false;
        bool _isAccessSum = true;
        bool _isAccessDaryaft, _isAccessPardakht, _isAccessKharid, _isAccessForosh, _isAccessPKharid, _isAccessPForosh;
        bool _isAccessDisplayFactor, _isAccessSaveFactor, _isAccessEditFactor, _isAccessDeleteFactor, _isAccessDisplayRestFactor;
        bool _isAccessPrintFactor, _isAccessSendFactor, _isAccessStartFactor;
        private DataSet _o_dsArzi;
        private DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions;
        private DataSet._a_C_UserPermisionDataTable _o_dtUserAccessMenuFactorPermisions;
        private FrPopOnvan _o_frmPopOnvan;
        private FrPopSrch _o_frmSrchValues;
        private FrPopTELEGRAM _o_frmTelegram;

        public FrRizHesab()
        {
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _f_escGrid();
        }

        /// <summary>
        /// Shows the statement of the account, dates and year the caller has set.
        /// </summary>
        public void _a_G_SetData()
        {
            _f_setData();
        }

        string _us_id = "1";
        string _typeUsID = "";
        string _sal = "";
        bool _typeForm = true;
        bool _isMande = true;
        bool _answerIsMande = true;
        bool _isConfirmationCall = false;
        bool _chkChange = false;
        string _FileNamePdfEmail = "";
        string _FNamePdfCloud = "";
        int _shoSanad = -1;
        string[] _ipNet;
        UdpClient _o_udp1;
        UdpClient _o_udp2;
        Thread _o_Th;
        bool _isNetwork = false;
        int _counter = 0;
        private _a_C_Daftar_db _o_DaftarDb;
        private DataSet _o_ds;

        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }
        public string _a_P_TypeUsID
        {
            set { _typeUsID = value; }
            get { return _typeUsID; }
        }
        /// <summary>
        /// Name of the year database the statement is read from.
        /// </summary>
        public string _a_P_sal
        {
            set { _sal = value; }
            get { return _sal; }
        }
        public bool _a_P_TypeForm
        {
            set
            {
                _typeForm = value;
                _o_grid._a_P_typeGrid = _typeForm;
            }
            get { return _typeForm; }
        }
        /// <summary>
        /// Account number, kept in the account box.
        /// </summary>
        public string _a_P_Code
        {
            set { _o_TxTTafNo.Text = value; }
            get { return _o_TxTTafNo.Text.Trim(); }
        }
        public string _a_P_Onvan
        {
            set { _o_TxTOnvTaf.Text = value; }
            get { return _o_TxTOnvTaf.Text.Trim(); }
        }
        public string _a_P_Date1
        {
            set { _o_txtDate1.Text = value; }
            get { return _o_txtDate1.Text; }
        }
        public string _a_P_Date2
        {
            set { _o_txtDate2.Text = value; }
            get { return _o_txtDate2.Text; }
        }
        /// <summary>
        /// Document range of the number filter; an empty box reads as 0.
        /// </summary>
        public int _a_P_SanadNo1
        {
            set { _o_TxTSanadNo1.Text = value.ToString(); }
            get { int _no = 0; int.TryParse(_o_TxTSanadNo1.Text.Trim(), out _no); return _no; }
        }
        public int _a_P_SanadNo2
        {
            set { _o_TxTSanadNo2.Text = value.ToString(); }
            get { int _no = 0; int.TryParse(_o_TxTSanadNo2.Text.Trim(), out _no); return _no; }
        }
        /// <summary>
        /// Invoice row id (serial_factor) of the current row, -1 when there is none.
        /// </summary>
        public double _a_P_CurrentID
        {
            get
            {
                try { return Convert.ToDouble(_o_grid["serial_factor", _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                catch { return -1; }
            }
        }
        /// <summary>
        /// Document number (sho_sanad) of the current row, -1 when the row has none.
        /// </summary>
        public int _a_P_CurrentIDTala
        {
            get
            {
                try { return int.Parse(_o_grid["sho_sanad", _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                catch { return -1; }
            }
        }
        public string _a_P_CurrentDate
        {
            get
            {
                try { return _o_grid["date_sanad", _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                catch { return ""; }
            }
        }

        private void _o_TxTTafNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Insert)
                _o_btnAddTafzil_Click(null, null);
        }

        /// <summary>
        /// A typed account number gets its title; an unknown number leaves the title empty.
        /// </summary>
        private void _o_TxTTafNo_Leave(object sender, EventArgs e)
        {
            if (_a_P_Code != "" && _a_P_Code != "0")
                _a_P_Onvan = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Code);
        }

        private void _o_txtDate1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _o_TxTTafNo.Focus();
        }

        private void _o_txtDate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _o_txtDate1.Focus();
        }

        private void _o_txtDate2_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the description of the entered row under the grid.
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try { _o_lblCurrentSharh.Text = _o_grid["sharh_kala", e.RowIndex].Value.ToString(); }
            catch { _o_lblCurrentSharh.Text = ""; }
        }
    }
}
