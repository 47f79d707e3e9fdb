/*
 * Records a paired entry for two sides, Kh and Fr, each with an account, quantity, rate and total,
 * sharing one item title, item code and date. The caller sets the title, code, date and document
 * numbers through properties, subscribes to _a_e_enterKey2 and shows the form. Account names come
 * from a live search list or a picker dialog, and either one also writes the matching account
 * code. Leaving a quantity, rate or total box recomputes figures through _f_CalcFeeJamKh and
 * _f_CalcFeeJamFr, steered by _currentTab, which each box's Enter handler sets. The save button
 * checks rates and accounts, raises the event with every value, then clears the inputs for the
 * next entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Utils;
using CrystalDecisions.CrystalReports.Engine;
using Telbelio.Classes.Db.Sanad.Factor;
using WelriBex;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Editor.Havale.NAGH.Mobile
{
    public partial class FrHavalePop2 : Form
    {
        /// <summary>
        /// Builds the designer layout, then scales the form's own position and size, and every
        /// listed control, by the same two factors, Program.arz and Program.tool.
        /// </summary>
        public FrHavalePop2()
        {
            InitializeComponent();
            // _f_setLocation multiplies the current Location, so calling it again would apply the
            // factors a second time.
            _f_setLocation(Program.arz, Program.tool);
            // The size is rebuilt from the fixed design size rather than the current size, so
            // calling it more than once gives the same result.
            _f_setSize(Program.arz, Program.tool);
            _o_lblKolOnvKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitleKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMeghdarKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblKolOnvFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitleFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMeghdarFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKolOnvKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_usCtrlListKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTitleKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMeghdarKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFeeKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamKh._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTKolOnvFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_usCtrlListFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTitleFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMeghdarFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFeeFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJamFr._a_G_SetCtrl(Program.arz, Program.tool);
            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
        }
        /// <summary>
        /// Arguments run Kh side first, then Fr side. Each side gives its account code, account
        /// name, quantity, rate, total and document number, and the shared date comes last. The
        /// save handler fills them from the properties at click time.
        /// </summary>
        public delegate void _a_E_Key2(string KolNoKh, string KolOnvKh, double MeghdarKh, double FeeKh, double JamKh, int SanadNoKh, string KolNoFr, string KolOnvFr, double MeghdarFr, double FeeFr, double JamFr, int SanadNoFr, string Date);
        public event _a_E_Key2 _a_e_enterKey2;
        /// <summary>
        /// These flags are set when a name box gets focus and cleared once an account is chosen.
        /// TextChanged and the Down key open the search list only while the flag is set.
        /// </summary>
        private bool _isEnterOnvanKh = false;
        private bool _isEnterOnvanFr = false;
        /// <summary>
        /// Item title and item code. The code picks the formula in the calculation methods and the
        /// rate box limits. Its default "-1" matches none of the special codes, so the plain rate ×
        /// quantity branch applies.
        /// </summary>
        private string _typeKala = "NULL";
        private string _typeKalaCode = "-1";
        /// <summary>
        /// Holds the last field entered: 0–5 for the Kh column (name, list, title, quantity, rate,
        /// total) and 6–11 for the Fr column in the same order. The calculation methods read it to
        /// know which value was just typed.
        /// </summary>
        private int _currentTab = -1;
        private string _taraf = "";
        private string _date = "";
        /// <summary>
        /// Document numbers go unchanged from the caller into the event and stay -1 until set.
        /// </summary>
        private int _sanadNoKh = -1;
        private int _sanadNoFr = -1;
        private bool _isEnterKhOrFr = false;
        private bool _typeTran = false;
        /// <summary>
        /// The account code behind each name box changes only when an account is chosen or the
        /// inputs are reset. Editing the name text by hand keeps the old code, and the save check
        /// catches that by comparing names.
        /// </summary>
        private string _kolNoKh = "-1";
        private string _kolNoFr = "-1";

        #region Properties
        /// <summary>
        /// Passed as it stands to the rate-range check and the event. F4 can replace it.
        /// </summary>
        public string _a_P_Date
        {
            get { return _date; }
            set { this._date = value; }
        }
        public string _a_P_Taraf_KHFR
        {
            get { return _taraf; }
            set { _taraf = value; }
        }
        /// <summary>
        /// Setting the transaction type also blanks both sides' codes, names, quantities, rates and
        /// totals, so a caller switching type starts from empty inputs.
        /// </summary>
        public bool _a_P_TypeTrans
        {
            get { return _typeTran; }
            set 
            { 
                _typeTran = value;
                this._a_P_KolNoKh = "";
                this._a_P_KolOnvKh = "";
                this._a_P_MeghdarKh = 0;
                this._a_P_FeeKh = 0;
                this._a_P_JamKh = 0;
                this._a_P_KolNoFr = "";
                this._a_P_KolOnvFr = "";
                this._a_P_MeghdarFr = 0;
                this._a_P_FeeFr = 0;
                this._a_P_JamFr = 0;
            }
        }
        /// <summary>
        /// Only the Kh title box shows the title. The Fr title box is not written here.
        /// </summary>
        public string _a_P_Title
        {
            get { return _typeKala; }
            set { _o_TxTTitleKh.Text = value;_typeKala = value; }
        }
        public int _a_P_SanadNoKh
        {
            get { return _sanadNoKh; }
            set { this._sanadNoKh = value; }
        }
        public int _a_P_SanadNoFr
        {
            get { return _sanadNoFr; }
            set { this._sanadNoFr = value; }
        }
        /// <summary>
        /// The rate box limits are adjusted before the code is stored. Codes other than 150, 118
        /// and 1200 leave the current limits in place.
        /// </summary>
        public string _a_P_TitleCode
        {
            get { return _typeKalaCode; }
            set { _f_setStateFee(value); _typeKalaCode = value; }
        }
        public string _a_P_KolNoKh
        {
            get { return _kolNoKh; }
            set { this._kolNoKh = value; }
        }
        public string _a_P_KolNoFr
        {
            get { return _kolNoFr; }
            set { this._kolNoFr = value; }
        }
        /// <summary>
        /// The getter trims, so the empty-name checks in the key and text handlers treat
        /// whitespace-only text as empty.
        /// </summary>
        public string _a_P_KolOnvKh
        {
            get { return _o_TxTKolOnvKh.Text.Trim(); }
            set { _o_TxTKolOnvKh.Text = value; }
        }
        public string _a_P_KolOnvFr
        {
            get { return _o_TxTKolOnvFr.Text.Trim(); }
            set { _o_TxTKolOnvFr.Text = value; }
        }
        public double _a_P_MeghdarKh
        {
            get 
            {
                try
                {
                    return Convert.ToDouble(_o_TxTMeghdarKh.Text.Trim()); 
                }
                catch
                {
                    return 0;
                }
            }
            set { _o_TxTMeghdarKh.Text = value.ToString(); }
        }
        public double _a_P_MeghdarFr
        {
            get 
            {
                try
                {
                    return Convert.ToDouble(_o_TxTMeghdarFr.Text.Trim());
                }
                catch
                {
                    return 0;
                }
            }
            set { _o_TxTMeghdarFr.Text = value.ToString(); }
        }
        /// <summary>
        /// Rate and total round-trip through AriaFormat: the setter adds separators with
        /// _a_g_SetSeprator, and the getter strips them with _a_g_DeleteKama before parsing,
        /// falling back to 0 on failure. Each access builds a new AriaFormat.
        /// </summary>
        public double _a_P_FeeKh
        {
            get 
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFeeKh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set 
            {
                _o_TxTFeeKh.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_FeeFr
        {
            get 
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTFeeFr.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set 
            {
                _o_TxTFeeFr.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        /// <summary>
        /// Same separator round-trip as the rate. The calculation methods show a computed total by
        /// writing here.
        /// </summary>
        public double _a_P_JamKh
        {
            get 
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamKh.Text.Trim())); 
                }
                catch
                {
                    return 0;
                }
            }
            set 
            {
                _o_TxTJamKh.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_JamFr
        {
            get 
            {
                try
                {
                    return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(_o_TxTJamFr.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            set 
            {
                _o_TxTJamFr.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Scales the current position and rounds to whole pixels. For example, Location (100, 50)
        /// with factors 2 and 1.5 becomes (200, 75).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double X = Convert.ToDouble(this.Location.X) * ZaribX;
            double Y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new Point(Convert.ToInt32(X), Convert.ToInt32(Y));
        }
        /// <summary>
        /// Starts from 730 wide by 420 high, the designer client size, times the factors; factors 2
        /// and 1.5 give 1460x630. With no border on the form, Size and client area coincide.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double a;
            double b;
            a = 420;
            b = 730;
            double W = Convert.ToDouble(b) * ZaribX;
            double H = Convert.ToDouble(a) * ZaribY;
            this.Size = new Size(Convert.ToInt32(W), Convert.ToInt32(H));
        }
        /// <summary>
        /// Recomputes the Kh side and writes results back through the properties. Code "150", and
        /// every code except "118", sets total = rate × quantity, rounded by _a_G_RoundMablagh
        /// under FrParameters._isNotRounding and Arz; rate 1,000 and quantity 2.5 give 2,500 before
        /// rounding. Code "118" uses a scaled formula and, depending on _currentTab and which
        /// fields are zero, may derive the quantity or the rate instead. Exceptions are swallowed:
        /// the field is either left alone or set to 0.
        /// </summary>
        private void _f_CalcFeeJamKh(string Code, bool Arz)
        {
            if (Code == "150")
            {
                try
                {
                    _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * (_a_P_MeghdarKh * 1), FrParameters._isNotRounding, Arz);
                }
                catch
                {
                }
            }
            else if (Code == "118")
            {
                // Just left the quantity box. _ayarMabna divides and then multiplies, so the
                // factor reduces to quantity × 750 / 4.6083 / 705, about quantity × 0.2308. Rate
                // 10,000 and quantity 2 give about 4,617 before rounding.
                if (_currentTab == 3)
                {
                    try
                    {
                        //750/705/4.6083
                        _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * ((_a_P_MeghdarKh * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                    }
                    catch
                    {
                    }
                }
                else if (_currentTab == 4)
                {
                    //حجم هست و فی جدید مبنا برای محاسبه است
                    if (_a_P_MeghdarKh != 0)
                    {
                        // Just left the rate box with a quantity present: the total follows from
                        // the rate by the same factor.
                        try
                        {
                            _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * ((_a_P_MeghdarKh * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        }
                        catch
                        {
                            _a_P_JamKh = 0;
                        }
                    }
                    else //فی جدید هست و مبنا حجم وزن مورد نظر
                    {
                        // With no quantity, the quantity is solved from the total: total / (rate ×
                        // 750 / 705 / 4.6083) × 750 / _ayarMabna, rounded by _a_G_Rounding. A zero
                        // rate yields 0 rather than dividing. With _ayarMabna at 750, this is the
                        // exact inverse of the forward formula.
                        try
                        {
                            //k/g
                            _a_P_MeghdarKh = _a_P_FeeKh == 0 ? 0 : new AriaFormat()._a_G_Rounding(_a_P_JamKh / (_a_P_FeeKh * 750 / 705 / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch
                        {
                            _a_P_MeghdarKh = 0;
                        }
                    }
                }
                else if (_currentTab == 5)
                {
                    //حجم هست و فی اصلی مبنا برای محاسبه مبلغ جمع هست
                    if (_a_P_MeghdarKh != 0)
                    {
                        // Just left the total with a quantity present. A nonzero rate recomputes
                        // the total and overwrites what was typed.
                        if (_a_P_FeeKh != 0)
                        {
                            try
                            {
                                _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * ((_a_P_MeghdarKh * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_JamKh = 0;
                            }
                        }
                        else//جمع هست و حجم مبنا
                        {
                            // With a zero rate, the rate is derived instead: total / quantity ×
                            // 705 / _ayarMabna × 4.6083.
                            try
                            {
                                _a_P_FeeKh = new AriaFormat()._a_G_RoundMablagh(_a_P_JamKh / _a_P_MeghdarKh * 705 / FrParameters._ayarMabna * 4.6083, FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_FeeKh = 0;
                            }
                        }
                    }
                    else//فی اصلی هست محاسبه وزن(حجم) 
                    {
                        // With no quantity, it is solved from total and rate the same way as on
                        // the rate box.
                        try
                        {
                            //k/g
                            _a_P_MeghdarKh = _a_P_FeeKh == 0 ? 0 : new AriaFormat()._a_G_Rounding(_a_P_JamKh / (_a_P_FeeKh * 750 / 705 / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch
                        {
                            _a_P_MeghdarKh = 0;
                        }
                    }
                }
            }
            else
            {
                try
                {
                    _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * (_a_P_MeghdarKh * 1), FrParameters._isNotRounding, Arz);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Opens the account picker for one side (false = Kh, true = Fr), seeded with that side's
        /// current code. With FrParameters._isJozBJoz set, the first list type is کل; otherwise it
        /// is تفصیل. The picker returns code and name in a[0] and a[1]. An empty code means nothing
        /// was chosen, and the side is left unchanged.
        /// </summary>
        private void _f_getTafzil(bool KhOrFr)
        {
            string[] a = new string[2]; ;
            if (KhOrFr == false)
            {
                if (FrParameters._isJozBJoz)
                {
                    a = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoKh, false, 2);
                }
                else
                {
                    a = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoKh, false, 2);
                }
                if (a[0].Trim() != "")
                {
                    // The name is written while _isEnterOnvanKh is still true, so TextChanged may
                    // reopen and refill the search list. Hiding the list and clearing the flag
                    // afterwards is what leaves it closed; moving those steps earlier would let it
                    // reappear.
                    _a_P_KolNoKh = a[0];
                    _a_P_KolOnvKh = a[1];
                    _o_TxTMeghdarKh.Focus();
                    _o_usCtrlListKh.Visible = false;
                    _isEnterOnvanKh = false;
                }
            }
            else
            {
                if (FrParameters._isJozBJoz)
                {
                    a = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoFr, false, 2);
                }
                else
                {
                    a = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoFr, false, 2);
                }
                if (a[0].Trim() != "")
                {
                    _a_P_KolNoFr = a[0];
                    _a_P_KolOnvFr = a[1];
                    _o_TxTMeghdarFr.Focus();
                    _o_usCtrlListFr.Visible = false;
                    _isEnterOnvanFr = false;
                }
            }
        }
        /// <summary>
        /// Mirror of _f_CalcFeeJamKh for the Fr side, keyed to tabs 9, 10 and 11 instead of 3, 4
        /// and 5, with the same formulas and zero checks.
        /// </summary>
        private void _f_CalcFeeJamFr(string Code, bool Arz)
        {
            if (Code == "150")
            {
                try
                {
                    _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * (_a_P_MeghdarFr * 1), FrParameters._isNotRounding, Arz);
                }
                catch
                {
                }
            }
            else if (Code == "118")
            {
                if (_currentTab == 9)
                {
                    try
                    {
                        //750/705/4.6083
                        _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * ((_a_P_MeghdarFr * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                    }
                    catch
                    {
                    }
                }
                else if (_currentTab == 10)
                {
                    //حجم هست و فی جدید مبنا برای محاسبه است
                    if (_a_P_MeghdarFr != 0)
                    {
                        try
                        {
                            _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * ((_a_P_MeghdarFr * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        }
                        catch
                        {
                            _a_P_JamFr = 0;
                        }
                    }
                    else //فی جدید هست و مبنا حجم وزن مورد نظر
                    {
                        try
                        {
                            //k/g
                            _a_P_MeghdarFr = _a_P_FeeFr == 0 ? 0 : new AriaFormat()._a_G_Rounding(_a_P_JamFr / (_a_P_FeeFr * 750 / 705 / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch
                        {
                            _a_P_MeghdarFr = 0;
                        }
                    }
                }
                else if (_currentTab == 11)
                {
                    //حجم هست و فی اصلی مبنا برای محاسبه مبلغ جمع هست
                    if (_a_P_MeghdarFr != 0)
                    {
                        if (_a_P_FeeFr != 0)
                        {
                            try
                            {
                                _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * ((_a_P_MeghdarFr * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_JamFr = 0;
                            }
                        }
                        else//جمع هست و حجم مبنا
                        {
                            try
                            {
                                _a_P_FeeFr = new AriaFormat()._a_G_RoundMablagh(_a_P_JamFr / _a_P_MeghdarFr * 705 / FrParameters._ayarMabna * 4.6083, FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_FeeFr = 0;
                            }
                        }
                    }
                    else//فی اصلی هست محاسبه وزن(حجم) 
                    {
                        try
                        {
                            //k/g
                            _a_P_MeghdarFr = _a_P_FeeFr == 0 ? 0 : new AriaFormat()._a_G_Rounding(_a_P_JamFr / (_a_P_FeeFr * 750 / 705 / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch
                        {
                            _a_P_MeghdarFr = 0;
                        }
                    }
                }
            }
            else
            {
                try
                {
                    _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * (_a_P_MeghdarFr * 1), FrParameters._isNotRounding, Arz);
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Sets both rate boxes to the price state with a maximum length: 12 characters for 150 and
        /// 118, and 8 for 1200. There is no default branch, so other codes keep the earlier limits.
        /// </summary>
        private void _f_setStateFee(string Code)
        {
            switch (Code)
            {
                case "150":
                    this._o_TxTFeeKh._a_p_MaxLength = 12;
                    this._o_TxTFeeKh._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    this._o_TxTFeeFr._a_p_MaxLength = 12;
                    this._o_TxTFeeFr._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "118":
                    this._o_TxTFeeKh._a_p_MaxLength = 12;
                    this._o_TxTFeeKh._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    this._o_TxTFeeFr._a_p_MaxLength = 12;
                    this._o_TxTFeeFr._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "1200":
                    this._o_TxTFeeKh._a_p_MaxLength = 8;
                    this._o_TxTFeeKh._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    this._o_TxTFeeFr._a_p_MaxLength = 8;
                    this._o_TxTFeeFr._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
            }
        }
        /// <summary>
        /// Clears both sides after a save but keeps the date, title, item code and document numbers
        /// for the next entry. Blank names start no search, because TextChanged skips empty text.
        /// Focusing the Kh name box last fires its Enter handler, which rearms _isEnterOnvanKh and
        /// sets _currentTab to 0.
        /// </summary>
        private void _f_init()
        {
            _a_P_KolNoKh = "";
            _a_P_KolOnvKh = "";
            _a_P_MeghdarKh = 0;
            _a_P_FeeKh = 0;
            _a_P_JamKh = 0;
            _a_P_KolNoFr = "";
            _a_P_KolOnvFr = "";
            _a_P_MeghdarFr = 0;
            _a_P_FeeFr = 0;
            _a_P_JamFr = 0;
            _o_TxTKolOnvKh.Focus();
        }
        #endregion

        #region Event Controls
        /// <summary>
        /// Raised when an entry is confirmed in the Kh search list. As in _f_getTafzil, the name is
        /// set first, which can refire the search, and only then is the list hidden and the flag
        /// cleared.
        /// </summary>
        private void _o_usCtrlListKh__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            _a_P_KolOnvKh = Onvan;
            _a_P_KolNoKh = Code;
            _o_TxTMeghdarKh.Focus();
            _o_usCtrlListKh.Visible = false;
            _isEnterOnvanKh = false;
        }
        /// <summary>
        /// Fr counterpart of the list confirmation, in the same order.
        /// </summary>
        private void _o_usCtrlListFr__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            _a_P_KolOnvFr = Onvan;
            _a_P_KolNoFr = Code;
            _o_TxTMeghdarFr.Focus();
            _o_usCtrlListFr.Visible = false;
            _isEnterOnvanFr = false;
        }
        /// <summary>
        /// Live search: each edit of a nonempty name queries _a_C_OnvJoz_db for names matching the
        /// text, ordered by نام, and shows the results. This happens only while the box is in
        /// typing mode and Program.IsAutoSrchHavale is on. With auto-search off, the Down key runs
        /// the same query instead.
        /// </summary>
        private void _o_TxTKolOnvKh_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_KolOnvKh != "")
                if (_isEnterOnvanKh && Program.IsAutoSrchHavale)
                {
                    _o_usCtrlListKh.Visible = true;
                    _o_usCtrlListKh._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvKh));
                }
        }
        private void _o_TxTKolOnvFr_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_KolOnvFr != "")
                if (_isEnterOnvanFr && Program.IsAutoSrchHavale)
                {
                    _o_usCtrlListFr.Visible = true;
                    _o_usCtrlListFr._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvFr));
                }
        }
        /// <summary>
        /// Entering the name box turns on typing mode, so later edits search.
        /// </summary>
        private void _o_TxTKolOnvKh_Enter(object sender, EventArgs e)
        {
            _isEnterOnvanKh = true;
            _currentTab = 0;
        }
        private void _o_TxTKolOnvFr_Enter(object sender, EventArgs e)
        {
            _isEnterOnvanFr = true;
            _currentTab = 6;
        }
        private void _o_usCtrlListKh_Enter(object sender, EventArgs e)
        {
            _currentTab = 1;
        }
        private void _o_usCtrlListFr_Enter(object sender, EventArgs e)
        {
            _currentTab = 7;
        }
        private void _o_TxTTitleKh_Enter(object sender, EventArgs e)
        {
            _currentTab = 2;
        }
        private void _o_TxTTitleFr_Enter(object sender, EventArgs e)
        {
            _currentTab = 8;
        }
        /// <summary>
        /// Selecting all only when the value is nonzero lets new typing replace an old number,
        /// while a zero is left unselected.
        /// </summary>
        private void _o_TxTMeghdarKh_Enter(object sender, EventArgs e)
        {
            _isEnterKhOrFr = false;
            if(_a_P_MeghdarKh !=0)
                _o_TxTMeghdarKh.SelectAll();
            _currentTab = 3;
        }
        private void _o_TxTMeghdarFr_Enter(object sender, EventArgs e)
        {
            _isEnterKhOrFr = true;
            if (_a_P_MeghdarFr != 0)
                _o_TxTMeghdarFr.SelectAll();
            _currentTab = 9;
        }
        private void _o_TxTFeeKh_Enter(object sender, EventArgs e)
        {
            if (_a_P_FeeKh != 0)
                _o_TxTFeeKh.SelectAll();
            _currentTab = 4;
        }
        private void _o_TxTFeeFr_Enter(object sender, EventArgs e)
        {
            if (_a_P_FeeFr != 0)
                _o_TxTFeeFr.SelectAll();
            _currentTab = 10;
        }
        private void _o_TxTJamKh_Enter(object sender, EventArgs e)
        {
            _currentTab = 5;
        }
        private void _o_TxTJamFr_Enter(object sender, EventArgs e)
        {
            _currentTab = 11;
        }
        /// <summary>
        /// Runs its checks in order, and any No answer returns with focus on the box to correct.
        /// The checks are a rate-range check, a rate comparison, account verification and a
        /// same-account confirmation. Only when all of them pass is _a_e_enterKey2 raised and the
        /// inputs cleared.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            double CtrlMazane = FrParameters._CtrlMazane;
            // Runs only when FrParameters._CtrlMazane is nonzero. It asks _a_C_Factor_db about the
            // Kh rate with 4 and the Fr rate with 5 for this item code and date, and either one
            // failing prompts once. Convert.ToInt32 needs _a_P_TitleCode to hold a number.
            if(CtrlMazane != 0)
                if (!new _a_C_Factor_db()._a_G_isRangeFeeKhFr(4, Convert.ToInt32(_a_P_TitleCode), _a_P_FeeKh, CtrlMazane, _a_P_Date) ||
                    !new _a_C_Factor_db()._a_G_isRangeFeeKhFr(5, Convert.ToInt32(_a_P_TitleCode), _a_P_FeeFr, CtrlMazane, _a_P_Date))
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " نوسان قیمت بیش از حد مجاز است ادامه می دهید؟", "! کنترل نوسان نرخ  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTFeeKh.Focus();
                        return;
                    }
                }

            #region if KhFee > FrFee
            // Asks for confirmation when the Kh rate is greater than or equal to the Fr rate,
            // which includes both being 0. On No, focus goes to the Fr rate if it is still 0,
            // otherwise to the Kh rate.
            if (_a_P_FeeKh >= _a_P_FeeFr)
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نرخ خرید برابر یا کوچکتر از نرخ فروش است آیا از نرخ های فوق اطمینان دارید؟", "! اخطار ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    if (_a_P_FeeFr == 0)
                    {
                        _o_TxTFeeFr.Focus();
                        _o_TxTFeeFr.SelectAll();
                    }
                    else
                    {
                        _o_TxTFeeKh.Focus();
                        _o_TxTFeeKh.SelectAll();
                    }
                    return;
                }
            }
            #endregion

            // Accounts are verified by looking up the stored name for each side's code and
            // comparing it with the trimmed box text. A name typed without choosing from a list
            // keeps the old code, so the names differ and the save is refused.
            string a = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoKh).Trim();
            string b = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoFr).Trim();
            if (a == _a_P_KolOnvKh && b == _a_P_KolOnvFr)
            {
                #region if Kh == Fr
                // The same code on both sides is accepted after a Yes.
                if (_a_P_KolNoFr == _a_P_KolNoKh)
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "خریدار و فروشنده یکی است آیا صحیح است ؟", "! یکی بودن دو طرف ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTKolOnvKh.Focus();
                        return;
                    }
                }
                #endregion

                // Subscribers receive the values read at this moment. _f_init runs only
                // afterwards, so the clearing cannot change what was sent.
                if (_a_e_enterKey2 != null)
                    _a_e_enterKey2(_a_P_KolNoKh, _a_P_KolOnvKh, _a_P_MeghdarKh, _a_P_FeeKh, _a_P_JamKh, _a_P_SanadNoKh, _a_P_KolNoFr, _a_P_KolOnvFr, _a_P_MeghdarFr, _a_P_FeeFr, _a_P_JamFr, _a_P_SanadNoFr, _a_P_Date);
                _f_init();
            }
            else
                if (a != _a_P_KolOnvKh && b != _a_P_KolOnvFr)
                {
                    // The message depends on which comparisons failed, both sides, only Kh or only
                    // Fr, and focus goes to the first wrong box.
                    new MsgBox().ShowMessage(Handle.ToInt32(), "حسابهای خریدار و فروشنده مورد نظر را ابتدا به شکل صحیح انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTKolOnvKh.Focus();
                }
                else
                    if (a != _a_P_KolOnvKh)
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "حساب فروشنده(خرید) مورد نظر را ابتدا به شکل صحیح انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTKolOnvKh.Focus();
                    }
                    else
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "حساب خریدار(فروش) مورد نظر را ابتدا به شکل صحیح انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTKolOnvFr.Focus();
                    }
        }
        private void _o_TxTKolOnvKh_Leave(object sender, EventArgs e)
        {
        }
        private void _o_TxTKolOnvFr_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shift+Enter on an empty name opens the picker. Down runs the name search when
        /// auto-search is off. Escape closes the form. Insert opens the account list with code "-1"
        /// and discards its result.
        /// </summary>
        private void _o_TxTKolOnvKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnvKh == "" && e.Shift && e.KeyCode == Keys.Enter)
            {
                _f_getTafzil(false);
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_a_P_KolOnvKh != "")
                    if (_isEnterOnvanKh && !Program.IsAutoSrchHavale)
                    {
                        _o_usCtrlListKh.Visible = true;
                        _o_usCtrlListKh._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvKh));
                    }
                // Focus moves into the list whenever it is visible, including when typing with
                // auto-search on has already opened it.
                if (_o_usCtrlListKh.Visible)
                    _o_usCtrlListKh.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }
        /// <summary>
        /// Fr counterpart of the name box keys, using the Fr list and the Fr picker.
        /// </summary>
        private void _o_TxTKolOnvFr_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnvFr == "" && e.Shift && e.KeyCode == Keys.Enter)
            {
                _f_getTafzil(true);
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_a_P_KolOnvFr != "")
                    if (_isEnterOnvanFr && !Program.IsAutoSrchHavale)
                    {
                        _o_usCtrlListFr.Visible = true;
                        _o_usCtrlListFr._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvFr));
                    }
                if (_o_usCtrlListFr.Visible)
                    _o_usCtrlListFr.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }
        /// <summary>
        /// Shared key handler for the other inputs, both lists and the save button. Escape closes,
        /// Up sends Shift+Tab to step back one field, and F4 opens the date popup.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
            else if (e.KeyCode == Keys.F4)
            {
                // A new modal popup is made on each F4 and seeded with the current date. Its event
                // writes the chosen date back, and the popup is disposed as soon as ShowDialog
                // returns.
                _o_frmDate = new FrPopGetDate();
                _o_frmDate._a_e_enterKeyDate += new FrPopGetDate._a_E_Key(_o_frmDate__a_e_enterKeyDate);
                _o_frmDate._a_P_Date1 = _a_P_Date;
                _o_frmDate.ShowDialog();
                _o_frmDate.Dispose();
            }
        }
        /// <summary>
        /// Only stores the date. It goes out with the next save, and _f_init does not clear it.
        /// </summary>
        private void _o_frmDate__a_e_enterKeyDate(string Date1)
        {
            _a_P_Date = Date1;
        }
        /// <summary>
        /// Bound to Leave on both sides' quantity, rate and total boxes. WinForms raises Leave on
        /// the old control before Enter on the new one, so _currentTab still names the box being
        /// left. Both sides are recomputed with Arz false. For code 118, only the side owning the
        /// current tab matches a branch; other codes recompute both totals.
        /// </summary>
        private void LeaveCtrls(object sender, EventArgs e)
        {
            _f_CalcFeeJamKh(_a_P_TitleCode, false);
            _f_CalcFeeJamFr(_a_P_TitleCode, false);
        }
        /// <summary>
        /// Opens the picker by mouse like Shift+Enter does, but also when the name is not empty.
        /// </summary>
        private void _o_TxTKolOnvKh_DoubleClick(object sender, EventArgs e)
        {
            _f_getTafzil(false);
            
        }
        /// <summary>
        /// Fr counterpart: double-click opens the Fr picker whatever the name box holds.
        /// </summary>
        private void _o_TxTKolOnvFr_DoubleClick(object sender, EventArgs e)
        {
            _f_getTafzil(true);
        }
        #endregion
    }
}
