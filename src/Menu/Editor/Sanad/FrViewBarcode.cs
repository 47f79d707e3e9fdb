/*
 * Looks up a scanned item by barcode, jew code or RFID tag, shows its stored rows in the grid and
 * prices them for sale from a rate that is fetched online or typed in. Every entry path ends by
 * assigning _a_P_JewCode, and the TextChanged handler on _o_TxTJewCode then does the work: it
 * picks the rate, rebinds the grid, reads each matching JFactor2 row, calls _a_G_AutoForosh for
 * that row and adds up wage, sale, the 9 percent add-on and the total. Most numeric properties
 * read and write their text boxes directly, so the boxes are the real store and each get re-parses
 * the text shown. Leave handlers on the sale boxes call _f_setJamForo, which derives the third of
 * wage, fee and total from the other two. An optional UDP path shares a counter between instances
 * on port 9876, and closing the form in Fee_App mode ends the process.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Editor.Sanad.RFID;
using Telbelio.Menu.Utils;
using Stimulsoft.Report;
using DataSet = Telbelio.Classes.Public.Db.DataSet;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrViewBarcode : Form
    {

        #region Variable

        /// <summary>
        /// Timer1_Tick refetches the rates only when this is a multiple of 60, and
        /// FrViewBarcode_Shown resets it to 0.
        /// </summary>
        private double _timeSpan = 0;
        /// <summary>
        /// Only Timer1_Tick passes this buffer to _a_G_GetNerkhOnline; every other fetch builds its
        /// own fresh 20-element array, so only the timer reuses one array across calls.
        /// </summary>
        private string[] _Nerkh = new string[20];
        /// <summary>
        /// Static, so a value set through _a_P_DbName on any instance is seen by every
        /// FrViewBarcode; the setter copies the same value into currentDbName.
        /// </summary>
        public static string dbName;
        public static string dbNameOld;
        public static string currentDbName;
        /// <summary>
        /// True makes both the grid and the JFactor2 row set use the MojodAndNotMojod queries;
        /// false uses the Mojod-only queries.
        /// </summary>
        private bool _isViewAll = false;
        private int _currentIndexFactor = -1;
        private double _serialFactor = -1;
        private double _serialCode = -1;
        private String _us_id = "";
        /// <summary>
        /// _jewCode, _codeKala and _sharhFactor are refreshed from their text boxes on every get,
        /// so they mirror only the last read or write.
        /// </summary>
        private String _jewCode = "";
        private String _codeKala = "0";
        private String _sharhFactor = "";
        private double _tedad = 0;
        private double _vazn = 0;
        private double _ayar = 0;
        private double _vazn750 = 0;
        private String _codeSang = "";
        System.Drawing.Image _Ax = null;
        /// <summary>
        /// The _typeArz default below uses the Persian yeh, while the rial branch in
        /// _o_TxTJewCode_TextChanged compares against the Arabic-yeh spelling, so the two are
        /// different strings.
        /// </summary>
        private string _vaziat = "موجود";
        private string _typeArz = "ریال";
        /// <summary>
        /// The ...1 and ...2 document fields are set only through their properties and are read by
        /// _f_PrintBarCode into print columns 9–13 and 18–22; _a_P_Date2 is also passed to the rate
        /// lookup in FrViewBarcode_Shown.
        /// </summary>
        private int _shoSanad1 = -1;
        private string _madrak1 = "";
        private string _date1 = "";
        private string _kolNo1 = "";
        private string _kolOnv1 = "";
        private double _karmozdKharid2 = 0;
        private double _karmozdKharid = 0;
        private double _darsadKharid = 0;
        private double _feeKharid = 0;
        private double _jamKharid = 0;
        private int _shoSanad2 = -1;
        private string _madrak2 = "";
        private string _date2 = "";
        private string _kolNo2 = "";
        private string _kolOnv2 = "";
        /// <summary>
        /// Backing values for the sale properties; each getter overwrites its field from the
        /// matching text box before returning it.
        /// </summary>
        private double _karmozdForo = 0;
        private double _darsadForo = 0;
        private double _feeForo = 0;
        private double _jamForo = 0;
        private double _jamArzesh = 0;
        private double _jamKol = 0;
        /// <summary>
        /// Profit fields are filled only by _f_setSood and are read only into print columns 26–28.
        /// </summary>
        private double _soodKarmozd = 0;
        private double _soodFee = 0;
        private double _soodJam = 0;
        private int _isEnterKey = 0;
        /// <summary>
        /// Gates the receive thread started in the constructor, the thread abort and socket close
        /// in FrTafzil_FormClosed, and every _f_sendMsg call. It starts false and the constructor
        /// tests it right after InitializeComponent.
        /// </summary>
        private bool _isNetwork = false;
        /// <summary>
        /// Addresses that _f_sendMsg sends one datagram to each, all on port 9876.
        /// </summary>
        private string[] _ipNet;
        private System.Net.Sockets.UdpClient _o_udp1;
        private System.Net.Sockets.UdpClient _o_udp2;
        private Thread _o_Th;
        /// <summary>
        /// Shared between the receive thread, which adopts incoming values, and _f_sendMsg on the
        /// UI thread, which increments it.
        /// </summary>
        private int _counter = 0;
        /// <summary>
        /// Gates the work in _f_INS_K, _f_UP_K, _f_UP_F and _f_DEL.
        /// </summary>
        private bool _isTrans = true;
        /// <summary>
        /// Backing for _a_P_ZaribX and _a_P_ZaribY; the constructor scales the form with
        /// Program.arz and Program.tool, not with these.
        /// </summary>
        private double _zaribX = 1;
        private double _zaribY = 1;
        /// <summary>
        /// Replaced with a new instance by _f_setData and by _f_INS_K, _f_UP_K and _f_UP_F.
        /// </summary>
        private _a_C_JFactor_db _o_JFactorDb;
        private _a_C_Groups _o_GrpDetail;
        private _a_C_Groups _o_GrpKhoroj;
        private _a_C_TxT _o_TxTJewCode;
        private _a_C_Lbl _o_LblJewCode;
        private _a_C_Lbl _o_LblCodeKala;
        private _a_C_TxT _o_TxTCodeKala;
        private _a_C_TxT _o_TxTAyar;
        private _a_C_Lbl _o_LblAyar;
        private _a_C_TxT _o_TxTVazn;
        private _a_C_Lbl _o_LblVazn;
        private _a_C_TxT _o_TxTSharh;
        private _a_C_TxT _o_TxTVazn750;
        private _a_C_Lbl _o_LblVazn750;
        private _a_C_Groups _o_GrpForo;
        private _a_C_TxT _o_TxTArzeshAfzode;
        private _a_C_Lbl _o_lblArzeshAfzode;
        private _a_C_TxT _o_TxTJamForo;
        private _a_C_Lbl _o_lblJamForo;
        private _a_C_TxT _o_TxTJamKol;
        private _a_C_Lbl _o_lblJamKol;
        private _a_C_TxT _o_GetBarcode;
        private _a_C_TxT _o_TxTTedad;
        private _a_C_Lbl _o_LblTedad;
        private _a_C_TxT _o_TxTFee;
        private _a_C_Lbl _o_lblFee;
        private _a_C_TxT _o_TxTKarmozd;
        private _a_C_Lbl _o_lblKarmozd;
        private _a_C_EGrid _o_grid;

        private DataGridViewTextBoxColumn serial_code;
        private DataGridViewTextBoxColumn code_kala;
        private DataGridViewTextBoxColumn name_kala;
        private DataGridViewTextBoxColumn tedad;
        private DataGridViewTextBoxColumn vazn;
        private DataGridViewTextBoxColumn jew_code;
        /// <summary>
        /// Replaced by _o_TxTJewCode_TextChanged, which fills its _a_C_JFactor2 table, and by
        /// _f_PrintBarCode, which fills _a_C_JFactor; each use starts from a new DataSet, so data
        /// from one does not survive the other.
        /// </summary>
        private DataSet _o_ds;
        private _a_C_Pic _o_PicJew;
        private _a_C_TxT _o_TxTNerkhTala;
        /// <summary>
        /// Built, rendered and printed by _f_PrintBarcodeStimul; a new report replaces it on each
        /// print.
        /// </summary>
        private Stimulsoft.Report.StiReport st;
        private _a_C_Lbl _o_lblNerkhTala;
        private _a_C_Lbl _o_lblRFID;
        private _a_C_TxT _o_TxTRFID;

        /// <summary>
        /// Both dialogs are created anew on each Insert press in _o_TxTRFID_KeyDown and report back
        /// through _o_frmRFIDGet__a_e_sabt.
        /// </summary>
        private RFID.FrRFIDGet   _o_frmRFIDGet;
        private RFID.FrRFIDGet_EPC _o_frmRFIDGet2;

        private System.Windows.Forms.Timer timer1;
        private _a_C_TxT _o_TxTNerkhArz;
        private _a_C_Lbl _o_lblNerkhArz;

        /// <summary>
        /// When false, text changes in the jew code and RFID boxes run the lookups and pricing;
        /// when true the jew code handler still refreshes the rate but skips everything after it.
        /// </summary>
        private bool _typeForm = true;
        private byte _stateFrm = 0;
        private bool _isFirstFormLoad = true;
        private int _LastColumn = -1;
        private string _lastTrans = "NULL";

        private bool _EscPress = false;
        private string[] _typeCells;
        private bool _isEnterEditMode = false;
        private bool _isEdit = false;

        #region Onvan_Control
        /// <summary>
        /// Signature carries three strings followed by ten doubles, in the order listed;
        /// subscribers must match it exactly.
        /// </summary>
        public delegate void _a_E_OnvEvents(
            String JewCode, String CodeKala, String Sharh ,double Vazn, double Ayar, double Vazn750,double Tedad,
            double Karmozd,double Karmozd2,double Fee,double Darsad,double Darsad2,double Jam);
        /// <summary>
        /// Starts null, so raising it without subscribers would need a null check.
        /// </summary>
        public event _a_E_OnvEvents _a_e_SabtJew=null;
        #endregion

        #endregion

        #region In&Out

        /// <summary>
        /// Runs InitializeComponent first because every scaling call below touches the controls it
        /// creates; then the form and each control are scaled and the barcode box is cleared and
        /// focused.
        /// </summary>
        public FrViewBarcode()
        {
            
            InitializeComponent();
            //L/ شبکه ای حراجی مجازی
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // Position is scaled from the current Location, while size is scaled from the fixed
            // 1020×451 base in _f_setSize, so the ClientSize set by InitializeComponent is
            // replaced here.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);
            // Each control gets the same two factors, so group boxes and the controls placed
            // directly on the form are scaled together.
            _o_GrpDetail._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GrpForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNerkhArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNerkhArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblNerkhTala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNerkhTala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_grid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_PicJew._a_G_SetCtrl(Program.arz, Program.tool);

            _o_GetBarcode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJewCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTRFID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblJewCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblRFID._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTArzeshAfzode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamKol._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblArzeshAfzode._a_G_SetCtrl(Program.arz, Program.tool);

            // Leaves the barcode box empty and focused, ready for the first scan.
            _f_initCtrls();

        }

        #endregion

        #region Properties

        /// <summary>
        /// False turns on the lookups in _o_TxTJewCode_TextChanged and _o_TxTRFID_TextChanged.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set { _typeForm = value; }
        }

        public double _a_P_ZaribX
        {
            get { return _zaribX; }
            set { _zaribX = value; }
        }

        public double _a_P_ZaribY
        {
            get { return _zaribY; }
            set { _zaribY = value; }
        }

        public String _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }

        public bool _a_P_isViewAll
        {
            get { return _isViewAll; }
            set { _isViewAll = value; }
        }

        /// <summary>
        /// The setter also updates the static currentDbName and rewrites the window title, so every
        /// instance shares the value.
        /// </summary>
        public String _a_P_DbName
        {
            get { return dbName; }
            set
            {
                dbName = value;
                FrViewBarcode.currentDbName = dbName;

                // Needs at least eight characters: "abcd1234x" puts "1234" in the title, while a
                // shorter value throws ArgumentOutOfRangeException and a null one
                // NullReferenceException.
                this.Text = " دوره مالی " + value.Substring(4, 4);
            }
        }

        /// <summary>
        /// Reads the rate box rather than a field, so a typed value is seen at once by every
        /// caller.
        /// </summary>
        public double _a_P_NerkhTala
        {
            get {
                try
                {
                    // Blank or unparseable text, or any exception from _a_g_DeleteKama, yields 0
                    // instead of throwing.
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTNerkhTala.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            // Writes value.ToString() through _a_g_SetSeprator into the box; there is no separate
            // field for the rate.
            set { 
                _o_TxTNerkhTala.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }

        /// <summary>
        /// Same read and write rules as _a_P_NerkhTala, applied to the currency rate box; failures
        /// read as 0.
        /// </summary>
        public double _a_P_NerkhArz
        {
            get {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTNerkhArz.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _o_TxTNerkhArz.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }

        public int _a_P_NoeFactorIndex
        {
            get { return _currentIndexFactor; }
            set { _currentIndexFactor = value; }
        }

        public double _a_P_SerialFactNo
        {
            get { return _serialFactor; }
            set { _serialFactor = value; }
        }

        public double _a_P_SerialCode
        {
            get { return _serialCode; }
            set { _serialCode = value; }
        }

        /// <summary>
        /// The setter trims and writes the box, which raises _o_TxTJewCode_TextChanged and the full
        /// lookup whenever the text actually changes; assigning the same text again does nothing.
        /// </summary>
        public String _a_P_JewCode
        {
            get { _jewCode = _o_TxTJewCode.Text.Trim(); return _jewCode; }
            set { _jewCode = value.Trim();_o_TxTJewCode.Text=_jewCode; }
        }

        /// <summary>
        /// Reads the box on every get, so _f_setJamForo, _f_setJamKharid and the rate lookup in
        /// FrViewBarcode_Shown all see whatever the box holds, including its initial "0".
        /// </summary>
        public String _a_P_codeKala
        {
            get { _codeKala = _o_TxTCodeKala.Text.Trim(); return _codeKala; }
            set { _codeKala = value.Trim(); _o_TxTCodeKala.Text=value.Trim(); }
        }

        public string _a_P_sharhKala
        {
            get { _sharhFactor = _o_TxTSharh.Text.Trim(); return _sharhFactor; }
            set { _sharhFactor = value.Trim(); _o_TxTSharh.Text = _sharhFactor; }
        }

        public string _a_P_codeSang
        {
            get { return _codeSang; }
            set { _codeSang = value.Trim(); }
        }

        public System.Drawing.Image _a_P_AX
        {
            get { return _Ax; }
            set { _Ax = value; }
        }

        public string _a_P_Vaziat
        {
            get { return _vaziat; }
            set { _vaziat = value.Trim(); }
        }

        public string _a_P_TypeArz
        {
            get { return _typeArz; }
            set { _typeArz = value.Trim(); }
        }

        public double _a_P_Tedad
        {
            get { _tedad = Convert.ToDouble(_o_TxTTedad.Text.Trim()); return _tedad; }
            set { _tedad = value; _o_TxTTedad.Text = _tedad.ToString(); }
        }

        /// <summary>
        /// Same unguarded parse as _a_P_Tedad; _a_P_Ayar and _a_P_Vazn750 below follow the same
        /// pattern.
        /// </summary>
        public double _a_P_Vazn
        {
            get { _vazn = Convert.ToDouble(_o_TxTVazn.Text.Trim()); return _vazn; }
            set { _vazn = value; _o_TxTVazn.Text = _vazn.ToString(); }
        }

        public double _a_P_Ayar
        {
            get { _ayar = Convert.ToDouble(_o_TxTAyar.Text.Trim()); return _ayar; }
            set { _ayar = value; _o_TxTAyar.Text = _ayar.ToString(); }
        }

        public double _a_P_Vazn750
        {
            get { _vazn750 = Convert.ToDouble(_o_TxTVazn750.Text.Trim()); return _vazn750; }
            set { _vazn750 = value; _o_TxTVazn750.Text = _vazn750.ToString(); }
        }

        public int _a_P_ShoSanad1
        {
            get { return _shoSanad1; }
            set { _shoSanad1 = value; }
        }

        public string _a_P_Madrak1
        {
            get { return _madrak1; }
            set { _madrak1 = value.Trim(); }
        }

        public string _a_P_Date1
        {
            get { return _date1; }
            set { _date1 = value.Trim(); }
        }

        public string _a_P_KolNo1
        {
            get { return _kolNo1; }
            set { _kolNo1 = value.Trim(); }
        }

        public string _a_P_KolOnv1
        {
            get { return _kolOnv1; }
            set { _kolOnv1 = value.Trim(); }
        }

        public int _a_P_ShoSanad2
        {
            get { return _shoSanad2; }
            set { _shoSanad2 = value; }
        }

        public string _a_P_Madrak2
        {
            get { return _madrak2; }
            set { _madrak2 = value.Trim(); }
        }

        public string _a_P_Date2
        {
            get { return _date2; }
            set { _date2 = value.Trim(); }
        }

        public string _a_P_KolNo2
        {
            get { return _kolNo2; }
            set { _kolNo2 = value.Trim(); }
        }

        public string _a_P_KolOnv2
        {
            get { return _kolOnv2; }
            set { _kolOnv2 = value.Trim(); }
        }

        /// <summary>
        /// Filled from column 31 and read by _f_setSood and the print row, while the pricing call
        /// and _f_setJamKharid use _a_P_KarmozdKharid2 from column 35.
        /// </summary>
        public double _a_P_KarmozdKharid
        {
            get { return _karmozdKharid; }
            set { _karmozdKharid = value; }
        }

        public double _a_P_DarsadKharid
        {
            get { return _darsadKharid; }
            set { _darsadKharid = value; }
        }

        public double _a_P_DarsadForosh
        {
            get { return _darsadForo; }
            set { _darsadForo = value; }
        }

        public double _a_P_KarmozdKharid2
        {
            get { return _karmozdKharid2; }
            set { _karmozdKharid2 = value; }
        }

        public double _a_P_FeeKharid
        {
            get { return _feeKharid; }
            set { _feeKharid = value; }
        }

        public double _a_P_JamKharid
        {
            get { return _jamKharid; }
            set { _jamKharid = value; }
        }

        //! مربوط به فاکتور فروش
        public double _a_P_KarmozdForo
        {
            // When _a_gToleReshteAdadi of the trimmed text is 0 the getter returns 0 without
            // parsing; otherwise it parses the text after _a_g_DeleteKama, and a parse failure
            // throws.
            get {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozd.Text.Trim()) != 0)
                    _karmozdForo = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTKarmozd.Text.Trim()));
                else
                    _karmozdForo = 0;
                return _karmozdForo;
            }
            // Stores the value and writes it formatted by _a_g_SetSeprator, so the next get parses
            // that formatted text.
            set { _karmozdForo = value;_o_TxTKarmozd.Text = new AriaFormat()._a_g_SetSeprator(_karmozdForo.ToString()); }
        }
        
        /// <summary>
        /// Same guarded read-back as _a_P_KarmozdForo, applied to the fee box; _a_P_JamForo,
        /// _a_P_JamArzeshAfzode and _a_P_JamKol below do the same for their boxes.
        /// </summary>
        public double _a_P_FeeForo
        {
            get
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTFee.Text.Trim()) != 0)
                    _feeForo = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFee.Text.Trim()));
                else
                    _feeForo = 0;
                return _feeForo;
            }
            set { _feeForo = value; _o_TxTFee.Text = new AriaFormat()._a_g_SetSeprator(_feeForo.ToString()); }
        }

        public double _a_P_JamForo
        {
            get
            {
                if(new AriaFormat()._a_gToleReshteAdadi(_o_TxTJamForo.Text.Trim())!=0)
                    _jamForo = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamForo.Text.Trim()));
                else
                    _jamForo = 0;
                return _jamForo;
            }
            set { _jamForo = value; _o_TxTJamForo.Text = new AriaFormat()._a_g_SetSeprator(_jamForo.ToString()); }
        }

        public double _a_P_JamArzeshAfzode
        {
            get
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTArzeshAfzode.Text.Trim()) != 0)
                    _jamArzesh = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTArzeshAfzode.Text.Trim()));
                else
                    _jamArzesh = 0;
                return _jamArzesh;
            }
            set { _jamArzesh = value; _o_TxTArzeshAfzode.Text = new AriaFormat()._a_g_SetSeprator(_jamArzesh.ToString()); }
        }

        public double _a_P_JamKol
        {
            get
            {
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTJamKol.Text.Trim()) != 0)
                    _jamKol = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamKol.Text.Trim()));
                else
                    _jamKol = 0;
                return _jamKol;
            }
            set { _jamKol = value; _o_TxTJamKol.Text = new AriaFormat()._a_g_SetSeprator(_jamKol.ToString()); }
        }

        /// <summary>
        /// The three profit properties are plain fields, filled only by _f_setSood.
        /// </summary>
        public double _a_P_SoodKarmozd
        {
            get { return _soodKarmozd; }
            set { _soodKarmozd = value; }
        }

        public double _a_P_SoodFee
        {
            get { return _soodFee; }
            set { _soodFee = value; }
        }

        public double _a_P_SoodJam
        {
            get { return _soodJam; }
            set { _soodJam = value; }
        }

        /// <summary>
        /// Column 0 is the hidden serial_code column; any failure, such as an empty grid or a null
        /// cell value, returns -1.
        /// </summary>
        public double _a_P_CurrentSerialCode
        {
            get
            {
                try
                {
                    return Convert.ToDouble(_o_grid[0, _o_grid._a_P_CurrentRow].Value.ToString());
                }
                catch
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// The setter raises _o_TxTRFID_TextChanged, so an RFID from the dialogs runs the same
        /// lookup as one typed into the box.
        /// </summary>
        public string _a_P_RFID
        {
            get =>  _o_TxTRFID.Text.Trim(); 
            set =>  _o_TxTRFID.Text =value; 
        }

        #endregion

        #region Events

        /// <summary>
        /// InitializeComponent wires this to _o_TxTJamKol.Leave; all three sale Leave handlers call
        /// _f_setJamForo, so which box triggers it does not change the result.
        /// </summary>
        private void _o_TxTKarmozdForo_Leave(object sender, EventArgs e)
        {
            _f_setJamForo();
        }

        /// <summary>
        /// Wired to _o_TxTJamForo.Leave.
        /// </summary>
        private void _o_TxTFeeForo_Leave(object sender, EventArgs e)
        {
            _f_setJamForo();
        }

        /// <summary>
        /// Wired to _o_TxTArzeshAfzode.Leave.
        /// </summary>
        private void _o_TxTJamForo_Leave(object sender, EventArgs e)
        {
            _f_setJamForo();
        }

        /// <summary>
        /// The three purchase handlers recompute the purchase values through _f_setJamKharid.
        /// </summary>
        private void _o_TxTKarmozdKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid();
        }

        private void _o_TxTFeeKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid();
        }

        private void _o_TxTJamKhar_Leave(object sender, EventArgs e)
        {
            _f_setJamKharid();
        }

        private void _o_GetBarcode_TextChanged(object sender, EventArgs e)
        {
            String barcode = _o_GetBarcode.Text.Trim();
            // Runs on every change of the box, but composes a code only when _a_gToleReshteAdadi
            // returns 5.
            if (new AriaFormat()._a_gToleReshteAdadi(barcode) == 5)
            {
                // The code is FrParameters._jewCode followed by _a_G_getNumValue of the barcode;
                // with prefix "AB" it is "AB" plus that result. Assigning it raises the jew code
                // handler, which does the lookup.
                this._a_P_JewCode = FrParameters._jewCode.Trim() + new AriaFormat()._a_G_getNumValue(barcode);
            }

        }

        /// <summary>
        /// Refreshes the rate, then, when _a_P_TypeForm is false, prices every stored row for the
        /// current code and leaves totals in the sale boxes; for a code that _a_G_isJew2 rejects it
        /// clears every field instead.
        /// </summary>
        private void _o_TxTJewCode_TextChanged(object sender, EventArgs e)
        {
            // Running totals across all rows; jamTedad adds weight only and becomes the divisor of
            // the average wage.
            double jamTedad = 0;
            double jamKarmozd = 0;
            double jamFee = 0;
            double jamArzesh = 0;
            double jamJam = 0;
            //!نرخ داخل سامانه
            // The rate follows the scanned piece's own purity; the purity box still shows the
            // previous piece's until the rows below are read.
            if (new _a_C_JFactor_db()._a_G_ListAllJFactor(this._a_P_JewCode).Select("ayar = 833").Length > 0 && FrParameters._feeDarVazn)
            {
                // With an API URL, element 9 of the fetched array is used when any JFactor row for
                // this code has ayar 833 and FrParameters._feeDarVazn is set, and element 1
                // otherwise; without a URL the typed rate is copied into the fee box.
                if (Program.NerkhUrlApi != "")
                {
                    string[] Nerkh = new string[20];
                    try
                    {
                        // Any failure, including an array too short for the index, sets the rate
                        // to 0, and every row below is then priced from 0.
                        _a_P_NerkhTala = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, Nerkh)[9]));
                    }
                    catch
                    {
                        _a_P_NerkhTala = 0;
                    }
                }
                else
                    _a_P_FeeForo = _a_P_NerkhTala;
            }
            else
            {
                if (Program.NerkhUrlApi != "")
                {
                    string[] Nerkh = new string[20];
                    try
                    {
                        _a_P_NerkhTala = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, Nerkh)[1]));
                    }
                    catch
                    {
                        _a_P_NerkhTala = 0;
                    }
                }
                else
                    _a_P_FeeForo = _a_P_NerkhTala;
                
            }
            // The rate step above runs for both form types; the lookup and pricing below run only
            // when _a_P_TypeForm is false.
            if (!_a_P_TypeForm)
            {
                if (new _a_C_JFactor_db()._a_G_isJew2(this._a_P_JewCode))
                {

                    // Rebinds the grid first, keeping the current row index where _a_g_FindRows
                    // can restore it, and uses the same _a_P_isViewAll choice as the row query
                    // below.
                    _f_setDataListAllMojod();
                    // Every row is priced from the rate, not from the fee the previous row wrote back.
                    _a_P_FeeForo = _a_P_NerkhTala;

                    // A fresh DataSet, so rows left over from a print or an earlier code are not
                    // priced again.
                    _o_ds = new DataSet();
                    if (_a_P_isViewAll)
                    {
                        new _a_C_JFactor_db()._a_G_ListAllJFactor2MojodAndNotMojod(this._a_P_JewCode, _o_ds._a_C_JFactor2);
                    }
                    else
                    {
                        new _a_C_JFactor_db()._a_G_ListAllJFactor2Mojod(this._a_P_JewCode, _o_ds._a_C_JFactor2);
                    }

                    // Each property set writes its box, so after the loop the code, description,
                    // weight, purity and count boxes show the last row's values.
                    for (int i = 0; i < _o_ds._a_C_JFactor2.Rows.Count; i++)
                    {
                        this._a_P_codeKala = _o_ds._a_C_JFactor2[i][1].ToString().Trim();
                        this._a_P_sharhKala = _o_ds._a_C_JFactor2[i][2].ToString().Trim();
                        // Each column is parsed on its own and a failure sets that property to 0,
                        // so one null or non-numeric cell does not stop the row or the loop.
                        try
                        {
                            this._a_P_Vazn = Convert.ToDouble(_o_ds._a_C_JFactor2[i][3].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_Vazn = 0;
                        }
                        try
                        {
                            this._a_P_Ayar = Convert.ToDouble(_o_ds._a_C_JFactor2[i][4].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_Ayar = 0;
                        }
                        try
                        {
                            this._a_P_Vazn750 = Convert.ToDouble(_o_ds._a_C_JFactor2[i][5].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_Vazn750 = 0;
                        }
                        try
                        {
                            this._a_P_Tedad = Convert.ToDouble(_o_ds._a_C_JFactor2[i][30].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_Tedad = 0;
                        }
                        try
                        {
                            this._a_P_KarmozdKharid2 = Convert.ToDouble(_o_ds._a_C_JFactor2[i][35].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_KarmozdKharid2 = 0;
                        }
                        try
                        {
                            this._a_P_DarsadKharid = Convert.ToDouble(_o_ds._a_C_JFactor2[i][34].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_DarsadKharid = 0;
                        }
                        try
                        {
                            this._a_P_KarmozdKharid = Convert.ToDouble(_o_ds._a_C_JFactor2[i][31].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_KarmozdKharid = 0;
                        }
                        try
                        {
                            this._a_P_FeeKharid = Convert.ToDouble(_o_ds._a_C_JFactor2[i][15].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_FeeKharid = 0;
                        }
                        try
                        {
                            this._a_P_JamKharid = Convert.ToDouble(_o_ds._a_C_JFactor2[i][16].ToString().Trim());
                        }
                        catch
                        {
                            this._a_P_JamKharid = 0;
                        }
                        try
                        {
                            // A failure falls back to the Arabic-yeh rial string, which selects
                            // the rial branch of the pricing call below.
                            this._a_P_TypeArz= _o_ds._a_C_JFactor2[i][39].ToString().Trim();
                        }
                        catch
                        {
                            this._a_P_TypeArz = "ريال";
                        }
                        double[] fArr = new double[4];
                        double forSel = 0;
                        // The percentage for the item comes from _a_G_GetDarsadForoshKala; if that
                        // call throws, 7 is used.
                        try
                        {
                            forSel = new _a_C_Tala_db()._a_G_GetDarsadForoshKala(this._a_P_codeKala);
                        }
                        catch
                        {
                            forSel = 7;
                        }
                        // Rial items call the nine-argument overload; any other type string also
                        // passes _a_P_NerkhArz as the tenth argument.
                        if (this._a_P_TypeArz == "ريال")
                            fArr = new _a_C_JFactor_db()._a_G_AutoForosh(
                            this._a_P_codeKala, 
                            this._a_P_Vazn,
                            this._a_P_Ayar,
                            this._a_P_Vazn750, 
                            this._a_P_Tedad,
                            this._a_P_KarmozdKharid2,
                            this._a_P_NerkhTala, this._a_P_DarsadKharid,
                            forSel);
                        else
                            fArr = new _a_C_JFactor_db()._a_G_AutoForosh(
                            this._a_P_codeKala,
                            this._a_P_Vazn,
                            this._a_P_Ayar,
                            this._a_P_Vazn750,
                            this._a_P_Tedad,
                            this._a_P_KarmozdKharid2,
                            this._a_P_NerkhTala, this._a_P_DarsadKharid, forSel,
                            this._a_P_NerkhArz);
                        // The four results map to wage, percentage, fee and total; the three
                        // amounts are rounded by _a_G_RoundMablagh under
                        // FrParameters._isNotRounding, and the percentage is kept as returned.
                        this._a_P_KarmozdForo = new AriaFormat()._a_G_RoundMablagh(fArr[0], FrParameters._isNotRounding,false);
                        this._a_P_DarsadForosh = fArr[1];
                        this._a_P_FeeForo = new AriaFormat()._a_G_RoundMablagh(fArr[2], FrParameters._isNotRounding,false);
                        this._a_P_JamForo = new AriaFormat()._a_G_RoundMablagh(fArr[3], FrParameters._isNotRounding,false);
                        // With _isSumArzeshAfzode set, the add-on is 9 percent of the sale total;
                        // otherwise it is charged on wage only, scaled by weight or, failing that,
                        // by count.
                        if (FrParameters._isSumArzeshAfzode)
                        {
                            this._a_P_JamArzeshAfzode = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamForo * 9 / 100, FrParameters._isNotRounding,false);
                        }
                        else
                        {
                            if (this._a_P_Vazn != 0)
                            {
                                // Example: wage 100000 and weight 2.5 give 100000 × 9 / 100 × 2.5
                                // = 22500 before rounding.
                                this._a_P_JamArzeshAfzode = new AriaFormat()._a_G_RoundMablagh(this._a_P_KarmozdForo * 9 / 100 * this._a_P_Vazn, FrParameters._isNotRounding,false);
                            }
                            else if (this._a_P_Tedad != 0)
                            {
                                this._a_P_JamArzeshAfzode = new AriaFormat()._a_G_RoundMablagh(this._a_P_KarmozdForo * 9 / 100 * this._a_P_Tedad, FrParameters._isNotRounding,false);
                            }
                            else
                            {
                                // With weight and count both 0, the add-on falls back to 9 percent
                                // of the sale total.
                                this._a_P_JamArzeshAfzode = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamForo * 9 / 100, FrParameters._isNotRounding,false);
                            }
                        }

                        // Both operands are read back from their boxes, so the row total is the
                        // sum of the rounded, displayed values.
                        this._a_P_JamKol = this._a_P_JamForo + this._a_P_JamArzeshAfzode;


                        //! ارزش افزوده حساب میشه روی کل جم کل وقتی که نمایش مخفی باشه حساب نمیشه پس باید خودم حساب کنم
                        jamTedad += _a_P_Vazn;
                        // Wage is weighted by weight for "کار وزني" items and by count otherwise,
                        // while jamTedad always adds weight. These type strings use the Arabic yeh
                        // _a_G_GetTypeKala gives, whichever yeh is stored.
                        if (new _a_C_Tala_db()._a_G_GetTypeKala(this._a_P_codeKala) == "کار وزني")
                            jamKarmozd += _a_P_KarmozdForo * _a_P_Vazn;
                        else
                            jamKarmozd += _a_P_KarmozdForo * _a_P_Tedad;
                        // Sale, add-on and row totals are summed as read back from the boxes,
                        // after rounding.
                        jamFee += _a_P_JamForo;
                        jamArzesh += _a_P_JamArzeshAfzode;
                        jamJam += _a_P_JamKol;

                    }
                    // Average wage weighted by weight: two weight-based rows, 100000 × 2 and
                    // 120000 × 3, give jamKarmozd 560000 and jamTedad 5, so 112000 is shown.
                    this._a_P_KarmozdForo = new AriaFormat()._a_G_RoundMablagh(jamKarmozd / jamTedad, FrParameters._isNotRounding, false);
                    // Totals replace the last row's per-row values in the sale boxes; the fee and
                    // percentage still hold the last row's values.
                    this._a_P_JamForo = jamFee;
                    this._a_P_JamArzeshAfzode = jamArzesh;
                    this._a_P_JamKol = jamJam;
                }
                else
                {
                    // A code that _a_G_isJew2 rejects empties every detail and price field, so
                    // nothing from an earlier code stays on screen; the grid is not rebound here.
                    this._a_P_codeKala = "";
                    this._a_P_sharhKala = "";
                    this._a_P_Vazn = 0;
                    this._a_P_Ayar = 0;
                    this._a_P_Vazn750 = 0;
                    this._a_P_Tedad = 0;
                    this._a_P_KarmozdKharid2 = 0;
                    this._a_P_DarsadKharid = 0;
                    this._a_P_KarmozdKharid = 0;
                    this._a_P_FeeKharid = 0;
                    this._a_P_JamKharid = 0;
                    this._a_P_DarsadForosh = 0;
                    this._a_P_KarmozdForo = 0;
                    this._a_P_FeeForo = 0;
                    this._a_P_JamForo = 0;
                    this._a_P_JamArzeshAfzode = 0;
                    this._a_P_JamKol = 0;

                }
            }
        }
      

        /// <summary>
        /// Named FrTafzil_FormClosed but wired to this form's FormClosed event.
        /// </summary>
        private void FrTafzil_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_isNetwork)
            {
                // Stops the receive loop, which is blocked in Receive, then closes the socket it
                // listens on.
                _o_Th.Abort();
                _o_udp2.Close();
            }
            // In Fee_App mode Environment.Exit(0) ends the whole process as soon as this form
            // closes, taking any other open forms with it.
            if (Program.TypeApp == "Fee_App")
            {
                System.Environment.Exit(0);
            }
             
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens a new UdpClient per address and closes it after one send; the counter rises once
        /// per address, so with three addresses and a counter of 5 the values sent are 6, 7 and 8.
        /// </summary>
        private void _f_sendMsg()
        {
            foreach (String s in _ipNet)
            {
                this._o_udp1 = new System.Net.Sockets.UdpClient();
                this._o_udp1.Connect(s, 9876);
                _counter++;
                // The counter is sent as ASCII decimal text, the form _f_checkReciveMsg parses
                // with short.TryParse.
                Byte[] sendBytes = System.Text.Encoding.ASCII.GetBytes(_counter.ToString());
                this._o_udp1.Send(sendBytes, sendBytes.Length);
                this._o_udp1.Close();
            }
        }

        /// <summary>
        /// Binds port 9876 on all interfaces and adopts any counter it receives.
        /// </summary>
        private void _f_checkReciveMsg()
        {

            // Binding fails if another process already holds port 9876, and the exception ends the
            // thread.
            this._o_udp2 = new System.Net.Sockets.UdpClient(9876);
            System.Net.IPEndPoint RemoteIpEndPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 9876);
            while (true)
            {
                Byte[] receiveBytes = this._o_udp2.Receive(ref RemoteIpEndPoint);
                string returnData = System.Text.Encoding.ASCII.GetString(receiveBytes);
                short _received;
                // Text that does not parse as a short, such as 40000 or anything non-numeric, is
                // ignored, and an equal value leaves the counter unchanged.
                if (short.TryParse(returnData, out _received) && _received != _counter)
                {
                    this._counter = _received;
                }
            }
        }

        private void _f_Get4RefreshGrid()
        {
            
        }

  

        /// <summary>
        /// Replaces the shared _o_JFactorDb with a new instance.
        /// </summary>
        private void _f_setData()
        {
            _o_JFactorDb = new _a_C_JFactor_db();
        }

        /// <summary>
        /// Rebinds the grid to the rows for the current jew code and tries to keep the row the user
        /// was on.
        /// </summary>
        private void _f_setDataListAllMojod()
        {
            // _a_P_isBinding stays raised from before the DataSource swap until after the row is
            // restored, so grid code that checks it sees the whole rebind as one step.
            _o_grid._a_P_isBinding = true;
            int CurrentRow;

            try
            {
                // With no current cell, CurrentCell is null and the exception sets row 0.
                CurrentRow = this._o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                CurrentRow = 0;
            }
            if (_a_P_isViewAll)
            {
                _o_grid.DataSource = new _a_C_JFactor_db()._a_G_ListJewleryAllMojodAndNotMojod(this._a_P_JewCode);
            }
            else
            {
                _o_grid.DataSource = new _a_C_JFactor_db()._a_G_ListJewleryAllMojod(this._a_P_JewCode);
            }

            try
            {
                // Restores the earlier row index; if the new list is shorter the failure is
                // swallowed and the grid keeps its own selection.
                this._o_grid._a_g_FindRows(CurrentRow);
            }
            catch { }

            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Despite its name this variant always binds _a_G_ListJewleryAllMojod, whatever
        /// _a_P_isViewAll holds.
        /// </summary>
        private void _f_setDataListAllMojodAndNotMojod()
        {
            _o_grid._a_P_isBinding = true;
            int CurrentRow;

            try
            {
                CurrentRow = this._o_grid.CurrentCell.RowIndex;
            }
            catch
            {
                CurrentRow = 0;
            }
            _o_grid.DataSource = new _a_C_JFactor_db()._a_G_ListJewleryAllMojod(this._a_P_JewCode);
            try
            {
                this._o_grid._a_g_FindRows(CurrentRow);
            }
            catch { }

            _o_grid._a_P_isBinding = false;
        }

        /// <summary>
        /// Scales the current position: (100, 50) with factors 1.25 and 1.2 becomes (125, 60).
        /// Convert.ToInt32 rounds halves to the nearest even number.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Scales the fixed 1020×451 base: factors 1.5 and 1.5 give 1530 × 676.5, and
        /// Convert.ToInt32 rounds 676.5 to even, so the height is 676.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double iHeight = 451;
            double iWidth = 1020;

            double W = Convert.ToDouble(iWidth) * ZaribX;
            double H = Convert.ToDouble(iHeight) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(W), Convert.ToInt32(H));
        }

        /// <summary>
        /// True disables the total, add-on and barcode boxes; false enables them.
        /// </summary>
        private void _f_setTypeFactor(bool VorodKhoroj)
        {
            _o_TxTJamKol.Enabled = !VorodKhoroj;
            _o_TxTArzeshAfzode.Enabled = !VorodKhoroj;
            _o_TxTArzeshAfzode.Enabled = !VorodKhoroj;
            _o_GetBarcode.Enabled = !VorodKhoroj;

        }

        /// <summary>
        /// Derives the missing one of purchase wage, fee and total from the other two. Count-based
        /// and "سنگ" items use count and Vazn750, and other items use the weight factor Vazn × Ayar
        /// / _ayarMabna.
        /// </summary>
        private void _f_setJamKharid()
        {
            // _a_G_GetTypeKala is called twice here, once per compared string, so each check is a
            // separate lookup.
            if (new _a_C_Tala_db()._a_G_GetTypeKala(this._a_P_codeKala) == "کار تعدادي" || new _a_C_Tala_db()._a_G_GetTypeKala(this._a_P_codeKala) == "سنگ")
            {
                // Branches are tested in order and the first match wins, so when wage, fee and
                // total are all nonzero the second branch recomputes the total.
                if (this._a_P_JamKharid != 0 && this._a_P_FeeKharid == 0)
                {
                    // Example: total 500000, count 2, wage 50000 and Vazn750 4 give (500000 −
                    // 100000) / 4 = 100000 as the fee.
                    this._a_P_FeeKharid = new AriaFormat()._a_G_RoundMablagh((this._a_P_JamKharid - this._a_P_Tedad * this._a_P_KarmozdKharid2) / this._a_P_Vazn750, FrParameters._isNotRounding,false);
                }
                else if (this._a_P_KarmozdKharid2 != 0 && this._a_P_FeeKharid != 0)
                {
                    this._a_P_JamKharid = new AriaFormat()._a_G_RoundMablagh(this._a_P_KarmozdKharid2 * this._a_P_Tedad + this._a_P_FeeKharid * this._a_P_Vazn750, FrParameters._isNotRounding,false);
                }
                else if (this._a_P_FeeKharid != 0 && this._a_P_JamKharid != 0 && this._a_P_KarmozdKharid2 == 0)
                {
                    this._a_P_KarmozdKharid2 = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamKharid / this._a_P_Tedad - this._a_P_FeeKharid, FrParameters._isNotRounding,false);
                }
                else
                {
                    // With no other case matching, the total is rebuilt from whatever wage and fee
                    // hold, which is 0 when both are 0.
                    this._a_P_JamKharid = new AriaFormat()._a_G_RoundMablagh(this._a_P_KarmozdKharid2 * this._a_P_Tedad + this._a_P_FeeKharid * this._a_P_Vazn750, FrParameters._isNotRounding,false);
                }

            }
            else
            {
                if (this._a_P_KarmozdKharid2 != 0 && this._a_P_JamKharid != 0 && this._a_P_FeeKharid == 0)
                {
                    // Example with _ayarMabna 750: weight 10 at purity 750 gives factor 10, so
                    // total 1020000 and wage 2000 give a fee of 102000 − 2000 = 100000.
                    this._a_P_FeeKharid = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamKharid / (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna) - this._a_P_KarmozdKharid2, FrParameters._isNotRounding,false);
                }
                else if (this._a_P_KarmozdKharid2 != 0 && this._a_P_FeeKharid != 0)
                {
                    this._a_P_JamKharid = new AriaFormat()._a_G_RoundMablagh((this._a_P_KarmozdKharid2 + this._a_P_FeeKharid) * (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding,false);
                }
                else if (this._a_P_FeeKharid != 0 && this._a_P_JamKharid != 0 && this._a_P_KarmozdKharid2 == 0)
                {
                    this._a_P_KarmozdKharid2 = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamKharid / (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna) - this._a_P_FeeKharid, FrParameters._isNotRounding,false);
                }
                else
                {
                    this._a_P_JamKharid = new AriaFormat()._a_G_RoundMablagh((this._a_P_KarmozdKharid2 + this._a_P_FeeKharid) * (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding,false);
                }
            }
        }

        /// <summary>
        /// Sale-side counterpart of _f_setJamKharid: derives the missing one of wage, fee and
        /// total. Count-based and "سنگ" items multiply by count only, and other items use the
        /// weight factor Vazn × Ayar / _ayarMabna.
        /// </summary>
        private void _f_setJamForo()
        {
            if (new _a_C_Tala_db()._a_G_GetTypeKala(this._a_P_codeKala) == "کار تعدادي" || new _a_C_Tala_db()._a_G_GetTypeKala(this._a_P_codeKala) == "سنگ")
            {
                if (this._a_P_KarmozdForo != 0 && this._a_P_JamForo != 0 && this._a_P_FeeForo == 0)
                {
                    // Example: total 300000, count 2 and wage 50000 give a fee of 300000 / 2 −
                    // 50000 = 100000.
                    this._a_P_FeeForo = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamForo / this._a_P_Tedad - this._a_P_KarmozdForo, FrParameters._isNotRounding,false);
                }
                else if (this._a_P_KarmozdForo != 0 && this._a_P_FeeForo != 0)
                {
                    this._a_P_JamForo = new AriaFormat()._a_G_RoundMablagh((this._a_P_KarmozdForo + this._a_P_FeeForo) * this._a_P_Tedad, FrParameters._isNotRounding,false);
                }
                else if (this._a_P_FeeForo != 0 && this._a_P_JamForo != 0 && this._a_P_KarmozdForo == 0)
                {
                    this._a_P_KarmozdForo = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamForo / this._a_P_Tedad - this._a_P_FeeForo, FrParameters._isNotRounding,false);
                }
                else if (this._a_P_KarmozdForo != 0)
                {
                    // With only the wage set, the total is wage × count; a zero fee adds nothing.
                    this._a_P_JamForo = new AriaFormat()._a_G_RoundMablagh(this._a_P_KarmozdForo * this._a_P_Tedad, FrParameters._isNotRounding,false);
                }
            }
            else
            {
                // Weight-based items have no fallback branch, so with only one of the three values
                // set nothing changes.
                if (this._a_P_KarmozdForo != 0 && this._a_P_JamForo != 0 && this._a_P_FeeForo == 0)
                {
                    this._a_P_FeeForo = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamForo / (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna) - this._a_P_KarmozdForo, FrParameters._isNotRounding,false);
                }
                else if (this._a_P_KarmozdForo != 0 && this._a_P_FeeForo != 0)
                {
                    // Example with _ayarMabna 750: weight 10 at purity 750 gives factor 10, so
                    // wage 2000 and fee 100000 give a total of 1020000.
                    this._a_P_JamForo = new AriaFormat()._a_G_RoundMablagh((this._a_P_KarmozdForo + this._a_P_FeeForo) * (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding,false);
                }
                else if (this._a_P_FeeForo != 0 && this._a_P_JamForo != 0 && this._a_P_KarmozdForo == 0)
                {
                    this._a_P_KarmozdForo = new AriaFormat()._a_G_RoundMablagh(this._a_P_JamForo / (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna) - this._a_P_FeeForo, FrParameters._isNotRounding,false);
                }
            }

        }

        /// <summary>
        /// Profit is the sale minus purchase difference times the weight factor, for wage and fee
        /// alike, whatever the item type; example: wage 3000 against 2000 with factor 10 gives
        /// 10000.
        /// </summary>
        private void _f_setSood()
        {
            this._a_P_SoodKarmozd = new AriaFormat()._a_G_RoundMablagh((this._a_P_KarmozdForo - this._a_P_KarmozdKharid) * (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding,false);
            this._a_P_SoodFee = new AriaFormat()._a_G_RoundMablagh((this._a_P_FeeForo - this._a_P_FeeKharid) * (this._a_P_Vazn * this._a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding,false);
            // The total profit is the sum of the two rounded parts, rounded again.
            this._a_P_SoodJam = new AriaFormat()._a_G_RoundMablagh(this._a_P_SoodKarmozd + this._a_P_SoodFee, FrParameters._isNotRounding,false);
        }

        /// <summary>
        /// Builds a one-row _a_C_JFactor table from the current properties and hands it to the
        /// report; the getters re-read the boxes, so the row holds what is on screen.
        /// </summary>
        private void _f_PrintBarCode()
        {

            _o_ds = new DataSet();
            DataRow dr = _o_ds._a_C_JFactor.New_a_C_JFactorRow();
            dr[0] = this._a_P_JewCode;
            dr[1] = this._a_P_codeKala;
            dr[2] = this._a_P_sharhKala;
            dr[3] = this._a_P_Tedad;
            dr[4] = this._a_P_Vazn;
            dr[5] = this._a_P_Ayar;
            dr[6] = this._a_P_Vazn750;
            dr[7] = this._a_P_codeSang;
            dr[8] = this._a_P_Vaziat;
            dr[9] = this._a_P_ShoSanad1; //شماره سند خرید
            dr[10] = this._a_P_Madrak1; //شماره مدرک خرید
            dr[11] = this._a_P_Date1; //تاریخ خرید
            dr[12] = this._a_P_KolNo1; //کل خرید
            dr[13] = this._a_P_KolOnv1;

            dr[14] = this._a_P_DarsadKharid.ToString();
            // Column 15 joins purchase wage and percentage as text: wage 5000 and percentage 7
            // give "5000%7".
            dr[15] = this._a_P_KarmozdKharid.ToString() + "%" + this._a_P_DarsadKharid.ToString();
            dr[16] = this._a_P_FeeKharid; // فی خرید
            dr[17] = this._a_P_JamKharid; // مبلغ خرید
            dr[18] = this._a_P_ShoSanad2; // شماره سند فروش
            dr[19] = this._a_P_Madrak2; // شماره مدرک فروش
            dr[20] = this._a_P_Date2; // تاریخ فروش
            dr[21] = this._a_P_KolNo2; // کل فروش
            dr[22] = this._a_P_KolOnv2;
            dr[23] = this._a_P_KarmozdForo; // کارمزد فروش
            dr[24] = this._a_P_FeeForo; // فی فروش
            dr[25] = this._a_P_JamForo; // مبلغ فروش
            dr[26] = this._a_P_SoodKarmozd; // سود کارمزد
            dr[27] = this._a_P_SoodFee; // سود فی
            dr[28] = this._a_P_SoodJam; // جمع سود
            _o_ds._a_C_JFactor.Rows.Add(dr);
            _f_PrintBarcodeStimul();

        }

        /// <summary>
        /// Prints through Stimulsoft, registering the one-row table built by _f_PrintBarCode as the
        /// data source.
        /// </summary>
        private void _f_PrintBarcodeStimul()
        {
            st = new StiReport();
            // The relative path resolves against the process working directory, not the
            // executable's folder.
            st.Load("rpt\\barcode1.mrt");
            st.RegData(_o_ds._a_C_JFactor);

            // Clearing the sources and then calling Synchronize rebuilds the report dictionary
            // from the registered table, so stale sources stored in the template are not used.
            st.DataSources.Clear();
            st.Dictionary.Synchronize();
            st.Render();
            // Shows a preview and then prints without waiting for the preview to close.
            st.Show();
            st.Print();
        }

        /// <summary>
        /// _f_INS_K, _f_UP_K and _f_UP_F do the same work: when _isTrans is set they replace
        /// _o_JFactorDb and, on a network, send the counter.
        /// </summary>
        private void _f_INS_K()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new _a_C_JFactor_db();
                if (_isNetwork)
                    _f_sendMsg();
            }
        }

        private void _f_UP_K()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new _a_C_JFactor_db();
                if (_isNetwork)
                    _f_sendMsg();
            }
        }

        private void _f_UP_F()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new _a_C_JFactor_db();
                if (_isNetwork)
                    _f_sendMsg();
            }
        }

        /// <summary>
        /// Sends the counter on a network but does not replace _o_JFactorDb.
        /// </summary>
        private void _f_DEL()
        {
            if (_isTrans)
            {
                if (_isNetwork)
                    _f_sendMsg();
            }

        }
        private void _f_getVar()
        {
          
        }

        private void _f_initCtrls()
        {
            _f_escGrid();
        }

        private void _f_setTopSnd()
        {
            using (new DataSet())
            {
            }
        }

        private bool _f_ctrlValue4Trans()
        {
            bool fResult = true;
            bool isPay = false;

            return fResult;
        }

        /// <summary>
        /// Setting Text to empty raises _o_GetBarcode_TextChanged, which composes a code only when
        /// _a_gToleReshteAdadi returns 5.
        /// </summary>
        private void _f_escGrid()
        {
            this._o_GetBarcode.Focus();
            this._o_GetBarcode.Text = "";
            this._o_GetBarcode.SelectAll();
        }

        #endregion

        private void _o_lblFeeKhar_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to _o_TxTJewCode.MaskInputRejected.
        /// </summary>
        private void _o_TxTKarmozdBarcode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void _o_TxTKarmozdBarcode_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Click event of the item-code label.
        /// </summary>
        private void _o_LblCodeKala_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the grid's CellContentClick event.
        /// </summary>
        private void _o_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void _a_C_EGrid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Shows the image for the row just entered, using the path from _a_G_GetAxFName for the
        /// current jew code and serial.
        /// </summary>
        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            String codeDrool = new _a_C_JFactor_db()._a_G_GetAxFName(this._a_P_JewCode, this._a_P_CurrentSerialCode);
            try
            {
                // An exception from the assignment falls back to an empty path, which shows no
                // image.
                _o_PicJew.ImageLocation = codeDrool;
            }
            catch
            {
                _o_PicJew.ImageLocation = "";

            }
        }

        /// <summary>
        /// Runs once the form is first shown and loads the starting rates, then puts focus where
        /// the first entry is expected.
        /// </summary>
        private void FrViewBarcode_Shown(object sender, EventArgs e)
        {
            _timeSpan = 0;
            if (Program.TypeApp == "Fee_App")
            {
                new FrParameters()._a_G_SetParametersUpdate();
            }
            // With an API URL each rate is fetched in its own call, element 1 for _a_P_NerkhTala
            // and element 11 for _a_P_NerkhArz; either failure leaves that rate at 0.
            if (Program.NerkhUrlApi != "")
            {
                string[] Nerkh = new string[20];
                try
                {
                    _a_P_NerkhTala = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, Nerkh)[1]));
                }
                catch
                {
                    _a_P_NerkhTala = 0;
                }
                try
                {
                    _a_P_NerkhArz = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, Nerkh)[11]));
                }
                catch
                {
                    _a_P_NerkhArz = 0;
                }
                // Focus goes to the RFID box unless FrParameters._isNotRFID is set, in which case
                // it goes to the barcode box.
                if (!FrParameters._isNotRFID)
                { _o_TxTRFID.Focus(); }
                else
                { _o_GetBarcode.Focus(); }

            }
            else
            {
                // Without a URL the starting rate comes from _a_G_GetFeeGhablTala for the current
                // _a_P_Date2 and code box text, which is "0" unless the caller set it.
                _a_P_NerkhTala = new _a_C_Factor_db()._a_G_GetFeeGhablTala(_a_P_Date2, _a_P_codeKala, 3);
                // Focuses the rate box with its text selected, so typing replaces the suggested
                // rate.
                _o_TxTNerkhTala.Focus();
                _o_TxTNerkhTala.SelectAll();
            }
            
        }

        private void _o_GetBarcode_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form, which in Fee_App mode ends the process; Enter moves on to the
        /// entry box that FrParameters._isNotRFID selects.
        /// </summary>
        private void _o_TxTNerkhTala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Return)
            {
                if (FrParameters._isNotRFID)
                    _o_TxTJewCode.Focus();
                else
                    _o_TxTRFID.Focus();
            }
        }



        /// <summary>
        /// Insert alone opens FrRFIDGet_EPC and Ctrl+Insert opens FrRFIDGet, each modal; both
        /// report through _o_frmRFIDGet__a_e_sabt.
        /// </summary>
        private void _o_TxTRFID_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control && e.KeyCode == Keys.Insert)
            {
                // Each press creates a new dialog and attaches the handler to it, so one
                // subscription belongs to each dialog instance.
                _o_frmRFIDGet2 = new FrRFIDGet_EPC();
                _o_frmRFIDGet2._a_e_sabt += _o_frmRFIDGet__a_e_sabt;
                _o_frmRFIDGet2.ShowDialog();
            }
            else if (e.Control == true && e.KeyCode == Keys.Insert)
            {
                _o_frmRFIDGet = new Telbelio.Menu.Editor.Sanad.RFID.FrRFIDGet();
                _o_frmRFIDGet._a_e_sabt += _o_frmRFIDGet__a_e_sabt;
                _o_frmRFIDGet.ShowDialog();
            }
        }

        /// <summary>
        /// Writing the tag into the box raises _o_TxTRFID_TextChanged, which runs the lookup.
        /// </summary>
        private void _o_frmRFIDGet__a_e_sabt(string RFID)
        {
            _a_P_RFID = RFID;

        }

        /// <summary>
        /// Looks up the serial for the tag and then the jew code for that serial; assigning the jew
        /// code raises the full pricing in _o_TxTJewCode_TextChanged.
        /// </summary>
        private void _o_TxTRFID_TextChanged(object sender, EventArgs e)
        {
            if (!_a_P_TypeForm)
            {
                // Runs on every change once the text reaches 24 characters, so typing a
                // 26-character tag by hand looks it up three times.
                if (_a_P_RFID.Length >= 24)
                {


                    try
                    {
                        // An exception from either lookup, or from the pricing it triggers, shows
                        // the not-found message; the fields keep whatever they held.
                        this._a_P_SerialCode = new _a_C_JFactor_db()._a_G_GetSerialAsRFID(this._a_P_RFID);
                        this._a_P_JewCode = new _a_C_JFactor_db()._a_G_GetJewAsSerial(this._a_P_SerialCode);
                    }
                    catch
                    {
                        new MsgBox().ShowMessage
                                (
                                    this.Handle.ToInt32(),
                                "شناسه جاری یافت نشد "
                                , "جستجو "
                                , "تایید", "", ""
                                , MessageBoxButtons.OK
                                , MessageBoxIcon.Exclamation
                                , MessageBoxDefaultButton.Button1
                                , MessageBoxOptions.RightAlign
                                );

                    }
                }
            }
        }

        /// <summary>
        /// Refreshes both rates from the API, each in its own call that reuses the _Nerkh buffer,
        /// whenever the tick falls on a multiple of 60.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (Program.NerkhUrlApi != "")
            {
                // Example: _timeSpan values 0, 60 and 120 fetch, while 30 or 61 skip the fetch.
                if (_timeSpan % 60 == 0 || _timeSpan == 0)
                {
                    try
                    {
                        _a_P_NerkhTala = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _Nerkh)[1]));
                    }
                    catch
                    {
                        _a_P_NerkhTala = 0;
                    }
                    try 
                        {
                        _a_P_NerkhArz = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi,_Nerkh)[11]));
                    }
                    catch
                    {
                        _a_P_NerkhArz = 0;
                    }
                }
            }
        }

        private void FrViewBarcode_Load(object sender, EventArgs e)
        {

        }
    }
}
