#define Customs_CalvoNo

using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Threading;
using System.Net.Sockets;
using Stimulsoft.Report;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor.Sanad;
using Telbelio.Menu.Report;
using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
#if Customs_CalvoNo
#endif
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Net.Http;
using AForge.Video.DirectShow;
using AForge.Video;
using System.IO.Ports;

namespace Telbelio.Menu.Editor.Sanad
{
	/// <summary>
	/// Summary description for FrFactor.
	/// </summary>
	public partial class FrFactor : Form
	{
		UdpClient _o_udp1;
		UdpClient _o_udp2;
		Thread _o_Th;
		private _a_C_Factor_db _o_FactorDb;
		private _a_C_Moein_db _o_MoeinDb;
		// ----------
		DataSet _o_ds;
		DataSet _o_dsSho_sanad;
		DataSet _o_dsListTarafTelegram;
		DataSet _o_dsArzi;
		DataSet._a_C_UserPermisionDataTable _o_dtUserMenuPermissions;
		DataSet._a_C_UserPermisionDataTable _o_dtUserPermisions;
		DataSet._a_C_UserPermisionDataTable _o_dtUserHesabPermissions;
		DataSet._a_C_UserPermisionDataTable _o_dtUserAccessMenuFactorPermisions;
		FrViewBarcode _o_frmVBarcode;
		FrJFactor _o_frmJFactor;
		FrRizFactor _o_frmRizFactor;
		FrPopGetFactor _o_frmGetFactor;
		FrExchange _o_frmExchange;
		FrKoorePop _o_frmKoore;
		FrPopTELEGRAM _o_frmTelegram;
		FrPopSmS _o_frmSms;
		FrPopGetSharhType _o_frmTypeSharh;
		FrPopSrch _o_frmSrchValues;
		FrPopPoorsant _o_frmPoorsant;
		private FrPopSrchOnvan _o_frmSrchOnvan;
		FrPopInsertOnv _o_frPopInsert;
		string[] _ipNet;
        private bool _isBarcodeModeEditOrInsert = false;
		#region  === Acess Values ===
		private bool _isAccessDisplayFactor = true;
		private bool _isAccessSaveFactor = true;
		private bool _isAccessEditFactor = true;
		private bool _isAccessDeleteFactor = true;
		private bool _isAccessDisplayRestFactor = true;
		private bool _isAccessDisplayRestSeke = true;
		private bool _isAccessDisplayRestTala = true;
		private bool _isAccessPrintFactor = true;
		private bool _isAccessSendFactor = true;
		private bool _isAccessStartFactor = true;
		private bool _isAccessDaryaft = true;
		private bool _isAccessPardakht = true;
		private bool _isAccessKharid = true;
		private bool _isAccessForosh = true;
		private bool _isAccessPKharid = true;
		private bool _isAccessPForosh = true;
		private bool _isAccessSum = true;
		#endregion  === ===
		#region  === ControlBoole ===
		private bool _isGetNameSrch = false;
		private bool _isF5KharidOrForosh = false;
		private bool _isReqQuestionPartner = false;
		private bool _isHavaleCode = false;
		private bool _isFactorStatusEdit = false;
		private bool _isDeleteAllItems = false;
		private bool _isFactorEditing = false;
		private bool _isClose = false;
		private bool _isOk2CloseFrm = true;
		private bool _isEdit4PrnBarcode = false;
		private bool _isPrintFactor = false;
		private bool _isConfirmTransaction = true;
		private double _CVaznKol = 0;
		private double _CRialKol = 0;
		private double _CVaznFactor = 0;
		private double _CRialFactor = 0;
		private double _CRooz = 0;
		private double _DarsadMazad = 0;
		private double _OjratMazad = 0;
		private bool _isAcessThisHesab = true;
		private bool _isPartnerHesab = false;
		private string _kolNoPartner = "";
		private string _kolOnvPartner = "";
		private double _percentPartner = 0;
		private double _karmozdPartner = 0;
		private double _sumPercentPartner = 0;
		private double _sumKarmozdPartner = 0;
		private bool _isConfirmationPoorsant = false;
		private bool _Y_N = false;
		#endregion
		#region  === Current Pointer ===
		private bool _showMande = false;
		private bool _typeFee110 = false;
		private int _currentRow4View = 0;
		private string _oldKolNo = "-1";
		private string _kolNoRizHesab = "";
		private string _kolOnvRizHesab = "";
		private bool _isExitF5 = true;
		private double _VamNo = -1;
		private int _tmpLastRow = -1;
		private int _oldShoSanad = -1;
		private string _OldCodeKolNo = "";
		private bool _isKore = false;
		private bool _isRial = true;
		private bool _ctrlF5 = false;
		private string _typeArz = "";
		private string _typeArzSanad = "";
		private double _MandeTalaGhablFact = 0;
		private double _MandeRialGhablFact = 0;
		private double _SumVaznGhabl = 0;
		private double _SumJamGhable = 0;
		private bool _isSpaceMarjoei = false;
		private bool _isJumpCode = false;
		private int _SanadNo = -1;
		private bool _typeTransaction = true;
		private int _showSanad = -1;
        private double _feeArzFr = 0;
		private double _mandeKharid = 0;
		private double _mandeSeke = 0;
		private double _mandeTalaKar = 0;
		private double _radifNo = -1;
		private double _serialCode = -1;
		private int _noeReadWriteBarcode = 0;
		private string _date = "";
		private string _SndType = "دریافت";
		private string _sal = "";
		public string _a_P_sal
		{
			get { return _sal; }
			set { _sal = value; }
		}
		private string _typeUsId = "";
		public string _a_P_TypeUsID
		{
			get { return _typeUsId; }
			set { _typeUsId = value.Trim(); }
		}
		private string _us_id = "1";
		public string _a_P_id
		{
			get { return _us_id; }
			set { _us_id = value; }
		}
		private string _KolNo = "100000";
		private string _SharhSnd = "";
		private bool _flag = false;
		private double _bedBesNag = 0.0;
		private double _bedBesGns = 0.0;
		private double _bedBesGns2 = 0.0;
		private bool _marjoeiSanad = false;
		private double _dolar = 0;
		private double _euro = 0;
		private double _derham = 0;
		private double _sumForoshFactor = 0;
		private double _sumTakhfifiFactor = 0;
		private double _sumMandeFactor = 0;
		private double _sumTaxFactor = 0;
		private double _sumAllFactor = 0;
		private string _madrak = "0";
		private string _userCode = "";
		private string _taraf = "";
		private string _tarafTala = "";
		private string _tarafOnv = "";
		private string _codeKala = "0";
		private string _sharhFactor = "";
		private string _currentTalaRey = "";
		private string _talaRey = "";
		private string _talaReygiri = "";
		private string _serialTala = "";
		private string _onvTala = "";
		private double _tedad = 0;
		private double _vazn = 0;
		private double _ayar = 0;
		private double _ayar2 = 0;
		private double _vazn750 = 0;
		private double _vazn750_2 = 0;
		private double _vaznSang = 0;
		private double _vaznKol = 0;
		private double _fee = 0;
		private double _jam = 0;
		private double _sumVazn750_2 = 0;
		private string _Noe = "A";
		private bool _marjoeiFactor = false;
		private int _marjoei = 0;
		private double _serialFactor = 0;
		private double _joftRaft = 0;
		private double _joftBarg = 0;
		private double _karmozd = 0;
		private double _darsad = 0;
		private int _mahal = 0;
		private bool _montagh = false;
		private string _codeSang = "";
		private string _jewCode = "";
		private string _rfid = "";
		public string _a_P_RFID
		{
			get { return _rfid; }
			set { _rfid = value; }
		}
		private string _timeFactor = "";
		private double _arz = 0;
		private double _once = 0;
		private System.Drawing.Image _AX = null;
		private double _karmozdBarcode = 0;
		private double _feeBarcode = 0;
		private string _noeFactor = "دریافت";
		private double _darsadFr = 0;
		private double _karmozdFr = 0;
		private string _shoChek = "";
		private string _typeChekStatus = "";
		private string _bank = "";
		private string _bankCode = "";
		private string _shobe = "";
		private string _jari = "";
		private string _sarresid = "";
		private string _date_havale = "";
		private double _sumVaznNot120 = 0;
		#endregion  === ===
		private bool _isFormCallReport = false;
		public bool _a_P_isFormCallOnReportForm
		{
			get { return _isFormCallReport; }
			set { _isFormCallReport = value; }
		}
		private bool _pressEsc = false;
		private bool _isSetValueFrm = false;
		private bool _isEnterEXitSanad = false;
		private bool _exitEnterGrid = false;
		private int _isEnterKey = 0;	//-- for Enter Key in IDPartner or Exit From Grid
		#region  === Network ===
		private bool _isNetwork = false;
		#endregion
		public bool _a_P_isFactorList
		{
			get { return _o_grid._a_P_isFactorList; }
			set { _o_grid._a_P_isFactorList = value; }
		}
		public event _a_E_OnvEvents _a_e_enterKey;
		public event _a_E_OnvEvents _a_e_escForm;
		#region  === Form Size ===
		int _counter = 0;
		bool _isTrans = true;
		int _heightGrid = -1;
		double _zaribX = 1;
		public double _a_P_ZaribX
		{
			get { return _zaribX; }
			set { _zaribX = value; }
		}
		double _zaribY = 1;
		public double _a_P_ZaribY
		{
			get { return _zaribY; }
			set { _zaribY = value; }
		}
		bool _typeForm = true;
		byte _stateFrm = 0;
		/*
		 * _stateFRm=0    System.Windows.Forms.FormWindowState.Normal
		 * _stateFrm=1    System.Windows.Forms.FormWindowState.Minimized
		 * _stateFrm=2    System.Windows.Forms.FormWindowState.Maximized
		 */
		private bool _isFirstFormLoad = true;
		public bool _a_P_TypeForm
		{
			get { return _typeForm; }
			set { _typeForm = value; _o_grid._a_P_typeGrid = _typeForm; _o_grid._a_P_ColumnSrch = 1; _f_setData(); }
		}
		#endregion
		public FrFactor()
		{
			InitializeComponent();
			_f_setLocation(Program.arz, Program.tool);
			_f_setSize(Program.arz, Program.tool);
			// ------------
			_o_TabMande._a_G_SetCtrl(Program.arz, Program.tool);
			_o_cmbTypeSnd._a_G_SetCtrl(Program.arz, Program.tool);
			_o_cmbTypeArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_picKolNo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTDateSabt._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTSndNo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTMadrak._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTOnvTaf._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTTafNo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTNerkh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTPlastic._a_G_SetCtrl(Program.arz, Program.tool);
			//---
			_o_lblTypeArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblDateSabt._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblDate._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblBackSanad._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblShoSnd._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMad._a_G_SetCtrl(Program.arz, Program.tool);
			_o_LblTafNo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSharh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblNerkh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTypeSnd._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMande._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMandeTedad._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTaraf._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumRadif._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblRadif._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblKhDarsad._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblKhKarmozd._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblDarsadSymbol._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTedadLbl._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMandeLbl._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblAvgAyar._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumAvgAyar._a_G_SetCtrl(Program.arz, Program.tool);
			_o_LblTime._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblVaznEnter._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblVaznExit._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumVaznEnter._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumVaznExit._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumVaznEnter750._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumVaznExit750._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblRasChek._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumRasChek._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblForosh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblForoshSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblForoshKarTala._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblPlastic._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumVaznAll._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumVazn._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumVazn750._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumTedad._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblSumJam._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMandeGhabl._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMandeAlan._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisGhablTala._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblGhablTala._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisGhablRial._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblGhablRial._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisAlanTala._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblAlanTala._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisAlanRial._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblAlanRial._a_G_SetCtrl(Program.arz, Program.tool);
			_o_grid._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnAddTafzil._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnDel._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnEdit._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnIns._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnPrn._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnNxt._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnPre._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnInsFact._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnEditFact._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnDelFact._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnBarcode._a_G_SetCtrl(Program.arz, Program.tool);
			_o_cmbTypeReport._a_G_SetCtrl(Program.arz, Program.tool);
			_o_gridTypeReport._a_G_SetCtrl(Program.arz, Program.tool);
			// --- show setting index ---
			_o_cmbTypeSnd.SelectedIndex = FrParameters._defaultIndexFactor;
			// ==========
			// -- sorting false for grid columns ---
			for (int i = 0; i < _o_grid.ColumnCount; i++)
				_o_grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
			// -- other set values ---
			_o_grid._a_P_TableName = "FACTOR";
			// -------
			_o_grid._a_P_isSanad = false;
			_o_grid._a_P_isFactor = true;
			_f_initCtrls();
			//------------------
			_o_TxTDate._a_P_isDateMiladi = !FrParameters._isShamsiDate;
			//------------------
			_o_cmbTypeArz.SelectedIndex = _o_cmbTypeArz._a_G_FindValue("ريال");
			_o_TxTSndNo.Focus();
		}
		public string _a_P_TypeArzSanad
		{
			get { return _o_cmbTypeArz.Text.Trim(); }
			set
			{
				try
				{
					_o_cmbTypeArz.SelectedIndex = _o_cmbTypeArz._a_G_FindValue(value);
					_a_P_TypeArz = _o_cmbTypeArz.Text.Trim();
				}
				catch
				{ _o_cmbTypeArz.SelectedIndex = 0; _a_P_TypeArz = _o_cmbTypeArz.Text.Trim(); }
			}
		}
		public string _a_P_TypeArzSanadCode
		{
			get { return _o_cmbTypeArz._a_P_CurrentID; }
		}
		public bool _a_P_isRial
		{
			get
			{
				if (_o_cmbTypeArz.Text.Trim() == "ریال" || _o_cmbTypeArz.Text.Trim() == "ريال") return true;
				else return false;
			}
		}
		public string _a_P_TypeArz
		{
			get { return _typeArz; }
			set { _typeArz = value; }
		}
        public double _a_P_CurrentFeeArzFr
        {
            get
            {
                try
                { return new _a_C_JFactor_db()._a_G_GetFeeArzFr(_a_P_SerialCode); }
                catch { return 0; }
            }
        }
		public double _a_P_FeeArzFr
		{
			get {
				try
				{ return _feeArzFr; }
				catch { return 0;} }
			set { _feeArzFr = value; }
		}
		public string _a_P_CurrentTypeArz
		{
			get {
				try
				{
					if (_o_grid[19, _o_grid._a_P_CurrentRow].Value != null)
					{
						_typeArz = _o_grid[19, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
						return _typeArz;
					}
					return "";
				}
				catch { return "";} }
			
		}
		public Classes.Public.Db.DataSet._a_C_UserPermisionDataTable _a_P_UserPermisionsHesab
		{
			get { return _o_dtUserPermisions; }
			set { _o_dtUserPermisions = value; }
		}
		/// <summary>
		/// image from Table 'kol' by code
		/// </summary>
		public string _a_P_Pic
		{
			get
			{
				try { return _o_picKolNo.ImageLocation; }
				catch { return ""; }
			}
			set { _o_picKolNo.ImageLocation = value.Trim(); }
		}
		public string _a_P_KolNoRizHesab
		{
			get { return _kolNoRizHesab; }
			set { _kolNoRizHesab = value; }
		}
		public string _a_P_KolOnvRizHesab
		{
			get { return _kolOnvRizHesab; }
			set { _kolOnvRizHesab = value; }
		}
		public bool _a_P_TypeFee110
		{
			get { return _typeFee110; }
			set { _typeFee110 = value; }
		}
		public bool _a_P_CurrentTypeFee110
		{
			get
			{
				_typeFee110 = new _a_C_Factor_db()._a_G_GetTypeFee110(_a_P_CurrentID);
				return _typeFee110;
			}
		}
		public double _a_P_KarmozdForosh
		{
			get { return _karmozdFr; }
			set { _karmozdFr = value; }
		}
		public double _a_P_DarsadForosh
		{
			get { return _darsadFr; }
			set { _darsadFr = value; }
		}
		public bool _a_P_isKore
		{
			get { return _isKore; }
			set { _isKore = value; }
		}
		public bool _a_P_isSetValue
		{
			get { return _isSetValueFrm; }
			set
			{
				_isSetValueFrm = value;
				if (value) new _a_C_Moein_db()._a_G_ListShoSanadEnterExit(_a_P_EnterOrExitSanad, _o_dsSho_sanad._a_C_ShoSanad);
			}
		}
		string[] _typeCells;
		#region  === Local Control ===
		_a_C_EGrid _o_grid;
		_a_C_TxT _o_TxTSndNo;
		_a_C_TxT _o_TxTDate;
		_a_C_TxT _o_TxTMadrak;
        
		_a_C_Lbl _o_lblShoSnd;
		_a_C_Lbl _o_lblMad;
		_a_C_Lbl _o_lblDate;
		_a_C_Lbl _o_lblSumTedad;
		_a_C_Lbl _o_lblSumJam;
		_a_C_Lbl _o_lblMande;
		_a_C_Btn _o_btnIns;
		_a_C_Btn _o_BtnEdit;
		_a_C_Btn _o_BtnDel;
		_a_C_Lbl _o_lblSharh;
		_a_C_TxT _o_TxTSharh;
		_a_C_Lbl _o_lblTypeSnd;
		_a_C_Cmb _o_cmbTypeSnd;
		_a_C_Lbl _o_LblTafNo;
		_a_C_TxT _o_TxTTafNo;
		_a_C_TxT _o_TxTOnvTaf;
		_a_C_Lbl _o_lblSumVazn;
		_a_C_Lbl _o_lblSumVazn750;
		_a_C_Lbl _o_lblGhablTala;
		_a_C_Lbl _o_lblGhablRial;
		_a_C_Lbl _o_lblAlanRial;
		_a_C_Lbl _o_lblAlanTala;
		_a_C_Lbl _o_lblTashkhisGhablRial;
		_a_C_Lbl _o_lblTashkhisAlanRial;
		_a_C_Lbl _o_lblTashkhisAlanTala;
		_a_C_Lbl _o_lblTashkhisGhablTala;
		_a_C_Lbl _o_lblMandeGhabl;
		_a_C_Lbl _o_lblMandeAlan;
		_a_C_Btn _o_btnSabt;
		_a_C_Btn _o_btnPre;
		_a_C_Btn _o_btnNxt;
		_a_C_Btn _o_btnAddTafzil;
		_a_C_Lbl _o_lblNerkh;
		_a_C_TxT _o_TxTNerkh;
		_a_C_Lbl _o_lblTaraf;
		_a_C_Btn _o_BtnInsFact;
		_a_C_Btn _o_BtnDelFact;
		_a_C_Btn _o_BtnEditFact;
		_a_C_Lbl _o_lblSumRasChek;
		_a_C_Lbl _o_lblRasChek;
		_a_C_Lbl _o_lblSumAvgAyar;
		_a_C_Lbl _o_lblForosh;
		_a_C_Lbl _o_lblMandeTedad;
		_a_C_Lbl _o_lblMandeLbl;
		_a_C_Lbl _o_lblTedadLbl;
		_a_C_Lbl _o_lblPlastic;
		_a_C_TxT _o_TxTPlastic;
		_a_C_Lbl _o_lblKhKarmozd;
		_a_C_Lbl _o_lblKhDarsad;
		_a_C_Lbl _o_lblDarsadSymbol;
		_a_C_Lbl _o_lblRadif;
		_a_C_Lbl _o_lblSumRadif;
		_a_C_Lbl _o_lblBackSanad;
		_a_C_Lbl _o_lblAvgAyar;
		_a_C_Lbl _o_lblVaznEnter;
		_a_C_Lbl _o_lblVaznExit;
		_a_C_Lbl _o_lblSumVaznEnter750;
		_a_C_Lbl _o_lblSumVaznExit750;
		_a_C_Lbl _o_lblDateSabt;
		_a_C_TxT _o_TxTDateSabt;
		_a_C_Lbl _o_lblForoshSeke;
		_a_C_Lbl _o_LblTime;
		_a_C_Cmb _o_cmbTypeArz;
		_a_C_Lbl _o_lblTypeArz;
		_a_C_Tab _o_TabMande;
		private System.Windows.Forms.TabPage tabPage3;
		_a_C_Lbl _o_lblSumVaznExit;
		_a_C_Lbl _o_lblSumVaznEnter;
		private System.Windows.Forms.TabPage tabPage4;
		_a_C_Btn _o_BtnPrn;
		_a_C_Pic _o_picKolNo;
		_a_C_EGrid _o_gridTypeReport;
		_a_C_Cmb _o_cmbTypeReport;
		_a_C_UsListOnv2 _o_usCtrlList;
		_a_C_Lbl _o_lblForoshKarTala;
		_a_C_Btn _o_btnBarcode;

        private System.Windows.Forms.DataGridViewTextBoxColumn code_kala;
        private System.Windows.Forms.DataGridViewTextBoxColumn sharh;
        private System.Windows.Forms.DataGridViewTextBoxColumn taraf;
        private System.Windows.Forms.DataGridViewComboBoxColumn noe_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tedad;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ayar;
        private System.Windows.Forms.DataGridViewTextBoxColumn vazn750;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn jam;
        private System.Windows.Forms.DataGridViewTextBoxColumn darsad;
        private System.Windows.Forms.DataGridViewTextBoxColumn karmozd_barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn fee_barcode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Marjoei;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sang;
        private System.Windows.Forms.DataGridViewTextBoxColumn VaznKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn TalaRey;
        private System.Windows.Forms.DataGridViewTextBoxColumn arz;
        private System.Windows.Forms.DataGridViewTextBoxColumn TypeArz;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_havale;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ayar2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vazn750_2;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_factor;
        private System.Windows.Forms.DataGridViewTextBoxColumn serial_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn jew_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn RFID;
		_a_C_Lbl _o_lblSumVaznAll;
    #endregion
    #region  === Form Control ===		

    #endregion
		private int _LastColumn = -1;
		private string _lastTrans = "NULL";
    private bool _EscPress = false;
		private bool _isEnterEditMode = false;
		private bool _isEdit = false;
		private Stimulsoft.Report.StiReport st;
        private SerialPort _o_portSerial;
		private System.ComponentModel.IContainer components = null;
    }
}
