/*
 * Collects one entry in a compact borderless form: an account (the _o_TxTKolOnv box plus its
 * pop-up list), a quantity, a fee and a total. The owner sets the public properties first.
 * _a_P_KH_FR must be set before _a_P_TypeTrans, because that setter reads it to choose the
 * captions. Leaving the quantity, fee or total box runs _f_CalcFeeJam, which fills in the
 * dependent value; the formula depends on _a_P_TitleCode and, for code "118", on which box was
 * entered last. Pressing the submit button checks the fee range and the account, raises
 * _a_e_enterKey with the values, then clears the form for the next entry.
 */
using WelriBex.NormeLix.Editor;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;

using System;
using System.Windows.Forms;
using System.Drawing;
using WelriBex;

namespace Telbelio.Menu.Editor.Havale.NAGH.Mobile
{
    public partial class FrHavalePop : Form
    {
        #region Properties
       
        /// <summary>
        /// True only while the account box has focus and no account has been chosen yet; the search
        /// list opens only when this is set.
        /// </summary>
        private bool _isEnterOnvan = false;
        private bool _isHazine = false;
        /// <summary>
        /// Starts as "NULL" and "-1" until the owner assigns _a_P_Title and _a_P_TitleCode.
        /// </summary>
        private string _typeKala = "NULL";
        private string _typeKalaCode = "-1";
        /// <summary>
        /// Holds the box entered last: 0 account, 1 search list, 2 title, 3 quantity, 4 fee, 5
        /// total; -1 before any box is entered.
        /// </summary>
        private int _currentTab = -1;
        private string _taraf = "";
        private string _date = "";
        private int _sanadNo = -1;
        /// <summary>
        /// _oldJam and _oldFee start at -1; in hazine mode the submit button sends them in place of
        /// the current fee and total.
        /// </summary>
        private double _oldJam = -1;
        private double _oldFee = -1;
        /// <summary>
        /// Written by _f_CalcFeeJam and always passed with each submitted entry.
        /// </summary>
        private double _hazineFee = 0;
        private double _hazineJam = 0;
        private bool _typeTran = false;
        private string _KH_FR = "";
        /// <summary>
        /// Starts as "-1"; it holds the code of the chosen account and is compared against the
        /// account name on submit.
        /// </summary>
        private string _kolNo = "-1";

        #endregion

        #region private Method

        /// <summary>
        /// Scales the form and every control by the same Program.arz and Program.tool factors, so
        /// the layout keeps its proportions.
        /// </summary>
        public FrHavalePop()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
            _f_setSize(Program.arz, Program.tool);

            _o_lblKolOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);

            _o_TxTKolOnv._a_G_SetCtrl(Program.arz, Program.tool);
            _o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTTitle._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTFee._a_G_SetCtrl(Program.arz, Program.tool);
            _o_TxTJam._a_G_SetCtrl(Program.arz, Program.tool);

