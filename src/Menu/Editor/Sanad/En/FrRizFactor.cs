/*
 * A Windows Forms form that edits one line of a factor or sanad. The fields it covers include item
 * code and description, counterparty, cheque and bank details, Tedad, Vazn, Ayar, Sang, Darsad,
 * Arz, Karmozd, Fee and Jam. The constructor scales and places every control from Program.arz and
 * Program.tool, runs _f_initCtrls, and can then reformat the two Vazn boxes according to a
 * parameter flag. Many public properties just store a field. Others read and write straight
 * through the on-screen controls, trimming text and caching what they read in a backing field, so
 * the controls, not the fields, hold the current line. The numeric properties parse the box text
 * and return 0 on failure; the money-like ones also strip separators before parsing. Several
 * properties branch on the current _a_P_codeKala, so the item code should be set before them.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public.Db;
using Stimulsoft.Report;
using System.Net.Sockets;
using System.ComponentModel;
using Telbelio.Menu.Editor;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {

        /// <summary>
        /// Grid supplied by the caller through _a_P_CurrentGrid; it is null until that property is
        /// assigned.
        /// </summary>
        private _a_C_EGrid _o_grid;
        string[] _ipNet;
        UdpClient _o_udp1, _o_udp2;
        Thread _o_Th;

        _a_C_Factor_db _o_FactorDb;
        _a_C_Moein_db _o_MoeinDb;
        DataSet _o_ds;
        Report.Kardex.FrKardexTala _o_frmListTala;
        Report.Cheks.FrListCheks _o_frmListCheks;
        Editor.OnvanHes.FrOnvJoz _o_frmListOnvJoz;
        Report.Kardex.FrListKardex _o_frmListTalaMojod;
        /// <summary>
        /// Stimulsoft report object, declared for this form's use.
        /// </summary>
        StiReport st;
        string[] _typeCells;

        /// <summary>
        /// Input controls for the line. The constructor passes each one the same Program.arz and
        /// Program.tool pair through _a_G_SetCtrl, and most of them back one of the public
        /// properties below.
        /// </summary>
        _a_C_Groups _o_GrpDetail;
        _a_C_Lbl _o_LblCodeKala;
        _a_C_TxTNum _o_TxTCodeKala;
        _a_C_Btn _o_btnSabt;
        _a_C_TxT _o_TxTSharh;
        _a_C_TxT _o_TxTTedad;
        _a_C_Lbl _o_lblDateSarresid;
        _a_C_TxT _o_TxTJari;
        _a_C_Lbl _o_lblJari;
        _a_C_TxT _o_TxTShobe;
        _a_C_Cmb _o_cmbTypeSnd;
        _a_C_Lbl _o_lblShobe;
        _a_C_Cmb _o_CmbBank;
        _a_C_Lbl _o_lblBank;
        _a_C_TxT _o_TxTDateSarresid;
        _a_C_TxT _o_TxTVazn750;
        _a_C_Lbl _o_lblVazn750;
        _a_C_TxT _o_TxTAyar;
        _a_C_Lbl _o_lblAyar;
        _a_C_TxT _o_TxTVazn;
        _a_C_Lbl _o_lblVazn;
        _a_C_Lbl _o_lblTedad;
        _a_C_TxT _o_TxTCodeTaraf;
        _a_C_Lbl _o_lblTaraf;
        _a_C_TxT _o_TxTKarmozd;
        _a_C_Lbl _o_lblKarmozd;
        _a_C_TxT _o_TxTDarsad;
        _a_C_Lbl _o_lblDarsad;
        _a_C_TxT _o_TxTJam;
        _a_C_Lbl _o_lblJam;
        _a_C_TxT _o_TxTFee;
        _a_C_Lbl _o_lblFee;
        _a_C_Lbl _o_lblShoChek;
        _a_C_Cmb _o_cmbTypeChk;
        _a_C_TxTNum _o_TxTShoChek;
        _a_C_TxT _o_TxTSang;
        _a_C_Lbl _o_lblSang;
        _a_C_Cmb _o_cmbRey;
        _a_C_TxT _o_TxTRey;
        _a_C_Lbl _o_lblRey;
        _a_C_ChkBox _o_ChkMarjoei;
        _a_C_TxT _o_TxTNameTaraf;
        _a_C_Lbl _o_lblBackSanad;
        _a_C_TxT _o_TxTArz;
        _a_C_Lbl _o_lblArz;

        /// <summary>
        /// Backs _a_P_TypeForm and starts true.
        /// </summary>
        bool _typeForm = true;
        byte _stateFrm = 0;
        int _cuurentTabIndex = -1;
        int _cuurentColumnIndex = -1;
        int _currentRow = -1;
        bool _isKore = false;
        bool _isCloseBarcodeList = false;
        bool _isMojod = false;
        bool _typeTransaction = false;
        bool _isEditSanad = false;
        bool _isArz = true;
        bool _NotMojodNotSabt = true;
        string _typeTrans = "";
        string _typeArz = "";
        string _typeSanadArz = "";
        bool _isFirstFormLoad = true;
        double _darsadMazad = 0;
        double _ojratMazad = 0;
        double _darsadSoodForosh = 0;
        /// <summary>
        /// Starts at -1 and changes only when a caller assigns _a_P_SerialFactNo.
        /// </summary>
        double _serialFactor = -1;
        string _us_id = "";

        string _noeSanad = "";
        string _noeCurrentSanad = "";
        int _noeSanadIndex = -1;

        int _noeReadWriteBarcode = 0;
        bool _isFactorCallReport = false;
        int _LastColumn = -1;
        string _lastTrans = "NULL";

        string _typeFactor = "";

        /// <summary>
        /// Starts at -1 until a caller assigns _a_P_RecordNo; _shoSanad below follows the same
        /// pattern through _a_P_ShoSanad.
        /// </summary>
        double _radifNo = -1;
        int _shoSanad = -1;
        string _madrak = "";
        string _date = "";
        string _time = "";
        string _kolNo = "";
        string _kolOnv = "";

        string _talaRey = "";
        string _talaReygiri = "";
        /// <summary>
        /// Starts at "0". When the item code is "130", the _a_P_ReygiriTalaCode getter returns this
        /// field as is, so it stays "0" until that setter stores a value.
        /// </summary>
        string _reygiriCode = "0";

        string _serialTala = "";
        string _onvTala = "";
        string _tarafNo = "";
        string _tarafOnv = "";

        /// <summary>
        /// Values the caller saves through the _a_P_Old* properties. None of them is tied to a
        /// control, so they keep their earlier values while the live properties change.
        /// </summary>
        string _oldTarafNo = "-1";
        string _oldChekNo = "";
        string _oldCodeKala = "";
        string _oldCodeBank = "";
        int _oldStatusFactor = -1;
        double _oldTedad = -1, _oldVazn = -1, _oldAyar = -1, _oldMablagh = -1;
        string _oldRey = "";
        string _oldReygiri = "";

        string _chekNo = "";
        string _bankNo = "";
        string _bankOnv = "";
        string _shobe = "";
        string _jari = "";
        string _sarresid = "";

        /// <summary>
        /// Caches for the text properties. _codeKala starts at "0", but every read of _a_P_codeKala
        /// overwrites it from the text box.
        /// </summary>
        string _jewCode = "";
        string _rfid = "";
        string _codeKala = "0";
        string _sharhKala = "";

        /// <summary>
        /// Caches for the numeric properties. A getter updates its field only when parsing
        /// succeeds; on a failed parse it returns 0 and leaves the field at the last good value.
        /// </summary>
        double _tedad = 0;
        double _darsad = 0;
        double _vazn = 0;
        double _ayar = 0;
        double _vazn750 = 0;
        double _vaznSang = 0;
        double _Arz = 0;
        double _karmozd = 0;
        double _fee = 0;
        double _jam = 0;
        double _sumJam = 0;
        double _ctrlMazane = 0;
        double _oldValueEnter = 0;

        double _nerkh = 0;

        /// <summary>
        /// Mirrors _o_ChkMarjoei; it is refreshed on every read of _a_P_Marjoei.
        /// </summary>
        bool _marjoei = false;
        bool _isRial = true;
        double _feeBarcode = 0;
        double _karmozdBarcode = 0;
        string _Rey = "";
        string _codeSang = "";

        bool _EnterOrExitSanad = false;
        int _isEnterKey = 0;
        bool _isNetwork = false;
        int _counter = 0;
        bool _isTrans = true;
        /// <summary>
        /// Factors stored through _a_P_ZaribX and _a_P_ZaribY; both start at 1.
        /// </summary>
        double _zaribX = 1, _zaribY = 1;
        bool _EscPress = false;
        bool _isEnterEditMode = false;

        bool _isEdit = false;
        System.Drawing.Image _Ax = null;
        string _vaziat = "موجود";

        /// <summary>
        /// Container field used by the designer-generated part of the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Events for insert and edit transactions, form close, and the mande-code display; their
        /// delegate types come from outside this form.
        /// </summary>
        public event _a_E_myTransaction _a_e_Insert, _a_e_Edit;
        public event _a_E_myEventsRizFactor _a_e_frmClose;
        public event _a_E_myDisplay _a_e_frmDiplayMandeCode;


        public FrRizFactor()
        {
            // This runs first because every call after it uses the control fields it sets up.
            InitializeComponent();
            if (_isNetwork)
            {
                _o_Th = new Thread(_f_checkReciveMsg);
                _o_Th.Start();
            }

            // The form's position and size come from the same Program.arz and Program.tool values
            // that each control receives next.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_GrpDetail._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeSnd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_CmbBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbTypeChk._a_G_SetCtrl(Program.arz, Program.tool);
            _o_cmbRey._a_G_SetCtrl(Program.arz, Program.tool);
            _o_ChkMarjoei._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTCodeTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTNameTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTShoChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTShobe._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJari._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDateSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTRey._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTSang._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBackSanad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_LblCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblBank._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblShoChek._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblShobe._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJari._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDateSarresid._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblRey._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTedad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblSang._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
            // Clearing the box before _f_initCtrls means _a_P_Marjoei reads false until something
            // checks it.
            _o_ChkMarjoei.Checked = false;
            _f_initCtrls();

            // When FrParameters._isNotKhFrHava is false, both Vazn boxes switch to 3 decimals, 7
            // integer digits and an 11-character limit with an 11-character mask. That length fits
            // 7 digits, a point and 3 decimals. Refresh redraws each box with the new settings.
            if (!Telbelio.Menu.Utils.FrParameters._isNotKhFrHava)
            {
                _o_TxTVazn750._a_p_float = 3;
                _o_TxTVazn750._a_p_int = 7;
                _o_TxTVazn750._a_p_MaxLength = 11;
                _o_TxTVazn750.Mask = "CCCCCCCCCCC";
                _o_TxTVazn750.Refresh();
                _o_TxTVazn._a_p_float = 3;
                _o_TxTVazn._a_p_int = 7;
                _o_TxTVazn._a_p_MaxLength = 11;
                _o_TxTVazn.Mask = "CCCCCCCCCCC";
                _o_TxTVazn.Refresh();
            }
        }
        #region _a_Pi;
        /// <summary>
        /// Stores the form-type flag passed in by the caller; it starts true.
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
                if (value)
                {
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Returns whatever grid was last assigned, or null before any assignment.
        /// </summary>
        public _a_C_EGrid _a_P_CurrentGrid
        {
            get
            {
                return _o_grid;
            }
            set
            {
                _o_grid = new _a_C_EGrid();
                _o_grid = value;
            }
        }

        /// <summary>
        /// Plain storage for the currency type, with no link to any control; _a_P_TypeSanadArz
        /// below works the same way.
        /// </summary>
        public string _a_P_TypeArz
        {
            get
            {
                return _typeArz;
            }
            set
            {
                _typeArz = value;
            }
        }
        
        public string _a_P_TypeSanadArz
        {
            get
            {
                return _typeSanadArz;
            }
            set
            {
                _typeSanadArz = value;
            }
        }
        /// <summary>
        /// Plain storage for a factor that starts at 1; _a_P_ZaribY works the same way.
        /// </summary>
        public double _a_P_ZaribX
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
        public double _a_P_ZaribY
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
        /// Plain storage for an id string that starts empty; _a_P_RFID below works the same way.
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
        public string _a_P_RFID
        {
            get
            {
                return _rfid;
            }
            set
            {
                _rfid = value;
            }
        }
        /// <summary>
        /// Plain storage for a value that starts at 0.
        /// </summary>
        public double _a_P_DarsadSoodForosh
        {
            get
            {
                try
                {
                    return _darsadSoodForosh;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                _darsadSoodForosh = value;
            }
        }


        /// <summary>
        /// Plain flag, false by default.
        /// </summary>
        public bool _a_P_isKore
        {
            get { return _isKore; }
            set { _isKore = value; }
        }
        /// <summary>
        /// Setting false switches Karmozd and Fee to 9 integer digits, 2 decimals and length 12 (9
        /// + 1 + 2), and Jam to 12, 2 and 15 (12 + 1 + 2), all in the ارز state. Setting true
        /// changes no box, so after a false the boxes keep the ارز format even if the flag is set
        /// back to true.
        /// </summary>
        public bool _a_P_isRial
        {
            get { return _isRial; }
            set
            {
                _isRial = value;
                if (_isRial)
                {
                }
                else
                {
                    _o_TxTKarmozd._a_p_int = 9;
                    _o_TxTKarmozd._a_p_float = 2;
                    _o_TxTKarmozd._a_p_MaxLength = 12;
                    _o_TxTKarmozd._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.ارز);
                    _o_TxTFee._a_p_int = 9;
                    _o_TxTFee._a_p_float = 2;
                    _o_TxTFee._a_p_MaxLength = 12;
                    _o_TxTFee._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.ارز);
                    _o_TxTJam._a_p_int = 12;
                    _o_TxTJam._a_p_float = 2;
                    _o_TxTJam._a_p_MaxLength = 15;
                    _o_TxTJam._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.ارز);
                }

            }
        }
        /// <summary>
        /// Plain flag, false by default.
        /// </summary>
        public bool _a_P_EnterOrExitSanad
        {
            get
            {
                return _EnterOrExitSanad;
            }
            set
            {
                _EnterOrExitSanad = value;
            }
        }
        /// <summary>
        /// Row index stored for the caller; it starts at -1.
        /// </summary>
        public int _a_P_CurrentRow
        {
            get
            {
                return _currentRow;
            }
            set
            {
                _currentRow = value;
            }
        }


        public string _a_P_OnvTala
        {
            get
            {
                return _onvTala;
            }
            set
            {
                _onvTala = value;
            }
        }
        /// <summary>
        /// For any item code other than "130", the value lives in _o_cmbRey's text: the getter
        /// reads it, returning "" if the read throws, and the setter trims the value and writes it.
        /// For "130" the combo is not touched: the getter always returns "", and the setter stores
        /// the value untrimmed. Because _a_P_codeKala re-reads the text box, the branch follows
        /// whatever code is in the box at that moment.
        /// </summary>
        public string _a_P_ReygiriTala
        {
            get
            {
                if (_a_P_codeKala != "130")
                {
                    try
                    {
                        _talaReygiri = _o_cmbRey.Text;
                        return _talaReygiri;
                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (_a_P_codeKala != "130")
                {
                    _talaReygiri = value.Trim();
                    _o_cmbRey.Text = _talaReygiri;
                }
                else
                {
                    _talaReygiri = value;
                }
            }
        }
        /// <summary>
        /// For codes other than "130", the getter returns the combo's current id, or "-1" if that
        /// throws. For "130" it returns _reygiriCode. The setter's branch also depends on
        /// _a_P_TypeTransaction, so both that flag and the item code should be set before this
        /// property.
        /// </summary>
        public string _a_P_ReygiriTalaCode
        {
            get
            {
                if (_a_P_codeKala != "130")
                {
                    try
                    {
                        _reygiriCode = _o_cmbRey._a_P_CurrentID;
                        return _reygiriCode;
                    }
                    catch
                    {
                        return "-1";
                    }
                }
                else
                {
                    return _reygiriCode;
                }
            }
            set
            {
                if (_a_P_codeKala != "130")
                {
                    // With _a_P_TypeTransaction false, the combo is reloaded from
                    // _a_G_ListReygiri. Index 0 is selected with any error swallowed, then the
                    // index found for value is selected. Any exception from that last lookup or
                    // assignment reaches the caller.
                    if (!_a_P_TypeTransaction)
                    {
                        _o_cmbRey._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
                        try
                        {
                            _o_cmbRey.SelectedIndex = 0;
                        }
                        catch { }
                        _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(value);
                    }
                    else
                    {
                        // With _a_P_TypeTransaction true, the list is not reloaded and value is
                        // ignored; only the first item is selected, and any error is swallowed.
                        try
                        {
                            _o_cmbRey.SelectedIndex = 0;
                        }
                        catch { }
                    }
                }
                else
                {
                    _reygiriCode = value;
                }
            }
        }

        public string _a_P_SerialTala
        {
            get
            {
                return _serialTala;
            }
            set
            {
                _serialTala = value;
            }
        }

        /// <summary>
        /// Stored integer that starts at 0; no control reads it here.
        /// </summary>
        public int _a_P_NoeReadWriteBarcode
        {
            get
            {
                return _noeReadWriteBarcode;
            }
            set
            {
                _noeReadWriteBarcode = value;
            }
        }
        public double _a_P_RecordNo
        {
            get
            {
                return _radifNo;
            }
            set
            {
                _radifNo = value;
            }
        }

        /// <summary>
        /// Plain storage for the backing field _darsadMazad.
        /// </summary>
        public double _a_P_DarsadMazad
        {
            get
            {
                return _darsadMazad;
            }
            set
            {
                _darsadMazad = value;
            }
        }
        /// <summary>
        /// Stores into _ojratMazad, not a field named after Karmozd.
        /// </summary>
        public double _a_P_KarmozdMazad
        {
            get
            {
                return _ojratMazad;
            }
            set
            {
                _ojratMazad = value;
            }
        }

        /// <summary>
        /// Plain storage for the kol number, with _a_P_KolOnv below holding its title; neither is
        /// tied to a control.
        /// </summary>
        public string _a_P_KolNo
        {
            get
            {
                return _kolNo;
            }
            set
            {
                _kolNo = value;
            }
        }
        public string _a_P_KolOnv
        {
            get
            {
                return _kolOnv;
            }
            set
            {
                _kolOnv = value;
            }
        }

        public int _a_P_ShoSanad
        {
            get
            {
                return _shoSanad;
            }
            set
            {
                _shoSanad = value;
            }
        }
        /// <summary>
        /// Date and time are kept as plain strings, with no parsing or checking.
        /// </summary>
        public string _a_P_Date
        {
            get
            {
                return _date;
            }
            set
            {
                _date = value;
            }
        }
        public string _a_P_Time
        {
            get
            {
                return _time;
            }
            set
            {
                _time = value;
            }
        }
        public double _a_P_SerialFactNo
        {
            get
            {
                return _serialFactor;
            }
            set
            {
                _serialFactor = value;
            }
        }



        /// <summary>
        /// Besides storing the value, setting this also assigns _a_P_typeFactorTitle, which
        /// converts the value and writes it into _o_cmbTypeSnd. The getter returns the stored
        /// value, not the combo text.
        /// </summary>
        public string _a_P_TypeSanad
        {
            get
            {
                return _noeSanad;
            }
            set
            {
                _a_P_typeFactorTitle = value;
                _noeSanad = value;
            }
        }
        /// <summary>
        /// Plain storage; separate from _a_P_TypeSanad and from the combo.
        /// </summary>
        public string _a_P_TypeCurrentSanad
        {
            get
            {
                return _noeCurrentSanad;
            }
            set
            {
                _noeCurrentSanad = value;
            }
        }
        public int _a_P_TypeSanadIndex
        {
            get
            {
                return _noeSanadIndex;
            }
            set
            {
                _noeSanadIndex = value;
            }
        }
        /// <summary>
        /// Chooses the branch of the _a_P_ReygiriTalaCode setter: when true, that setter only
        /// selects the first item and ignores its value.
        /// </summary>
        public bool _a_P_TypeTransaction
        {
            get
            {
                return _typeTransaction;
            }
            set
            {
                _typeTransaction = value;

            }
        }
        /// <summary>
        /// Plain flag, false by default.
        /// </summary>
        public bool _a_P_isFactorCallReportList
        {
            get
            {
                return _isFactorCallReport;
            }
            set
            {
                _isFactorCallReport = value;
            }
        }
        public bool _a_P_isEditSanad
        {
            get
            {
                return _isEditSanad;
            }
            set
            {
                _isEditSanad = value;
            }
        }

        /// <summary>
        /// The getter and setter convert in opposite directions through BelvaTro. The setter
        /// converts the given title and puts the result in the combo text. The getter converts the
        /// trimmed combo text back and caches it in _typeFactor.
        /// </summary>
        public string _a_P_typeFactorTitle
        {
            // A new BelvaTro is created on each read and each write; no converter instance is
            // kept.
            get
            {
                _typeFactor = new WelriBex.BelvaTro()._a_P_ConvertEnglish2PersianTypeFactor(_o_cmbTypeSnd.Text.Trim());
                return _typeFactor;
            }
            set
            {
                _typeFactor = new WelriBex.BelvaTro()._a_P_ConvertPersianToEnglishTypeFactor(value.Trim());
                _o_cmbTypeSnd.Text = _typeFactor;
            }
        }
        /// <summary>
        /// Reads and writes the combo's SelectedIndex directly. A standard ComboBox gives -1 when
        /// nothing is selected and throws on an out-of-range index.
        /// </summary>
        public int _a_P_typeFactorIndex
        {
            get
            {
                return _o_cmbTypeSnd.SelectedIndex;
            }
            set
            {
                _o_cmbTypeSnd.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Reads the trimmed text box on every call. Setting " 130 " stores "130", which sends the
        /// Reygiri properties to their field-only branch.
        /// </summary>
        public string _a_P_codeKala
        {
            get
            {
                _codeKala = _o_TxTCodeKala.Text.Trim();
                return _codeKala;
            }
            set
            {
                _codeKala = value.Trim();
                _o_TxTCodeKala.Text = value.Trim();
            }
        }
        public string _a_P_sharhKala
        {
            get
            {
                _sharhKala = _o_TxTSharh.Text.Trim();
                return _sharhKala;
            }
            set
            {
                _sharhKala = value.Trim();
                _o_TxTSharh.Text = _sharhKala;
            }
        }

        /// <summary>
        /// Like the other text properties here, the getter re-reads the box each time. The backing
        /// field only holds the last value read or set.
        /// </summary>
        public string _a_P_Taraf
        {
            get
            {
                _tarafNo = _o_TxTCodeTaraf.Text.Trim();
                return _tarafNo;
            }
            set
            {
                _tarafNo = value.Trim();
                _o_TxTCodeTaraf.Text = value.Trim();
            }
        }
        public string _a_P_TarafOnv
        {
            get
            {
                _tarafOnv = _o_TxTNameTaraf.Text.Trim();
                return _tarafOnv;
            }
            set
            {
                _tarafOnv = value.Trim();
                _o_TxTNameTaraf.Text = value.Trim();
            }
        }

        public string _a_P_ShoChek
        {
            get
            {
                _chekNo = _o_TxTShoChek.Text.Trim();
                return _chekNo;
            }
            set
            {
                _chekNo = value.Trim();
                _o_TxTShoChek.Text = value.Trim();
            }
        }
        /// <summary>
        /// Unlike its neighbours, this passes the combo text through with no trimming in either
        /// direction.
        /// </summary>
        public string _a_P_TypeChek
        {
            get
            {
                return _o_cmbTypeChk.Text;
            }
            set
            {
                _o_cmbTypeChk.Text = value;
            }
        }
        public string _a_P_BankTitle
        {
            get
            {
                _bankOnv = _o_CmbBank.Text.Trim();
                return _bankOnv;
            }
            set
            {
                // If _f_SrchIsBank returns false, the trimmed title is inserted at the top of the
                // combo's items before it is set as the text.
                if (!_f_SrchIsBank(value))
                    _o_CmbBank.Items.Insert(0, value.Trim());
                _bankOnv = value.Trim();
                _o_CmbBank.Text = _bankOnv;
            }
        }
        /// <summary>
        /// The code and the selection are linked through the combo's id lookup: the setter selects
        /// the index that _a_G_getIndexID gives for the trimmed code, and the getter returns the
        /// combo's current id.
        /// </summary>
        public string _a_P_BankCode
        {
            get
            {
                _bankNo = _o_CmbBank._a_P_CurrentID;
                return _bankNo;
            }
            set
            {
                _bankNo = value.Trim();
                _o_CmbBank.SelectedIndex = _o_CmbBank._a_G_getIndexID(_bankNo);
            }
        }
        public string _a_P_Shobe
        {
            get
            {
                _shobe = _o_TxTShobe.Text.Trim();
                return _shobe;
            }
            set
            {
                _shobe = value.Trim();
                _o_TxTShobe.Text = _shobe;
            }
        }
        public string _a_P_Jari
        {
            get
            {
                _jari = _o_TxTJari.Text.Trim();
                return _jari;
            }
            set
            {
                _jari = value.Trim();
                _o_TxTJari.Text = _jari;
            }
        }
        public string _a_P_Sarresid
        {
            get
            {
                _sarresid = _o_TxTDateSarresid.Text.Trim();
                return _sarresid;
            }
            set
            {
                _sarresid = value.Trim();
                _o_TxTDateSarresid.Text = _sarresid;
            }
        }
        /// <summary>
        /// The setter writes the value untrimmed, while the getter trims what it reads.
        /// </summary>
        public string _a_P_TalaRey
        {
            get
            {
                _Rey = _o_TxTRey.Text.Trim();
                return _Rey;
            }
            set
            {
                _Rey = value;
                _o_TxTRey.Text = _Rey;
            }
        }

        public double _a_P_Tedad
        {
            get
            {
                try
                {
                    _tedad = Convert.ToDouble(_o_TxTTedad.Text.Trim());
                    return _tedad;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _tedad = value;
                    _o_TxTTedad.Text = _tedad.ToString();
                }
                catch
                {
                    _tedad = 0;
                    _o_TxTTedad.Text = _tedad.ToString();
                }
            }
        }
        public double _a_P_Vazn
        {
            get
            {
                try
                {
                    _vazn = Convert.ToDouble(_o_TxTVazn.Text.Trim());
                    return _vazn;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _vazn = value;
                    _o_TxTVazn.Text = _vazn.ToString();
                }
                catch
                {
                    _vazn = 0;
                    _o_TxTVazn.Text = _vazn.ToString();
                }
            }
        }
        public double _a_P_Ayar
        {
            get
            {
                try
                {
                    _ayar = Convert.ToDouble(_o_TxTAyar.Text.Trim());
                    return _ayar;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _ayar = value;
                    _o_TxTAyar.Text = _ayar.ToString();
                }
                catch
                {
                    _ayar = 0;
                    _o_TxTAyar.Text = _ayar.ToString();
                }
            }
        }
        public double _a_P_Vazn750
        {
            get
            {
                try
                {
                    _vazn750 = Convert.ToDouble(_o_TxTVazn750.Text.Trim());
                    return _vazn750;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _vazn750 = value;
                    _o_TxTVazn750.Text = _vazn750.ToString();
                }
                catch
                {
                    _vazn750 = 0;
                    _o_TxTVazn750.Text = _vazn750.ToString();
                }
            }
        }

        public double _a_P_VaznSang
        {
            get
            {
                try
                {
                    _vaznSang = Convert.ToDouble(_o_TxTSang.Text.Trim());
                    return _vaznSang;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _vaznSang = value;
                    _o_TxTSang.Text = _vaznSang.ToString();
                }
                catch
                {
                    _vaznSang = 0;
                    _o_TxTSang.Text = _vaznSang.ToString();
                }
            }
        }
        public double _a_P_Darsad
        {
            get
            {
                try
                {
                    _darsad = Convert.ToDouble(_o_TxTDarsad.Text.Trim());
                    return _darsad;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _darsad = value;
                    _o_TxTDarsad.Text = _darsad.ToString();
                }
                catch
                {
                    _darsad = 0;
                    _o_TxTDarsad.Text = _darsad.ToString();
                }
            }
        }

        /// <summary>
        /// Separators are stripped through _a_g_DeleteKama before parsing, but the setter writes
        /// plain ToString text with no separators added.
        /// </summary>
        public double _a_P_Arz
        {
            get
            {
                try
                {
                    _Arz = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTArz.Text.Trim()));
                    return _Arz;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _Arz = value;
                    _o_TxTArz.Text = _Arz.ToString();
                }
                catch
                {
                    _Arz = 0;
                    _o_TxTArz.Text = _Arz.ToString();
                }
            }
        }
        /// <summary>
        /// The setter adds separators with _a_g_SetSeprator, and the getter strips them with
        /// _a_g_DeleteKama before parsing. A value written and read back gives the same number only
        /// if the strip removes exactly what the separator step adds. _a_P_Fee and _a_P_Jam work
        /// the same way.
        /// </summary>
        public double _a_P_Karmozd
        {
            get
            {
                try
                {
                    _karmozd = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTKarmozd.Text.Trim()));
                    return _karmozd;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _karmozd = value;
                    _o_TxTKarmozd.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_karmozd.ToString());
                }
                catch
                {
                    _karmozd = 0;
                    _o_TxTKarmozd.Text = _karmozd.ToString();
                }
            }
        }
        public double _a_P_Fee
        {
            get
            {
                try
                {
                    _fee = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFee.Text.Trim()));
                    return _fee;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _fee = value;
                    _o_TxTFee.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(_fee.ToString());
                }
                catch
                {
                    _fee = 0;
                    _o_TxTFee.Text = _fee.ToString();
                }
            }
        }
        public double _a_P_Jam
        {
            get
            {
                try
                {
                    _jam = Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJam.Text.Trim()));
                    return _jam;
                }
                catch
                {
                    return 0;
                }
            }
            set
            {
                try
                {
                    _jam = value;
                    // The formatted text is trimmed before it is shown, unlike in Karmozd and Fee.
                    _o_TxTJam.Text =new WelriBex.AriaFormat()._a_g_SetSeprator(_jam.ToString()).Trim();
                }
                catch
                {
                    _jam = 0;
                    _o_TxTJam.Text = _jam.ToString();
                }
            }
        }

        /// <summary>
        /// The checkbox is the source of truth: each read copies its Checked state into _marjoei,
        /// and each write sets both.
        /// </summary>
        public bool _a_P_Marjoei
        {
            get
            {
                if (_o_ChkMarjoei.Checked)
                {
                    _marjoei = true;
                }
                else
                    _marjoei = false;
                return _marjoei;
            }
            set
            {
                _o_ChkMarjoei.Checked = value;
                _marjoei = value;
            }
        }

        /// <summary>
        /// Plain storage for a rate that starts at 0, with no link to any box.
        /// </summary>
        public double _a_P_Nerkh
        {
            get
            {
                return _nerkh;
            }
            set
            {
                _nerkh = value;
            }
        }

        public string _a_P_OldCodeKala
        {
            get
            {
                return _oldCodeKala;
            }
            set
            {
                _oldCodeKala = value;
            }
        }
        /// <summary>
        /// Backs _oldStatusFactor, which starts at -1; the name differs from the property's.
        /// </summary>
        public int _a_P_OldTypeFactor
        {
            get
            {
                return _oldStatusFactor;
            }
            set
            {
                _oldStatusFactor = value;
            }
        }
        public string _a_P_OldCodeBank
        {
            get
            {
                return _oldCodeBank;
            }
            set
            {
                _oldCodeBank = value;

            }
        }
        public string _a_P_OldChekNo
        {
            get
            {
                return _oldChekNo;
            }
            set
            {
                _oldChekNo = value;
            }
        }
        public double _a_P_OldVazn
        {
            get
            {
                return _oldVazn;
            }
            set
            {
                _oldVazn = value;
            }
        }
        public double _a_P_OldTedad
        {
            get
            {
                return _oldTedad;
            }
            set
            {
                _oldTedad = value;
            }
        }
        public double _a_P_OldMablagh
        {
            get
            {
                return _oldMablagh;
            }
            set
            {
                _oldMablagh = value;
            }
        }
        public double _a_P_OldAyar
        {
            get
            {
                return _oldAyar;
            }
            set
            {
                _oldAyar = value;
            }
        }

        /// <summary>
        /// Kept apart from _a_P_Fee and _a_P_Karmozd: these two only store numbers and never touch
        /// the Fee or Karmozd boxes.
        /// </summary>
        public double _a_P_FeeBarcode
        {
            get
            {
                return _feeBarcode;
            }
            set
            {
                _feeBarcode = value;
            }
        }
        public double _a_P_KarmozdBarcode
        {
            get
            {
                return _karmozdBarcode;
            }
            set
            {
                _karmozdBarcode = value;
            }
        }
        /// <summary>
        /// Backs _cuurentColumnIndex, which starts at -1; _cuurentTabIndex has no property here.
        /// </summary>
        public int _a_P_CurrentColumnIndex
        {
            get
            {
                return _cuurentColumnIndex;
            }
            set
            {
                _cuurentColumnIndex = value;
            }
        }

        /// <summary>
        /// Plain storage that starts at 0. It is not calculated from _a_P_Jam or any other box.
        /// </summary>
        public double _a_P_SumJam
        {
            get
            {
                return _sumJam;
            }
            set
            {
                _sumJam = value;
            }
        }
        #endregion
    }
}
