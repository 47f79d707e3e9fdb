/*
 * Holds the state and public properties of a form that edits the rows of a factor within a
 * numbered sanad, which are shown in a custom grid whose table name is set to FACTOR. The
 * constructor builds the designer controls and rescales each one to Program.arz and Program.tool.
 * It then selects the first sanad type and the matching currency entry, and focuses the sanad
 * number box. Most getters read a cell of the grid's current row by the integer value of an
 * EFactorClmn member, and fall back to "", -1 or "-" when the row or cell is missing. The Kardex
 * and JFactor getters pass that row id or the serial code to a new database object on every read,
 * and setting _a_P_TypeForm (or _a_P_CurrentSanad on a list form) reloads the data through
 * _f_setData.
 */
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Public.Db;
using System;
using System.Data;
using System.Windows.Forms;
using Telbelio.Menu.Utils;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using Stimulsoft.Report;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB;
using Telbelio.Classes.PUB.CTRL;
using System.Threading;
using Telbelio.Classes.Db.Report.Kardex;

namespace Telbelio.Menu.Editor.Sanad.En
{
	public partial class FrFactor : Form
	{
		/// <summary>
		/// Network fields; the receive thread in _o_Th is created and started from the constructor
		/// only when _isNetwork is true at that point.
		/// </summary>
		string[] _ipNet;
		UdpClient _o_udp1;
		UdpClient _o_udp2;
		Thread _o_Th;
		/// <summary>
		/// Database helpers; several getters below create their own new helper objects instead of
		/// using these instances.
		/// </summary>
		private _a_C_Factor_db _o_FactorDb;
		private _a_C_Moein_db _o_MoeinDb;
		private Telbelio.Classes.Public.Db.DataSet _o_ds;
		/// <summary>
		/// Filled with sanad numbers through its _a_C_ShoSanad member when _a_P_isSetValue is set
		/// to true, so it must already exist at that moment.
		/// </summary>
		private Telbelio.Classes.Public.Db.DataSet _o_dsSho_sanad;
		private FrViewBarcode _o_frmVBarcode;
		private FrJFactor _o_frmJFactor;
		private FrRizFactor _o_frmRizFactor;
		private FrPopGetFactor _o_frmGetFactor;
		private FrKoorePop _o_frmKoore;
		private Menu.Editor.OnvanKala.FrPopTELEGRAM _o_frmTelegram;
		private System.IO.Ports.SerialPort _o_portSerial;
		Stimulsoft.Report.StiReport st;
		private string[] _typeCells;