            _o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
        }

        public string _a_P_Date { set => _date = value; get => _date; }
        public string _a_P_KH_FR { set => _KH_FR = value; get => _KH_FR; }
        public int _a_P_SanadNo { set => _sanadNo = value; get => _sanadNo; }
        public string _a_P_Taraf_KHFR { set => _taraf = value; get => _taraf; }
        /// <summary>
        /// When true, clears all entry fields and sets the captions for a new entry. When false,
        /// keeps the field values, sets the edit captions and enables the quantity box only when
        /// not in hazine mode. Both branches pick captions by comparing _a_P_KH_FR with "KH", so
        /// any other value gets the second caption set.
        /// </summary>
        public bool _a_P_TypeTrans
        {
            set
            {
                _typeTran = value;
                if (value)
                {
                    _a_P_KolNo = "";
                    _a_P_KolOnv = "";
                    _a_P_Meghdar = 0;
                    _a_P_Fee = 0;
                    _a_P_Jam = 0;

                    if (_a_P_KH_FR == "KH")
                    {
                        _o_lblKolOnv.Text = "فروشنده";
                        _o_btnSabt.Text = "ثبت خرید";
                    }
                    else
                    {
                        _o_lblKolOnv.Text = "خریدار";
                        _o_btnSabt.Text = "ثبت فروش";
                    }
                }
                else
                {
                    if (_a_P_isHazine)
                        _o_TxTMeghdar.Enabled = false;
                    else
                        _o_TxTMeghdar.Enabled = true;

                    if (_a_P_KH_FR == "KH")
                    {
                        _o_lblKolOnv.Text = "فروشنده";
                        _o_btnSabt.Text = "اصلاح خرید";
                    }
                    else
                    {
                        _o_lblKolOnv.Text = "خریدار";
                        _o_btnSabt.Text = "اصلاح فروش";
                    }
                }
            }
            get { return _typeTran; }
        }
        /// <summary>
        /// Hazine mode disables the quantity box and changes the fee label caption; leaving it
        /// re-enables the quantity box.
        /// </summary>
        public bool _a_P_isHazine
        {
            set
            {
                _isHazine = value;
                if (value)
                {
                    _o_lblFee.Text = "کمیسیون";
                    _o_TxTMeghdar.Enabled = false;
                }
                else
                {
                    _o_TxTMeghdar.Enabled = true;
                    _o_lblFee.Text = "فی";
                }
            }
            get { return _isHazine; }
        }
        /// <summary>
        /// The getter returns the stored value, not the current text of the disabled title box.
        /// </summary>
        public string _a_P_Title
        {
            set
            {
                _o_TxTTitle.Text = value;
                _typeKala = value;
            }
            get { return _typeKala; }
        }
        /// <summary>
        /// Configures the fee box for the code before storing it; codes other than "150", "118" and
        /// "1200" leave the fee box settings as they were.
        /// </summary>
        public string _a_P_TitleCode
        {
            set
            {
                _f_setStateFee(value);

                _typeKalaCode = value;
            }
            get { return _typeKalaCode; }
        }
        public double _a_P_HazineFee { get => _hazineFee; set => _hazineFee = value; }
        public double _a_P_HazineJam { get => _hazineJam; set => _hazineJam = value; }
        public string _a_P_KolNo { set => _kolNo = value; get => _kolNo; }
        /// <summary>
        /// Setting this raises the account box TextChanged event, which can open the search list
        /// when _isEnterOnvan is set.
        /// </summary>
        public string _a_P_KolOnv { set => _o_TxTKolOnv.Text = value; get => _o_TxTKolOnv.Text.Trim(); }
        /// <summary>
        /// Parsing failures, including an empty box, read as 0 rather than throwing.
        /// </summary>
        public double _a_P_Meghdar
        {
            set { _o_TxTMeghdar.Text = value.ToString(); }

            get
            {
                try { return Convert.ToDouble(_o_TxTMeghdar.Text.Trim()); }
                catch { return 0; }
            }
        }
        /// <summary>
        /// The setter writes the value with thousands separators through AriaFormat. The getter
        /// removes them with _a_g_DeleteKama before parsing and reads any unparsable text as 0.
        /// </summary>
        public double _a_P_Fee
        {
            set { _o_TxTFee.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }

            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFee.Text.Trim())); }
                catch { return 0; }
            }
        }
        public double _a_P_Jam
        {
            set { _o_TxTJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); }

            get
            {
                try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJam.Text.Trim())); }
                catch { return 0; }
            }
        }
        /// <summary>
        /// Initially -1; these getters simply return the stored field.
        /// </summary>
        public double _a_P_FeeOld
        {
            set { _oldFee = value; }

            get
            {
                try { return _oldFee; }
                catch { return 0; }
            }
        }
        public double _a_P_JamOld
        {
            set { _oldJam = value; }

            get
            {
                try { return _oldJam; }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Multiplies the current position by the factors, for example (100, 50) with factors 1.5
        /// and 2 becomes (150, 100).
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double x = Convert.ToDouble(Location.X) * ZaribX;
            double y = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Starts from the fixed design size of 450 by 420, so factors 1.5 and 2 give 675 by 840,
        /// whatever size the form had before.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double yTemp = 420;
            double xTemp = 450;
            double x = Convert.ToDouble(xTemp) * ZaribX;
            double y = Convert.ToDouble(yTemp) * ZaribY;
            Size = new Size(Convert.ToInt32(x), Convert.ToInt32(y));
        }

        /// <summary>
        /// Recomputes the dependent value from quantity, fee and total, each result rounded by
        /// _a_G_RoundMablagh or _a_G_Rounding according to FrParameters._isNotRounding. Errors in
        /// any branch are swallowed, leaving the fields as they were or set to 0 where a catch says
        /// so.
        /// </summary>
        private void _f_CalcFeeJam(string Code, bool Arz)
        {
            // In code "150" the hazine total is always reset to 0; in hazine mode the fee is
            // copied into _a_P_HazineFee before the total is taken from it.
            if (Code == "150")
            {
                try
                {
                    if (_a_P_isHazine)
                    {
                        _a_P_HazineFee = _a_P_Fee;
                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = 0;
                    }
                    else
                    {
                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = 0;
                    }
                }
                catch { }
            }
            else if (Code == "118")
            {
                // For code "118" the formula depends on the box entered last. Quantity always
                // recomputes the total. Fee recomputes the total when the quantity is nonzero, and
                // otherwise derives the quantity back from the total. Any other _currentTab value
                // changes nothing.
                if (_currentTab == 3)
                {
                    try
                    {
                        // FrParameters._ayarMabna is divided out and multiplied back in, so it
                        // cancels in this expression and only the fixed constants scale fee times
                        // quantity.
                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                    }
                    catch { }
                }
                else if (_currentTab == 4)
                {
                    if (_a_P_Meghdar != 0)
                    {
                        try
                        {
                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        }
                        catch { _a_P_Jam = 0; }
                    }
                    else if (_a_P_Fee != 0)
                    {
                        try
                        {
                            _a_P_Meghdar = new AriaFormat()._a_G_Rounding(_a_P_Jam / ((_a_P_Fee * 750 / 705) / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch { _a_P_Meghdar = 0; }
                    }
                }
                else if (_currentTab == 5)
                {
                    // From the total box, the missing value is solved for: the total when quantity
                    // and fee are both set, the fee when only the quantity is set, and the
                    // quantity when only the fee is set.
                    if (_a_P_Meghdar != 0)
                    {
                        if (_a_P_Fee != 0)
                        {
                            try
                            {
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                            }
                            catch { _a_P_Jam = 0; }
                        }
                        else
                        {
                            try
                            {
                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(((_a_P_Jam / _a_P_Meghdar) * 705 / FrParameters._ayarMabna) * 4.6083, FrParameters._isNotRounding, Arz);
                            }
                            catch { _a_P_Fee = 0; }
                        }
                    }
                    else if (_a_P_Fee != 0)
                    {
                        try
                        {
                            _a_P_Meghdar = new AriaFormat()._a_G_Rounding(_a_P_Jam / ((_a_P_Fee * 750 / 705) / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch { _a_P_Meghdar = 0; }
                    }
                }
            }
            else
            {
                try
                {
                    if (_a_P_isHazine)
                    {
                        _a_P_HazineFee = _a_P_Fee;
                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = _a_P_Jam;
                    }
                    else
                    {
                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = new AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Only sets the fee box length and value state; code "1200" allows 8 characters where
        /// "150" and "118" allow 12.
        /// </summary>
        private void _f_setStateFee(string Code)
        {
            switch (Code)
            {
                case "150":
                    _o_TxTFee._a_p_MaxLength = 12;
                    _o_TxTFee._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;

                case "118":
                    _o_TxTFee._a_p_MaxLength = 12;
                    _o_TxTFee._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;

                case "1200":
                    _o_TxTFee._a_p_MaxLength = 8;
                    _o_TxTFee._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;
            }
        }

        /// <summary>
        /// Clears the entry so a new one can be typed; the title, code, mode and date stay as they
        /// were.
        /// </summary>
        private void _f_init()
        {
            _a_P_KolNo = "";
            _a_P_KolOnv = "";
            _a_P_Meghdar = 0;
            _a_P_Fee = 0;
            _a_P_Jam = 0;

            _o_TxTKolOnv.Focus();
        }

        #endregion

        #region Event

        /// <summary>
        /// Runs when a row is picked in the search list. The name is written before the list is
        /// hidden, because writing it raises TextChanged while _isEnterOnvan is still true and
        /// could reopen the list.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            _a_P_KolOnv = Onvan;
            _a_P_KolNo = Code;

            _o_usCtrlList.Visible = false;
            _isEnterOnvan = false;
            _o_TxTMeghdar.Focus();
        }

        /// <summary>
        /// Automatic search on each keystroke when Program.IsAutoSrchHavale is on; when it is off,
        /// the Down key in _o_TxTKolOnv_KeyDown runs the same search.
        /// </summary>
        private void _o_TxTKolOnv_TextChanged(object sender, EventArgs e)
        {
            if (_a_P_KolOnv != "" && _isEnterOnvan && Program.IsAutoSrchHavale)
            {
                _o_usCtrlList.Visible = true;
                _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnv));
            }
        }

        private void _o_TxTKolOnv_Enter(object sender, EventArgs e)
        {
            _isEnterOnvan = true;
            _currentTab = 0;
        }

        private void _o_usCtrlList_Enter(object sender, EventArgs e)
        {
            _currentTab = 1;
        }

        private void _o_TxTTitle_Enter(object sender, EventArgs e)
        {
            _currentTab = 2;
        }

        private void _o_TxTMeghdar_Enter(object sender, EventArgs e)
        {
            if (_a_P_Meghdar != 0) _o_TxTMeghdar.SelectAll();
            _currentTab = 3;
        }

        private void _o_TxTFee_Enter(object sender, EventArgs e)
        {
            if (_a_P_Fee != 0) _o_TxTFee.SelectAll();
            _currentTab = 4;
        }

        private void _o_TxTJam_Enter(object sender, EventArgs e)
        {
            _currentTab = 5;
        }

        /// <summary>
        /// Submitting takes two checks. When FrParameters._CtrlMazane is nonzero, a fee outside the
        /// allowed range asks the user to confirm, and answering No returns focus to the fee box.
        /// Then the typed name must match the stored name of _a_P_KolNo, so an edited name without
        /// a new selection is rejected with a warning.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            double FeeRange = FrParameters._CtrlMazane;
            if (FeeRange != 0)
            {
                if (!new _a_C_Factor_db()._a_G_isRangeFeeKhFr(4, Convert.ToInt32(_a_P_TitleCode), _a_P_Fee, FeeRange, _a_P_Date))
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " نوسان قیمت بیش از حد مجاز است ادامه می دهید؟",
                                                "! کنترل نوسان نرخ  ", "بلی", "خیر", "", MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                                                 MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTFee.Focus();
                        return;
                    }
                }
            }

            if (new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNo).Trim() == _a_P_KolOnv)
            {
                // Hazine entries carry the saved old fee and total instead of the values shown in
                // the boxes.
                if (!_a_P_isHazine)
                    _a_e_enterKey(_a_P_KolNo, _a_P_KolOnv, _a_P_Meghdar, _a_P_Fee, _a_P_Jam, _a_P_HazineFee, _a_P_HazineJam, _a_P_SanadNo, _a_P_Date);
                else
                    _a_e_enterKey(_a_P_KolNo, _a_P_KolOnv, _a_P_Meghdar, _a_P_FeeOld, _a_P_JamOld, _a_P_HazineFee, _a_P_HazineJam, _a_P_SanadNo, _a_P_Date);

                _f_init();
            }
            else
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "حساب مورد نظر را ابتدا انتخاب نمایید",
                                           "! اخطار ", "تایید", "", "", MessageBoxButtons.OK,
                                           MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign);

                _o_TxTKolOnv.Focus();
            }
        }

        private void _o_TxTKolOnv_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shift+Enter on an empty box opens the account chooser; Down opens or moves into the
        /// search list; Escape closes the form; Insert opens the account list.
        /// </summary>
        private void _o_TxTKolOnv_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnv == "" && (e.Shift && e.KeyCode == Keys.Return))
            {
                _f_getTafzil();
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (_a_P_KolOnv != "" && _isEnterOnvan && !Program.IsAutoSrchHavale)
                {
                    _o_usCtrlList.Visible = true;
                    _o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, _a_P_KolOnv));
                }
                // Checking visibility again covers the automatic search mode, where the list may
                // already be showing without this branch having loaded it.
                if (_o_usCtrlList.Visible)
                    _o_usCtrlList.Focus();
            }
            else if (e.KeyCode == Keys.Escape) Close();
            else if (e.KeyCode == Keys.Insert)
            {
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }

        /// <summary>
        /// Shared by the other controls: Escape closes the form, Up sends Shift+Tab to move to the
        /// previous control, and F4 opens a modal date picker seeded with the current date.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
            else if (e.KeyCode == Keys.F4)
            {
                _o_frmDate = new FrPopGetDate();
                _o_frmDate._a_e_enterKeyDate += _o_frmDate__a_e_enterKeyDate;
                _o_frmDate._a_P_Date1 = _a_P_Date;
                // ShowDialog blocks until the picker closes, so any date it reports through the
                // handler is stored before the picker is disposed.
                _o_frmDate.ShowDialog();
                _o_frmDate.Dispose();
            }
        }
        private void _o_frmDate__a_e_enterKeyDate(string Date1)
        {
            _a_P_Date = Date1;
        }


        /// <summary>
        /// Attached to the quantity, fee and total boxes; it recalculates without the Arz flag
        /// using the current code and _currentTab.
        /// </summary>
        private void LeaveCtrls(object sender, EventArgs e)
        {
            _f_CalcFeeJam(_a_P_TitleCode, false);
        }


        /// <summary>
        /// The chooser is expected to return the code in the first slot and the name in the second.
        /// FrParameters._isJozBJoz selects which list type it opens, starting from the current
        /// _a_P_KolNo. An empty code changes nothing, so cancelling keeps the typed text.
        /// </summary>
        private void _f_getTafzil()
        {
            string[] Akol = new string[2];
            if (FrParameters._isJozBJoz)
                Akol = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false, 2);
            else
                Akol = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNo, false, 2);
            if (Akol[0].Trim() != "")
            {
                _a_P_KolNo = Akol[0];
                _a_P_KolOnv = Akol[1];
                _o_TxTMeghdar.Focus();
                _o_usCtrlList.Visible = false;
                _isEnterOnvan = false;
            }

        }
        private void _o_TxTKolOnv_DoubleClick(object sender, EventArgs e)
        {
            _f_getTafzil();
        }

        private void FrHavalePop_Load(object sender, EventArgs e)
        {

        }
        #endregion
        #region Delegate

        /// <summary>
        /// Subscribers receive the account code and name, quantity, fee, total, hazine fee and
        /// hazine total, followed by the document number and date.
        /// </summary>
        public delegate void _a_E_Key(string KolNo, string KolOnv, double Meghdar, double Fee, double Jam, double FeeHazine, double JamHazine, int SanadNo, string Date);

        public event _a_E_Key _a_e_enterKey;

        #endregion

    }
}
