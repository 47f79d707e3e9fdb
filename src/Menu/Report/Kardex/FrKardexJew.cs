/*
 * A Windows Forms report window built around the grid _o_grid, whose table name is set to JFACTOR.
 * Filter inputs (three report-type combos, a code, a title, two dates and _o_cmbTypeArz) are
 * exposed through properties that trim their values. Read-only properties pull typed values from
 * fixed column indexes of the grid's current row. The constructor builds the controls, rescales
 * each one by Program.arz and Program.tool, then calls _f_init. The display button loads data
 * through _f_setData and reveals the barcode and RFID check buttons. Printing and the barcode list
 * window both read the shared dataset _o_ds, and typing a five-character barcode jumps the grid to
 * the matching row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Windows.Forms;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Report.Kardex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Print;
using CrystalDecisions;
using CrystalDecisions.Shared;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Threading;
using Telbelio.Menu.Utils;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using WelriBex;
using Telbelio.Menu.Editor.Sanad;
using AForge.Video.DirectShow;
using AForge.Video;
namespace Telbelio.Menu.Report.Kardex
{
    public partial class FrKardexJew : System.Windows.Forms.Form
    {
        //private instance variables
        private bool _isAcessThisHesab = true;
        private string _date1;
        private string date2;
        /// <summary>
        /// Value returned by _a_P_id until a caller sets it; it is passed on to FrListBarcode when
        /// that window opens.
        /// </summary>
        private string _us_id = "1";
        private string _typeUsId = "";
        /// <summary>
        /// Cache of the trimmed code text box, starting at "-1". Every read of _a_P_Code refreshes
        /// it, so it holds the last value read or written, not the live text.
        /// </summary>
        private string _code = "-1";
        private int _currentRow = -1;
        private string _picJew = "";
        /// <summary>
        /// TypeReport1 to TypeReport3 mirror the SelectedIndex of the three report-type combos. The
        /// properties overwrite them on every get and set, so the combos remain the real source of
        /// the value.
        /// </summary>
        private int TypeReport1 = 0;
        private int TypeReport2 = 0;
        private int TypeReport3 = 0;
        private int _isEnterKey = 0;
        /// <summary>
        /// Checked once in the constructor to decide whether the receive thread _o_Th is started;
        /// it starts false.
        /// </summary>
        private bool _isNetwork = false;
        string[] _ipNet;
        UdpClient _o_udp1 = null;
        UdpClient _o_udp2 = null;
        private System.Threading.Thread _o_Th = null;
        private _a_C_Btn _o_BtnPrn;
        private _a_C_TxT _o_TxTDate1;
        private _a_C_Lbl _o_lblDate1;
        private _a_C_Lbl _o_lblDate2;
        private _a_C_TxT _o_TxTDate2;
        private int _counter = 0;
        private _a_C_Btn _o_btnDisplay;
        private FrViewBarcode _o_frmVBarcode = null;
        private FrListBarcode _o_frmListBarcode = null;
        private FrListRFID _o_frmListRFID = null;
        private FrListRFID_EPC _o_frmListRFID2 = null;
        private _a_C_Lbl _o_lblSumSoodJam;
        private _a_C_Lbl _o_lblSumSoodFee;
        private _a_C_Lbl _o_lblSumSoodKarmozd;
        private _a_C_Lbl _o_lblVazn;
        private _a_C_Lbl _o_lblSumDarsadKh;
        private _a_C_Lbl _o_lblVaznKol;
        private _a_C_Lbl _o_lblSoodKarmozd;
        private _a_C_Cmb _o_cmbTypeReport3;
        private _a_C_Cmb _o_cmbTypeReport1;
        private _a_C_Cmb _o_cmbTypeReport2;
        private _a_C_Btn _o_btnAddCode;
        private _a_C_Lbl _o_LblCodeNo;
        private _a_C_TxT _o_TxTCodeNo;
        private _a_C_TxT _o_TxTOnvan;
        private _a_C_Lbl _o_lblKarmozdKh;        
        private _a_C_Lbl _o_lblSumJamKh;
        private _a_C_Lbl _o_lblSumJamFr;
        private _a_C_Lbl _o_LblTedad;
        private _a_C_Lbl _o_lblSumTedad;
        private _a_C_Cmb _o_cmbTypeArz;
        private _a_C_TxT _o_GetBarcode;
        private _a_C_Lbl _o_lblGetBarcode;
        private _a_C_Lbl _o_lblDarsadKh;
        private _a_C_Lbl _o_lblSumKarmozdKh;
        private _a_C_Lbl _o_lblSumKarmozdFr;
        private _a_C_Lbl _o_lblKarmozdFr;
        private _a_C_Lbl _o_lblDarsadFr;
        private _a_C_Lbl _o_lblSumDarsadFr;
        private _a_C_Lbl _o_lblSumFeeFr;
        private _a_C_Lbl _o_lblFeeFr;
        private _a_C_Lbl _o_lblSumFeeKh;
        private _a_C_Lbl _o_lblFeeKh;
        private _a_C_Lbl _o_lblSoodFee;
        private _a_C_Lbl _o_lblSoodJam;
        private _a_C_Lbl _o_lblSumDarsadFrJam;
        private _a_C_Lbl _o_lblDarsadFrJam;
        private _a_C_Lbl _o_lblSumDarsadKhJam;
        private _a_C_Lbl _o_lblJamFr;
        private _a_C_Lbl _o_lblJamKh;
        private _a_C_Lbl _o_lblSumSoodDarsad;
        private _a_C_Lbl _o_lblSoodDarsad;
        private _a_C_Btn _o_btnCtrlBarcode;
        private ProgressBar progressBar1;
        private _a_C_Lbl _o_lblDarsadKhJam;
        private _a_C_Lbl _o_lblBahaMojodKarmozdTitle;
        private _a_C_Lbl _o_lblBahaMojodDarsadTitle;
        private _a_C_Lbl _o_lblBahaForoshKarmozdSum;
        private _a_C_Lbl _o_lblBahaForoshKarmozdTitle;
        private _a_C_Lbl _o_lblBahaForoshDarsadSum;
        private _a_C_Lbl _o_lblBahaForoshDarsadTitle;
        private _a_C_Lbl _o_lblBahaMojodDarsadSum;
        private _a_C_Lbl _o_lblBahaMojodKarmozdSum;
        private _a_C_Lbl _o_lblBahaForoshSoodTitle;
        private _a_C_Lbl _o_lblBahaForoshSoodSum;
        private _a_C_Lbl _o_lblBackBottem;
        bool _isTrans = true;
        private _a_C_Lbl _o_lblBahaVaznForoshSum;
        private _a_C_Lbl _o_lblBahaVaznForoshTitle;

        Classes.Db.Report.Kardex._a_C_Kardex_db _o_KardexDb;
        /// <summary>
        /// The one dataset handed both to the printed reports and to FrListBarcode, so both see
        /// whatever it holds when their button is clicked.
        /// </summary>
        Classes.Public.Db.DataSet _o_ds;
        private _a_C_Btn _o_btnCtrlRFID;
        private DataGridViewTextBoxColumn jew_code;
        private DataGridViewTextBoxColumn code_kala;
        private DataGridViewTextBoxColumn sharh_kala;
        private DataGridViewTextBoxColumn Tedad;
        private DataGridViewTextBoxColumn vazn;
        private DataGridViewTextBoxColumn ayar;
        private DataGridViewTextBoxColumn vazn750;             
        private DataGridViewTextBoxColumn code_sang;
        private DataGridViewTextBoxColumn vaziat;
        private DataGridViewTextBoxColumn sho_sanad1;
        private DataGridViewTextBoxColumn madrak_sanad1;
        private DataGridViewTextBoxColumn date_sanad1;
        private DataGridViewTextBoxColumn kol_no1;
        private DataGridViewTextBoxColumn kol_onv1;
        private DataGridViewTextBoxColumn darsad;
        private DataGridViewTextBoxColumn karmozd1;
        private DataGridViewTextBoxColumn fee1;
        private DataGridViewTextBoxColumn jam1;
        private DataGridViewTextBoxColumn sho_sanad2;
        private DataGridViewTextBoxColumn madrak_sanad2;
        private DataGridViewTextBoxColumn date_sanad2;
        private DataGridViewTextBoxColumn kol_no2;
        private DataGridViewTextBoxColumn kol_onv2;
        private DataGridViewTextBoxColumn karmozd2;
        private DataGridViewTextBoxColumn darsad2;
        private DataGridViewTextBoxColumn fee2;
        private DataGridViewTextBoxColumn jam2;
        private DataGridViewTextBoxColumn sood_karmozd;
        private DataGridViewTextBoxColumn sood_fee;
        private DataGridViewTextBoxColumn sood_jam;
        private DataGridViewCheckBoxColumn marjoei;
        private DataGridViewTextBoxColumn darsad_barcode;
        private DataGridViewTextBoxColumn darsad_forosh;
        private DataGridViewTextBoxColumn darsad_khroj;
        private DataGridViewTextBoxColumn karmozd_khroj;
        private DataGridViewTextBoxColumn type_arz_fr;

        Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions = null;
        Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserMenuPermissions = null;
        Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserHesabPermissions = null;
        Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserAccessMenuFactorPermisions = null;
        /// <summary>
        /// The grid whose current row feeds every _a_P_Current property; those properties read its
        /// columns by fixed position.
        /// </summary>
        Classes.PUB.CTRL._a_C_EGrid _o_grid;
        private FrListBarcode2 _o_frmKardexJew;
        private DataGridViewTextBoxColumn serial_code;
        private DataGridViewTextBoxColumn taraf;
        private DataGridViewTextBoxColumn RFID;
        private DataGridViewTextBoxColumn sharh1;
        private DataGridViewTextBoxColumn sharh2;
        private DataGridViewTextBoxColumn fee_arz_fr;
        private DataGridViewTextBoxColumn karmozd_arz_fr;
        private _a_C_Lbl _o_lblOnvan;
        private _a_C_Cmb _o_cmbSandogh;
        private _a_C_Cmb _o_cmbUser;
        private bool _typeForm = true;
        /// <summary>
        /// Defaults to one; _a_P_ZaribX and _a_P_ZaribY only store and return these two values.
        /// </summary>
        private decimal _zaribX = decimal.One;
        private decimal _zaribY = decimal.One;
        Stimulsoft.Report.StiReport st;
        private System.ComponentModel.IContainer components = null;
        //properties
        public delegate void _a_E_OnvEvents(Keys _enterKey, string _currentControlName);
        /// <summary>
        /// Null until a subscriber attaches, so any code that raises it has to test for null first,
        /// or the call throws.
        /// </summary>
        public event _a_E_OnvEvents _a_e_enterKey = null;

        /// <summary>
        /// Every set also pushes the value into the grid's _a_P_typeGrid and resets the grid's
        /// _a_P_ColumnSrch to 1, even when the value is unchanged.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set { _typeForm = value; _o_grid._a_P_typeGrid = _typeForm; _o_grid._a_P_ColumnSrch = 1; }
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
        /// Trims on set, so a null value throws; reads return the stored trimmed string.
        /// </summary>
        public string _a_P_TypeUsID
        {
            get
            {
                return _typeUsId;
            }
            set
            {
                _typeUsId = value.Trim();
            }
        }
        public string _a_P_AX
        {
            get
            {
                return _picJew;
            }
            set
            {
                _picJew = value;
            }
        }
        /// <summary>
        /// Reads the live SelectedIndex of _o_cmbTypeReport1, which is -1 when nothing is selected.
        /// Setting assigns the combo index, so a value below -1 or at least the item count throws
        /// ArgumentOutOfRangeException, and a real change raises the combo's SelectedIndexChanged
        /// event.
        /// </summary>
        public int _a_P_TypeReport1
        {
            get
            {
                TypeReport1 = _o_cmbTypeReport1.SelectedIndex;
                return TypeReport1;
            }
            set
            {
                TypeReport1 = value;
                _o_cmbTypeReport1.SelectedIndex = TypeReport1;
            }
        }
        /// <summary>
        /// Same live read and write as _a_P_TypeReport1, applied to _o_cmbTypeReport2.
        /// </summary>
        public int _a_P_TypeReport2
        {
            get
            {
                TypeReport2 = _o_cmbTypeReport2.SelectedIndex;
                return TypeReport2;
            }
            set
            {
                TypeReport2 = value;
                _o_cmbTypeReport2.SelectedIndex = TypeReport2;
            }
        }
        /// <summary>
        /// Same live read and write as _a_P_TypeReport1, applied to _o_cmbTypeReport3.
        /// </summary>
        public int _a_P_TypeReport3
        {
            get
            {
                TypeReport3 = _o_cmbTypeReport3.SelectedIndex;
                return TypeReport3;
            }
            set
            {
                TypeReport3 = value;
                _o_cmbTypeReport3.SelectedIndex = TypeReport3;
            }
        }
        /// <summary>
        /// Any exception from the combo is swallowed. A failed read yields 0, and a failed write,
        /// such as one with an out-of-range index, leaves the selection as it was.
        /// </summary>
        public int _a_P_TypeArzIndex
        {
            get
            {
                try
                {
                    return _o_cmbTypeArz.SelectedIndex;
                }
                catch
                { return 0; }
            }
            set
            {
                try
                {
                    _o_cmbTypeArz.SelectedIndex = value;
                }
                catch { }
            }
        }
        /// <summary>
        /// Returns the combo's displayed text as is, without the trimming the other text properties
        /// apply.
        /// </summary>
        public string _a_P_TypeArzTxT
        {
            get
            {
                return _o_cmbTypeArz.Text;
            }
        }
        /// <summary>
        /// The getter re-reads and trims the text box on every call, updating _code as a side
        /// effect. The setter trims before writing, so " 12 " is stored and shown as "12"; a null
        /// value makes the setter throw.
        /// </summary>
        public string _a_P_Code
        {
            get
            {
                _code = _o_TxTCodeNo.Text.Trim();
                return _code;
            }
            set
            {
                _code = value.Trim();
                _o_TxTCodeNo.Text = _code;
            }
        }
        /// <summary>
        /// Trims only on set. The getter returns the text box content untrimmed, so text a user
        /// types with spaces comes back with them.
        /// </summary>
        public string _a_P_Onvan
        {
            get
            {
                return _o_TxTOnvan.Text;
            }
            set
            {
                _o_TxTOnvan.Text = value.Trim();
            }
        }
        /// <summary>
        /// Both directions trim surrounding spaces. The value passes through as plain text, and no
        /// format is checked here.
        /// </summary>
        public string _a_P_Date1
        {
            get
            {
                return _o_TxTDate1.Text.Trim();
            }
            set
            {
                _o_TxTDate1.Text = value.Trim();
            }
        }
        /// <summary>
        /// Same trimming in both directions, applied to the second date box.
        /// </summary>
        public string _a_P_Date2
        {
            get
            {
                return _o_TxTDate2.Text.Trim();
            }
            set
            {
                _o_TxTDate2.Text = value.Trim();
            }
        }
        /// <summary>
        /// Reads column 0 of the grid's current row and returns "-1" for a null cell or a failed
        /// conversion. The null test sits before the try, so the grid's current row must be a valid
        /// row index for this to return at all.
        /// </summary>
        public string _a_P_CurrentCodeJew
        {
            get
            {
                if (_o_grid[0, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return _o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return "-1"; }
                }
                else
                    return "-1";
            }
        }
        /// <summary>
        /// Column 1 of the current row, with the same "-1" result for a null cell or a failed
        /// conversion.
        /// </summary>
        public string _a_P_CurrentCodeKala
        {
            get
            {
                if (_o_grid[1, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return _o_grid[1, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return "-1"; }
                }
                else
                    return "-1";
            }
        }
        /// <summary>
        /// Column 2 of the current row, with the same "-1" result for a null cell or a failed read.
        /// </summary>
        public string _a_P_CurrentOnvanKala
        {
            get
            {
                if (_o_grid[2, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return _o_grid[2, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return "-1"; }
                }
                else
                    return "-1";
            }
        }
        public double _a_P_CurrentVazn
        {
            get
            {
                if (_o_grid[4, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return Convert.ToDouble(_o_grid[4, _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                    catch { return 0; }
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Column 14, parsed the same way, with 0 for a null cell or unparseable text.
        /// </summary>
        public double _a_P_CurrentDarsaD
        {
            get
            {
                if (_o_grid[14, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return Convert.ToDouble(_o_grid[14, _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                    catch { return 0; }
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Column 15, with the same double parsing and 0 fallback.
        /// </summary>
        public double _a_P_CurrentKarmozD
        {
            get
            {
                if (_o_grid[15, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return Convert.ToDouble(_o_grid[15, _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                    catch { return 0; }
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Column 31, with the same double parsing and 0 fallback.
        /// </summary>
        public double _a_P_CurrentDarsaDBarcode
        {
            get
            {
                if (_o_grid[31, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return Convert.ToDouble(_o_grid[31, _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                    catch { return 0; }
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Not read from the grid. Each read builds a new _a_C_JFactor_db and calls
        /// _a_G_GetKarmozdKhBarcode with the current column-0 code and column-36 serial code. Any
        /// exception, including one raised inside that call, becomes 0.
        /// </summary>
        public double _a_P_CurrentKarmozDBArcode
        {
            get
            {
                try
                {
                    return new _a_C_JFactor_db()._a_G_GetKarmozdKhBarcode(this._a_P_CurrentCodeJew, this._a_P_CurrentSerialCode);
                }
                catch { return 0; }
            }
        }
        /// <summary>
        /// Column 30 compared as text: only "1" or "True" mean true. A checkbox cell holding the
        /// boolean true, whose ToString gives "True", counts; "true", "0", a null cell and read
        /// failures all give false.
        /// </summary>
        public bool _a_P_CurrentMarjoeiJew
        {
            get
            {
                string _s = "";
                if (_o_grid[30, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { _s = _o_grid[30, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return false; }
                    if (_s == "1" || _s == "True")
                        return true;
                    else return false;
                }
                else
                { return false; }
            }
        }
        /// <summary>
        /// Column 8 as trimmed text. A null cell or failed read returns the literal string "NULL",
        /// not a null reference.
        /// </summary>
        public string _a_P_CurrentStatusJew
        {
            get
            {
                if (_o_grid[8, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    {
                        return _o_grid[8, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
                    }
                    catch { return "NULL"; }
                }
                else
                    return "NULL";
            }
        }
        /// <summary>
        /// Column 36 parsed as a double, with 0 for a null cell or unparseable text. This is also
        /// the serial code that _a_P_CurrentKarmozDBArcode passes to its lookup.
        /// </summary>
        public double _a_P_CurrentSerialCode
        {
            get
            {
                if (_o_grid[36, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return Convert.ToDouble(_o_grid[36, _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                    catch { return 0; }
                }
                else
                    return 0;
            }
        }
        /// <summary>
        /// Column 39 as trimmed text, with an empty string when the cell is null or unreadable.
        /// </summary>
        public string _a_P_CurrentSharhKh
        {
            get
            {
                if (_o_grid[39, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return _o_grid[39, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return ""; }
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// Column 40 as trimmed text, with the same empty-string fallback.
        /// </summary>
        public string _a_P_CurrentSharhFr
        {
            get
            {
                if (_o_grid[40, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return _o_grid[40, _o_grid._a_P_CurrentRow].Value.ToString().Trim(); }
                    catch { return ""; }
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// Column 9 parsed with Convert.ToInt32 on its text, so "12" gives 12 while "12.0", an
        /// empty cell or null gives -1.
        /// </summary>
        public int _a_P_CurrentSanadNo1
        {
            get
            {
                if (_o_grid[9, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return Convert.ToInt32(_o_grid[9, _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                    catch { return -1; }
                }
                else
                    return -1;
            }
        }
        /// <summary>
        /// Column 18, with the same whole-number parsing and -1 fallback.
        /// </summary>
        public int _a_P_CurrentSanadNo2
        {
            get
            {
                if (_o_grid[18, _o_grid._a_P_CurrentRow].Value != null)
                {
                    try
                    { return Convert.ToInt32(_o_grid[18, _o_grid._a_P_CurrentRow].Value.ToString().Trim()); }
                    catch { return -1; }
                }
                else
                    return -1;
            }
        }

        //constructor
        /// <summary>
        /// متد سازنده فرم کاردکس طلا
        /// </summary>
        public FrKardexJew()
        {
            // Runs before everything else, because the rescaling calls below dereference the
            // control fields.
            InitializeComponent();
            // Only if _isNetwork is already true at this point does a background thread start
            // running _f_checkReciveMsg, and it starts before the form is shown.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // The form's position and size are adjusted from Program.arz and Program.tool first,
            // then each control receives the same two values through _a_G_SetCtrl. A control added
            // to the form needs its own call in this list to be treated the same way.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVaznKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKhJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadFrJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadKhJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumDarsadFrJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKarmozdKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumKarmozdFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumFeeKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumFeeFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumJamFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSoodJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSumSoodJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaMojodDarsadTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaMojodDarsadSum._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaMojodKarmozdTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaMojodKarmozdSum._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaForoshDarsadTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaForoshDarsadSum._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaForoshKarmozdTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaForoshKarmozdSum._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaForoshSoodTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaForoshSoodSum._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaVaznForoshTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBahaVaznForoshSum._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBackBottem._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblGetBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GetBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDate2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeNo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTOnvan._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeReport1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeReport2._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeReport3._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbSandogh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbUser._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnAddCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCtrlBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnCtrlRFID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnDisplay._a_G_SetCtrl(Program.arz, Program.tool);
            // Set before _f_init, so whatever _f_init does with the grid sees this table name.
            _o_grid._a_P_TableName = "JFACTOR";
            _f_init();
        }
        //methods
        private void _o_cmbTypeReport1_SelectedIndexChanged(object sender, EventArgs e)
        {    
            // Any change of report type clears the code to "0" and the title to empty before the
            // visibility switch, so a code picked under one type never carries over. Index 0 hides
            // the code box, its label, the title box, its label and the add button, while 1, 2 and
            // 3 show all five. An index of -1 or one above 3 leaves visibility as it was.
            _a_P_Code = "0";
            _a_P_Onvan = "";
            switch (_a_P_TypeReport1)
            {
                case 0:
                    _o_TxTCodeNo.Visible = false;
                    _o_LblCodeNo.Visible = false;
                    _o_TxTOnvan.Visible = false;
                    _o_lblOnvan.Visible = false;
                    _o_btnAddCode.Visible = false;
                    break;
                case 1:
                    _o_TxTCodeNo.Visible = true;
                    _o_LblCodeNo.Visible = true;
                    _o_TxTOnvan.Visible = true;
                    _o_lblOnvan.Visible = true;
                    _o_btnAddCode.Visible = true;
                    break;
                case 2:
                    _o_TxTCodeNo.Visible = true;
                    _o_LblCodeNo.Visible = true;
                    _o_TxTOnvan.Visible = true;
                    _o_lblOnvan.Visible = true;
                    _o_btnAddCode.Visible = true;
                    break;
                case 3:
                    _o_TxTCodeNo.Visible =  true;
                    _o_LblCodeNo.Visible = true;
                    _o_TxTOnvan.Visible =true;
                    _o_lblOnvan.Visible = true;
                    _o_btnAddCode.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Looks up the typed code when focus leaves the box: report type 1 goes to _f_getTafzil
        /// and type 2 to _f_getKala. Type 3 is looked up only through the add button, and type 0
        /// does nothing here.
        /// </summary>
        private void _o_TxTCodeNo_Leave(object sender, EventArgs e)
        {
            if (_a_P_TypeReport1 == 1)
                _f_getTafzil();
            else if (_a_P_TypeReport1 == 2)
                _f_getKala();
        }
        /// <summary>
        /// Escape in the first date box closes the whole form.
        /// </summary>
        private void _o_TxTDate1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
        /// <summary>
        /// Escape in the second date box steps focus back to the first one rather than closing the
        /// form.
        /// </summary>
        private void _o_TxTDate2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                _o_TxTDate1.Focus();
        }
        /// <summary>
        /// Searches only when the trimmed text is exactly five characters. The key is the trimmed
        /// FrParameters._jewCode followed by those five characters, so a prefix "AB" with input
        /// "01234" sends "AB01234" to _f_FindBarcode. On a match the grid selects column 0 of that
        /// row, the box is cleared and the grid takes focus; clearing raises TextChanged again, but
        /// empty text fails the length test. On a miss the text stays, and a sixth character stops
        /// further searches until the box is edited back to five.
        /// </summary>
        private void _o_GetBarcode_TextChanged(object sender, EventArgs e)
        {
            int _rowIndx = -1;
            if (_o_GetBarcode.Text.Trim().Length == 5)
            {
                _rowIndx = _f_FindBarcode(FrParameters._jewCode.Trim() + _o_GetBarcode.Text.Trim().Substring(0, 5));
                if ( _rowIndx!= -1)
                {
                    _o_grid._a_g_FindCell(_rowIndx, 0);
                    _o_GetBarcode.Text = "";
                    _o_GetBarcode.SelectAll();
                    _o_grid.Focus();
                }
            }
        }
        /// <summary>
        /// Same lookup as leaving the code box, plus report type 3 going to _f_getGKala. Type 0 and
        /// any other index do nothing.
        /// </summary>
        private void _o_btnAddCode_Click(object sender, EventArgs e)
        {
            if (_a_P_TypeReport1 == 1)
                _f_getTafzil();
            else if (_a_P_TypeReport1 == 2)
                _f_getKala();
            else if (_a_P_TypeReport1 == 3)
                _f_getGKala();
        }
        /// <summary>
        /// Does nothing while _isAcessThisHesab is false. Otherwise the data load runs first, and
        /// the barcode and RFID check buttons become visible only once _f_setData has returned.
        /// </summary>
        private void _o_btnDisplay_Click(object sender, EventArgs e)
        {
            if (_isAcessThisHesab)
            {
                _f_setData();
                _o_btnCtrlBarcode.Visible = true;
                _o_btnCtrlRFID.Visible = true;
            }
        }
        /// <summary>
        /// Asks which report to print: only a "Yes" result picks _a_C_rptListBarcode2, while "No"
        /// or any other result picks _a_C_rptListBarcode. In both branches the report is bound to
        /// _o_ds and attached to a viewer that is never shown. PrintReport then sends it to the
        /// printer, after which the viewer is disposed before the report is closed and disposed.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            string _x = new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(), "کدام مدل چاپ شود", "! چاپ آمار بارکد ", "چاپ کنترل دوره ای", "چاپ روزانه کامل", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
            if (_x == "Yes")
            {
                _a_C_rptListBarcode2 _a_o_Cry = new _a_C_rptListBarcode2();
                _a_o_Cry.SetDataSource(_o_ds);
                CrystalDecisions.Windows.Forms.CrystalReportViewer _o_v = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                _o_v.ReportSource = _a_o_Cry;
                _o_v.PrintReport();
                _o_v.Dispose();
                _a_o_Cry.Close();
                _a_o_Cry.Dispose();
            }
            else
            {
                _a_C_rptListBarcode _a_o_Cry = new _a_C_rptListBarcode();
                _a_o_Cry.SetDataSource(_o_ds);
                CrystalDecisions.Windows.Forms.CrystalReportViewer _o_v = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
                _o_v.ReportSource = _a_o_Cry;
                _o_v.PrintReport();
                _o_v.Dispose();
                _a_o_Cry.Close();
                _a_o_Cry.Dispose();
            }
        }
        /// <summary>
        /// Opens a new FrListBarcode on each click and hands it the shared _o_ds, _a_P_TypeForm set
        /// to false and the current _a_P_id before ShowDialog, so it runs modally and this form
        /// waits. The instance is disposed when the dialog closes but stays referenced in
        /// _o_frmListBarcode.
        /// </summary>
        private void _o_btnCtrlBarcode_Click(object sender, EventArgs e)
        {
            _o_frmListBarcode = new FrListBarcode();
            _o_frmListBarcode._a_P_DataSet = _o_ds;
            _o_frmListBarcode._a_P_TypeForm = false;
            _o_frmListBarcode._a_P_id = _a_P_id;
            _o_frmListBarcode.ShowDialog();
            _o_frmListBarcode.Dispose();
        }
    }
}