		/// <summary>
		/// The factor grid; its current row and row count drive _a_P_ID_Grid and every getter built
		/// on it.
		/// </summary>
		private _a_C_EGrid _o_grid;
		private _a_C_TxT _o_TxTSndNo;
		private _a_C_TxT _o_TxTDate;
		private _a_C_TxT _o_TxTMadrak;
		private _a_C_Lbl _o_lblShoSnd;
		private _a_C_Lbl _o_lblMad;
		private _a_C_Lbl _o_lblDate;
		private _a_C_Lbl _o_lblSumTedad;
		private _a_C_Lbl _o_lblSumJam;
		private _a_C_Lbl _o_lblMande;
		private _a_C_Btn _o_btnIns;
		private _a_C_Btn _o_BtnEdit;
		private _a_C_Btn _o_BtnDel;
		private _a_C_Lbl _o_lblSharh;
		private _a_C_TxT _o_TxTSharh;
		private _a_C_Lbl _o_lblTypeSnd;
		private _a_C_Cmb _o_cmbTypeSnd;
		private _a_C_Lbl _o_LblTafNo;
		private _a_C_TxT _o_TxTTafNo;
		private _a_C_TxT _o_TxTOnvTaf;
		private _a_C_Lbl _o_lblSumVazn;
		private _a_C_Lbl _o_lblSumVazn750;
		private _a_C_Lbl _o_lblGhablTala;
		private _a_C_Lbl _o_lblGhablRial;
		private _a_C_Lbl _o_lblAlanRial;
		private _a_C_Lbl _o_lblAlanTala;
		private _a_C_Lbl _o_lblTashkhisGhablRial;
		private _a_C_Lbl _o_lblTashkhisAlanRial;
		private _a_C_Lbl _o_lblTashkhisAlanTala;
		private _a_C_Lbl _o_lblTashkhisGhablTala;
		private _a_C_Lbl _o_lblMandeGhabl;
		private _a_C_Lbl _o_lblMandeAlan;
		private _a_C_Btn _o_btnSabt;
		private _a_C_Btn _o_btnPre;
		private _a_C_Btn _o_btnNxt;
		private _a_C_Btn _o_btnAddTafzil;
		private _a_C_Lbl _o_lblNerkh;
		private _a_C_TxT _o_TxTNerkh;
		private _a_C_Lbl _o_lblTaraf;
		private _a_C_Btn _o_BtnInsFact;
		private _a_C_Btn _o_BtnDelFact;
		private _a_C_Btn _o_BtnEditFact;
		private _a_C_Lbl _o_lblSumRasChek;
		private _a_C_Lbl _o_lblRasChek;
		private _a_C_Lbl _o_lblSumAvgAyar;
		private _a_C_Lbl _o_lblForosh;
		private _a_C_Lbl _o_lblMandeTedad;
		private _a_C_Lbl _o_lblMandeLbl;
		private _a_C_Lbl _o_lblTedadLbl;
		private _a_C_Lbl _o_lblPlastic;
		private _a_C_TxT _o_TxTPlastic;
		private _a_C_Lbl _o_lblKhKarmozd;
		private _a_C_Lbl _o_lblKhDarsad;
		private _a_C_Lbl _o_lblDarsadSymbol;
		private _a_C_Lbl _o_lblRadif;
		private _a_C_Lbl _o_lblSumRadif;
		private _a_C_Lbl _o_lblBackSanad;
		private _a_C_Lbl _o_lblAvgAyar;
		private _a_C_Lbl _o_lblVaznEnter;
		private _a_C_Lbl _o_lblVaznExit;
		private _a_C_Lbl _o_lblSumVaznEnter750;
		private _a_C_Lbl _o_lblSumVaznExit750;
		private _a_C_Lbl _o_lblDateSabt;
		private _a_C_TxT _o_TxTDateSabt;
		private _a_C_Lbl _o_lblForoshSeke;
		private _a_C_Lbl _o_LblTime;
		private _a_C_Cmb _o_cmbTypeArz;
		private _a_C_Lbl _o_lblTypeArz;
		private _a_C_Tab _o_TabMande;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private _a_C_Lbl _o_lblTashkhisAlanArz;
		private _a_C_Lbl _o_lblTashkhisGhablArz;
		private _a_C_Lbl _o_lblGhablArz;
		private _a_C_Lbl _o_lblAlanArz;
		private TabPage tabPage3;
		private _a_C_Lbl _o_lblSumVaznExit;
		private _a_C_Lbl _o_lblSumVaznEnter;
		private TabPage tabPage4;
		private _a_C_Lbl _o_lblAlanSeke;
		private _a_C_Lbl _o_lblGhablSeke;
		private _a_C_Lbl _o_lblTashkhisAlanSeke;
		private _a_C_Lbl _o_lblTashkhisGhablSeke;
		private _a_C_Lbl _o_lblMandeGhablSeke;
		private _a_C_Lbl _o_lblMandeAlanArz;
		private _a_C_Lbl _o_lblMandeGhablArz;
		private _a_C_Lbl _o_lblMandeAlanSeke;
		/// <summary>
		/// Designer-created grid columns; getters address cells by the integer value of an
		/// EFactorClmn member, so each such value must equal the index of the matching column in
		/// the grid.
		/// </summary>
		private DataGridViewTextBoxColumn code_kala;
		private DataGridViewTextBoxColumn sharh;
		private DataGridViewTextBoxColumn taraf;
		private DataGridViewComboBoxColumn noe_factor;
		private DataGridViewTextBoxColumn tedad;
		private DataGridViewTextBoxColumn vazn;
		private DataGridViewTextBoxColumn ayar;
		private DataGridViewTextBoxColumn vazn750;
		private DataGridViewTextBoxColumn karmozd;
		private DataGridViewTextBoxColumn fee;
		private DataGridViewTextBoxColumn jam;
		private DataGridViewTextBoxColumn darsad;
		private DataGridViewTextBoxColumn karmozd_barcode;
		private DataGridViewTextBoxColumn fee_barcode;
		private DataGridViewCheckBoxColumn Marjoei;
		private DataGridViewTextBoxColumn Sang;
		private DataGridViewTextBoxColumn VaznKol;
		private DataGridViewTextBoxColumn TalaRey;
		private DataGridViewTextBoxColumn arz;
		private DataGridViewTextBoxColumn TypeArz;
		private DataGridViewTextBoxColumn date_havale;
		private DataGridViewTextBoxColumn karat;
		private DataGridViewTextBoxColumn Weight750_2;
		private DataGridViewTextBoxColumn serial_factor;
		private DataGridViewTextBoxColumn serial_code;
		private DataGridViewTextBoxColumn jew_code;
		private DataGridViewTextBoxColumn RFID;

