/*
 * A Windows Forms form whose panel of custom text boxes, combo boxes and labels holds the values
 * of one entry, each exposed to callers as a public property. Most value properties keep no state
 * of their own: the getter reads the matching control, trims or parses its text and caches the
 * result in a backing field, and the setter writes the field and then the control, so the controls
 * are what the properties report. The other properties are plain pass-throughs to fields that
 * callers set as configuration, such as access flags, arz settings, scale factors and sanad
 * numbers. The constructor must finish before any control-backed property is used, because it
 * builds and sizes the controls, loads the permission table and adjusts the weight boxes. The two
 * reygiri properties branch on the item code currently in _o_TxTCodeKala, so set _a_P_codeKala
 * before them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Onvan.Kala;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        #region _a_V_

        /// <summary>
        /// Grid exposed through _a_P_CurrentGrid, which returns this field.
        /// </summary>
        Telbelio.Classes.PUB.CTRL._a_C_EGrid _o_grid;

        Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db _o_FactorDb;
        Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db _o_MoeinDb;

        string[] _codeList;
        string[] _topCodeTala;
        string[] _topCodeKar;
        string[] _ipNet;

        System.Net.Sockets.UdpClient _o_udp1;
        System.Net.Sockets.UdpClient _o_udp2;
        Thread _o_Th;

        /// <summary>
        /// Standard Windows Forms designer container field, initialised to null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        Telbelio.Classes.Db.Onvan._a_C_UsListOnv2 _o_usCtrlList;

        Telbelio.Classes.Public.Db.DataSet _o_ds;
        /// <summary>
        /// Filled in the constructor by _a_G_GetUserPermision with the "H" argument; callers can
        /// read or replace it through _a_P_UserPermisionsHesab.
        /// </summary>
        Telbelio.Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions;
        Telbelio.Menu.Report.Kardex.FrKardexTala _o_frmListTala;
        Telbelio.Menu.Report.Cheks.FrListCheks _o_frmListCheks;
        Telbelio.Menu.Editor.OnvanHes.FrOnvJoz _o_frmListOnvJoz;
        Telbelio.Menu.Editor.OnvanKala.FrPopFeeForosh _o_frmFeeForosh;
        Telbelio.Menu.Report.Kardex.FrListKardex _o_frmListTalaMojod;
        Telbelio.Menu.Editor.OnvanKala.FrPopOnvan _o_frmGetOnvan;
        Telbelio.Menu.Editor.OnvanKala.FrPopGetFeeType _o_frmGetFee110Type;
        Telbelio.Menu.Editor.OnvanKala.FrPopAyar _o_frmAyar;
        Stimulsoft.Report.StiReport st;

        /// <summary>
        /// Controls of the detail panel. The constructor passes Program.arz and Program.tool to
        /// each through _a_G_SetCtrl, and most public properties below read or write their Text.
        /// </summary>
        private Telbelio.Classes.PUB.CTRL._a_C_Groups _o_GrpDetail;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_LblCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_TxTNum _o_TxTCodeKala;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTSharh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDateSarresid;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJari;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJari;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTShobe;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeSnd;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblShobe;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_CmbBank;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblBank;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDateSarresid;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTVazn750;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblVazn750;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblAyar;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblVazn;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTedad;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTCodeTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKarmozd;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKarmozd;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDarsad;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDarsad;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJam;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJam;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTFee;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblFee;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblShoChek;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbTypeChk;
        private Telbelio.Classes.PUB.CTRL._a_C_TxTNum _o_TxTShoChek;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTDarsadSood;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblDarsadSood;
        private Telbelio.Classes.PUB.CTRL._a_C_Cmb _o_cmbRey;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTRey;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblRey;
        private Telbelio.Classes.PUB.CTRL._a_C_ChkBox _o_ChkMarjoei;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTNameTaraf;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblBackSanad;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTArz;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblArz;

        /// <summary>
        /// Public events a subscriber attaches to; their argument shapes come from the _a_E_
        /// delegate types.
        /// </summary>
        public event _a_E_myTransaction _a_e_Insert;
        public event _a_E_myTransaction _a_e_Edit;
        public event _a_E_myEventsRizFactor _a_e_frmClose;
        public event _a_E_myDisplay _a_e_frmDiplayMandeCode;
        public event _a_E_myEventsColor _a_e_changeColor;

        /// <summary>
        /// Plain pass-through to _showMande, which starts false.
        /// </summary>
        public bool _a_P_showMande
        {
            get { return _showMande; }
            set { _showMande = value; }
        }

        string[] _typeCells;
        /// <summary>
        /// Pass-through to _typeForm, which starts true.
        /// </summary>
        public bool _a_P_TypeForm
        {
            get { return _typeForm; }
            set
            {
                _typeForm = value;
            }
        }
        /// <summary>
        /// The getter returns _o_grid; after a set, _o_grid refers to the grid object the caller
        /// passed in.
        /// </summary>
        public Telbelio.Classes.PUB.CTRL._a_C_EGrid _a_P_CurrentGrid
        {
            get
            {
                return _o_grid;
            }
            set
            {
                _o_grid = new Telbelio.Classes.PUB.CTRL._a_C_EGrid();
                _o_grid = value;
            }
        }
        public string _a_P_TypeArz
        {
            get { return _typeArz; }
            set { _typeArz = value; }
        }
        public string _a_P_TypeSanadArz
        {
            get { return _typeSanadArz; }
            set { _typeSanadArz = value; }
        }
        public string _a_P_TypeSanadArzCode
        {
            get { return _typeSanadArzCode; }
            set { _typeSanadArzCode = value; }
        }
        /// <summary>
        /// Both factors start at 1 and are only stored and returned here.
        /// </summary>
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
        /// <summary>
        /// Field initialisers run before the constructor body, so the permission lookup in the
        /// constructor sees this as the initial empty string; setting it afterwards does not reload
        /// _o_dtUserPermisions in the code shown.
        /// </summary>
        public string _a_P_id
        {
            get { return _us_id; }
            set { _us_id = value; }
        }
        /// <summary>
        /// The six access flags all start true and are plain pass-throughs.
        /// </summary>
        public bool _a_P_isAccessDaryaft
        {
            get { return _isAccessDaryaft; }
            set { _isAccessDaryaft = value; }
        }
        public bool _a_P_isAccessPardakht
        {
            get { return _isAccessPardakht; }
            set { _isAccessPardakht = value; }
        }
        public bool _a_P_isAccessKharid
        {
            get { return _isAccessKharid; }
            set { _isAccessKharid = value; }
        }
        public bool _a_P_isAccessForosh
        {
            get { return _isAccessForosh; }
            set { _isAccessForosh = value; }
        }
        public bool _a_P_isAccessPKharid
        {
            get { return _isAccessPKharid; }
            set { _isAccessPKharid = value; }
        }
        public bool _a_P_isAccessPForosh
        {
            get { return _isAccessPForosh; }
            set { _isAccessPForosh = value; }
        }
        public string _a_P_RFID
        {
            get { return _rfid; }
            set { _rfid = value; }
        }
        public Telbelio.Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _a_P_UserPermisionsHesab
        {
            get { return _o_dtUserPermisions; }
            set { _o_dtUserPermisions = value; }
        }
        /// <summary>
        /// Despite its name, this property reads and writes _typeNerkhChange.
        /// </summary>
        public bool _a_P_TypeFee110
        {
            get { return _typeNerkhChange; }
            set { _typeNerkhChange = value; }
        }
        public double _a_P_DarsadForosh
        {
            get { return _darsadFr; }
            set { _darsadFr = value; }
        }
        public double _a_P_KarmozdForosh
        {
            get { return _karmozdFr; }
            set { _karmozdFr = value; }
        }
        /// <summary>
        /// Returns the stored _darsadSoodForosh, with 0 as the catch fallback.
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
            set { _darsadSoodForosh = value; }
        }
        public bool _a_P_isKore
        {
            get { return _isKore; }
            set { _isKore = value; }
        }
        /// <summary>
        /// Setting true only stores the flag and leaves the boxes as they are. Setting false
        /// switches the karmozd, fee and jam boxes to the ارز state with 2 decimals. In each case
        /// MaxLength is one more than the total digit count: 9 + 2 + 1 = 12 for karmozd and fee,
        /// and 12 + 2 + 1 = 15 for jam. The controls must already exist, so this setter can only
        /// run after the constructor.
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
        public bool _a_P_EnterOrExitSanad
        {
            get { return _EnterOrExitSanad; }
            set { _EnterOrExitSanad = value; }
        }
       
        public int _a_P_CurrentRow
        {
            get { return _currentRow; }
            set { _currentRow = value; }
        }
        public string _a_P_OnvTala
        {
            get { return _onvTala; }
            set { _onvTala = value; }
        }
        /// <summary>
        /// The branch depends on the text currently in _o_TxTCodeKala, read through _a_P_codeKala.
        /// On the other branch the getter returns "" even when _talaReygiri holds a stored value.
        /// </summary>
        public string _a_P_ReygiriTala
        {
            get
            {
                // اگر نوع کالا طلای ریخته گری 130 باشد رِیگیری وجود ندارد
                if (_a_P_codeKala != "130")
                {
                    try
                    {
                        // The combo text is copied into _talaReygiri on each read, so the field
                        // reflects the control only after a get or set.
                        _talaReygiri = _o_cmbRey.Text;
                        return _talaReygiri;
                    }
                    catch
                    {
                        return "";
                    }
                }
                else
                    return "";
            }
            set
            {
                // اگر نوع کالا طلای ریخته گری 130 باشد رِیگیری وجود ندارد
                if (_a_P_codeKala != "130")
                {
                    // Only this branch trims and pushes the value to the combo; the other branch
                    // stores the raw value without touching the control.
                    _talaReygiri = value.Trim();
                    _o_cmbRey.Text = _talaReygiri;
                }
                else
                    _talaReygiri = value;
            }
        }
        public string _a_P_ReygiriTalaCode
        {

            // The getter reads the combo's current ID and falls back to "-1" if that throws. On
            // the other branch it returns the stored _reygiriCode, which starts as "0", so the two
            // branches use different defaults.
            get
            {
                // اگر نوع کالا طلای ریخته گری 130 باشد رِیگیری وجود ندارد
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
                    return _reygiriCode;
            }
            set
            {
                // اگر نوع کالا طلای ریخته گری 130 باشد رِیگیری وجود ندارد
                if (_a_P_codeKala != "130")
                {
                    // The combo's items are reloaded from _a_G_ListReygiri on every set, before
                    // the value is looked up. Repeated sets therefore each hit the database call.
                    _o_cmbRey._a_G_SetData(new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
                    try
                    {
                        // Selects the item whose ID matches value. If that lookup or assignment
                        // throws, the nested fallback picks index 0, and if that also throws the
                        // combo is left as it is.
                        _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(value);
                    }
                    catch
                    {
                        try
                        {
                            _o_cmbRey.SelectedIndex = 0;
                        }
                        catch
                        { }
                    }
                }
                else
                    _reygiriCode = value;
            }
        }
        /// <summary>
        /// Starts at -1; plain pass-through.
        /// </summary>
        public double _a_P_SerialCode
        {
            get
            {
                return _serialCode;
            }
            set
            {
                _serialCode = value;
            }
        }
        public string _a_P_SerialTala
        {
            get { return _serialTala; }
            set { _serialTala = value; }
        }
        public double _a_P_NerkhCtrl
        {
            get { return _NerkhCtrl; }
            set { _NerkhCtrl = value; }
        }
        /// <summary>
        /// Starts at 0; plain pass-through.
        /// </summary>
        public int _a_P_NoeReadWriteBarcode
        {
            get { return _noeReadWriteBarcode; }
            set { _noeReadWriteBarcode = value; }
        }
        /// <summary>
        /// Backed by _radifNo, which starts at -1.
        /// </summary>
        public double _a_P_RecordNo
        {
            get { return _radifNo; }
            set { _radifNo = value; }
        }
        public double _a_P_DarsadMazad
        {
            get { return _darsadMazad; }
            set { _darsadMazad = value; }
        }
        /// <summary>
        /// Backed by _ojratMazad, not by a field named after karmozd.
        /// </summary>
        public double _a_P_KarmozdMazad
        {
            get { return _ojratMazad; }
            set { _ojratMazad = value; }
        }
        public string _a_P_KolNo
        {
            get { return _kolNo; }
            set { _kolNo = value; }
        }
        public string _a_P_KolOnv
        {
            get { return _kolOnv; }
            set { _kolOnv = value; }
        }
        /// <summary>
        /// Starts at -1 until a caller assigns a sanad number.
        /// </summary>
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
        /// The setter also assigns _a_P_typeFactorTitle, which trims the value and writes it into
        /// _o_cmbTypeSnd. _noeSanad keeps the untrimmed value, so with an input of " X " the getter
        /// returns " X " while the combo shows "X".
        /// </summary>
        public string _a_P_TypeSanad
        {
            get { return _noeSanad; }
            set { _a_P_typeFactorTitle = value; _noeSanad = value; }
        }
        public string _a_P_TypeCurrentSanad
        {
            get { return _noeCurrentSanad; }
            set { _noeCurrentSanad = value; }
        }
        public int _a_P_TypeSanadIndex
        {
            get { return _noeSanadIndex; }
            set { _noeSanadIndex = value; }
        }
        public bool _a_P_TypeTransaction
        {
            get { return _typeTransaction; }
            set { _typeTransaction = value; }
        }
        public bool _a_P_isFactorCallReportList
        {
            get { return _isFactorCallReport; }
            set { _isFactorCallReport = value; }
        }
        public bool _a_P_isEditSanad
        {
            get { return _isEditSanad; }
            set { _isEditSanad = value; }
        }
        /// <summary>
        /// The getter reads the combo text on each call, trims it and caches it in _typeFactor. The
        /// setter trims first, then writes the combo text.
        /// </summary>
        public string _a_P_typeFactorTitle
        {
            get
            {
                _typeFactor = _o_cmbTypeSnd.Text.Trim();
                return _typeFactor;
            }
            set
            {
                _typeFactor = value.Trim();
                _o_cmbTypeSnd.Text = _typeFactor;
            }
        }
        /// <summary>
        /// Reads and writes _o_cmbTypeSnd.SelectedIndex directly, without a backing field.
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
        /// Starts as "---"; _a_P_codeKala's setter overwrites it from the database lookup, or with
        /// "" if that lookup throws.
        /// </summary>
        public string _a_P_typeKala
        {
            get { return _typeKala; }
            set { _typeKala = value; }
        }
        /// <summary>
        /// The getter returns whatever is currently typed in _o_TxTCodeKala, trimmed. The setter
        /// first resolves the item type through _a_G_GetTypeKala and writes the text box last.
        /// While the lookup runs, the getter still returns the previous text.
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
                try
                {
                    _a_P_typeKala = new _a_C_Tala_db()._a_G_GetTypeKala(_codeKala);
                }
                catch
                {
                    _a_P_typeKala = "";
                }
                _o_TxTCodeKala.Text = value.Trim();
            }
        }
        /// <summary>
        /// Same pattern as the other text-backed properties: each get refreshes the backing field
        /// from the control, and each set trims before storing and displaying.
        /// </summary>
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
        /// Holds the party code taken from _o_TxTCodeTaraf; the value is trimmed both when stored
        /// and when shown.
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
        /// <summary>
        /// The getter returns the trimmed cheque number text; the setter writes the trimmed value
        /// to both the field and the box.
        /// </summary>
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
        /// Unlike the neighbouring properties, this one neither trims nor caches; it passes
        /// _o_cmbTypeChk.Text through unchanged.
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
        /// <summary>
        /// If _f_SrchIsBank reports the name is not already listed, the trimmed name is inserted as
        /// the first combo item so the text can be shown. Note that the search receives the
        /// untrimmed value.
        /// </summary>
        public string _a_P_BankTitle
        {
            get
            {
                _bankOnv = _o_CmbBank.Text.Trim();
                return _bankOnv;
            }
            set
            {
                if (!_f_SrchIsBank(value))
                    _o_CmbBank.Items.Insert(0, value.Trim());
                _bankOnv = value.Trim();
                _o_CmbBank.Text = _bankOnv;
            }
        }
        /// <summary>
        /// The getter returns the selected item's ID. The setter selects the index that
        /// _a_G_getIndexID returns for the trimmed code, with no fallback if the lookup fails,
        /// unlike the reygiri code setter.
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
        /// <summary>
        /// Date text is kept as typed, trimmed, with no parsing or validation here.
        /// </summary>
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
        /// Unlike most setters here, this one stores and displays the value without trimming; only
        /// the getter trims.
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
                    _tedad = System.Convert.ToDouble(_o_TxTTedad.Text.Trim());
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
                    _o_TxTTedad.Text = _tedad + "";
                }
                catch
                {
                    _tedad = 0;
                    _o_TxTTedad.Text = _tedad + "";
                }
            }
        }
        /// <summary>
        /// Same parse-or-0 rule as _a_P_Tedad, applied to _o_TxTVazn.
        /// </summary>
        public double _a_P_Vazn
        {
            get
            {
                try
                {
                    _vazn = System.Convert.ToDouble(_o_TxTVazn.Text.Trim());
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
                    _o_TxTVazn.Text = _vazn + "";
                }
                catch
                {
                    _vazn = 0;
                    _o_TxTVazn.Text = _vazn + "";
                }
            }
        }
        /// <summary>
        /// Same parse-or-0 rule, applied to _o_TxTAyar.
        /// </summary>
        public double _a_P_Ayar
        {
            get
            {
                try
                {
                    _ayar = System.Convert.ToDouble(_o_TxTAyar.Text.Trim());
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
                    _o_TxTAyar.Text = _ayar + "";
                }
                catch
                {
                    _ayar = 0;
                    _o_TxTAyar.Text = _ayar + "";
                }
            }
        }
        /// <summary>
        /// Field-only counterpart of _a_P_Ayar, with no control behind it; the value is whatever a
        /// caller last set, starting at 0.
        /// </summary>
        public double _a_P_Ayar2
        {
            get
            {
                try
                {
                    return _ayar2;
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
                    _ayar2 = value;
                }
                catch
                {
                    _ayar2 = 0;
                }
            }
        }
        /// <summary>
        /// Same parse-or-0 rule, applied to _o_TxTVazn750.
        /// </summary>
        public double _a_P_Vazn750
        {
            get
            {
                try
                {
                    _vazn750 = System.Convert.ToDouble(_o_TxTVazn750.Text.Trim());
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
                    _o_TxTVazn750.Text = _vazn750 + "";
                }
                catch
                {
                    _vazn750 = 0;
                    _o_TxTVazn750.Text = _vazn750 + "";
                }
            }
        }
        /// <summary>
        /// Field-only value with no control behind it, starting at 0.
        /// </summary>
        public double _a_P_Vazn750_2
        {
            get
            {
                try
                {
                    return _vazn750_2;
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
                    _vazn750_2 = value;
                }
                catch
                {
                    _vazn750_2 = 0;
                }
            }
        }
        /// <summary>
        /// Same parse-or-0 rule, applied to _o_TxTDarsadSood.
        /// </summary>
        public double _a_P_DarsadSood
        {
            get
            {
                try
                {
                    _DarsadSood = System.Convert.ToDouble(_o_TxTDarsadSood.Text.Trim());
                    return _DarsadSood;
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
                    _DarsadSood = value;
                    _o_TxTDarsadSood.Text = _DarsadSood + "";
                }
                catch
                {
                    _DarsadSood = 0;
                    _o_TxTDarsadSood.Text = _DarsadSood + "";
                }
            }
        }

        #endregion     

        #region _len_

        /// <summary>
        /// Backing strings for the pass-through properties above, all starting empty.
        /// </summary>
        string _madrak = "", _date = "", _time = "",
             _kolNo = "",
             _kolOnv = "",
             _talaRey = "",
             _talaReygiri = "",
             _reygiriCode = "0",
             _serialTala = "",
             _onvTala = "",
             _tarafNo = "",
             _tarafOnv = "";

        bool _typeTransaction = false;
        /// <summary>
        /// Snapshot fields start at sentinels: -1 for the party code, numbers and status, and empty
        /// strings for text.
        /// </summary>
        string _oldTarafNo = "-1",
            _oldChekNo = "",
            _oldCodeKala = "",
            _oldSharhKala = "",
            _oldSharhEnter = "",
            _oldCodeBank = "";
        int _shoSanad = -1,
            _oldStatusFactor = -1;
        double _oldTedad = -1, _oldVazn = -1, _oldAyar = -1, _oldMablagh = -1;
        string _oldRey = "", _oldReygiri = "";
        bool _isEditSharhKala = false;
        bool _isAcessThisHesab = true;
        /// <summary>
        /// -1 marks that no position is selected yet.
        /// </summary>
        int _codelistIndex = -1;
        /// <summary>
        /// Both item-type fields start as "---", the same placeholder _a_P_typeKala reports before
        /// any item code is set.
        /// </summary>
        string _typeKala = "---";
        string _typeKalaOld = "---";
        bool _isSrchNameKala = false;
        /// <summary>
        /// Position and count pairs, all starting at 0.
        /// </summary>
        int _indexTala = 0, _indexKar = 0, _countTalaCode = 0, _countKarCode = 0;
        bool _typeNerkhChange = false;
        /// <summary>
        /// Tab and column positions use -1 as their starting value.
        /// </summary>
        int _cuurentTabIndex = -1;
        int _cuurentColumnIndex = -1;
        bool _isSetFeeForosh = false;
        double _NerkhCtrl = 0;
        int _currentRow = -1;
        bool _isKore = false;
        bool _isCloseBarcodeList = false;
        bool _isMojod = false;
        bool _isEditSanad = false;
        bool _isArz = true;
        bool _isRoundingConfirmationAnswer = false;
        bool _isRoundingConfirmationYesOrNo = false;
        /// <summary>
        /// Backing field of _a_P_SerialCode, starting at -1.
        /// </summary>
        double _serialCode = -1;
        #region if frmMain is open
        /// <summary>
        /// The fields in this region start at neutral values (true, empty strings and zeros) and
        /// are read or written through the arz and mazad properties.
        /// </summary>
        bool _NotMojodNotSabt = true;
        string _typeTrans = "";
        string _typeArz = "";
        string _typeSanadArz = "", _typeSanadArzCode = "";
        double _darsadMazad = 0;
        double _ojratMazad = 0;
        #endregion if frmMain is open
        /// <summary>
        /// Backing field of _a_P_DarsadSoodForosh.
        /// </summary>
        double _darsadSoodForosh = 0;
        /// <summary>
        /// The serial, record and row fields share -1 as their starting value.
        /// </summary>
        double _serialFactor = -1;
        string _us_id = "";
        string _noeSanad = "", _noeCurrentSanad = "";
        int _noeSanadIndex = -1;
        int _noeReadWriteBarcode = 0;
        double _tmpKarmozdDefaultKar = 0;
        double _tmpDarsadDefaultKar = 0;
        bool _isFactorCallReport = false;
        string _typeFactor = "";
        double _radifNo = -1;
        /// <summary>
        /// _codeKala starts as "0" until _a_P_codeKala is read or set, after which it mirrors the
        /// text box.
        /// </summary>
        string _codeKala = "0", _sharhKala = "";
        /// <summary>
        /// Numeric caches start at 0. The control-backed ones change only when their property is
        /// read successfully or set.
        /// </summary>
        double _tedad = 0, _darsad = 0, _vazn = 0, _ayar = 0, _ayar2 = 0, _vazn750 = 0, _vazn750_2 = 0, _DarsadSood = 0, _Arz = 0;
        double _karmozd = 0, _fee = 0, _jam = 0, _sumJam = 0, _ctrlMazane = 0, _oldValueEnter = 0, _nerkh = 0;
        string _chekNo = "", _bankNo = "", _bankOnv = "", _shobe = "", _jari = "", _sarresid = "";
        string _jewCode = "", _rfid = "";
        bool _marjoei = false;
        /// <summary>
        /// Starts true, so the ارز reconfiguration in _a_P_isRial happens only when a caller sets
        /// false.
        /// </summary>
        bool _isRial = true;
        double _feeBarcode = 0, _karmozdBarcode = 0;
        string _Rey = "";
        string _codeSang = "";
        System.Drawing.Image _Ax = null;
        /// <summary>
        /// Status text starts as "موجود".
        /// </summary>
        string _vaziat = "موجود";
        bool _EnterOrExitSanad = false;
        double _darsadFr = 0, _karmozdFr = 0;
        bool _showMande = false;
        /// <summary>
        /// All six access flags start true, so access stays open until a caller sets a flag to
        /// false.
        /// </summary>
        bool _isAccessDaryaft = true,
            _isAccessPardakht = true,
            _isAccessKharid = true,
            _isAccessForosh = true,
            _isAccessPKharid = true,
            _isAccessPForosh = true;
        int _isEnterKey = 0;
        bool _isNetwork = false;
        int _counter = 0;
        bool _isTrans = true;
        /// <summary>
        /// Both factors start at 1 and are exposed through _a_P_ZaribX and _a_P_ZaribY.
        /// </summary>
        double _zaribX = 1, _zaribY = 1;

        /// <summary>
        /// _typeForm starts true and _stateFrm starts at 0.
        /// </summary>
        private bool _typeForm = true;
        byte _stateFrm = 0;
        bool _isFirstFormLoad = true;
        int _LastColumn = -1;
        string _lastTrans = "NULL";
        bool _EscPress = false;
        bool _isEnterEditMode = false;
        bool _isEdit = false;
        #endregion _len_

        #region function of form
        /// <summary>
        /// InitializeComponent must run before anything else, because every later step and most
        /// properties dereference the controls it creates.
        /// </summary>
        public FrRizFactor()
        {
            InitializeComponent();
            // Position and size are both derived from the same Program.arz and Program.tool values
            // that each control receives next.
            _f_setLocation(Program.arz, Program.tool); _f_setSize(Program.arz, Program.tool);

            // Each control is given the same two values, so the container, combos, check box, text
            // boxes, labels and button are configured from one source.
            _o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool);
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
            _o_TxTDarsadSood._a_G_SetCtrl(Program.arz, Program.tool);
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
            _o_lblDarsadSood._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblDarsad._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblArz._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);

            // Starts every form with the check box cleared.
            _o_ChkMarjoei.Checked = false;
            // The fresh table is passed into the lookup, and the returned table replaces it. At
            // this point _a_P_id still returns its initial value.
            _o_dtUserPermisions = new Telbelio.Classes.Public.Db.DataSet._a_C_UserPermisionDataTable();
            _o_dtUserPermisions = new _a_C_Authentication()._a_G_GetUserPermision(_a_P_id, _o_dtUserPermisions, "H");

            // Runs after permissions are loaded, so _f_initCtrls can see _o_dtUserPermisions
            // already filled.
            _f_initCtrls();
            // When the static flag is false, both weight boxes get 7 integer and 3 decimal digits,
            // so MaxLength is 7 + 3 + 1 = 11, and the mask is eleven C characters to match. When
            // the flag is true, the boxes keep the settings applied earlier.
            if (!Telbelio.Menu.Utils.FrParameters._isNotKhFrHava)
            {
                _o_TxTVazn750._a_p_float = 3;
                _o_TxTVazn750._a_p_int = 7;
                _o_TxTVazn750._a_p_MaxLength = 11;
                _o_TxTVazn750.Mask = "CCCCCCCCCCC";
                // Refresh repaints each box after its mask and limits change.
                _o_TxTVazn750.Refresh();

                _o_TxTVazn._a_p_float = 3;
                _o_TxTVazn._a_p_int = 7;
                _o_TxTVazn._a_p_MaxLength = 11;
                _o_TxTVazn.Mask = "CCCCCCCCCCC";
                _o_TxTVazn.Refresh();
            }
        }
        #endregion function of form
    }
}
