/*
 * Collects one paired entry in a borderless popup with a Kh side and an Fr side, each holding an
 * account name box, a hidden drop-down account list, a disabled title box, and quantity, rate and
 * total boxes. Accounts come from the drop-down, which is filled from _a_C_OnvJoz_db by typed
 * name, or from the _a_C_showList picker. Each Enter handler writes _currentTab. Leaving a numeric
 * box reruns both calculation methods, which use that number and the title code to choose what to
 * derive. The register button checks rates and accounts, raises _a_e_enterKey2 and clears both
 * sides.
 */
using WelriBex;
using WelriBex.NormeLix.Editor;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using System;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Havale.NAGH
{
    public partial class FrHavalePop2 : Form
    {
        /// <summary>
        /// Carries one finished entry to the subscriber: the Kh account number, name, quantity,
        /// rate, total and document number, then the same six for the Fr side, then the date. It is
        /// raised only from the register button, after every check there has passed.
        /// </summary>
        public delegate void _a_E_Key2(string KolNoKh, string KolOnvKh, double MeghdarKh, double FeeKh, double JamKh, int SanadNoKh, string KolNoFr, string KolOnvFr, double MeghdarFr, double FeeFr, double JamFr, int SanadNoFr, string Date);
        public event _a_E_Key2 _a_e_enterKey2;

        /// <summary>
        /// Holds the most recent date popup, which is disposed as soon as ShowDialog returns, so
        /// the reference cannot be used after that.
        /// </summary>
        private FrPopGetDate _o_frmDate;

        /// <summary>
        /// Each flag is true from the moment that side's name box gains focus until an account is
        /// chosen for it. The TextChanged and Down-arrow handlers open the drop-down only while the
        /// flag is true.
        /// </summary>
        bool _isEnterOnvanKh = false, _isEnterOnvanFr = false;
        /// <summary>
        /// Starts as NULL until the caller sets _a_P_Title, which also writes the Kh title box.
        /// </summary>
        String _typeKala = "NULL";
        /// <summary>
        /// Starts as -1 until _a_P_TitleCode is set. It picks the branch in both _f_CalcFeeJam
        /// methods and the rate-box length in _f_setStateFee.
        /// </summary>
        String _typeKalaCode = "-1";
        /// <summary>
        /// Number of the field that last gained focus: 0 to 5 for the Kh name box, list, title,
        /// quantity, rate and total, and 6 to 11 for the same Fr fields. It is -1 until one of them
        /// is entered. WinForms raises Leave on the old control before Enter on the new one, so
        /// LeaveCtrls still sees the field being left.
        /// </summary>
        int _currentTab = -1;
        /// <summary>
        /// _taraf is only stored and returned by _a_P_Taraf_KHFR. _date is sent with every raised
        /// entry and is the starting value of the F4 date popup.
        /// </summary>
        String _taraf = "", _date = "";
        /// <summary>
        /// Both stay -1 until the caller sets them. They are passed unchanged in the raised entry,
        /// and _f_init does not reset them.
        /// </summary>
        int _sanadNoKh = -1, _sanadNoFr = -1;
        /// <summary>
        /// Set to false when the Kh quantity box is entered and to true when the Fr one is.
        /// </summary>
        bool _isEnterKhOrFr = false;
        private bool _typeTran = false;
        /// <summary>
        /// Account numbers of the two sides. They are -1 before any choice and empty after _f_init
        /// or a _a_P_TypeTrans change. The register button looks each number up and compares the
        /// stored name with the typed one.
        /// </summary>
        private string _kolNoKh = "-1", _kolNoFr = "-1";

        public FrHavalePop2()
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            // Location and size are scaled by the same two factors that every control below
            // receives. The size method uses fixed base values rather than the designer size.
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            // Each label, text box, list and the button gets the same pair of factors, so the
            // whole layout scales together.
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

        #region Properties

        /// <summary>
        /// Also overwritten by the F4 date popup through _o_frmDate__a_e_enterKeyDate.
        /// </summary>
        public String _a_P_Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public String _a_P_Taraf_KHFR
        {
            get { return _taraf; }
            set { _taraf = value; }
        }


        /// <summary>
        /// Setting this value, even to the one it already holds, clears both sides' numbers, names,
        /// quantities, rates and totals. Unlike _f_init, it moves no focus.
        /// </summary>
        public Boolean _a_P_TypeTrans
        {
            get { return _typeTran; }
            set
            {
                _typeTran = value;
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
            }
        }

        /// <summary>
        /// Setting the title writes only the Kh title box; the Fr title box is not touched here.
        /// </summary>
        public String _a_P_Title
        {
            get { return _typeKala; }
            set
            {
                _o_TxTTitleKh.Text = value;
                _typeKala = value;           
            }
        }

        public int _a_P_SanadNoKh
        {
            get { return _sanadNoKh; }
            set { _sanadNoKh = value;   }
        }

        public int _a_P_SanadNoFr
        {
            get { return _sanadNoFr; }
            set { _sanadNoFr = value;   }
        }

        /// <summary>
        /// The rate boxes are reconfigured before the code is stored. The value must be numeric,
        /// because the register button passes it through Convert.ToInt32 when the fluctuation check
        /// is on.
        /// </summary>
        public String _a_P_TitleCode
        {
            get { return _typeKalaCode; }
            set
            {
                _f_setStateFee(value);
                _typeKalaCode = value;
            }
        }

        public String _a_P_KolNoKh
        {
            get { return _kolNoKh; }
            set { _kolNoKh = value; }
        }
        public String _a_P_KolNoFr
        {
            get { return _kolNoFr; }
            set { _kolNoFr = value; }
        }

        /// <summary>
        /// Reads are trimmed, so a name with trailing spaces still matches the stored account name
        /// on register. Writing raises the box's TextChanged.
        /// </summary>
        public String _a_P_KolOnvKh
        {
            get { return _o_TxTKolOnvKh.Text.Trim(); }
            set { _o_TxTKolOnvKh.Text = value; }
        }
        public String _a_P_KolOnvFr
        {
            get { return _o_TxTKolOnvFr.Text.Trim(); }
            set { _o_TxTKolOnvFr.Text = value; }
        }

        /// <summary>
        /// Parses the trimmed text. Empty or non-numeric text reads as 0 instead of throwing. The
        /// setter writes value.ToString() in the current culture and starts no recalculation, since
        /// only Leave does that.
        /// </summary>
        public Double _a_P_MeghdarKh
        {
            get
            {
                try { return Convert.ToDouble(_o_TxTMeghdarKh.Text.Trim()); }
                catch { return 0;   }
            }
            set { _o_TxTMeghdarKh.Text = value.ToString();   }
        }
        public Double _a_P_MeghdarFr
        {
            get
            {
                try { return Convert.ToDouble(_o_TxTMeghdarFr.Text.Trim()); }
                catch { return 0; }
            }
            set { _o_TxTMeghdarFr.Text = value.ToString(); }
        }

        /// <summary>
        /// The rate text goes through AriaFormat._a_g_DeleteKama before parsing, and the setter
        /// formats through _a_g_SetSeprator. A parse failure reads as 0, so an empty rate box
        /// counts as zero in every check that follows.
        /// </summary>
        public Double _a_P_FeeKh
        {
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFeeKh.Text.Trim())); }
                catch { return 0; }
            }
            set { _o_TxTFeeKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }
        }
        public Double _a_P_FeeFr
        {
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFeeFr.Text.Trim())); }
                catch { return 0; }
            }
            set { _o_TxTFeeFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }
        }

        /// <summary>
        /// Handles text the same way as the rates. A failed parse gives 0, and the 118 calculations
        /// then use 0 as the total.
        /// </summary>
        public Double _a_P_JamKh
        {
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamKh.Text.Trim())); }
                catch { return 0; }
            }
            set { _o_TxTJamKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }
        }
        public Double _a_P_JamFr
        {
            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamFr.Text.Trim())); }
                catch { return 0; }
            }
            set { _o_TxTJamFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }
        }
        #endregion

        #region Method
        /// <summary>
        /// Multiplies the current position by the factors and rounds to whole pixels.
        /// Convert.ToInt32 rounds halves to even, so 10 × 1.25 = 12.5 becomes 12.
        /// </summary>
        private void _f_setLocation(Double ZaribX, Double ZaribY)
        {
            Double x = Convert.ToDouble(Location.X) * ZaribX;
            Double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Width comes from h (730) times ZaribX and height from w (420) times ZaribY, which
        /// matches the 730 × 420 designer client area. With factors 1.5 and 1.2 the form becomes
        /// 1095 × 504.
        /// </summary>
        private void _f_setSize(Double ZaribX, Double ZaribY)
        {
            Double w = 420;
            Double h = 730;
            Double n1 = Convert.ToDouble(h) * (ZaribX);
            Double n2 = Convert.ToDouble(w) * (ZaribY);

            Size = new System.Drawing.Size(Convert.ToInt32(n1), (Convert.ToInt32(n2)));
        }

        /// <summary>
        /// Recalculates the Kh side after one of its numeric boxes loses focus. For code 118 the
        /// branch depends on _currentTab, so a call made while a non-Kh field is current changes
        /// nothing. Every other code recomputes the total as rate times quantity, whatever field
        /// was left. Results pass through the rounding helpers with FrParameters._isNotRounding.
        /// </summary>
        private void _f_CalcFeeJamKh(string Code, bool Arz)
        {
            if (Code == "150")
            {
                try
                {
                    // Example: rate 2,000 and quantity 3.5 give 7,000 before rounding. An
                    // exception leaves the total as it was.
                    _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * (_a_P_MeghdarKh * 1), FrParameters._isNotRounding, Arz);
                }
                catch { }
            }
            else if (Code == "118")
            {
                if (_currentTab == 3)
                {
                    try
                    {
                        // Leaving the quantity always rewrites the total. _ayarMabna cancels out,
                        // so the total is rate × quantity × 750 / (4.6083 × 705); rate 2,000 and
                        // quantity 10 give about 4,617.02. An exception here leaves the total
                        // unchanged, while the rate and total branches reset to 0.
                        _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * (_a_P_MeghdarKh * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                    }
                    catch { }
                }
                else if (_currentTab == 4)
                {
                    // Leaving the rate: with a quantity present the total is recomputed. With
                    // quantity 0 the quantity is derived from the total instead, so a user may
                    // type rate and total and leave the quantity empty.
                    if (_a_P_MeghdarKh != 0)
                    {
                        try
                        {
                            _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * (_a_P_MeghdarKh * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        }
                        catch
                        {
                            _a_P_JamKh = 0;
                        }
                    }
                    else
                    {
                        try
                        {
                            // This gets the quantity from the total when no quantity was typed.
                            // Example with _ayarMabna 750: total 1,063.83 at rate 1,000 gives
                            // about 4.6083, which matches the forward formula. Other _ayarMabna
                            // values scale the result by 750 / _ayarMabna. A zero rate gives a
                            // quantity of zero. Otherwise the catch is reached only if the
                            // rounding call or the setter throws.
                            _a_P_MeghdarKh = _a_P_FeeKh == 0 ? 0 : new AriaFormat()._a_G_Rounding(((_a_P_JamKh / (_a_P_FeeKh * 750 / 705 / 4.6083)) * 750 / FrParameters._ayarMabna), FrParameters._isNotRounding);
                        }
                        catch
                        {
                            _a_P_MeghdarKh = 0;
                        }
                    }
                }
                else if (_currentTab == 5)
                {
                    // Leaving the total: with both quantity and rate present, the typed total is
                    // replaced by the recomputed one. With a quantity but no rate, the rate is
                    // derived. With no quantity, the quantity is derived.
                    if (_a_P_MeghdarKh != 0)
                    {
                        if (_a_P_FeeKh != 0)
                        {
                            try
                            {
                                _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeKh * (_a_P_MeghdarKh * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_JamKh = 0;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Inverse of the forward formula, solved for the rate. With
                                // _ayarMabna 750, total 4,617.02 and quantity 10 give 461.702 ×
                                // 705 / 750 × 4.6083 ≈ 2,000. Other _ayarMabna values scale the
                                // result by 750 / _ayarMabna. The outer test keeps a zero quantity
                                // from reaching here.
                                _a_P_FeeKh = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamKh / _a_P_MeghdarKh) * 705 / FrParameters._ayarMabna * 4.6083), FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_FeeKh = 0;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // Leaving the total with no quantity: the quantity is derived as in
                            // the rate branch, and the typed total is kept as it is.
                            _a_P_MeghdarKh = _a_P_FeeKh == 0 ? 0 : new AriaFormat()._a_G_Rounding(((_a_P_JamKh / (_a_P_FeeKh * 750 / 705 / 4.6083)) * 750 / FrParameters._ayarMabna), FrParameters._isNotRounding);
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
                catch { }
            }
        }

        /// <summary>
        /// Opens the account picker for one side, false for Kh and true for Fr, starting from that
        /// side's current account number. With FrParameters._isJozBJoz the picker spans کل to
        /// تفصیل, otherwise only تفصیل. The result is a number and name pair. An empty number means
        /// nothing was chosen, and the form is left untouched.
        /// </summary>
        private void _f_getTafzil(bool KhOrFr)
        {
            String[] _codeJoz = new String[2];

            if (KhOrFr == false)
            {
                if (FrParameters._isJozBJoz) _codeJoz = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoKh, false, 2);
                else _codeJoz = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoKh, false, 2);

                if (_codeJoz[0].Trim() != "")
                {
                    // Writing the name raises TextChanged while _isEnterOnvanKh is still true,
                    // which may open and fill the drop-down. Hiding the list after the write, and
                    // then clearing the flag, undoes that.
                    _a_P_KolNoKh = _codeJoz[0];
                    _a_P_KolOnvKh = _codeJoz[1];
                    _o_TxTMeghdarKh.Focus();
                    _o_usCtrlListKh.Visible = false;
                    _isEnterOnvanKh = false;
                }
            }
            else
            {
                if (FrParameters._isJozBJoz) _codeJoz = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoFr, false, 2);
                else _codeJoz = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoFr, false, 2);

                if (_codeJoz[0].Trim() != "")
                {
                    // Same order as the Kh side: the name write can reopen the Fr list through
                    // TextChanged, so the list is hidden only after it.
                    _a_P_KolNoFr = _codeJoz[0];
                    _a_P_KolOnvFr = _codeJoz[1];
                    _o_TxTMeghdarFr.Focus();
                    _o_usCtrlListFr.Visible = false;
                    _isEnterOnvanFr = false;
                }
            }
        }

        /// <summary>
        /// Mirror of _f_CalcFeeJamKh for the Fr boxes, keyed to _currentTab 9, 10 and 11 for
        /// quantity, rate and total. With code 118, leaving a Kh field makes this method do
        /// nothing. With any other code it recomputes the Fr total every time.
        /// </summary>
        private void _f_CalcFeeJamFr(string Code, bool Arz)
        {
            if (Code == "150")
            {
                try
                {
                    _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * (_a_P_MeghdarFr * 1), FrParameters._isNotRounding, Arz);
                }
                catch { }
            }
            else if (Code == "118")
            {
                if (_currentTab == 9)
                {
                    try
                    {
                        _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * (_a_P_MeghdarFr * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                    }
                    catch { }
                }
                else if (_currentTab == 10)
                {
                    if (_a_P_MeghdarFr != 0)
                    {
                        try
                        {
                            _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * (_a_P_MeghdarFr * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        }
                        catch
                        {
                            _a_P_JamFr = 0;
                        }
                    }
                    else
                    {
                        try
                        {
                            _a_P_MeghdarFr = _a_P_FeeFr == 0 ? 0 : new AriaFormat()._a_G_Rounding(((_a_P_JamFr / (_a_P_FeeFr * 750 / 705 / 4.6083)) * 750 / FrParameters._ayarMabna), FrParameters._isNotRounding);
                        }
                        catch
                        {
                            _a_P_MeghdarFr = 0;
                        }
                    }
                }
                else if (_currentTab == 11)
                {
                    if (_a_P_MeghdarFr != 0)
                    {
                        if (_a_P_FeeFr != 0)
                        {
                            try
                            {
                                _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh(_a_P_FeeFr * (_a_P_MeghdarFr * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_JamFr = 0;
                            }
                        }
                        else
                        {
                            try
                            {
                                // Same rate derivation as the Kh side: with _ayarMabna 750, total
                                // 4,617.02 over quantity 10 gives about 2,000.
                                _a_P_FeeFr = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamFr / _a_P_MeghdarFr) * 705 / FrParameters._ayarMabna * 4.6083), FrParameters._isNotRounding, Arz);
                            }
                            catch
                            {
                                _a_P_FeeFr = 0;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            _a_P_MeghdarFr = _a_P_FeeFr == 0 ? 0 : new AriaFormat()._a_G_Rounding(((_a_P_JamFr / (_a_P_FeeFr * 750 / 705 / 4.6083)) * 750 / FrParameters._ayarMabna), FrParameters._isNotRounding);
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
                catch { }
            }
        }

        /// <summary>
        /// Codes 150 and 118 allow 12-character rates and 1200 allows 8, and both boxes always get
        /// the same setting. Other codes match no case and keep the length and state the boxes
        /// already had, which is 12 from the designer at first.
        /// </summary>
        private void _f_setStateFee(string Code)
        {
            string switch_on = Code;

            switch (switch_on)
            {
                case "150":
                    _o_TxTFeeKh._a_p_MaxLength = 12;
                    _o_TxTFeeKh._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);

                    _o_TxTFeeFr._a_p_MaxLength = 12;
                    _o_TxTFeeFr._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "118":
                    _o_TxTFeeKh._a_p_MaxLength = 12;
                    _o_TxTFeeKh._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);

                    _o_TxTFeeFr._a_p_MaxLength = 12;
                    _o_TxTFeeFr._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "1200":
                    _o_TxTFeeKh._a_p_MaxLength = 8;
                    _o_TxTFeeKh._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);

                    _o_TxTFeeFr._a_p_MaxLength = 8;
                    _o_TxTFeeFr._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;
            }
        }

        /// <summary>
        /// Clears both sides after a registered entry and returns focus to the Kh name box. The
        /// date, title, title code and document numbers stay for the next entry.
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

        #region Events
        /// <summary>
        /// Runs when a row is chosen in the Kh drop-down. The name is written first, which can
        /// reload the still-visible list through TextChanged. The list is hidden only afterwards,
        /// so it does not stay open over the quantity box.
        /// </summary>
        private void _o_usCtrlListKh__a_e_EnterValue(String Code, String Onvan, String Sharh)
        {
            _a_P_KolOnvKh = Onvan;
            _a_P_KolNoKh = Code;

            _o_TxTMeghdarKh.Focus();

            _o_usCtrlListKh.Visible = false;
            _isEnterOnvanKh = false;
        }

        /// <summary>
        /// Fr counterpart, with the same order for the same reason.
        /// </summary>
        private void _o_usCtrlListFr__a_e_EnterValue(String Code, String Onvan, String Sharh)
        {
            _a_P_KolOnvFr = Onvan;
            _a_P_KolNoFr = Code;

            _o_TxTMeghdarFr.Focus();

            _o_usCtrlListFr.Visible = false;
            _isEnterOnvanFr = false;
        }

        /// <summary>
        /// Live search, used only when Program.IsAutoSrchHavale is on. Every edit of a non-empty
        /// name reloads the list with accounts matching the trimmed text, ordered by نام. With the
        /// option off, the Down key runs the search instead.
        /// </summary>
        private void _o_TxTKolOnvKh_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_KolOnvKh != "" && _isEnterOnvanKh && Program.IsAutoSrchHavale)
            {
                _o_usCtrlListKh.Visible = true;
                _o_usCtrlListKh._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvKh));
            }
        }

        private void _o_TxTKolOnvFr_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_KolOnvFr != "" && _isEnterOnvanFr && Program.IsAutoSrchHavale)
            {
                _o_usCtrlListFr.Visible = true;
                _o_usCtrlListFr._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvFr));
            }
        }

        /// <summary>
        /// Re-arms the live search each time the box is entered, even after a choice has cleared
        /// the flag.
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

        /// <summary>
        /// Values 1, 2, 7 and 8, for the lists and title boxes, match no branch in the calculation
        /// methods.
        /// </summary>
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
        /// Selects the whole value when it is nonzero, so the next keystrokes replace it.
        /// </summary>
        private void _o_TxTMeghdarKh_Enter(object sender, EventArgs e)
        {
            _isEnterKhOrFr = false;

            if (_a_P_MeghdarKh != 0) _o_TxTMeghdarKh.SelectAll();

            _currentTab = 3;
        }

        private void _o_TxTMeghdarFr_Enter(object sender, EventArgs e)
        {
            _isEnterKhOrFr = true;

            if (_a_P_MeghdarFr != 0) _o_TxTMeghdarFr.SelectAll();

            _currentTab = 9;
        }

        private void _o_TxTFeeKh_Enter(object sender, EventArgs e)
        {
            if (_a_P_FeeKh != 0) _o_TxTFeeKh.SelectAll();

            _currentTab = 4;
        }
        private void _o_TxTFeeFr_Enter(object sender, EventArgs e)
        {
            if (_a_P_FeeFr != 0) _o_TxTFeeFr.SelectAll();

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
        /// Checks run in order: rate fluctuation, rate order, account match, then same account. A
        /// No answer, or a failed match, stops with focus on the field to fix. Only when all pass
        /// is the entry raised and the form cleared.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // A zero FrParameters._CtrlMazane skips the range check. Otherwise each rate goes to
            // _a_G_isRangeFeeKhFr, with 4 for the Kh rate and 5 for the Fr rate, plus the numeric
            // title code, the percentage and the date. Either one out of range asks whether to
            // continue.
            double _VPPct = FrParameters._CtrlMazane;

            if (_VPPct != 0)
            {
                if (new _a_C_Factor_db()._a_G_isRangeFeeKhFr(4, Convert.ToInt32(_a_P_TitleCode), _a_P_FeeKh, _VPPct, _a_P_Date) == false
                    || new _a_C_Factor_db()._a_G_isRangeFeeKhFr(5, Convert.ToInt32(_a_P_TitleCode), _a_P_FeeFr, _VPPct, _a_P_Date) == false)
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " نوسان قیمت بیش از حد مجاز است ادامه می دهید؟", "! کنترل نوسان نرخ  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTFeeKh.Focus();
                        return;
                    }
                }
            }

            // Fires when the Kh rate is not below the Fr rate, including when both are 0. On No,
            // an empty Fr rate gets focus; otherwise the Kh rate is selected for correction.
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

            // Names are looked up again from the stored account numbers and compared with the
            // trimmed typed names. A name edited after choosing an account, or typed without
            // choosing one, fails the match.
            string KolOnvKh = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoKh).Trim();
            string KolOnvFr = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoFr).Trim();

            if (KolOnvKh == _a_P_KolOnvKh && KolOnvFr == _a_P_KolOnvFr)
            {
                // The same number on both sides is allowed only after the user confirms.
                if (_a_P_KolNoFr == _a_P_KolNoKh)
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "خریدار و فروشنده یکی است آیا صحیح است ؟", "! یکی بودن دو طرف ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTKolOnvKh.Focus();
                        return;
                    }
                }
                // A handler must be attached before the button is used, since the event is invoked
                // directly. Values are read from the boxes at this moment, and no recalculation
                // happens here.
                _a_e_enterKey2(_a_P_KolNoKh, _a_P_KolOnvKh, _a_P_MeghdarKh, _a_P_FeeKh, _a_P_JamKh, _a_P_SanadNoKh, _a_P_KolNoFr, _a_P_KolOnvFr, _a_P_MeghdarFr, _a_P_FeeFr, _a_P_JamFr, _a_P_SanadNoFr, _a_P_Date);
                _f_init();
            }
            else
            {
                // If both names are wrong, the Kh box gets focus. If exactly one is wrong, that
                // side's message is shown and its name box gets focus.
                if (KolOnvKh != _a_P_KolOnvKh && KolOnvFr != _a_P_KolOnvFr)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "حسابهای خریدار و فروشنده مورد نظر را ابتدا به شکل صحیح انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _o_TxTKolOnvKh.Focus();
                }
                else if (KolOnvKh != _a_P_KolOnvKh)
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
        }

        #region KeyDown
        /// <summary>
        /// Empty, but bound to Leave in the designer, so deleting it means removing that
        /// subscription too.
        /// </summary>
        private void _o_TxTKolOnvKh_Leave(object sender, EventArgs e)
        {
        }

            private void _o_TxTKolOnvFr_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shift+Enter opens the picker only while the name is empty. Down runs the search only
        /// when live search is off, then moves focus into the list if it is showing, whether it was
        /// opened now or by typing. Escape closes the popup. Insert opens the picker with -1 and
        /// true and ignores its result.
        /// </summary>
        void _o_TxTKolOnvKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnvKh == "" && (e.Shift == true && e.KeyCode == Keys.Return))
            {
                _f_getTafzil(false);            
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_a_P_KolOnvKh != "" && _isEnterOnvanKh && !Program.IsAutoSrchHavale)
                {
                    _o_usCtrlListKh.Visible = true;
                    _o_usCtrlListKh._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvKh));
                }

                if (_o_usCtrlListKh.Visible) _o_usCtrlListKh.Focus();           
            }
            else if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }

        /// <summary>
        /// Same keys for the Fr side.
        /// </summary>
        void _o_TxTKolOnvFr_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnvFr == "" && (e.Shift == true && e.KeyCode == Keys.Return))
            {
                _f_getTafzil(true);            
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_a_P_KolOnvFr != "" && _isEnterOnvanFr && !Program.IsAutoSrchHavale)
                {
                    _o_usCtrlListFr.Visible = true;
                    _o_usCtrlListFr._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnvFr));
                }

                if (_o_usCtrlListFr.Visible) _o_usCtrlListFr.Focus();           
            }
            else if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }

        /// <summary>
        /// Shared by every other input and by the button. Up sends Shift+Tab to move focus
        /// backwards, which raises Leave on a numeric box and so recalculates. F4 opens the date
        /// popup modally with the current date, and its event writes the new date back.
        /// </summary>
        void KeyDownCtrls(object sender , KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");            
            }
            else if (e.KeyCode == Keys.F4)
            {
                _o_frmDate = new FrPopGetDate();
                _o_frmDate._a_e_enterKeyDate += new FrPopGetDate._a_E_Key(_o_frmDate__a_e_enterKeyDate);
                _o_frmDate._a_P_Date1 = _a_P_Date;
                _o_frmDate.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the dialog returns.
                _o_frmDate.Dispose();
            }
        }

        void _o_frmDate__a_e_enterKeyDate(String Date1)
        {
            _a_P_Date = Date1;
        }

        /// <summary>
        /// Runs on leaving any quantity, rate or total box of either side. Both sides are
        /// recalculated, but with code 118 only the side matching _currentTab changes. Arz is
        /// always false here.
        /// </summary>
        void LeaveCtrls(object sender, EventArgs e)
        {
            _f_CalcFeeJamKh(_a_P_TitleCode, false);
            _f_CalcFeeJamFr(_a_P_TitleCode, false);
        }
        #region DoubleClick

        /// <summary>
        /// Double-click opens the picker whatever is typed, unlike Shift+Enter, which needs an
        /// empty name.
        /// </summary>
        private void _o_TxTKolOnvKh_DoubleClick(object sender, EventArgs e)
        {
            _f_getTafzil(false);
        }

        private void _o_TxTKolOnvFr_DoubleClick(object sender, EventArgs e)
        {
            _f_getTafzil(true);
        }
        #endregion
        #endregion
        #endregion
    }
}