		/// <summary>
		/// Public events raised elsewhere in the class for subscribers of this form.
		/// </summary>
		public event _a_E_OnvEvents _a_e_enterKey;
		public event _a_E_OnvEvents _a_e_escForm;

		bool _isClose = false;
		bool _isOk2CloseFrm = true;
		bool _isEdit4PrnBarcode = false;
		bool _isPrintFactor = false;
		bool _isConfirmTransaction = true;
		/// <summary>
		/// Running totals kept as doubles and starting at zero.
		/// </summary>
		private double _CVaznKol = 0;
		private double _CRialKol = 0;
		private double _CVaznFactor = 0;
		private double _CRialFactor = 0;
		private double _CRooz = 0;
		private double _DarsadMazad = 0;
		private double _OjratMazad = 0;
		private bool _Y_N = false;
		private int _currentRow4View = 0;
		/// <summary>
		/// Sentinel strings and -1 values here mean that no previous value has been recorded yet.
		/// </summary>
		private string _oldKolNo = "-1";
		private bool _isExitF5 = true;
		private double _VamNo = -1;
		private int _tmpLastRow = -1;
		private int _oldShoSanad = -1;
		private string _OldCodeKolNo = "";
		private bool _isKore = false;
		private bool _isRial = true;
		private bool _ctrlF5 = false;
		private double _feeArzFr = 0;
		private string _typeArz = "";
		private string _typeArzSanad = "";
		private double _MandeTalaGhablFact = 0;
		private double _MandeRialGhablFact = 0;
		private double _SumVaznGhabl = 0;
		private double _SumJamGhable = 0;
		private bool _isSpaceMarjoei = false;
		private bool _isJumpCode = false;

		/// <summary>
		/// -1 means no sanad number could be parsed from the sanad number box, as _a_P_CurrentSanad
		/// sets it on a parse failure.
		/// </summary>
		private int _SanadNo = -1;
		private double _serialCode = -1;
		private bool _typeTransaction = true;
		private int _showSanad = -1;
		private double _radifNo = -1;
		private int _noeReadWriteBarcode = 0;

		private string _date = "";
		/// <summary>
		/// Default sanad type text; it is the same string as the default of _noeFactor.
		/// </summary>
		private string _SndType = "دریافت";
		private bool _flag = false;
		private double _bedBesNag = 0;
		private double _bedBesGns = 0;
		private bool _marjoeiSanad = false;
		private double _dolar = 0;
		private double _euro = 0;
		private double _derham = 0;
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
		private string _timeFactor = "";
		private double _arz = 0;
		private double _once = 0;
		private Image _AX = null;
		private double _karmozdBarcode = 0;
		private double _feeBarcode = 0;
		private string _noeFactor = "دریافت";
		private string _shoChek = "";
		private string _typeChekStatus = "";
		private string _bank = "";
		private string _bankCode = "";
		private string _shobe = "";
		private string _jari = "";
		private string _sarresid = "";
		private string _date_havale = "";
		/// <summary>
		/// Weight sums that start at zero.
		/// </summary>
		private double _sumVaznNot120 = 0;
		private double _sumVazn750_2 = 0;
		private bool _isEnterEditMode = false;
		private bool _isEdit = false;
		private System.ComponentModel.IContainer components = null;

