/*
 * A Windows Forms dialog that edits one item of a factor: its code, description, count, weight,
 * ayar, account, currency and the purchase and sale amounts. The on-screen boxes hold the real
 * values. Most properties read a box's trimmed text on every get, parse it where needed, and store
 * the result in a matching private field, so those fields only hold the value from the last
 * access. The constructor first lays out and scales every control, then calls _f_initCtrls. After
 * that, _a_P_TypeForm chooses which of two field groups the user can edit. Set _a_P_TypeArzKh
 * before the amount setters, because they check it to decide how to format their text.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using WelriBex;
using Telbelio.Classes.Db;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Report;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor.Sanad.RFID;
using Newtonsoft.Json;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrJFactor : Form
    {
        /// <summary>
        /// Holds -1 until a caller assigns _a_P_NoeFactorIndex, so -1 means no factor index has
        /// been given yet.
        /// </summary>
        private int _currentIndexFactor = -1;
        /// <summary>
        /// Starts at -1 and is read and written only through _a_P_SerialFactNo. _serialFactor2
        /// below follows the same pattern through _a_P_SerialFactNoCurrentJew.
        /// </summary>
        private double _serialFactor = -1;

        private double _serialFactor2 = -1;
        private string _us_id = "";
        private string _rfid = "";
        private bool _isNewForosh = false;
        private bool _isCancelList = false;
        private bool _answerRoundingValue = false;
        private bool _roundingValue = false;
        private bool _isBarcodeKala = false;
        private int _tedadJew = 0;
        private string _jewCode = "";
        /// <summary>
        /// Updated only when the serial box parses. If a parse fails, the getter returns -1 but
        /// this field keeps its last good value.
        /// </summary>
        private double _serial_Code = -1;
        private string[] _ipNet;
        private UdpClient _o_udp1;
        private UdpClient _o_udp2;
        private Thread _o_Th;
        private _a_C_JFactor_db _o_JFactorDb;
        private FrPopListJew _o_frmPopListJew;
        private Classes.Public.Db.DataSet _o_ds;
        private StiReport st;
        private FrRFIDGet _o_frmRFIDGet;
        private FrRFIDGet_EPC _o_frmRFIDGet2;
        private FrViewBarcode2 _o_frmVBarcode2;
        /// <summary>
        /// Cache fields for the item boxes. Each getter overwrites its field with the parsed box
        /// text, so read the property, not the field, to get the current value.
        /// </summary>
        private string _codeKala1 = "0";
        private string _sharhFactor1 = "";
        private double _tedad1 = 0;
        private double _vazn1 = 0;
        private double _ayar1 = 0;
        private double _vazn750_1 = 0;
        private string[] _typeCells;
        private _a_C_Groups _o_GrpDetail;
        private _a_C_Groups _o_GrpKhoroj;
        private _a_C_TxT _o_TxTJewCode;
        private _a_C_Lbl _o_LblJewCode;
        private _a_C_Lbl _o_LblCodeKala01;
        private _a_C_TxT _o_TxTCodeKala01;
        private _a_C_Btn _o_btnSabt;
        private _a_C_TxT _o_TxTAyar01;
        private _a_C_Lbl _o_LblAyar01;
        private _a_C_TxT _o_TxTVazn01;
        private _a_C_Lbl _o_LblVazn01;
        private _a_C_TxT _o_TxTSharh01;
        private _a_C_TxT _o_TxTVazn750_01;
        private _a_C_Lbl _o_LblVazn750_01;
        private _a_C_Groups _o_GrpKhar;
        private _a_C_TxT _o_TxTKarmozdKhar01;
        private _a_C_Lbl _o_lblKarmozdKhar01;
        private _a_C_TxT _o_TxTJamKhar01;
        private _a_C_Lbl _o_lblJamKhar01;
        private _a_C_TxT _o_TxTFeeKhar01;
        private _a_C_Lbl _o_lblFeeKhar01;
        private _a_C_Groups _o_GrpForo;
        private _a_C_TxT _o_TxTJamForo01;
        private _a_C_Lbl _o_lblJamForo01;
        private _a_C_TxT _o_TxTFeeForo01;
        private _a_C_Lbl _o_lblFeeForo01;
        private _a_C_TxT _o_TxTKarmozdForo01;
        private _a_C_Lbl _o_lblKarmozdForo01;
        private _a_C_TxT _o_GetBarcode;
        private string _kol_No = "";
        private string _kol_Onv = "";
        private _a_C_TxT _o_TxTTedad01;
        private _a_C_Lbl _o_LblTedad01;
        private _a_C_TxT _o_TxTKarmozdBarcode01;
        private _a_C_Lbl _o_LblKarmozdBarcode01;
        private _a_C_TxT _o_TxTDarsadKharid01;
        private _a_C_Lbl _o_lblDarsadKharid01;
        private _a_C_TxT _o_TxTDarsadForosh01;
        private _a_C_Lbl _o_lblDarsadForosh01;
        private _a_C_TxT _o_TxTDarsadBarcode01;
        private _a_C_Lbl _o_lblDarsadKharidBarcode01;
        private _a_C_Lbl _o_lblDarsadSood01;
        private _a_C_TxT _o_TxTDarsadSood01;
        private _a_C_Lbl _o_lblDarsadSood2_01;
        private _a_C_TxT _o_TxTKarmozdKhroj01;
        private _a_C_Lbl _o_lblKarmozdKhroj01;
        private string _sharh1 = "";
        private _a_C_TxT _o_TxTDarsadKhroj01;
        private _a_C_Lbl _o_lblDarsadKhroj01;
        private _a_C_Pic _o_PicJew;
        private string _typeArzKh = "";
        private _a_C_Lbl _o_lblDarsadKarForo01;
        private _a_C_TxT _o_TxTSerialCode;
        private _a_C_Lbl _o_lblSerialCode;
        private string _typeArzFr = "";
        private string _codeSang1 = "";
        private _a_C_Lbl _o_lblArzFr;
        private _a_C_Lbl _o_lblArzKh;
        private _a_C_TxT _o_TxTArzFr;
        private _a_C_TxT _o_TxTArzKh;
        private string _Ax = "";
        /// <summary>
        /// _a_P_Vaziat returns this initial value until a caller sets another one. The setter
        /// trims, but does not check, what it is given.
        /// </summary>
        private string _vaziat = "موجود";
        private _a_C_Lbl _o_lblHesab;
        private _a_C_TxT _o_TxTHesab;
        private _a_C_Lbl _o_lblName;
        private _a_C_TxT _o_TxTName;
        private _a_C_TxT _o_TxTKhazne;
        private _a_C_Lbl _o_lblKhazane;
        private _a_C_TxT _o_TxTRFID;
        private _a_C_Lbl _o_lblRFID;
        private _a_C_TxT _o_TxTSharh1;
        private _a_C_Lbl _o_lblSharh1;
        private int _shoSanad1 = -1;
        private string _madrak1 = "";
        private string _date1 = "";
        private string _kolNo1 = "";
        private string _kolOnv1 = "";
        private double _karmozdKharid2_1 = 0;
        /// <summary>
        /// Both _a_P_KarmozdKharid_01 and _a_P_KarmozdKharid2_01 write this one field even though
        /// they read different boxes, so it holds whichever of the two ran last.
        /// </summary>
        private double _karmozdKharid_1 = 0;
        private double _darsadKharid2_1 = 0;
        private double _darsadKharid_1 = 0;
        private double _feeKharid_1 = 0;
        private double _jamKharid_1 = 0;
        private int _shoSanad2 = -1;
        private string _madrak2 = "";
        private string _date2 = "";
        private string _kolNo2 = "";
        private string _kolOnv2 = "";
        private double _karmozdForo1 = 0;
        private double _darsadForo1 = 0;
        private double _darsadSood1 = 0;
        private double _darsadKhroj1 = 0;
        private double _karmozdKhroj1 = 0;
        private double _karmozdForoArz = 0;
        private double _feeForoArz = 0;
        private double _feeForo1 = 0;
        private double _jamForo1 = 0;
        private double _oldJam1 = 0;
        private string _typeKala = "";
        private int _currentIndex = -1;
        private double _soodKarmozd = 0;
        private double _soodFee = 0;
        private double _soodJam = 0;
        public event _a_E_OnvEvents _a_e_SabtJew;
        private string _taraf = "";
        private int _isEnterKey = 0;
        private bool _isNetwork = false;
        private int _counter = 0;
        private bool _isTrans = true;
        /// <summary>
        /// Both factors start at 1 and are stored and returned unchanged by _a_P_ZaribX and
        /// _a_P_ZaribY.
        /// </summary>
        private double _zaribX = 1;
        private double _zaribY = 1;
        private bool _typeForm = true;
        private byte _stateFrm = 0;
        private bool _isFirstFormLoad = true;
        private _a_C_TxT _o_TxTFeeArzFr;
        private _a_C_Lbl _o_lblFeeArzFr;
        private _a_C_TxT _o_TxTKarmozdArzFr;
        private _a_C_Lbl _o_lblKarmozdArzFr;
        private int _LastColumn = -1;
        private string _lastTrans = "NULL";
        private bool _EscPress = false;
        private bool _isEnterEditMode = false;
        private bool _isEdit = false;
        private System.ComponentModel.IContainer components = null;

        public FrJFactor()
        {
            // Every control field is dereferenced below, so each one must be non-null once
            // InitializeComponent returns. A missing one throws NullReferenceException inside the
            // constructor.
            InitializeComponent();
            // Nothing in the constructor assigns this flag before it is read here, so its field
            // initializer alone decides whether the listener thread starts. _f_checkReciveMsg then
            // runs off the UI thread, so any control access from it must be marshalled back to the
            // form's thread.
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }
            // The form's own position and size are set from the same two Program values before any
            // child control is adjusted.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            // Every group, label, text box, picture and button gets the same Program.arz and
            // Program.tool pair. A control added to the form needs its own matching call here, or
            // it will not be adjusted like the rest.
            _o_GrpDetail._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GrpForo._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GrpKhar._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTName._a_G_SetCtrl(Program.arz, Program.tool);
            _o_PicJew._a_G_SetCtrl(Program.arz, Program.tool);
            _o_GetBarcode._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTJewCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKhazne._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSerialCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTRFID._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblKhazane._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblJewCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSerialCode._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblRFID._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTCodeKala01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSharh01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSharh1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTArzKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTArzFr._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTTedad01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn750_01._a_G_SetCtrl(Program.arz, Program.tool);

            _o_LblCodeKala01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblHesab._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSharh1._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblArzKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblArzFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblTedad01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblAyar01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblVazn750_01._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTKarmozdBarcode01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKarmozdKhroj01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKarmozdKhar01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDarsadKharid01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDarsadKhroj01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDarsadBarcode01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFeeKhar01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamKhar01._a_G_SetCtrl(Program.arz, Program.tool);

            _o_LblKarmozdBarcode01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdKhar01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdKhroj01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKharid01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKhroj01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKharidBarcode01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeKhar01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamKhar01._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTKarmozdForo01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDarsadForosh01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDarsadSood01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKarmozdArzFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFeeArzFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFeeForo01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamForo01._a_G_SetCtrl(Program.arz, Program.tool);

            _o_lblKarmozdForo01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadForosh01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadSood01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadSood2_01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsadKarForo01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozdArzFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeArzFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFeeForo01._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJamForo01._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            // Runs only after every control has been positioned and sized, so whatever it sets up
            // sees the final layout.
            _f_initCtrls();
        }

        #region Get/Set
        /// <summary>
        /// True enables _o_GrpKhar, disables _o_GrpForo and passes true to _f_setTypeFactor. False
        /// does the reverse. The getter returns only the stored flag, not the state of the groups.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
                if (value)
                {
                    _o_GrpKhar.Enabled = true;
                    _o_GrpForo.Enabled = false;
                    _f_setTypeFactor(true);
                }
                else
                {
                    _o_GrpKhar.Enabled = false;
                    _o_GrpForo.Enabled = true;
                    _f_setTypeFactor(false);
                }
                // Runs on every assignment, even when the new value equals the old one, so setting
                // the property again reloads the data.
                _f_setData();
            }
        }//نوع فاکتور خرید یا فروش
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
        public string _a_P_id
        {
            get { return _us_id; }
            set
            {
                _us_id = value;
            }
        }//مشخصات کاربر  
        public string _a_P_TypeKala
        {
            get { return _typeKala; }
            set
            {
                _typeKala = value;
            }
        }
        /// <summary>
        /// The setter turns the code box, the RFID box and the barcode box on or off together. The
        /// getter reports only _o_GetBarcode.Enabled, which matches the other two unless something
        /// else changes them separately.
        /// </summary>
        public bool _a_P_isBarcodeInsertOrEdit
        {
            get { return _o_GetBarcode.Enabled; }
            set
            {
                _o_TxTJewCode.Enabled = value;
                _o_TxTRFID.Enabled = value;
                _o_GetBarcode.Enabled = value;
            }
        }
        public string _a_P_Sharh1
        {
            get
            {
                // The getter refreshes _sharh1 from the box, so text the user types wins over the
                // last value that was set.
                _sharh1 = _o_TxTSharh1.Text.Trim();
                return _sharh1;
            }
            set
            {
                _sharh1 = value;
                _o_TxTSharh1.Text = _sharh1;
            }
        }
        public string _a_P_RFID
        {
            // Works straight on the box with no backing field. Leading and trailing spaces are
            // kept on set and dropped on get.
            get { return _o_TxTRFID.Text.Trim(); }
            set { _o_TxTRFID.Text = value; }
        }
        public string _a_P_Taraf
        {
            // The getter returns the stored key, not the text shown in _o_TxTKhazne.
            get { return _taraf; }
            set
            {
                this._taraf = value;

                // A new _a_C_OnvJoz_db is made on each assignment, and its _a_G_GetOnvJoz result
                // for the key becomes the box text. Setting the key again repeats the lookup.
                _o_TxTKhazne.Text = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(value);
            }
        }
        public bool _a_P_isBarcodeKala
        {
            get { return _isBarcodeKala; }
            set { _isBarcodeKala = value; }
        }
        public string _a_P_NameJew
        {
            get { return _o_TxTName.Text.Trim(); }
            // Trims in both directions. A null value throws NullReferenceException from Trim, as
            // do the other setters below that trim their input.
            set { _o_TxTName.Text = value.Trim(); }
        }
        public int _a_P_NoeFactorIndex
        {
            get { return _currentIndexFactor; }
            set
            {
                _currentIndexFactor = value;
            }
        }
        public double _a_P_SerialFactNo
        {
            get { return _serialFactor; }
            set { _serialFactor = value; }
        }
        public double _a_P_SerialFactNoCurrentJew
        {
            get { return _serialFactor2; }
            set { _serialFactor2 = value; }
        }
        public string _a_P_JewCode//کد بارکد
        {
            get
            {
                // Re-reads the box on each get, so _jewCode is accurate only right after a get or
                // set.
                _jewCode = _o_TxTJewCode.Text.Trim();
                return _jewCode;
            }
            set
            {
                _jewCode = value.Trim();
                _o_TxTJewCode.Text = _jewCode;
            }
        }
        public double _a_P_SerialCode//سريال
        {
            get
            {
                try
                {
                    _serial_Code = Convert.ToDouble(_o_TxTSerialCode.Text.Trim());
                    return _serial_Code;
                }
                catch
                {

                    return -1;
                }
            }
            set
            {
                _serial_Code = value;
                _o_TxTSerialCode.Text = _serial_Code.ToString();
            }
        }
        public string _a_P_AX//AX
        {
            // Reads and writes the PictureBox's ImageLocation, so the value is the path or address
            // the box loads from.
            get { return _o_PicJew.ImageLocation; }
            set
            {
                _o_PicJew.ImageLocation = value;
                // The stretch mode is set again on each assignment, so a new image always fills
                // the picture box.
                _o_PicJew.SizeMode = PictureBoxSizeMode.StretchImage;
            }
        }
        public string _a_P_Vaziat//وضعیت-موجود فروخته شده
        {
            get
            {
                // Returns the stored state, which starts as the field's initial value.
                return _vaziat;
            }
            set { _vaziat = value.Trim(); }
        }
        public string _a_P_codeKala1
        {
            get
            {
                _codeKala1 = _o_TxTCodeKala01.Text.Trim();
                return _codeKala1;
            }
            set
            {
                _codeKala1 = value.Trim();
                _o_TxTCodeKala01.Text = value.Trim();
            }
        }
        public string _a_P_OnvKala1
        {
            get
            {
                _sharhFactor1 = _o_TxTSharh01.Text.Trim();
                return _sharhFactor1;
            }
            set
            {
                _sharhFactor1 = value.Trim();
                _o_TxTSharh01.Text = value.Trim();
            }
        }
        public string _a_P_CodeHesab
        {
            // Unlike _a_P_OnvanHesab, this code is kept only in the field and is never shown in a
            // box, so the user cannot change it on the form.
            get { return _kol_No; }
            set { _kol_No = value.Trim(); }
        }
        public string _a_P_OnvanHesab
        {
            get
            {
                // The account title comes from _o_TxTHesab, so an edit typed into the box replaces
                // the value that was set.
                _kol_Onv = _o_TxTHesab.Text.Trim();
                return _kol_Onv;
            }
            set
            {
                _kol_Onv = value.Trim();
                _o_TxTHesab.Text = value.Trim();
            }
        }
        public string _a_P_codeSang1
        {
            // Kept only in the field and trimmed on set. No control on the form shows it.
            get { return _codeSang1; }
            set
            {
                _codeSang1 = value.Trim();
            }
        }
        public string _a_P_TypeArzKh
        {
            get
            {
                // The amount setters compare this getter, which reads the box text, with "ريال".
                // The box content at the moment of the call therefore decides how they format
                // their output.
                _typeArzKh = _o_TxTArzKh.Text.Trim();
                return _typeArzKh;

            }
            set
            {
                _o_TxTArzKh.Text = value.Trim();
                _typeArzKh = value.Trim();
            }
        }
        public string _a_P_TypeArzFr
        {
            get
            {
                _typeArzFr = _o_TxTArzFr.Text.Trim();
                return _typeArzFr;
            }
            set
            {
                _o_TxTArzFr.Text = value.Trim();
                _typeArzFr = value.Trim();
                // _f_setTypeArzFunctions runs only after both the box and the field hold the
                // trimmed value, so it sees the new currency. _a_P_TypeArzKh has no matching call.
                _f_setTypeArzFunctions();
            }
        }
        public double _a_P_Tedad1
        {
            get
            {
                _tedad1 = Convert.ToDouble(_o_TxTTedad01.Text.Trim());
                return _tedad1;
            }
            set
            {
                _tedad1 = value;
                _o_TxTTedad01.Text = _tedad1.ToString();
            }
        }
        public double _a_P_Vazn1
        {
            get
            {

                // Same as the count: the box must hold a number in the current culture's format,
                // or this get throws.
                _vazn1 = Convert.ToDouble(_o_TxTVazn01.Text.Trim());
                return _vazn1;
            }
            set
            {
                _vazn1 = value;
                _o_TxTVazn01.Text = _vazn1.ToString();
            }
        }
        public double _a_P_Ayar1
        {
            get
            {
                // Throws on empty or non-numeric text, like the other unguarded numeric getters.
                _ayar1 = Convert.ToDouble(_o_TxTAyar01.Text.Trim());
                return _ayar1;
            }
            set
            {
                _ayar1 = value;
                _o_TxTAyar01.Text = _ayar1.ToString();

            }
        }
        public double _a_P_Vazn750_1
        {
            get
            {
                // No fallback to 0 or -1 here, unlike the amount getters and _a_P_SerialCode.
                _vazn750_1 = Convert.ToDouble(_o_TxTVazn750_01.Text.Trim());
                return _vazn750_1;
            }
            set
            {
                _vazn750_1 = value;
                _o_TxTVazn750_01.Text = _vazn750_1.ToString();
            }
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
        public double _a_P_KarmozdKharid_01
        {
            get
            {

                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozdBarcode01.Text.Trim()) != 0)
                    _karmozdKharid_1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTKarmozdBarcode01.Text.Trim()));
                else
                    _karmozdKharid_1 = 0;
                return _karmozdKharid_1;
            }
            set
            {
                // The currency box decides the format. With "ريال" in _o_TxTArzKh, a value of
                // 1500000 is passed through _a_g_SetSeprator. With any other text, the box shows
                // plain "1500000". The getter handles both forms through _a_g_DeleteKama.
                if (_a_P_TypeArzKh == "ريال")
                {
                    _karmozdKharid_1 = value;
                    _o_TxTKarmozdBarcode01.Text = new AriaFormat()._a_g_SetSeprator(_karmozdKharid_1.ToString());
                }
                else
                {

                    _karmozdKharid_1 = value;
                    _o_TxTKarmozdBarcode01.Text = _karmozdKharid_1.ToString();
                }
            }
        }
        public double _a_P_DarsadKharidBarcode01
        {
            get
            {

                // Reads the barcode percent box with the same zero check and parse as the amount
                // getters.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTDarsadBarcode01.Text.Trim()) != 0)
                    _darsadKharid2_1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTDarsadBarcode01.Text.Trim()));
                else
                    _darsadKharid2_1 = 0;
                return _darsadKharid2_1;
            }
            set
            {
                _darsadKharid2_1 = value;
                // Percent setters always apply _a_g_SetSeprator, whatever the currency. The amount
                // setters apply it only for "ريال".
                _o_TxTDarsadBarcode01.Text = new AriaFormat()._a_g_SetSeprator(_darsadKharid2_1.ToString());
            }
        }
        public double _a_P_DarsadKharid01
        {
            get
            {

                // Same pattern as the barcode percent, but it reads _o_TxTDarsadKharid01.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTDarsadKharid01.Text.Trim()) != 0)
                    _darsadKharid_1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTDarsadKharid01.Text.Trim()));
                else
                    _darsadKharid_1 = 0;
                return _darsadKharid_1;
            }
            set
            {
                _darsadKharid_1 = value;
                _o_TxTDarsadKharid01.Text = new AriaFormat()._a_g_SetSeprator(_darsadKharid_1.ToString());
            }
        }
        public double _a_P_DarsadForosh01
        {
            get
            {

                // The sale percent is read from _o_TxTDarsadForosh01, with 0 when the length check
                // returns 0.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTDarsadForosh01.Text.Trim()) != 0)
                    _darsadForo1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTDarsadForosh01.Text.Trim()));
                else
                    _darsadForo1 = 0;
                return _darsadForo1;
            }
            set
            {
                _darsadForo1 = value;
                _o_TxTDarsadForosh01.Text = new AriaFormat()._a_g_SetSeprator(_darsadForo1.ToString());
            }
        }
        public double _a_P_DarsadSoodForosh01
        {
            get
            {

                // Gives the profit percent from _o_TxTDarsadSood01 with the same fallback to 0.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTDarsadSood01.Text.Trim()) != 0)
                    _darsadSood1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTDarsadSood01.Text.Trim()));
                else
                    _darsadSood1 = 0;
                return _darsadSood1;
            }
            set
            {
                _darsadSood1 = value;
                _o_TxTDarsadSood01.Text = new AriaFormat()._a_g_SetSeprator(_darsadSood1.ToString());
            }
        }
        public double _a_P_DarsadKhroj01
        {
            get
            {

                // Returns the Khroj percent. It is 0 only when the length check on its box returns
                // 0.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTDarsadKhroj01.Text.Trim()) != 0)
                    _darsadKhroj1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTDarsadKhroj01.Text.Trim()));
                else
                    _darsadKhroj1 = 0;
                return _darsadKhroj1;
            }
            set
            {
                _darsadKhroj1 = value;
                _o_TxTDarsadKhroj01.Text = new AriaFormat()._a_g_SetSeprator(_darsadKhroj1.ToString());
            }
        }
        public double _a_P_KarmozdKhroj01
        {
            get
            {

                // Same guarded read as the other amounts, from _o_TxTKarmozdKhroj01.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozdKhroj01.Text.Trim()) != 0)
                    _karmozdKhroj1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTKarmozdKhroj01.Text.Trim()));
                else
                    _karmozdKhroj1 = 0;
                return _karmozdKhroj1;
            }
            set
            {
                // Formatted like _a_P_KarmozdKharid_01: separators only when the Kh currency box
                // reads "ريال".
                if (_a_P_TypeArzKh == "ريال")
                {
                    _karmozdKhroj1 = value;
                    _o_TxTKarmozdKhroj01.Text = new AriaFormat()._a_g_SetSeprator(_karmozdKhroj1.ToString());
                }
                else
                {

                    _karmozdKhroj1 = value;
                    _o_TxTKarmozdKhroj01.Text = _karmozdKhroj1.ToString();
                }
            }
        }
        public double _a_P_KarmozdKharid2_01
        {
            get
            {

                // Reads _o_TxTKarmozdKhar01 but caches into _karmozdKharid_1, the field that
                // _a_P_KarmozdKharid_01 also uses. Read each property fresh rather than relying on
                // that field.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTKarmozdKhar01.Text.Trim()) != 0)
                    _karmozdKharid_1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTKarmozdKhar01.Text.Trim()));
                else
                    _karmozdKharid_1 = 0;
                return _karmozdKharid_1;
            }
            set
            {
                // The currency check reads _o_TxTArzKh at call time. Change the currency first,
                // then reassign the amount, so its text gets the matching format.
                if (_a_P_TypeArzKh == "ريال")
                {
                    _karmozdKharid_1 = value;
                    _o_TxTKarmozdKhar01.Text = new AriaFormat()._a_g_SetSeprator(_karmozdKharid_1.ToString());
                }
                else
                {

                    _karmozdKharid_1 = value;
                    _o_TxTKarmozdKhar01.Text = _karmozdKharid_1.ToString();
                }
            }
        }
        public double _a_P_FeeKharid01
        {
            get
            {

                // The fee is 0 when the length check returns 0. Otherwise its text with
                // _a_g_DeleteKama applied is parsed.
                if (new AriaFormat()._a_gToleReshteAdadi(_o_TxTFeeKhar01.Text.Trim()) != 0)
                    _feeKharid_1 = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFeeKhar01.Text.Trim()));
                else
                    _feeKharid_1 = 0;
                return _feeKharid_1;
            }
            set
            {
                _feeKharid_1 = value;
                // The fee is always shown through _a_g_SetSeprator, whichever currency is chosen.
                _o_TxTFeeKhar01.Text = new AriaFormat()._a_g_SetSeprator(_feeKharid_1.ToString());
            }
        }

        #endregion

    }
}
