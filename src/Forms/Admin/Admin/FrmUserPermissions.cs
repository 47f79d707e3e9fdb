/*
 * Edits one user's access rights in a tabbed form. Three check-box trees hold menu, invoice and
 * user-management rights, and two grids hold allow or deny entries for single accounts and items.
 * A caller first assigns the permission tables through the _a_P_Table... properties, along with
 * _a_P_Username and _a_P_id, and then calls _a_G_SetData, which ticks the trees and turns the
 * account and item permission rows into the access tables bound to the grids. An entry is added
 * only after the typed code is looked up and found in the database, and it is removed with the
 * remove button or the Delete key; each change rebinds the grid and clears the entry boxes. Saving
 * folds the trees and both access tables into one permission table, inserts it through
 * _a_C_Authentication and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using WelriBex;
using Telbelio.Menu.Utils;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Admin.Users;
using static Telbelio.Classes.Public.Db.DataSet;


namespace Telbelio.Forms.Admin.Admin
{
    public partial class FrmUserPermissions : Form
    {
        // Event Defenition 
        public delegate void _a_E_OnvEvents();
        public event _a_E_OnvEvents _a_e_enterKey;
        // Attributes
        private string _us_id = "1";
        private string[] _ipNet;
        private UdpClient _o_udp1, _o_udp2;
        private Thread _o_Th;
        private _a_C_Users_db _o_UserDb;
        /// <summary>
        /// These are the permission tables supplied by the caller. Each setter below stores a new
        /// instance in the field, so a reference taken from a getter before a later set no longer
        /// matches the field.
        /// </summary>
        private _a_C_UserPermisionDataTable _o_dtMenuUser, _o_dtHesabUser, _o_dtKalaUser, _o_dtFactorUser, _o_dtAdminUser;
        /// <summary>
        /// These are the rows shown in the account and item grids. _a_G_SetData creates them from
        /// the permission tables, and the add and remove handlers edit them in place before
        /// rebinding.
        /// </summary>
        private _a_C_AccessCodeDataTable _o_dtHesabAccess, _o_dtKalaAccess;
        private string _username = "";
        private string _SerialCodeHesab = "";
        private string _kolNo = "", _kolOnv = "";
        private bool _accessOrNotAccessKolNo = true;
        private string _SerialCodeKala = "";
        private string _KalaNo = "", _kalaOnv = "";
        private bool _accessOrNotAccessKalaNo = true;
        private bool _isNetwork = false;
        private int _counter = 0;
        private double _zaribX = 1;
        private double _zaribY = 1;
        private bool _typeForm = true;
        // Default Constractor
        public FrmUserPermissions()
        {
            InitializeComponent();
            // Program.arz and Program.tool act as the horizontal and vertical factors for the
            // form's position and size, and every control receives the same pair through
            // _a_G_SetCtrl.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_TxTUsername._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grpHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grpKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_tbAccess._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNameHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNameKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeAccessHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeAccessKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabtHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabtKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnrRemoveHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnrRemoveKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_gridHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_gridKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_trMenu._a_G_SetCtrl(Program.arz, Program.tool);
            _o_trUser._a_G_SetCtrl(Program.arz, Program.tool);
            _o_trFactor._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSave._a_G_SetCtrl(Program.arz, Program.tool);
            // These lines replace the designer's grid settings: the table name "NULL",
            // _a_P_isPkFieldChar false and _a_P_typeGrid true become "PSW_ACCESS", true and false
            // on both grids.
            _o_gridHesab._a_P_TableName = "PSW_ACCESS";
            _o_gridKala._a_P_TableName = "PSW_ACCESS";
            _o_gridHesab._a_P_isPkFieldChar = true;
            _o_gridKala._a_P_isPkFieldChar = true;
            _o_gridHesab._a_P_typeGrid = false;
            _o_gridKala._a_P_typeGrid = false;
            // The form starts with empty code and name boxes and the access combos set to false;
            // see _f_init.
            _f_init();
        }
        // Defenition Property
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                // Setting this passes the value to the account grid only and resets that grid's
                // search column to 0. The item grid keeps its own _a_P_typeGrid.
                _typeForm = value;
                _o_gridHesab._a_P_typeGrid = _typeForm;
                _o_gridHesab._a_P_ColumnSrch = 0;
            }
        }
        public double _a_P_ZaribX { get { return _zaribX; } set { _zaribX = value; } }
        public double _a_P_ZaribY { get { return _zaribY; } set { _zaribY = value; } }
        public string _a_P_id { get { return _us_id; } set { _us_id = value; } }
        public string _a_P_Username { get { return _username; } set { _username = value; } }
        public string _a_P_Title { get { return this.Text; } set { this.Text = value; } }
        public string _a_P_TitleUsername { get { return _o_TxTUsername.Text; } set { _o_TxTUsername.Text = value; } }
        /// <summary>
        /// Each table setter stores a new _a_C_UserPermisionDataTable and passes it, together with
        /// the assigned value, to BelvaTro()._a_G_setTables, so the field never holds the instance
        /// the caller assigned.
        /// </summary>
        public _a_C_UserPermisionDataTable _a_P_TableMenuUserPermission { get { return _o_dtMenuUser; } set { _o_dtMenuUser = new _a_C_UserPermisionDataTable(); new BelvaTro()._a_G_setTables(_o_dtMenuUser, value); } }
        public _a_C_UserPermisionDataTable _a_P_TableHesabUserPermission { get { return _o_dtHesabUser; } set { _o_dtHesabUser = new _a_C_UserPermisionDataTable(); new BelvaTro()._a_G_setTables(_o_dtHesabUser, value); } }
        public _a_C_UserPermisionDataTable _a_P_TableKalaUserPermission { get { return _o_dtKalaUser; } set { _o_dtKalaUser = new _a_C_UserPermisionDataTable(); new BelvaTro()._a_G_setTables(_o_dtKalaUser, value); } }
        public _a_C_UserPermisionDataTable _a_P_TableFactorUserPermission { get { return _o_dtFactorUser; } set { _o_dtFactorUser = new _a_C_UserPermisionDataTable(); new BelvaTro()._a_G_setTables(_o_dtFactorUser, value); } }
        public _a_C_UserPermisionDataTable _a_P_TableAdminUserPermission { get { return _o_dtAdminUser; } set { _o_dtAdminUser = new _a_C_UserPermisionDataTable(); new BelvaTro()._a_G_setTables(_o_dtAdminUser, value); } }
        // Property Hesab
        public int _a_P_TypeHesab { get { return _o_cmbTypeHesab.SelectedIndex; } set { _o_cmbTypeHesab.SelectedIndex = value; } }
        /// <summary>
        /// Combo index 0 gives "H2", while index 1, and -1 when nothing is selected, give "H1".
        /// _f_addHesab passes this tag to _a_G_setCodeToMenuIDForAccess.
        /// </summary>
        public string _a_P_TypeHesabTitle { get { if (_a_P_TypeHesab == 0) return "H2"; else return "H1"; } }
        public string _a_P_CurrentIDHesab
        {
            get
            {
                // Column 0 is the hidden serial column bound to serial_menu, read at the grid's
                // _a_P_CurrentRow. A null cell returns an empty string instead of throwing.
                if (_o_gridHesab[0, _o_gridHesab._a_P_CurrentRow].Value != null)
                {
                    _SerialCodeHesab = _o_gridHesab[0, _o_gridHesab._a_P_CurrentRow].Value.ToString().Trim();
                    return _SerialCodeHesab;
                }
                else
                    return "";
            }
        }
        public string _a_P_CurrentKolNo
        {
            get
            {
                if (_o_gridHesab[0, _o_gridHesab._a_P_CurrentRow].Value != null)
                {
                    // This takes six characters starting at index 4, so the serial must be at
                    // least ten characters long or Substring throws. For example, the serial
                    // XXXX123456 yields 123456.
                    _kolNo = _o_gridHesab[0, _o_gridHesab._a_P_CurrentRow].Value.ToString().Trim().Substring(4, 6);
                    return _kolNo;
                }
                else
                    return "";
            }
        }
        public string _a_P_CurrentKolOnv
        {
            get
            {
                if (_o_gridHesab[1, _o_gridHesab._a_P_CurrentRow].Value != null)
                {
                    _kolOnv = _o_gridHesab[1, _o_gridHesab._a_P_CurrentRow].Value.ToString().Trim();
                    return _kolOnv;
                }
                else
                    return "";
            }
        }
        public bool _a_P_CurrentKolAccess
        {
            get
            {
                if (_o_gridHesab[2, _o_gridHesab._a_P_CurrentRow].Value != null)
                {
                    // Convert.ToBoolean accepts only "True" or "False" in any letter case after
                    // trimming. Any other text in the check-box cell throws FormatException.
                    _accessOrNotAccessKolNo = Convert.ToBoolean(_o_gridHesab[2, _o_gridHesab._a_P_CurrentRow].Value.ToString().Trim());
                    return _accessOrNotAccessKolNo;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// The code box is the source of truth: the getter rereads and trims its text on every
        /// call, and the setter trims the value before writing it back to the box.
        /// </summary>
        public string _a_P_KolNo { get { _kolNo = _o_TxTCodeHesab.Text.Trim(); return _kolNo; } set { _kolNo = value.Trim(); _o_TxTCodeHesab.Text = _kolNo; } }
        public string _a_P_KolOnv { get { _kolOnv = _o_TxTNameHesab.Text.Trim(); return _kolOnv; } set { _kolOnv = value.Trim(); _o_TxTNameHesab.Text = _kolOnv; } }
        /// <summary>
        /// Index 0 maps to true; index 1, and -1 when nothing is selected, map to false. Setting
        /// false selects index 1.
        /// </summary>
        public bool _a_P_KolAccess { get { if (_o_cmbTypeAccessHesab.SelectedIndex == 0) _accessOrNotAccessKolNo = true; else _accessOrNotAccessKolNo = false; return _accessOrNotAccessKolNo; } set { if (value) _o_cmbTypeAccessHesab.SelectedIndex = 0; else _o_cmbTypeAccessHesab.SelectedIndex = 1; _accessOrNotAccessKolNo = value; } }

        // Property Kala
        public int _a_P_TypeKala { get { return _o_cmbTypeKala.SelectedIndex; } set { _o_cmbTypeKala.SelectedIndex = value; } }
        /// <summary>
        /// This follows the same rule as the account tag: index 0 gives "K2" and any other index
        /// gives "K1".
        /// </summary>
        public string _a_P_TypeKalaTitle { get { if (_a_P_TypeKala == 0) return "K2"; else return "K1"; } }
        public string _a_P_CurrentIDKala
        {
            get
            {
                if (_o_gridKala[0, _o_gridKala._a_P_CurrentRow].Value != null)
                {
                    _SerialCodeKala = _o_gridKala[0, _o_gridKala._a_P_CurrentRow].Value.ToString().Trim();
                    return _SerialCodeKala;
                }
                else
                    return "";
            }
        }
        public string _a_P_CurrentKalaNo
        {
            get
            {
                if (_o_gridKala[0, _o_gridKala._a_P_CurrentRow].Value != null)
                {
                    // The item code is the four characters starting at index 6, which matches the
                    // four-digit mask on _o_TxTCodeKala. A serial shorter than ten characters
                    // makes Substring throw.
                    _KalaNo = _o_gridKala[0, _o_gridKala._a_P_CurrentRow].Value.ToString().Trim().Substring(6, 4);
                    return _KalaNo;
                }
                else
                    return "";
            }
        }
        public string _a_P_CurrentKalaOnv
        {
            get
            {
                if (_o_gridKala[1, _o_gridKala._a_P_CurrentRow].Value != null)
                {
                    _kalaOnv = _o_gridKala[1, _o_gridKala._a_P_CurrentRow].Value.ToString().Trim();
                    return _kalaOnv;
                }
                else
                    return "";
            }
        }
        public bool _a_P_CurrentKalaAccess
        {
            get
            {
                if (_o_gridKala[2, _o_gridKala._a_P_CurrentRow].Value != null)
                {
                    _accessOrNotAccessKalaNo = Convert.ToBoolean(_o_gridKala[2, _o_gridKala._a_P_CurrentRow].Value.ToString().Trim());
                    return _accessOrNotAccessKalaNo;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// These item properties write through to their boxes and combo in the same way as the
        /// account ones.
        /// </summary>
        public string _a_P_KalaNo { get { _KalaNo = _o_TxTCodeKala.Text.Trim(); return _KalaNo; } set { _KalaNo = value.Trim(); _o_TxTCodeKala.Text = _KalaNo; } }
        public string _a_P_KalaOnv { get { _kalaOnv = _o_TxTNameKala.Text.Trim(); return _kalaOnv; } set { _kalaOnv = value.Trim(); _o_TxTNameKala.Text = _kalaOnv; } }
        public bool _a_P_KalaAccess { get { if (_o_cmbTypeAccessKala.SelectedIndex == 0) _accessOrNotAccessKalaNo = true; else _accessOrNotAccessKalaNo = false; return _accessOrNotAccessKalaNo; } set { if (value) _o_cmbTypeAccessKala.SelectedIndex = 0; else _o_cmbTypeAccessKala.SelectedIndex = 1; _accessOrNotAccessKalaNo = value; } }
        // Methode
        public void _a_G_SetData()
        {
            // _a_P_setTikOrNotTikSubNodes is cleared on all three trees while the stored states
            // are applied and set again at the end, so whatever that flag drives in the tree
            // control stays off during loading. The permission tables must already be assigned,
            // because each step reads them through the properties.
            _f_setAutoTikOrNotTik(false);
            _f_setMenuUser();
            // This converts the account permission rows, tagged "H", into the table shown in the
            // account grid. The returned table replaces _o_dtHesabAccess, which is still null the
            // first time this runs.
            _o_dtHesabAccess = new _a_C_Authentication()._a_G_SetToTableAccessFromPermissionTableAccess("H", _o_dtHesabAccess, _a_P_TableHesabUserPermission);
            _f_setDataGridHesab(_o_dtHesabAccess);
            // This is the same conversion for item rows, tagged "K".
            _o_dtKalaAccess = new _a_C_Authentication()._a_G_SetToTableAccessFromPermissionTableAccess("K", _o_dtKalaAccess, _a_P_TableKalaUserPermission);
            _f_setDataGridKala(_o_dtKalaAccess);
            // The invoice tree is filled from the factor table and the user tree from the admin
            // table.
            _f_setFactorUser();
            _f_setAdminUser();
            _f_setAutoTikOrNotTik(true);
        }
        // Events
        private void _o_btnSave_Click(object sender, EventArgs e)
        {
            // Everything is merged into the menu permission table: the menu tree under "M", the
            // account and item access rows, the invoice tree under "F" and the user tree under
            // "U". The first assignment starts from a fresh table rather than the one loaded by
            // _a_G_SetData. Each later step receives the table built so far, and its result is
            // assigned back through the setter before the next step runs.
            _a_P_TableMenuUserPermission = new _a_C_UserPermisionDataTable();
            _a_P_TableMenuUserPermission = new _a_C_Authentication()._a_G_SetTablePermissionByTreeView(_a_P_Username, _o_trMenu, "M", _a_P_TableMenuUserPermission);
            _a_P_TableMenuUserPermission = new _a_C_Authentication()._a_G_SetTableAccessToPermissionTableAccess(_a_P_Username, _o_dtHesabAccess, _a_P_TableMenuUserPermission);
            _a_P_TableMenuUserPermission = new _a_C_Authentication()._a_G_SetTableAccessToPermissionTableAccess(_a_P_Username, _o_dtKalaAccess, _a_P_TableMenuUserPermission);
            _a_P_TableMenuUserPermission = new _a_C_Authentication()._a_G_SetTablePermissionByTreeView(_a_P_Username, _o_trFactor, "F", _a_P_TableMenuUserPermission);
            _a_P_TableMenuUserPermission = new _a_C_Authentication()._a_G_SetTablePermissionByTreeView(_a_P_Username, _o_trUser, "U", _a_P_TableMenuUserPermission);
            // The merged table is inserted for _a_P_Username and _a_P_id. The form then closes
            // whether or not anything was changed.
            new _a_C_Authentication()._a_G_Insert(_a_P_Username, 0, _a_P_TableMenuUserPermission, _a_P_id);
            Close();
        }
        private void _o_TxTCodeHesab_Leave(object sender, EventArgs e)
        {
            // Leaving the code box runs the lookup, which can replace the typed code and fill in
            // the name.
            _f_getTafzil();
        }
        private void _o_TxTCodeKala_Leave(object sender, EventArgs e)
        {
            _f_getKala();
        }
        private void _o_grid_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler is wired to the save button's KeyDown, so Escape there clears the code,
            // name and access entry boxes.
            if (e.KeyCode == Keys.Escape)
                _f_init();
        }
        private void _o_cmbTypeTrans_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                _o_Th.Abort();
                _o_udp2.Close();
            }
        }
        private void _f_sendMsg()
        {
            foreach (var _sipNet in _ipNet)
            {
                _o_udp1 = new UdpClient();
                _o_udp1.Connect(_sipNet, 9876);
                _counter = _counter + 1;
                Byte[] sendbyte = Encoding.ASCII.GetBytes(_counter.ToString());
                _o_udp1.Send(sendbyte, sendbyte.Length);
                _o_udp1.Close();
            }
        }
        private void _f_checkReciveMsg()
        {
            _o_udp2 = new UdpClient(9876);
            while (true)
            {
                IPEndPoint _o_Ip = new IPEndPoint(IPAddress.Any, 9876);
                byte[] _o_byte = _o_udp2.Receive(ref _o_Ip);
                string _o_msg = Encoding.ASCII.GetString(_o_byte);
                // The listener mirrors the last number received into _counter.
                short _received;
                if (short.TryParse(_o_msg, out _received) && _received != _counter)
                {
                    _counter = _received;
                }
            }
        }
        private void _f_Get4RefreshGrid()
        {
            //invokeRequired required compares the thread ID  
            //the calling thread to the thread ID of the   
            //creating thread.  
            //If these threads are different, it returns true.  
            _e_DeleMsg d = new _e_DeleMsg(_f_Get4RefreshGrid);
            if (_o_gridHesab.InvokeRequired)
            {
                _o_gridHesab.Invoke(d);
            }
            else
            {
            }
        }
        private void _f_getTafzil()
        {
            string[] _o_value = new string[2];
            // The range of account levels offered in the lookup depends on the type combo and on
            // FrParameters._isJozBJoz. The search starts from the code already typed.
            if (_a_P_TypeHesab == 0)
            {
                if (FrParameters._isJozBJoz)
                    _o_value = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false, 2);
                else
                    _o_value = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false, 2);
            }
            else
            {
                _o_value = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.کل, _a_P_KolNo, false, 2);
            }
            // Element 0 is the chosen code and element 1 its name. A blank code leaves both boxes
            // as the user left them.
            if (_o_value[0].Trim() != "")
            {
                _a_P_KolNo = _o_value[0];
                _a_P_KolOnv = _o_value[1];
            }
        }
        private void _f_getKala()
        {
            string[] _o_value = new string[2];
            string _o_str;
            _o_str = _a_P_KalaNo;
            // Type index 0 searches from کالا1 to کالا3; any other index searches کالا1 only.
            if (_a_P_TypeKala == 0)
                _o_value = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, _a_P_KalaNo, false, 2);
            else
                _o_value = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا1, _a_P_KalaNo, false, 2);
            if (_o_value[0].Trim() != "")
            {
                _a_P_KalaNo = _o_value[0];
                _a_P_KalaOnv = _o_value[1];
            }
        }
        private void _f_setDataGridHesab(_a_C_AccessCodeDataTable myData)
        {
            // The binding flag is raised around the DataSource change and cleared afterwards. The
            // current row index is saved so that _a_g_FindRows can select the same position again.
            // If there is no current cell, the exception is caught and row 0 is used, and a failed
            // reselect is ignored.
            _o_gridHesab._a_P_isBinding = true;
            int i=0;
            try
            {
                i = _o_gridHesab.CurrentCell.RowIndex;
            }
            catch
            {
                i = 0;
            }
            _o_gridHesab.DataSource = myData;
            try
            {
                _o_gridHesab._a_g_FindRows(i);
            }
            catch
            {
            }
            _o_gridHesab._a_P_isBinding = false;
            // Every rebind ends by clearing the entry boxes, so after each add or remove the user
            // starts a new entry.
            _f_init();
        }
        private void _f_setDataGridKala(_a_C_AccessCodeDataTable myData)
        {
            _o_gridKala._a_P_isBinding = true;
            int i=0;
            try
            {
                i = _o_gridKala.CurrentCell.RowIndex;
            }
            catch
            {
                i = 0;
            }
            _o_gridKala.DataSource = myData;
            try
            {
                _o_gridKala._a_g_FindRows(i);
            }
            catch
            {
            }
            _o_gridKala._a_P_isBinding = false;
            _f_init();
        }
        private void _f_setMenuUser()
        {
            // This ticks the menu tree from the stored menu table, using the arguments 8 and 2
            // that all three trees share.
            _o_trMenu._a_G_setValueTikOrNotTik(_a_P_TableMenuUserPermission, 8, 2);
        }
        private void _f_setFactorUser()
        {
            _o_trFactor._a_G_setValueTikOrNotTik(_a_P_TableFactorUserPermission, 8, 2);
        }
        private void _f_setAdminUser()
        {
            _o_trUser._a_G_setValueTikOrNotTik(_a_P_TableAdminUserPermission, 8, 2);
        }
        private void _f_addHesab()
        {
            DataRow _o_Row = _o_dtHesabAccess.New_a_C_AccessCodeRow();
            // Column 0 gets the ID built from the code and the H1 or H2 tag, and column 1 gets the
            // display text "code name", so 101 and Cash give "101 Cash". Column 2 gets the allow
            // flag from the access combo. Nothing here checks for an existing row with the same
            // code.
            _o_Row[0] = new _a_C_Authentication()._a_G_setCodeToMenuIDForAccess(_a_P_KolNo, _a_P_TypeHesabTitle);
            _o_Row[1] = _a_P_KolNo + " " + _a_P_KolOnv;
            _o_Row[2] = _a_P_KolAccess;
            _o_dtHesabAccess.Rows.Add(_o_Row);
        }
        private void _f_addKala()
        {
            DataRow _o_Row = _o_dtKalaAccess.New_a_C_AccessCodeRow();
            // The item row is built the same way, with the K1 or K2 tag and the item combo's flag.
            _o_Row[0] = new _a_C_Authentication()._a_G_setCodeToMenuIDForAccess(_a_P_KalaNo, _a_P_TypeKalaTitle);
            _o_Row[1] = _a_P_KalaNo + " " + _a_P_KalaOnv;
            _o_Row[2] = _a_P_KalaAccess;
            _o_dtKalaAccess.Rows.Add(_o_Row);
        }
        private void _f_removeHesab(int RowIndex)
        {
            // This removes by position, using the index the caller reads from the grid's current
            // row. An out-of-range index throws, and the click handler swallows the exception.
            _o_dtHesabAccess.Rows.RemoveAt(RowIndex);
        }
        private void _f_removeKala(int RowIndex)
        {
            _o_dtKalaAccess.Rows.RemoveAt(RowIndex);
        }
        private void _f_setListMenu(DataTable myData, int ColumnValue, int ColumnTrueOrFalse)
        {
            _o_trUser._a_G_setValueTikOrNotTik(myData, 8, 2);
        }
        private void _f_init()
        {
            // Setting these properties writes through to the text boxes and access combos; false
            // selects index 1.
            _a_P_KolNo = "";
            _a_P_KolOnv = "";
            _a_P_KolAccess = false;
            _a_P_KalaNo = "";
            _a_P_KalaOnv = "";
            _a_P_KalaAccess = false;
            // Tab 1 is the account page and tab 2 the item page, following the order in which
            // pages are added to _o_tbAccess. On any other tab, focus does not move.
            if (_o_tbAccess.SelectedIndex == 1)
                _o_cmbTypeAccessHesab.Focus();
            else if (_o_tbAccess.SelectedIndex == 2)
                _o_cmbTypeAccessKala.Focus();
        }
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double _o_x;
            double _o_y;
            // This scales the current position, so X 100 with factor 1.25 becomes 125.
            // Convert.ToInt32 rounds halves to the nearest even number.
            _o_x = (Convert.ToDouble(Location.X)) * ZaribX;
            _o_y = (Convert.ToDouble(Location.Y)) * ZaribY;
            Location = new Point(Convert.ToInt32(_o_x), Convert.ToInt32(_o_y));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The size always starts from a fixed base of 800 by 800 instead of the designer's
            // client size. Factors of 1.5 on both axes give 1200 by 1200.
            double _o_Width = 800;
            double _o_Height = 800;
            double _o_x = (Convert.ToDouble(_o_Height)) * ZaribX;
            double _o_y = (Convert.ToDouble(_o_Width)) * ZaribY;
            Size = new Size(Convert.ToInt32(_o_x), Convert.ToInt32(_o_y));
        }
        private void _f_setAutoTikOrNotTik(bool Flag)
        {
            _o_trMenu._a_P_setTikOrNotTikSubNodes = Flag;
            _o_trFactor._a_P_setTikOrNotTikSubNodes = Flag;
            _o_trUser._a_P_setTikOrNotTikSubNodes = Flag;
        }
        private void _o_btnSabtKala_Click(object sender, EventArgs e)
        {
            // An item code is accepted if it exists either as an item or as a group. Otherwise the
            // click does nothing and shows no message.
            if (new _a_C_Tala_db()._a_G_isKala(_a_P_KalaNo) || new _a_C_Grp_db()._a_G_isGrp(_a_P_KalaNo))
            {
                _f_addKala();
                _f_setDataGridKala(_o_dtKalaAccess);
            }
        }
        private void _o_btnSabtHesab_Click(object sender, EventArgs e)
        {
            // An account code is accepted if it exists at either of the two account levels
            // checked. Otherwise nothing is added and no message is shown.
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_KolNo) || new _a_C_OnvanKol_db()._a_G_isKol(_a_P_KolNo))
            {
                _f_addHesab();
                _f_setDataGridHesab(_o_dtHesabAccess);
            }
        }
        private void _o_BtnrRemoveHesab_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure, such as no current row or an out-of-range index, is silently
                // ignored, and in that case the grid is not rebound.
                _f_removeHesab(_o_gridHesab._a_P_CurrentRow);
                _f_setDataGridHesab(_o_dtHesabAccess);
            }
            catch { }
        }
        private void _o_BtnrRemoveKala_Click(object sender, EventArgs e)
        {
            try
            {
                _f_removeKala(_o_gridKala._a_P_CurrentRow);
                _f_setDataGridKala(_o_dtKalaAccess);
            }
            catch { }
        }
        private void _o_gridKala_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Delete on the grid runs the same removal as the remove button. That handler
                // ignores its sender and arguments, so null is passed for both.
                case Keys.Delete: _o_BtnrRemoveKala_Click(null, null);
                    break;
            }
        }
        private void _o_gridHesab_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete: _o_BtnrRemoveHesab_Click(null, null);
                    break;
            }
        }

        private void FrmUserPermissions_Load(object sender, EventArgs e)
        {

        }
    }
}