		public FrFactor()
		{
			// Must run first, because every following call uses controls created by the designer
			// code.
			InitializeComponent();

			// _isNetwork is a field with an initializer, so its value here is the initialized one,
			// as it is set before this body runs.
			if (_isNetwork)
			{
				_o_Th = new Thread(_f_checkReciveMsg);
				_o_Th.Start();
			}
			// Location and size are scaled with the same two factors used for every control below,
			// so the form and its contents keep their proportions.
			_f_setLocation(Program.arz, Program.tool);
			_f_setSize(Program.arz, Program.tool);
			// Each control is rescaled on its own; a control added to the form and left out of
			// this list keeps its designer size.
			_o_TabMande._a_G_SetCtrl(Program.arz, Program.tool);
			_o_cmbTypeSnd._a_G_SetCtrl(Program.arz, Program.tool);
			_o_cmbTypeArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTDateSabt._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTDate._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTSndNo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTMadrak._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTOnvTaf._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTTafNo._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTNerkh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_TxTPlastic._a_G_SetCtrl(Program.arz, Program.tool);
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
			_o_lblMandeAlanArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisAlanArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblAlanArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMandeGhablArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisGhablArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblGhablArz._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMandeAlanSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisAlanSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblAlanSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblMandeGhablSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblTashkhisGhablSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblGhablSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblForosh._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblForoshSeke._a_G_SetCtrl(Program.arz, Program.tool);
			_o_lblPlastic._a_G_SetCtrl(Program.arz, Program.tool);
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
			_o_btnNxt._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnPre._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnInsFact._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnEditFact._a_G_SetCtrl(Program.arz, Program.tool);
			_o_BtnDelFact._a_G_SetCtrl(Program.arz, Program.tool);
			_o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
			// Picks the first sanad type entry, so the combo always starts with a selection.
			_o_cmbTypeSnd.SelectedIndex = 0;
			// Configures the grid for factor rows rather than sanad rows before _f_initCtrls runs.
			_o_grid._a_P_TableName = "FACTOR";
			_o_grid._a_P_isSanad = false;
			_o_grid._a_P_isFactor = true;
			_f_initCtrls();
			// The date box's flag is the inverse of FrParameters._isShamsiDate.
			_o_TxTDate._a_P_isDateMiladi = !FrParameters._isShamsiDate;
			// The search text uses the Arabic yeh letter; _a_P_isRial accepts this spelling and
			// the Persian yeh spelling.
			_o_cmbTypeArz.SelectedIndex = _o_cmbTypeArz._a_G_FindValue("ريال");
			_o_TxTSndNo.Focus();

		}

		/// <summary>
		/// این خاصیت نشان می دهد که فرم در حالت کشوری کال شده است یا خیر
		/// </summary>
		public bool _a_P_isFormCallOnReportForm
		{
			// Plain stored flag; reading or writing it triggers nothing else.
			get { return _isFormCallReport; }
			set
			{
				_isFormCallReport = value;
			}
		}


		private bool _isFormCallReport = false;
		bool _pressEsc = false;
		bool _isSetValueFrm = false;

		/// <summary>
		/// Stores nothing locally; it reads and writes the grid's own flag.
		/// </summary>
		public bool _a_P_isFactorList
		{
			get { return _o_grid._a_P_isFactorList; }
			set
			{
				_o_grid._a_P_isFactorList = value;
			}
		}

