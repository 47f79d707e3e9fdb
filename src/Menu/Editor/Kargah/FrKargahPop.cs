/*
 * Runs a dialog that collects one entry: order number, model, item code and name, _a_P_Joft and
 * _a_P_Tedad, two _a_P_Ayar values, a weight and the weights derived from it, an account and a
 * description. Most public properties are thin wrappers over the text boxes, so setting one
 * updates the screen and reading one re-reads the trimmed text. Leaving the item-code or account
 * box runs a lookup that fills the related name fields. Leaving the weight or _a_P_Ayar box
 * recomputes the derived weights. _o_btnSabt_Click checks the account, raises _a_e_enterKey with
 * every value, may print a one-line report, then clears the fields with _f_init and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.PUB.List;
using Telbelio.Classes.PUB.CTRL;

using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;
using WelriBex;


using Telbelio.Classes.Public;
using Telbelio.Classes.Db.Order;

namespace Telbelio.Menu.Editor.Kargah
{
    public partial class FrKargahPop : Form
    {
        /// <summary>
        /// Signature of the confirmation event; the host receives the fifteen values in this order,
        /// so callers and _o_btnSabt_Click must agree on the position of each argument.
        /// </summary>
        public delegate void _a_E_Key(
            string OrderNo,
            string Model,
            string CodeKala,
            string NameKala,
            double Joft,
            double Tedad,
            double Ayar,
            double Ayar2,
            double Vazn,
            double Vazn750,
            double Vazn750_2,
            string TarafNo,
            string TarafOnv,
            string Sharh,
            string NameKala2
            );
        /// <summary>
        /// Raised only from _o_btnSabt_Click, after the account code has passed the _a_C_OnvJoz_db
        /// check.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;

        /// <summary>
        /// Popup list shared by the account lookup (_o_btnAddHesab_Click) and the name search
        /// (_o_TxTKolOnv_TextChanged); it stays hidden until one of them has data to show.
        /// </summary>
        Classes.Db.Onvan._a_C_UsListAll _o_usCtrlList;
        /// <summary>
        /// Gate for the name search in _o_TxTKolOnv_TextChanged; the list-selection handlers reset
        /// it to false.
        /// </summary>
        bool _isEnterOnvan = false;
        string _typeUsId = "";
        /// <summary>
        /// Default id, written into column 20 of the header row built by _f_set4LinePrn.
        /// </summary>
        string _us_id = "1";
        /// <summary>
        /// Row position supplied by the host through _a_P_Radif; -1 until set, and copied into
        /// column 0 of the printed grid row.
        /// </summary>
        double _radif = -1;
        string _date = "";

        /// <summary>
        /// TabIndex of the control that last received focus, set by every Enter handler;
        /// _f_GoColumn branches on it (2 is the item-code box, 4 the _o_TxTJoft box).
        /// </summary>
        int _currentTab = -1;

        /// <summary>
        /// When false, the account inputs are disabled and _f_getKala does not fill the _a_P_Ayar
        /// boxes from the item record.
        /// </summary>
        bool _typeTran = false;
        string _In_Out = "";
        string _madrak = "";

        string _orderNo = "";
        string _sharh = "";
        string _CodeKala = "";
        string _NameKala = "";
        string _NameKala2 = "";
        string _ModelKala = "";

        string _KolNo = "";
        string _KolOnv = "";

        /// <summary>
        /// Scratch dataset that _f_getKala recreates on every lookup to hold the _a_C_Tala row of
        /// the chosen item.
        /// </summary>
        Classes.Public.Db.DataSet _o_ds;
        /// <summary>
        /// Dataset built fresh by _f_set4LinePrn for each print; it holds one grid row, one top row
        /// and one _a_C_Moasese row.
        /// </summary>
        Classes.Public.Db.DataSet _o_dsLinePrn;

        string _kargahNoe = "";

        /// <summary>
        /// Cached copies of the numeric inputs; each getter overwrites its field from the text box,
        /// so the field is only as current as the last read.
        /// </summary>
        double _joft = 0;
        double _tedad = 0;
        double _vanz = 0;
        double _ayar = 0;
        double _vazn750 = 0;
        double _ayar2 = 0;
        double _vazn750_2 = 0;

        string _tarafNo = "";
        string _tarafOnv = "";
        bool _isTik = false;

        #region Property
        public string _a_P_id
        {
            set { _us_id = value; }
            get { return _us_id; }
        }
        public string _a_P_TypeUsID
        {
            set { _typeUsId = value.Trim(); }
            get { return _typeUsId; }
        }
        public string _a_P_IN_OUT
        {
            set { _In_Out = value; }
            get { return _In_Out; }
        }
        public string _a_P_Madrak
        {
            set { _madrak = value; }
            get { return _madrak; }
        }
        public string _a_P_Date
        {
            set { _date = value; }
            get { return _date; }
        }
        public bool _a_P_TypeTrans
        {
            // Setting false disables the account code box, the account name box and the account
            // button; setting true does not re-enable them.
            set
            {
                _typeTran = value;
                if (!value)
                {
                    _o_TxTTarafCode.Enabled = false;
                    _o_TxTTarafOnv.Enabled = false;
                    _o_btnAddHesab.Enabled = false;
                }
            }
            get { return _typeTran; }
        }
        public double _a_P_Radif
        {
            set { _radif = value; }
            get { return _radif; }
        }
        public bool _a_P_isTik
        {
            set { _isTik = value; }
            get { return _isTik; }
        }
        public string _a_P_KolNo
        {
            set { _KolNo = value; }
            get { return _KolNo; }
        }
        public string _a_P_KolOnv
        {
            set { _KolOnv = value; }
            get { return _KolOnv; }
        }
        /// <summary>
        /// Setter pushes the code into the text box; getter trims the box text and caches it, so a
        /// code typed by hand is seen without any extra sync step.
        /// </summary>
        public string _a_P_KalaNo
        {
            set
            {
                _CodeKala = value;
                _o_TxTCodeKala.Text = _CodeKala;
            }
            get
            {
                _CodeKala = _o_TxTCodeKala.Text.Trim();
                return _CodeKala;
            }
        }
        public string _a_P_KalaOnv
        {
            set
            {
                _NameKala = value;
                _o_TxTOnvanKala.Text = _NameKala;
            }
            get
            {
                _NameKala = _o_TxTOnvanKala.Text.Trim();
                return _NameKala;
            }
        }
        public string _a_P_KalaOnv2
        {
            set { _NameKala2 = value; }
            get { return _NameKala2; }
        }

        public string _a_P_OrderNo
        {
            set
            {
                _orderNo = value;
                _o_TxTOrderNo.Text = _orderNo;
            }
            get
            {
                _orderNo = _o_TxTOrderNo.Text.Trim();
                return _orderNo;
            }
        }

        public string _a_P_Model
        {
            set
            {
                _ModelKala = value;
                _o_TxTModel.Text = _ModelKala;
            }
            get
            {
                _ModelKala = _o_TxTModel.Text.Trim();
                return _ModelKala;
            }
        }

        public double _a_P_Joft
        {
            set
            {
                _joft = value;
                _o_TxTJoft.Text = _joft.ToString();
            }
            get
            {
                try
                {
                    _joft = Convert.ToDouble(_o_TxTJoft.Text.Trim());
                    return _joft;
                }
                catch { return 0; }
            }
        }

        public double _a_P_Tedad
        {
            set
            {
                _tedad = value;
                _o_TxTTedad.Text = _tedad.ToString();
            }
            get
            {
                try
                {
                    _tedad = Convert.ToDouble(_o_TxTTedad.Text.Trim());
                    return _tedad;
                }
                catch { return 0; }
            }
        }

        public double _a_P_Ayar
        {
            set
            {
                _ayar = value;
                _o_TxTAyar.Text = _ayar.ToString();
            }
            get
            {
                try
                {
                    _ayar = Convert.ToDouble(_o_TxTAyar.Text.Trim());
                    return _ayar;
                }
                catch { return 0; }
            }
        }
        public double _a_P_Ayar2
        {
            set
            {
                _ayar2 = value;
                _o_TxTAyar2.Text = _ayar2.ToString();
            }
            get
            {
                try
                {
                    _ayar2 = Convert.ToDouble(_o_TxTAyar2.Text.Trim());
                    return _ayar2;
                }
                catch { return 0; }
            }
        }
        public double _a_P_Vazn
        {
            set
            {
                _vanz = value;
                _o_TxTVazn.Text = _vanz.ToString();
            }
            get
            {
                try
                {
                    _vanz = Convert.ToDouble(_o_TxTVazn.Text.Trim());
                    return _vanz;
                }
                catch { return 0; }
            }
        }
        public double _a_P_Vazn750
        {
            set
            {
                _vazn750 = value;
                _o_TxTVazn750.Text = _vazn750.ToString();
            }
            get
            {
                try
                {
                    _vazn750 = Convert.ToDouble(_o_TxTVazn750.Text.Trim());
                    return _vazn750;
                }
                catch { return 0; }
            }
        }
        /// <summary>
        /// Has no text box behind it: it lives only in the field and is set by _f_calcVazn750 or by
        /// the host.
        /// </summary>
        public double _a_P_Vazn750_2
        {
            set
            {
                _vazn750_2 = value;
            }
            get
            {
                try
                {
                    return _vazn750_2;
                }
                catch { return 0; }
            }
        }

        public string _a_P_TarafNo
        {
            set
            {
                _tarafNo = value;
                _o_TxTTarafCode.Text = _tarafNo;
            }
            get
            {
                _tarafNo = _o_TxTTarafCode.Text.Trim();
                return _tarafNo;
            }
        }
        public string _a_P_TarafOnv
        {
            set
            {
                _tarafOnv = value;
                _o_TxTTarafOnv.Text = _tarafOnv;
            }
            get
            {
                _tarafOnv = _o_TxTTarafOnv.Text.Trim();
                return _tarafOnv;
            }
        }

        public string _a_P_Sharh
        {
            set
            {
                _sharh = value;
                _o_TxTSharh.Text = _sharh;
            }
            get
            {
                _sharh = _o_TxTSharh.Text.Trim();
                return _sharh;
            }
        }
        #endregion Property
        /// <summary>
        /// Layout order matters: InitializeComponent creates the controls, then the form and every
        /// control are scaled by Program.arz and Program.tool before the parameter flag decides
        /// whether _o_TxTTedad can be edited.
        /// </summary>
        public FrKargahPop()
        {
            InitializeComponent();
            // StartPosition is Manual, so the designer location is scaled here as well as the
            // size.
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_lblOrder._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblCode._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblJoft._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblAyar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblVazn._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblTaraf._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblSharh._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTOrderNo._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTModel._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTCodeKala._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTOnvanKala._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTJoft._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTTedad._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTAyar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTAyar2._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTVazn._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTVazn750._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTSharh._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTTarafCode._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTTarafOnv._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnAddOrder._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnAddKala._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnAddHesab._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnCancel._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);


            // The same rule is applied again in _f_init, so the box keeps this state after every
            // reset.
            if (Utils.FrParameters._isNotGetTedadKargah)
            {
                _o_TxTTedad.Enabled = false;
            }
            else
            {
                _o_TxTTedad.Enabled = true;
            }
        }

        /// <summary>
        /// Multiplies the current position by the factors and rounds to whole pixels; for example
        /// (100, 40) with factors 1.5 and 1.2 gives (150, 48).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = Convert.ToDouble(this.Location.X) * ZaribX;
            double Y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        /// <summary>
        /// Ignores the designer ClientSize and derives the size from a 600 by 500 base; factors 1.5
        /// and 1.2 give 900 by 600.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double saxtH = 500;
            double saxtW = 600;

            double W = Convert.ToDouble(saxtW) * ZaribX;
            double H = Convert.ToDouble(saxtH) * ZaribY;

            this.Size = new System.Drawing.Size(Convert.ToInt32(W), Convert.ToInt32(H));
        }

        /// <summary>
        /// Builds the print dataset from the current property values. It must run before _f_init
        /// clears the controls, because most values are read back from the text boxes.
        /// </summary>
        private void _f_set4LinePrn()
        {
            _o_dsLinePrn = new Classes.Public.Db.DataSet();


            // Column positions are fixed by the _a_C_KargahGrid table layout; column 1 is always
            // "-1".
            DataRow row1 = _o_dsLinePrn._a_C_KargahGrid.New_a_C_KargahGridRow();
            row1[0] = _a_P_Radif;
            row1[1] = "-1";
            row1[2] = _a_P_TarafNo;
            row1[3] = _a_P_TarafOnv;
            row1[4] = _a_P_IN_OUT;
            row1[5] = _a_P_OrderNo;
            row1[6] = _a_P_Model;
            row1[7] = _a_P_KalaNo;
            row1[8] = _a_P_KalaOnv;
            row1[9] = _a_P_Sharh;
            row1[10] = _a_P_Ayar;
            row1[11] = _a_P_Joft;
            row1[12] = _a_P_Tedad;
            row1[13] = _a_P_Vazn;
            // Columns 14 to 16 repeat _a_P_Joft, _a_P_Tedad and _a_P_Vazn from columns 11 to 13,
            // and columns 18 and 19 are always 0.
            row1[14] = _a_P_Joft;
            row1[15] = _a_P_Tedad;
            row1[16] = _a_P_Vazn;
            row1[17] = _a_P_Vazn750;
            row1[18] = 0;
            row1[19] = 0;
            row1[20] = _a_P_Ayar2;
            row1[21] = _a_P_Vazn750_2;

            // Column 22 carries one of two fixed status texts, chosen by _a_P_isTik.
            if (_a_P_isTik)
                row1[22] = "تایید شده";
            else
                row1[22] = "تایید نشده";


            _o_dsLinePrn._a_C_KargahGrid.Rows.Add(row1);

            // Top row with _a_P_KolNo, _a_P_KolOnv, date and _a_P_Madrak; the fifth column is left
            // empty.
            DataRow row2 = _o_dsLinePrn._a_C_KargahTop.New_a_C_KargahTopRow();
            row2[0] = _a_P_KolNo;
            row2[1] = _a_P_KolOnv;
            row2[2] = _a_P_Date;
            row2[3] = _a_P_Madrak;
            row2[4] = "";


            _o_dsLinePrn._a_C_KargahTop.Rows.Add(row2);


            // Only column 0 (a fixed prefix followed by _a_P_KolOnv and the date), columns 10 and
            // 11 ("0") and column 20 (the id) carry content; the rest are empty strings.
            DataRow rowMoasese = _o_dsLinePrn._a_C_Moasese.New_a_C_MoaseseRow();
            rowMoasese[0] = " خط تولید " + this._a_P_KolOnv + " " + this._a_P_Date;
            rowMoasese[1] = "";
            rowMoasese[2] = "";
            rowMoasese[3] = "";
            rowMoasese[4] = "";
            rowMoasese[5] = "";
            rowMoasese[6] = "";
            rowMoasese[7] = "";
            rowMoasese[8] = "";
            rowMoasese[9] = "";
            rowMoasese[10] = "0";
            rowMoasese[11] = "0";
            rowMoasese[12] = "";
            rowMoasese[13] = "";
            rowMoasese[14] = "";
            rowMoasese[15] = "";
            rowMoasese[16] = "";
            rowMoasese[17] = "";
            rowMoasese[18] = "";
            rowMoasese[19] = "";
            rowMoasese[20] = _a_P_id;
            rowMoasese[21] = "";
            rowMoasese[22] = "";
            rowMoasese[23] = "";

            _o_dsLinePrn._a_C_Moasese.Rows.Add(rowMoasese);
        }
        /// <summary>
        /// Fills _o_dsLinePrn and passes it to BelvaTro with the report path; the path is relative,
        /// so it resolves against the process's current directory.
        /// </summary>
        private void _f_PrnLine()
        {
            this._f_set4LinePrn();
            BelvaTro _oFac = new BelvaTro();
            _oFac._f_PrintBarcodeStimul(@"rpt\KFACTOR1001.mrt", _o_dsLinePrn, false, false);

        }
        /// <summary>
        /// Opens an account picker starting from the typed code. _isJozBJoz selects whether the
        /// range starts at the کل level or at تفصیل.
        /// </summary>
        private void _f_getTafzil()
        {
            string[] _s = new string[2];
            if (Utils.FrParameters._isJozBJoz)
                _s = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_TarafNo, false, 2);
            else
                _s = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_TarafNo, false, 2);

            // A blank code from the picker means nothing was chosen, and the current values are
            // kept.
            if (_s[0].Trim() != string.Empty)
            {
                _a_P_TarafNo = _s[0];
                _a_P_TarafOnv = _s[1];
                _a_P_KalaOnv = this._f_setSharhTaraf();
                _a_P_KalaOnv2 = this._f_setSharhTaraf2();

                _o_usCtrlList.Visible = false;
            }
        }

        /// <summary>
        /// Resolves the item code through one of three pickers, writes the chosen code and name
        /// back to the boxes and, for _a_P_TypeTrans, loads both _a_P_Ayar values from the item
        /// record.
        /// </summary>
        private void _f_getKala()
        {
            _o_ds = new Classes.Public.Db.DataSet();
            string[] _s = new string[2];

            // An empty code opens the full item list filtered by _a_P_KolNo; otherwise a group
            // code opens the group picker, and any other code opens the item list whose range
            // depends on _isJozBJozKala.
            if (_a_P_KalaNo == "")
            {
                _s = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا3, _a_C_showList._a_TypeKala.کالا3, _a_P_KalaNo, _a_P_KolNo, false);
            }
            else
            {
                if (new _a_C_Grp_db()._a_G_isGrp(_a_P_KalaNo))
                {
                    _s = new _a_C_showList()._f_ListKalaGroup(_a_P_KalaNo);
                }
                else
                {
                    if (!Utils.FrParameters._isJozBJozKala)
                        _s = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا3, _a_C_showList._a_TypeKala.کالا3, _a_P_KalaNo, false, 2);
                    else
                        _s = new _a_C_showList()._f_ListKala(_a_C_showList._a_TypeKala.کالا1, _a_C_showList._a_TypeKala.کالا3, _a_P_KalaNo, false, 2);
                }
            }

            // The _a_C_Tala details are loaded only when this helper returns non-zero for the
            // chosen code; otherwise _o_ds._a_C_Tala stays empty.
            if (new AriaFormat()._a_gToleReshteAdadi(_s[0]) != 0)
            {
                new _a_C_Tala_db()._a_G_DescTala(_s[0], _o_ds._a_C_Tala);
            }

            _a_P_KalaNo = _s[0];
            _a_P_KalaOnv = _s[1];



            // Both boxes take column 2 of the first _a_C_Tala row. When no row was loaded, the
            // index throws and both fall back to 0.
            if (_a_P_TypeTrans)
            {
                try { _a_P_Ayar = Convert.ToDouble(_o_ds._a_C_Tala.Rows[0][2].ToString()); _a_P_Ayar2 = Convert.ToDouble(_o_ds._a_C_Tala.Rows[0][2].ToString()); }
                catch { _a_P_Ayar = 0; _a_P_Ayar2 = 0; }

            }
        }
        /// <summary>
        /// Moves focus after Enter in the item-code box, choosing the next field from the item type
        /// and _currentTab; any lookup error leaves focus where it is.
        /// </summary>
        private void _f_GoColumn()
        {
            try
            {
                string _typeKala =
                    new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_KalaNo);

                if (this._currentTab == 2)
                {
                    // The two literals differ only in the yeh character, so either spelling stored
                    // for the type matches.
                    if (_typeKala == "سیستم" || _typeKala == "سيستم")
                    {
                        this._o_TxTAyar.Focus();
                    }
                    else
                    {
                        SendKeys.Send("{tab}");
                    }
                }
                else if (this._currentTab == 4)
                {
                    // On the _o_TxTJoft box, items that are not of that type go straight to the
                    // weight box; for matching items focus stays put.
                    if (_typeKala != "سیستم" && _typeKala != "سيستم")
                    {
                        this._o_TxTVazn.Focus();
                    }
                }
                else
                {
                    SendKeys.Send("{tab}");
                }

            }
            catch
            {

            }
        }

        /// <summary>
        /// Derived weight = _a_P_Vazn × _a_P_Ayar ÷ _ayarMabna, then rounded by AriaFormat unless
        /// _isNotRounding is set. For example, weight 10, _a_P_Ayar 18 and a base of 18 give 10
        /// before rounding. The second value uses _a_P_Ayar2 in place of _a_P_Ayar.
        /// </summary>
        private void _f_calcVazn750()
        {
            try
            {
                // Each result is computed in its own try, so a failure in the first still lets the
                // second be computed; a failed one becomes 0.
                _a_P_Vazn750 =
                new AriaFormat()._a_G_Rounding((_a_P_Vazn * _a_P_Ayar) / Utils.FrParameters._ayarMabna, Utils.FrParameters._isNotRounding);
            }
            catch { _a_P_Vazn750 = 0; }

            try
            {
                _a_P_Vazn750_2 =
                new AriaFormat()._a_G_Rounding((_a_P_Vazn * _a_P_Ayar2) / Utils.FrParameters._ayarMabna, Utils.FrParameters._isNotRounding);
            }
            catch { _a_P_Vazn750_2 = 0; }

        }
        /// <summary>
        /// Returns the item name looked up by _a_P_KalaNo, a space and _a_P_TarafOnv, but only when
        /// the account code is non-empty and passes the _a_C_OnvJoz_db check; otherwise it returns
        /// an empty string. For example, names "A" and "B" give "A B".
        /// </summary>
        private string _f_setSharhTaraf()
        {
            string _onv = "";
            if (_a_P_TarafNo != "")
            {
                if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_TarafNo))
                {
                    string _kala = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_KalaNo);
                    _onv = _kala + " " + _a_P_TarafOnv;
                }
            }
            return _onv;
        }

        /// <summary>
        /// Same rule as _f_setSharhTaraf, except that the item name is joined with _a_P_KolOnv.
        /// </summary>
        private string _f_setSharhTaraf2()
        {
            string _onv = "";
            if (_a_P_TarafNo != "")
            {
                if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_TarafNo))
                {
                    string _kala = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_KalaNo);
                    _onv = _kala + " " + _a_P_KolOnv;
                }
            }
            return _onv;
        }

        /// <summary>
        /// Clears the entry fields through the properties so the text boxes are emptied too,
        /// re-applies the _o_TxTTedad enable rule, and puts focus back on the order box.
        /// </summary>
        private void _f_init()
        {
            _a_P_OrderNo = string.Empty;
            _a_P_Model = string.Empty;
            _a_P_KalaNo = string.Empty;
            _a_P_KalaOnv = string.Empty;
            _a_P_KalaOnv2 = string.Empty;
            _a_P_Joft = 0;

            _a_P_Vazn = 0;
            _a_P_Ayar = 0;
            _a_P_Ayar2 = 0;
            _a_P_Vazn = 0;
            _a_P_Vazn750 = 0;
            _a_P_Vazn750_2 = 0;
            _a_P_TarafNo = "";
            _a_P_TarafOnv = "";
            _a_P_Sharh = "";

            if (Utils.FrParameters._isNotGetTedadKargah)
            {
                _o_TxTTedad.Enabled = false;
            }
            else
            {
                _o_TxTTedad.Enabled = true;
            }


            _o_TxTOrderNo.Focus();

        }

        #region Enter
        /// <summary>
        /// Each Enter handler records the focused control's TabIndex in _currentTab for
        /// _f_GoColumn.
        /// </summary>
        private void _o_TxTOrderNo_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTOrderNo.TabIndex;
        }

        private void _o_TxTModel_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTModel.TabIndex;
        }

        private void _o_TxTCodeKala_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTCodeKala.TabIndex;
        }

        private void _o_TxTOnvanKala_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTOnvanKala.TabIndex;
        }

        private void _o_TxTJoft_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTJoft.TabIndex;
        }



        private void _o_TxTTedad_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTTedad.TabIndex;
        }

        private void _o_TxTAyar_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTAyar.TabIndex;
        }

        private void _o_TxTAyar2_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTAyar2.TabIndex;
        }

        private void _o_TxTVazn_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTVazn.TabIndex;
        }

        private void _o_TxTVazn750_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTVazn750.TabIndex;
        }

        private void _o_TxTTarafCode_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTTarafCode.TabIndex;
        }

        private void _o_TxTTarafOnv_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTTarafOnv.TabIndex;
        }

        private void _o_TxTSharh_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_TxTSharh.TabIndex;
        }

        private void _o_usCtrlList_Enter(object sender, EventArgs e)
        {
            this._currentTab = this._o_usCtrlList.TabIndex;
        }
        #endregion

        /// <summary>
        /// Wired to the list in the designer: it stores the picked code and name into _a_P_KolNo
        /// and _a_P_KolOnv, hides the list and continues at _o_TxTTedad.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            _a_P_KolOnv = Onvan;
            _a_P_KolNo = Code;
            _o_usCtrlList.Visible = false;
            _isEnterOnvan = false;
            _o_TxTTedad.Focus();
        }

        /// <summary>
        /// Wired to the account code box's TextChanged event. It refills and shows the list only
        /// when _a_P_KolOnv is non-empty and _isEnterOnvan is set.
        /// </summary>
        private void _o_TxTKolOnv_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_KolOnv != "" && _isEnterOnvan)
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(
                    new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(
                    _a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnv), new int[] { });


            }

        }

        /// <summary>
        /// The account check comes first; on failure nothing is raised and focus returns to the
        /// account code.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_TarafNo))
            {
                // Every argument is read through its property at this moment, so the host receives
                // the current box contents, trimmed or parsed.
                _a_e_enterKey(
                        _a_P_OrderNo,
                        _a_P_Model,
                        _a_P_KalaNo,
                        _a_P_KalaOnv,
                        _a_P_Joft,
                        _a_P_Tedad,
                        _a_P_Ayar,
                        _a_P_Ayar2,
                        _a_P_Vazn,
                        _a_P_Vazn750,
                        _a_P_Vazn750_2,
                        _a_P_TarafNo,
                        _a_P_TarafOnv,
                        _a_P_Sharh,
                        _a_P_KalaOnv2
                        );
                // Printing is offered only when _a_P_IN_OUT equals this literal, and it runs
                // before _f_init because _f_set4LinePrn reads the controls.
                if (_a_P_IN_OUT == "خروج")
                {
                    if (new MsgBox().ShowMessage(
                       Convert.ToInt32(this.Handle.ToInt32()), "رسید چاپ شود؟ ", "چاپ",
                       "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                            DialogResult.Yes)
                    {
                        this._f_PrnLine();
                    }
                }
                // Resetting before Close leaves the fields empty if the same instance is shown
                // again.
                this._f_init();
                this.Close();
            }
            else
            {
                new MsgBox().ShowMessage(
                   Convert.ToInt32(this.Handle.ToInt32()), "حساب انتخابی نامعتبر است ", "نام حساب صحیح انتخاب نشده است", "تایید",
                   "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTTarafCode.Focus();
            }
        }
        #region Leave

        /// <summary>
        /// Leaving the account code runs the same lookup as the account button.
        /// </summary>
        private void _o_TxTKolOnv_Leave(object sender, EventArgs e)
        {
            this._o_btnAddHesab_Click(null, null);
        }
        /// <summary>
        /// Shift+Enter runs the lookup only while _a_P_KolOnv is empty; the Down arrow runs it and
        /// moves focus into the list when the list is shown; Escape closes the form.
        /// </summary>
        private void _o_TxTKolOnv_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnv == "" && e.Shift && e.KeyCode == Keys.Return)
            {
                _o_btnAddHesab_Click(null, null);
            }
            else if (e.KeyCode == Keys.Down)
            {
                this._o_btnAddHesab_Click(null, null);
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
        private void _o_btnAddKala_Click(object sender, EventArgs e)
        {
            this._f_getKala();
        }
        /// <summary>
        /// Resolves _a_P_TarafNo: an exact match fills the account name and item names, and
        /// anything else opens a filtered list.
        /// </summary>
        private void _o_btnAddHesab_Click(object sender, EventArgs e)
        {
            try
            {
                // Codes whose first two characters are neither "10" nor "30" (for example
                // "201234") stop here with focus kept on the box. A code shorter than two
                // characters makes Substring throw, and the empty catch lets it fall through to
                // the lookup.
                if (_a_P_TarafNo.Substring(0, 2) != "10" && _a_P_TarafNo.Substring(0, 2) != "30")
                {
                    _o_TxTTarafCode.Focus();
                    return;
                }
            }
            catch { }

            // Found: fill the name, rebuild both item names from it, hide the list and move to the
            // description.
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_TarafNo))
            {
                _a_P_TarafOnv =
                    new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_TarafNo);
                _a_P_KalaOnv = this._f_setSharhTaraf();
                _a_P_KalaOnv2 = this._f_setSharhTaraf2();

                _o_usCtrlList.Visible = false;
                _o_TxTSharh.Focus();
            }
            else
            {
                // Not found: list entries that match the typed code and hand focus to the list so
                // the user can pick one.
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(
                    new _a_C_OnvJoz_db()._a_G_ListKargahLike2Columns(
                    _a_C_OnvJoz_db._OrderBy.نام, _a_P_TarafNo), new int[] { });

                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
        }
        private void _o_btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each time focus leaves the item-code box the picker runs again, even if the code is
        /// unchanged.
        /// </summary>
        private void _o_TxTCodeKala_Leave(object sender, EventArgs e)
        {
            this._f_getKala();
        }

        private void _o_TxTOnvanKala_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the count to twice the value of this box, e.g. 3 gives 6. The write goes through
        /// the property, so it lands in _o_TxTTedad even when that box is disabled.
        /// </summary>
        private void _o_TxTJoft_Leave(object sender, EventArgs e)
        {
            _a_P_Tedad = _a_P_Joft * 2;
        }

        /// <summary>
        /// _f_calcVazn750 is rerun when leaving the weight box or the _a_P_Ayar box; leaving
        /// _o_TxTAyar2 does not trigger it.
        /// </summary>
        private void _o_TxTVazn_Leave(object sender, EventArgs e)
        {
            this._f_calcVazn750();
        }

        private void _o_TxTAyar_Leave(object sender, EventArgs e)
        {
            this._f_calcVazn750();
        }

        #endregion
        private void KeyDownValue(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Takes column 0 as the account code and column 1 as its name, hides the list, then
        /// rebuilds the item names from the new account.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(string[] CurrentColumnData)
        {
            _a_P_TarafOnv = CurrentColumnData[1];
            _a_P_TarafNo = CurrentColumnData[0];

            _o_usCtrlList.Visible = false;
            _isEnterOnvan = false;


            _a_P_KalaOnv = this._f_setSharhTaraf();
            _a_P_KalaOnv2 = this._f_setSharhTaraf2();

            _o_TxTSharh.Focus();
        }

        private void _o_TxTTarafCode_LocationChanged(object sender, EventArgs e)
        {

        }
        #region Key
        /// <summary>
        /// Enter hands navigation to _f_GoColumn, which depends on the item type; Escape closes the
        /// form without raising the event.
        /// </summary>
        private void _o_TxTCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this._f_GoColumn();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
        #endregion Key
    }
}
