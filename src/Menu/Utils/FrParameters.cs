using System;
using System.Windows.Forms;
using Telbelio.Classes.Db.Utils;

namespace Telbelio.Menu.Utils
{
    /// <summary>
    /// The settings screen. It hosts UsParameters, which reads the last MOASES row into its
    /// controls and saves a new row. The static fields below are the settings the rest of the
    /// program reads; _a_G_SetParametersUpdate copies them from the hosted control.
    /// </summary>
    public partial class FrParameters : Form
    {
        public delegate void _a_E_events();
        /// <summary>Raised when the screen closes, so the main window reloads the settings.</summary>
        public event _a_E_events _a_e_paramClose;

        #region Static settings
        // Set by UsParameters when it loads, and by the licence check (WelriBex.aria).
        public static string _OP_Options = "";
        public static string _TELE_TELEGRAM = "";
        public static string _TOKEN_TELEGRAM = "";
        public static string _DATE_MOBILE_TOKEN = "";
        public static bool _OP_OptionArz;
        public static bool _OP_OptionBarcodeKargah;
        public static bool _OP_OptionBarcodeVitrin;
        public static bool _OP_OptionKargah;
        public static bool _OP_OptionNetwork;
        public static bool _OP_OptionSmSCrm;

        // Copied from the MOASES row by _a_G_SetParametersUpdate.
        public static string _mark = "";
        public static string _mark2 = "";
        public static string _moasese = "";
        public static string _Address = "";
        public static string _Tel1 = "";
        public static string _Tel2 = "";
        public static string _Tel3 = "";
        public static int _tedadCpy = 1;
        public static string _jewCode = "";
        public static string _TarazzooModel = "";
        public static string _typeFactor = "";
        public static string _typeFactorForosh = "";
        public static string _BankNo = "";
        public static double _ayarMabna = 750;
        public static double _CtrlMazane = 0;
        public static string _BkupURL = @"c:\ariaback";
        public static string _matn = "";
        public static int _defaultIndexFactor = 0;
        public static string _adminEmail = "";
        public static string _timeAutoBkup = "";
        public static string _portRFID = "";
        public static string _brRFID = "115200";
        public static string _smsSender = "";

        public static bool _isSabtExit;
        public static bool _isNet;
        public static bool _isNotRounding;
        public static bool _isGetTedad;
        public static bool _isGetAyar;
        public static bool _isGetRey;
        public static bool _isJozBJoz;
        public static bool _isCtrlTala;
        public static bool _isCtrlKar;
        public static bool _isCtrlRiali;
        public static bool _isMesghal;
        public static bool _isCtrl110;
        public static bool _isPrnFactor;
        public static bool _feeDarVazn;
        public static bool _isGetVaznPelastic;
        public static bool _isShoshtar;
        public static bool _isNotSabtNull;
        public static bool _isNotEditLastDay;
        public static bool _isKarmozdShoshtar;
        public static bool _isShoKarmozdPrn;
        public static bool _isNotSilver;
        public static bool _isJozBJozKala;
        public static bool _isTarazzoo;
        public static bool _isNotShowDirkard;
        public static bool _isShowSanadNo;
        public static bool _isBarcodeSang;
        public static bool _isCtrlKarmozd;
        public static bool _isEscFact;
        public static bool _isNotKhFr;
        public static bool _isNotQuickCHK;
        public static bool _isNotAutoForosh;
        public static bool _isNotArzeshKhati;
        public static bool _isNotSekeForoshJoda;
        public static bool _isNotQuickHavale;
        public static bool _isNotKarmozdPooli;
        public static bool _isNotDateSabt;
        public static bool _isNotSendSmsFact;
        public static bool _isNotSendSmsBilanRooz;
        public static bool _isSelectAll;
        public static bool _isNotCtrlEftetah;
        public static bool _isNotReqRound;
        public static bool _isNotSepEnterExit;
        public static bool _isNullFee, _isNotGetAyar2, _isCtrlTakhfifLowerArzesh, _isCtrlKarmozdForosh;
        public static bool _isNotKhFrHava;
        public static bool _isNotQuickFact;
        public static bool _isShamsiDate;
        public static bool _isNotArziFee;
        public static bool _isNotBkupAdmin;
        public static bool _isNotSetFeeForoshInDaryaft;
        public static bool _isEnteghalSeke;
        public static bool _isJumpSekeCode;
        public static bool _isPrnDateTime;
        public static bool _isPrnNotHavaleName;
        public static bool _isTypeFee110;
        public static bool _isNotSmSTelegram;
        public static bool _isAutoCtrlArzesh107;
        public static bool _isPrnTitleFactorQuestion;
        public static bool _isCtrlReMadrak;
        public static bool _isNotGetSharhHavaleCode;
        public static bool _isNotGetSharhKarCode;
        public static bool _isNotGetSharhTalaCode;
        public static bool _isCtrlKarmozdKarNull;
        public static bool _isCtrlDarsadKarNull;
        public static bool _isNotSendTarazDaily;
        public static bool _isNotSendBkupDaily;
        public static bool _isNotDirkardTajmiei;
        public static bool _isNotMoeinTajmiei;
        public static bool _ctrlDarsad;
        public static bool _isNotComplexCode;
        public static bool _isSumArzeshAfzode;
        public static bool _isNotRFID;
        public static bool _isPrnShoSanadInBarcode;
        public static bool _isNotGetRfidAfterPrnBarcode;
        public static bool _isSystemSms;
        public static bool _isNotArzeshSang;
        public static bool _isNotGetTedadKargah;
        public static bool _isNotGetPoorsant;
        public static bool _isPrnBarcodeInSharhFactor;
        public static bool _isPrnDarsadInSharhFactor;
        public static bool _isSmsPattern;
        public static bool _isNotGetPriceFromProductTable;