		private bool _isEnterEXitSanad = false;
		bool _exitEnterGrid = false;
		int _isEnterKey = 0;
		bool _isNetwork = false;
		private int _counter = 0;
		private bool _isTrans = true;
		/// <summary>
		/// -1 means that no grid height has been stored yet.
		/// </summary>
		int _heightGrid = -1;
		/// <summary>
		/// Scale factors default to 1, which means no scaling until a caller sets them.
		/// </summary>
		double _zaribX = 1;
		double _zaribY = 1;
		private bool _typeForm = true;


		/// <summary>
		/// Every assignment pushes the value to the grid, resets the search column to 1 and reloads
		/// through _f_setData, even when the value is unchanged.
		/// </summary>
		public bool _a_P_TypeForm
		{
			get { return _typeForm; }
			set
			{
				// The setter updates the grid before calling _f_setData, so the reload already
				// sees the new grid type.
				_typeForm = value;
				_o_grid._a_P_typeGrid = _typeForm;
				_o_grid._a_P_ColumnSrch = 1;
				_f_setData();
			}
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

		private byte _stateFrm = 0;
		bool _isFirstFormLoad = true;
		int _LastColumn = -1;
		/// <summary>
		/// Uses the literal text "NULL" as its starting value, not a null reference.
		/// </summary>
		string _lastTrans = "NULL";
		bool _EscPress = false;

		/// <summary>
		/// Defaults to "1" until a caller sets _a_P_id.
		/// </summary>
		string _us_id = "1";
		public string _a_P_id
		{
			get { return _us_id; }
			set
			{
				_us_id = value;
			}
		}
		string _typeUsId = "";

		public string _a_P_TypeUsID
		{
			get { return _typeUsId; }
			// The value is trimmed on assignment, so assigning null throws a
			// NullReferenceException.
			set { _typeUsId = value.Trim(); }
		}

		/// <summary>
		/// Each read queries a new _a_C_JFactor_db by _a_P_SerialCode; any exception yields 0,
		/// which looks the same as a stored zero.
		/// </summary>
		public double _a_P_CurrentKarmozdArzFr
		{
			get
			{
				try
				{
					return new _a_C_JFactor_db()._a_G_GetKarmozdArzFr(this._a_P_SerialCode);
				}
				catch
				{
					return 0;
				}

			}
		}

		/// <summary>
		/// Works like _a_P_CurrentKarmozdArzFr: a fresh query by _a_P_SerialCode on every read,
		/// with 0 returned on any exception.
		/// </summary>
		public double _a_P_CurrentFeeArzFr
		{
			get
			{
				try
				{
					return new _a_C_JFactor_db()._a_G_GetFeeArzFr(_a_P_SerialCode);
				}
				catch
				{
					return 0;
				}
			}
		}

		public double _a_P_FeeArzFr
		{
			get
			{
				try
				{
					return _feeArzFr;
				}
				catch
				{ return 0; }
			}
			// Only stores the value; nothing is written to the database here.
			set { _feeArzFr = value; }
		}

		/// <summary>
		/// Reads the RFID cell of the current grid row; a null cell or a missing row throws inside
		/// the try and gives "".
		/// </summary>
		public string _a_P_CurrentRFID
		{
			get
			{
				try
				{
					return _o_grid[(int)EFactorClmn.jFi_RFID, _o_grid._a_P_CurrentRow].Value.ToString();
				}
				catch
				{
					return "";
				}
			}
		}

		string _rfid = "";
		/// <summary>
		/// Separate from _a_P_CurrentRFID: this holds only what a caller assigned, not the current
		/// cell value.
		/// </summary>
		public string _a_P_RFID
		{
			get
			{
				return _rfid;
			}

			set { _rfid = value; }
		}

		public bool _a_P_isKore
		{
			get { return _isKore; }
			set { _isKore = value; }
		}

		string _KolNo = "100000";
		string _SharhSnd = "";
		/// <summary>
		/// When set to true, reloads the sanad number list into _o_dsSho_sanad for
		/// _a_P_EnterOrExitSanad; setting false only stores the flag.
		/// </summary>
		public bool _a_P_isSetValue
		{
			get { return _isSetValueFrm; }
			set
			{
				_isSetValueFrm = value;
				if (value) new _a_C_Moein_db()._a_G_ListShoSanadEnterExit(_a_P_EnterOrExitSanad, _o_dsSho_sanad._a_C_ShoSanad);
			}
		}


		/// <summary>
		/// The getter returns the trimmed combo text; the setter selects the entry found by
		/// _a_G_FindValue and copies the resulting text into _a_P_TypeArz.
		/// </summary>
		public string _a_P_TypeArzSanad
		{
			get
			{
				return _o_cmbTypeArz.Text.Trim();
			}
			set
			{
				try
				{
					_o_cmbTypeArz.SelectedIndex = _o_cmbTypeArz._a_G_FindValue(value);
					_a_P_TypeArz = _o_cmbTypeArz.Text.Trim();
				}
				catch
				{
					// If the lookup or the selection throws, the first combo entry is selected and
					// its text is still mirrored, so _typeArz always holds the combo's text.
					_o_cmbTypeArz.SelectedIndex = 0;
					_a_P_TypeArz = _o_cmbTypeArz.Text.Trim();
				}
			}
		}

		/// <summary>
		/// Compares the trimmed combo text with two spellings of the same word that differ only in
		/// the yeh letter (Persian or Arabic form), so either spelling counts as true.
		/// </summary>
		public bool _a_P_isRial
		{
			get
			{
				if (_o_cmbTypeArz.Text.Trim() == "ریال" || _o_cmbTypeArz.Text.Trim() == "ريال")
					return true;
				else
					return false;
			}
		}

		/// <summary>
		/// Besides this setter, _typeArz is also overwritten by _a_P_TypeArzSanad and by each read
		/// of _a_P_CurrentTypeArz.
		/// </summary>
		public string _a_P_TypeArz
		{
			get
			{
				return _typeArz;
			}

			set { _typeArz = value; }
		}

		/// <summary>
		/// Reading this getter has a side effect: when the cell holds a value, it also stores that
		/// trimmed value in _typeArz.
		/// </summary>
		public string _a_P_CurrentTypeArz
		{
			get
			{
				try
				{
					if (_o_grid[(int)EFactorClmn.jFi_TypeArz, _o_grid._a_P_CurrentRow].Value != null)
					{
						_typeArz = _o_grid[(int)EFactorClmn.jFi_TypeArz, _o_grid._a_P_CurrentRow].Value.ToString().Trim();
						return _typeArz;
					}
					// A null cell gives "" and leaves _typeArz unchanged.
					return "";
				}
				catch
				{
					return "";
				}
			}
		}

		/// <summary>
		/// The Kardex getters look up the current row id, which is -1 when no valid id is found,
		/// and return "-" on any exception.
		/// </summary>
		public string _a_P_CurrentReygiriTala
		{
			get
			{
				try
				{
					return new _a_C_Kardex_db()._a_G_GetReygiriTala(System.Convert.ToDouble(_a_P_CurrentID));
				}
				catch
				{
					return "-";
				}
			}
		}

		public string _a_P_CurrentSerialTala
		{
			get
			{
				try
				{
					return new _a_C_Kardex_db()._a_G_GetSerialTala(System.Convert.ToDouble(_a_P_CurrentID));
				}
				catch
				{
					return "-";
				}
			}
		}

		public string _a_P_CurrentOnvanTala
		{
			get
			{
				try
				{
					return new _a_C_Kardex_db()._a_G_GetOnvanTala(System.Convert.ToDouble(_a_P_CurrentID));
				}
				catch
				{
					return "-";
				}
			}
		}


		/// <summary>
		/// -1 until a caller assigns a value.
		/// </summary>
		public double _a_P_VamNo
		{
			get
			{
				return _VamNo;
			}
			set
			{
				_VamNo = value;
			}
		}

		public string _a_P_OnvTala
		{
			get { return _onvTala; }
			set { _onvTala = value; }
		}

		public string _a_P_ReygiriTala
		{
			get { return _talaReygiri; }
			set { _talaReygiri = value; }
		}

		public string _a_P_ReyTala
		{
			get { return _talaRey; }
			set { _talaRey = value; }
		}

		public double _a_P_SerialCode
		{
			get { return _serialCode; }
			set { _serialCode = value; }
		}
		public string _a_P_SerialTala
		{
			get { return _serialTala; }
			set { _serialTala = value; }
		}

		public double _a_P_RecordNo
		{
			get { return _radifNo; }
			set { _radifNo = value; }
		}
		public int _a_P_NoeReadWriteBarcode
		{
			get { return _noeReadWriteBarcode; }
			set { _noeReadWriteBarcode = value; }
		}
		public double _a_P_SerialFactor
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
		/// Unlike the neighbouring getters, this has no try/catch, and it queries a new
		/// _a_C_Factor_db by _a_P_CurrentID (possibly -1) on every read.
		/// </summary>
		public double _a_P_CurrentRadif
		{
			get
			{
				return new _a_C_Factor_db()._a_G_getRadifFactor(_a_P_CurrentID);
			}
		}

		/// <summary>
		/// Returns the id cell only when the grid has a data source and at least one row; in every
		/// other case, including a thrown exception, it returns "".
		/// </summary>
		public string _a_P_ID_Grid
		{
			get
			{
				try
				{
					if (_o_grid.DataSource != null)
						if (_o_grid._a_p_RowCount != 0)
							return _o_grid[(int)EFactorClmn.jFi_id, _o_grid._a_P_CurrentRow].Value.ToString();
				}
				catch { }
				return "";
			}
		}

		/// <summary>
		/// The cell is read only when _a_P_ID_Grid is not empty and the serial cell holds a value.
		/// Otherwise -1 is returned. This getter is not wrapped in a try/catch.
		/// </summary>
		public double _a_P_CurrentSerialCode
		{
			get
			{
				// A value is converted only when AriaFormat._a_gToleReshteAdadi gives a non-zero
				// result for the cell text; a zero result gives -1 instead of converting.
				if (_a_P_ID_Grid != "" && _o_grid[(int)EFactorClmn.jFi_serial_code, _o_grid._a_P_CurrentRow].Value != null)
				{
					if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_o_grid[(int)EFactorClmn.jFi_serial_code, _o_grid._a_P_CurrentRow].Value.ToString()) != 0)
						return System.Convert.ToDouble(_o_grid[(int)EFactorClmn.jFi_serial_code, _o_grid._a_P_CurrentRow].Value.ToString());
					else
						return -1;
				}
				else return -1;
			}
		}

		public double _a_P_CurrentID
		{
			get
			{
				try
				{
					if (_a_P_ID_Grid != null)
					{
						// An empty id from _a_P_ID_Grid goes through the same AriaFormat check as
						// a filled one, and a zero result gives -1.
						if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(_a_P_ID_Grid) != 0)
							return System.Convert.ToDouble(_a_P_ID_Grid);
						return -1;
					}
					return -1;
				}
				catch
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Each read parses the sanad number box again; for example, text "12" sets _SanadNo and
		/// the grid's _a_P_SndNo to 12, while "" or "abc" sets _SanadNo to -1 and leaves the grid's
		/// value as it was.
		/// </summary>
		public int _a_P_CurrentSanad
		{
			get
			{
				try
				{
					_SanadNo = int.Parse(_o_TxTSndNo.Text);
					_o_grid._a_P_SndNo = _SanadNo;
				}
				catch { _SanadNo = -1; }
				return _SanadNo;
			}
			// The setter writes the box and the field but not the grid's _a_P_SndNo, which is
			// updated only on the next read of the getter.
			set
			{
				_o_TxTSndNo.Text = value.ToString();
				_SanadNo = value;

				// The data is reloaded only when _typeForm is false; otherwise the new number is
				// shown without a reload.
				if (!_typeForm)
					_f_setData();
			}
		}
	}
}