        // _ServerURL is the server's share from db\ServerDbUrl.txt; _ServerUsbURL, the flash backup
        // folder, is the settings screen's one backup folder.
        public static string _ServerURL = "";
        public static string _ServerUsbURL = "";
        public static string _ServerTempSendFile = "";
        public static string _ServerURLApp = "";
        #endregion

        public FrParameters()
        {
            InitializeComponent();
            _o_usParameters._a_e_closeFrm += new UsParameters._delegate1(Close);
            FormClosed += FrParameters_FormClosed;
        }

        public bool _a_P_isNotSmSTelegram { get { return _o_usParameters._a_P_isNotSmSTelegram; } }
        public bool _a_P_isPrintFactor { get { return _o_usParameters._a_P_isPrintFactor; } }

        /// <summary>
        /// Copies the settings that UsParameters read from the last MOASES row into the static
        /// fields.
        /// </summary>
        public void _a_G_SetParametersUpdate()
        {
            UsParameters p = _o_usParameters;
            _mark = p._a_P_mark;
            _mark2 = p._a_P_mark2;
            _moasese = p._a_P_moasese;
            _Address = p._a_P_Address;
            _Tel1 = p._a_P_Tel1;
            _Tel2 = p._a_P_Tel2;
            _Tel3 = p._a_P_Tel3;
            try { _tedadCpy = Convert.ToInt32(p._a_P_CpyPrn); } catch { _tedadCpy = 1; }
            _jewCode = p._a_P_JewCodeTitle;
            _TarazzooModel = p._a_P_Tarazzoo;
            _typeFactor = p._a_P_TypeFactor;
            _typeFactorForosh = p._a_P_TypeFactorForosh;
            _BankNo = p._a_P_BankNo;
            _ayarMabna = p._a_P_AyarMabna;
            _CtrlMazane = p._a_P_HododeMazane;
            _BkupURL = p._a_P_BkupURL;
            _matn = p._a_P_Matn;
            _defaultIndexFactor = p._a_P_getDefaultIndexFactor;
            _adminEmail = p._a_P_AdminEmail;
            _timeAutoBkup = p._a_P_TimeAutoBkup;
            _portRFID = p._a_P_PortRFID;
            _brRFID = p._a_P_BR_RFID;
            _smsSender = p._a_P_SmsSender;

            _isSabtExit = p._a_P_isSabtExit;
            _isNet = p._a_P_isNet;
            _isNotRounding = p._a_P_isNotRounding;
            _isGetTedad = p._a_P_isGetTedad;
            _isGetAyar = p._a_P_isGetAyar;
            _isGetRey = p._a_P_isGetRey;
            _isJozBJoz = p._a_P_isJozBJoz;
            _isCtrlTala = p._a_P_isCtrlTala;
            _isCtrlKar = p._a_P_isCtrlKar;
            _isCtrlRiali = p._a_P_isCtrlRiali;
            _isMesghal = p._a_P_isMesghali;
            _isCtrl110 = p._a_P_isCtrl110;
            _isPrnFactor = p._a_P_isPrintFactor;
            _feeDarVazn = p._a_P_FeeDarVazn;
            _isGetVaznPelastic = p._a_P_GetPlastic;
            _isShoshtar = p._a_P_isShoshtar;
            _isNotSabtNull = p._a_P_isNotSabtNull;
            _isNotEditLastDay = p._a_P_isNotEditLastDay;
            _isKarmozdShoshtar = p._a_P_isKarmozdShoshtar;
            _isShoKarmozdPrn = p._a_P_isShoKarmozdPrn;
            _isNotSilver = p._a_P_isNotSilver;
            _isJozBJozKala = p._a_P_isJozBJozKala;
            _isTarazzoo = p._a_P_isTarazoo;
            _isNotShowDirkard = p._a_P_isNotShowDirkard;
            _isShowSanadNo = p._a_P_isIsShowSanadNoPrn;
            _isBarcodeSang = p._a_P_isBarcodeSang;
            _isCtrlKarmozd = p._a_P_isCtrlKarmozd;
            _isEscFact = p._a_P_isEscFact;
            _isNotKhFr = p._a_P_isNotKhFr;
            _isNotQuickCHK = p._a_P_isNotQuickCHK;
            _isNotAutoForosh = p._a_P_isNotAutoForosh;
            _isNotArzeshKhati = p._a_P_isNotArzeshKhati;
            _isNotSekeForoshJoda = p._a_P_isNotSekeForoshJoda;
            _isNotQuickHavale = p._a_P_isNotQuickHavale;
            _isNotKarmozdPooli = p._a_P_isNotKarmozdPooli;
            _isNotDateSabt = p._a_P_isNotDateSabt;
            _isNotSendSmsFact = p._a_P_isNotSendSmsFact;
            _isNotSendSmsBilanRooz = p._a_P_isNotSendSmsBilanRooz;
            _isSelectAll = p._a_P_isSelectAll;
            _isNotCtrlEftetah = p._a_P_isNotCtrlEftetah;
            _isNotReqRound = p._a_P_isNotReqRound;
            _isNotSepEnterExit = p._a_P_isNotSepEnterExit;
            _isNullFee = p._a_P_isNullFee;
            _isNotGetAyar2 = p._a_P_isNotGetAyar2;
            _isCtrlTakhfifLowerArzesh = p._a_P_isTakhfifLowerArzesh;
            _isNotKhFrHava = p._a_P_isNotKhFrHava;
            _isNotQuickFact = p._a_P_isNotQuickFact;
            _isShamsiDate = p._a_P_isShamsiDate;
            _isNotArziFee = p._a_P_isNotArziFee;
            _isNotBkupAdmin = p._a_P_isNotBkupAdmin;
            _isNotSetFeeForoshInDaryaft = p._a_P_isNotSetFeeForoshInDaryaft;
            _isEnteghalSeke = p._a_P_isEnteghalSeke;
            _isJumpSekeCode = p._a_P_isJumpSekeCode;
            _isPrnDateTime = p._a_P_isPrintDateTime;
            _isPrnNotHavaleName = p._a_P_isNotPrnHavaleName;
            _isTypeFee110 = p._a_P_isTypeFee110;
            _isNotSmSTelegram = p._a_P_isNotSmSTelegram;
            _isAutoCtrlArzesh107 = p._a_P_isAutoCtrlArzesh;
            _isPrnTitleFactorQuestion = p._a_P_isPrnTitleFactorQuestion;
            _isCtrlReMadrak = p._a_P_isCtrlReMadrak;
            _isNotGetSharhHavaleCode = p._a_P_isNotGetSharhHavaleCode;
            _isNotGetSharhKarCode = p._a_P_isNotGetSharhKarCode;
            _isNotGetSharhTalaCode = p._a_P_isNotGetSharhTalaCode;
            _isCtrlKarmozdKarNull = p._a_P_isCtrlKarmozdKarNull;
            _isCtrlDarsadKarNull = p._a_P_isCtrlDarsadKarNull;
            _isNotSendTarazDaily = p._a_P_isNotSendTarazDaily;
            _isNotSendBkupDaily = p._a_P_isNotSendBkupDaily;
            // The one "not aggregated" switch of the screen serves both late-payment ledgers.
            _isNotDirkardTajmiei = p._a_P_isNotDirkardTajmiei;
            _isNotMoeinTajmiei = p._a_P_isNotDirkardTajmiei;
            _ctrlDarsad = p._a_P_isCtrlDarsad;
            _isNotComplexCode = p._a_P_isNotComplexCode;
            _isSumArzeshAfzode = p._a_P_isSumArzeshAfzode;
            _isNotRFID = p._a_P_isNotRFID;
            _isPrnShoSanadInBarcode = p._a_P_isPrnShoSanadInBarcode;
            _isNotGetRfidAfterPrnBarcode = p._a_P_isNotGetRfidAfterPrnBarcode;
            _isSystemSms = p._a_P_isSystemSms;
            _isNotArzeshSang = p._a_P_isNotArzeshSang;
            _isNotGetTedadKargah = p._a_P_isNotGetTedadKargah;
            _isNotGetPoorsant = p._a_P_isNotGetPoorsant;
            _isPrnBarcodeInSharhFactor = p._a_P_isPrnBarcodeInSharhFactor;
            _isPrnDarsadInSharhFactor = p._a_P_isPrnDarsadInSharhFactor;
            _isSmsPattern = p._a_P_isSmsPattern;
            _isNotGetPriceFromProductTable = p._a_P_isNotGetPriceFromProductTable;

            _ServerURL = Program.MyServerDbUrl ?? "";
            _ServerUsbURL = _BkupURL;
            _ServerTempSendFile = _BkupURL;
            _ServerURLApp = Application.StartupPath;
        }

        private void FrParameters_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_a_e_paramClose != null)
                _a_e_paramClose();
        }
    }
}
