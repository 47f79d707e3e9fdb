/*
 * A borderless popup that collects one entry line (account, item, quantity, fee, total) and hands
 * it to its owner through the _a_e_enterKey event. The account is chosen either from an inline
 * search list filled as the name is typed or via a list dialog, and both paths store the code in
 * _kolNo and the name in the text box. Each time the quantity, fee or total box loses focus,
 * _f_CalcFeeJam recomputes the other amounts, choosing its formula by item code and by
 * _currentTab, the box entered last. The submit button checks the price range and the account
 * match, then raises the event and clears the entry fields for the next line.
 */
using System;
using System.Windows.Forms;

using Telbelio.Classes.PUB.List;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Sanad.Factor;

using Telbelio.Menu.Editor.OnvanKala;

using WelriBex;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Menu.Utils;
using WelriBex.NormeLix.Editor;

namespace Telbelio.Menu.Editor.Havale.NAGH
{
    public partial class FrHavalePop : Form
    {
        /// <summary>
        /// Signature of the line handed to the owner; in commission mode the Fee and Jam slots
        /// carry the old values instead of the current ones.
        /// </summary>
        public delegate void _a_E_Key(String KolNo, String KolOnv, Double Meghdar, Double Fee, Double Jam, Double FeeHazine, Double JamHazine, Int32 SanadNo, String Date);
        public event _a_E_Key _a_e_enterKey;

        /// <summary>
        /// Inline search list; hidden until a search fills it, and hidden again once a row is
        /// picked.
        /// </summary>
        private _a_C_UsListOnv _o_usCtrlList;
        private FrPopGetDate _o_frmDate;

        /// <summary>
        /// True between entering the account box and picking an account; gates the list from
        /// opening on TextChanged and on the Down key.
        /// </summary>
        Boolean _isEnterOnvan = false;
        Boolean _isHazine = false;

        /// <summary>
        /// Shown item title and the item code that drives the fee box state and the choice of
        /// formula in _f_CalcFeeJam.
        /// </summary>
        String _typeKala = "NULL";
        String _typeKalaCode = "-1";
        String _taraf = "";
        String _date = "";
        String _KH_FR = "";
        /// <summary>
        /// Code of the selected account; "-1" until set, and reset to "" by _f_init after each
        /// submitted line.
        /// </summary>
        String _kolNo = "-1";

        /// <summary>
        /// Index set by the most recent Enter handler: 0 account, 1 list, 2 title, 3 quantity, 4
        /// fee, 5 total; -1 before any box is entered.
        /// </summary>
        Int32 _currentTab = -1;

        Int32 _sanadNo = -1;
        /// <summary>
        /// Prior fee and total, -1 unless the owner sets them; sent in place of the current values
        /// when the line is a commission line.
        /// </summary>
        Double _oldJam = -1;
        Double _oldFee = -1;
        Double _hazineFee = 0;
        Double _hazineJam = 0;

        Boolean _typeTran = false;

        public FrHavalePop()
        {
            // Scale the form's location and size by the same two factors that are then passed to
            // every label, text box, the list and the button.
            InitializeComponent();

            #region Ctrl.Keshavarzi > SetLocationSize
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            #endregion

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

        #region Public Method

        public String _a_P_Date { get => _date; set => _date = value; }
        public String _a_P_KH_FR { get => _KH_FR; set => _KH_FR = value; }
        public Int32 _a_P_SanadNo { get => _sanadNo; set => _sanadNo = value; }
        public String _a_P_Taraf_KHFR { get => _taraf; set => _taraf = value; }
        /// <summary>
        /// Setting this picks new-entry mode (true) or edit mode (false); the account label and
        /// button text depend on _a_P_KH_FR, so the owner must set _a_P_KH_FR first.
        /// </summary>
        public Boolean _a_P_TypeTrans
        {
            get => _typeTran;
            set
            {
                this._typeTran = value;
                // New-entry mode clears the account and the amounts before relabelling the button.
                if (value)
                {
                    this._a_P_KolNo = "";
                    this._a_P_KolOnv = "";
                    this._a_P_Meghdar = 0;
                    this._a_P_Fee = 0;
                    this._a_P_Jam = 0;

                    if (_a_P_KH_FR == "KH")///KH خرید
                    {
                        this._o_lblKolOnv.Text = "فروشنده";
                        this._o_btnSabt.Text = "ثبت خرید";
                    }
                    else
                    {
                        this._o_lblKolOnv.Text = "خریدار";
                        this._o_btnSabt.Text = "ثبت فروش";
                    }
                }
                else
                {
                    // Edit mode re-applies the quantity box rule from _a_P_isHazine, so commission
                    // lines keep quantity locked.
                    if (_a_P_isHazine)
                    {
                        this._o_TxTMeghdar.Enabled = false;
                    }
                    else
                    {
                        this._o_TxTMeghdar.Enabled = true;
                    }

                    if (_a_P_KH_FR == "KH")///KH خرید
                    {
                        this._o_lblKolOnv.Text = "فروشنده";
                        this._o_btnSabt.Text = "اصلاح خرید";
                    }
                    else
                    {
                        this._o_lblKolOnv.Text = "خریدار";
                        this._o_btnSabt.Text = "اصلاح فروش";
                    }
                }
            }
        }
        public Boolean _a_P_isHazine
        {
            get => _isHazine;
            set
            {
                this._isHazine = value;

                // Commission mode relabels the fee box and locks quantity; _f_CalcFeeJam then
                // treats the fee as the commission fee.
                if (value)
                {
                    this._o_lblFee.Text = "کمیسیون";
                    this._o_TxTMeghdar.Enabled = false;
                }
                else
                {
                    this._o_TxTMeghdar.Enabled = true;
                    this._o_lblFee.Text = "فی";
                }
            }
        }
        public String _a_P_Title
        {
            get => _typeKala;
            set
            {
                this._o_TxTTitle.Text = value;
                _typeKala = value;
            }
        }
        /// <summary>
        /// The fee box state is set from the new code before the code is stored; codes other than
        /// "150", "118" and "1200" leave the fee box as it was.
        /// </summary>
        public String _a_P_TitleCode
        {
            get => _typeKalaCode;
            set
            {
                this._f_setStateFee(value);
                _typeKalaCode = value;
            }
        }
        public String _a_P_KolNo { get => _kolNo; set => _kolNo = value; }
        /// <summary>
        /// Reads the trimmed box text, so a name with surrounding spaces still matches the stored
        /// name in the submit check.
        /// </summary>
        public String _a_P_KolOnv { get => this._o_TxTKolOnv.Text.Trim(); set => this._o_TxTKolOnv.Text = value; }
        public Double _a_P_Meghdar
        {
            get
            {
                // Text that does not parse, including an empty box, reads as 0, which the
                // calculation then treats as a missing quantity.
                try { return Convert.ToDouble(this._o_TxTMeghdar.Text.Trim()); }
                catch { return 0; }
            }
            set => this._o_TxTMeghdar.Text = value.ToString();
        }
        public Double _a_P_Fee
        {
            get
            {
                // The box shows digit separators; they are stripped before parsing, and the setter
                // adds them back, e.g. 1500000 is written with separators and read back as
                // 1500000.
                try { return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTFee.Text.Trim())); }
                catch { return 0; }
            }
            set => this._o_TxTFee.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
        }
        public Double _a_P_Jam
        {
            get
            {
                try { return Convert.ToDouble(new WelriBex.AriaFormat()._a_g_DeleteKama(this._o_TxTJam.Text.Trim())); }
                catch { return 0; }
            }
            set => this._o_TxTJam.Text = new WelriBex.AriaFormat()._a_g_SetSeprator(value.ToString());
        }
        public Double _a_P_HazineFee { get => _hazineFee; set => _hazineFee = value; }
        public Double _a_P_HazineJam { get => _hazineJam; set => _hazineJam = value; }
        public Double _a_P_FeeOld
        {
            get
            {
                try { return _oldFee; }
                catch { return 0; }
            }
            set { _oldFee = value; }
        }
        public Double _a_P_JamOld
        {
            get
            {
                try { return _oldJam; }
                catch { return 0; }
            }
            set { _oldJam = value; }
        }

        #endregion

        #region Method
        #region Ctrl.Keshavarzi > SetLocationSize
        private void _f_setLocation(Double ZaribX, Double ZaribY)
        {
            Double x, y;
            x = Convert.ToDouble(this.Location.X) * ZaribX;
            y = Convert.ToDouble(this.Location.Y) * ZaribY;
            this.Location = new System.Drawing.Point(Convert.ToInt32(x), Convert.ToInt32(y));
        }
        private void _f_setSize(Double ZaribX, Double ZaribY)
        {
            // The resulting size is 450 scaled by ZaribX wide and 420 scaled by ZaribY high, which
            // matches the designer client size of 450 by 420.
            Double Width = 420;
            Double Height = 450;

            Double x = Convert.ToDouble(Height) * ZaribX;
            Double y = Convert.ToDouble(Width) * ZaribY;
            this.Size = new System.Drawing.Size(Convert.ToInt32(x), Convert.ToInt32(y));
        }


        #endregion

        /// <summary>
        /// Derives the missing amount from the other two, writes it back to its box, and leaves it
        /// unchanged when a step throws. Arz is passed on to the rounding helper unchanged.
        /// </summary>
        private void _f_CalcFeeJam(String Code, Boolean Arz)
        {
            // Total is fee times quantity, then rounded; e.g. quantity 2.5 and fee 1,000,000 give
            // 2,500,000 before rounding. The commission fee is copied from the fee box, and the
            // commission total is always 0 here.
            if (Code == "150")//طلا
            {
                try
                {
                    if (_a_P_isHazine)
                    {
                        _a_P_HazineFee = _a_P_Fee;
                        _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = 0;

                    }
                    else
                    {
                        _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = 0;

                    }
                }
                catch { }
            }
            else if (Code == "118")//سکه
            {
                // For code "118" the work depends on which box was entered last; any tab index
                // other than 3, 4 or 5 changes nothing.
                if (_currentTab == 3)//مقدار
                {
                    try
                    {
                        // _ayarMabna divides and then multiplies, so it cancels and Jam is Fee
                        // times Meghdar times 750 / (4.6083 times 705); e.g. quantity 2 and fee
                        // 1000 give about 461.70 before rounding.
                        _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Fee * ((_a_P_Meghdar * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                    }
                    catch { }
                }
                else if (_currentTab == 4)//فی
                {
                    // When the fee box is left with a quantity present, the total is recomputed;
                    // with no quantity, the quantity is derived from the total instead.
                    if (_a_P_Meghdar != 0)
                    {
                        try
                        {
                            _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Fee * ((_a_P_Meghdar * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        }
                        catch { _a_P_Jam = 0; }
                    }
                    else
                    {
                        try
                        {
                            // Inverse step: a zero fee gives quantity 0 and avoids dividing by
                            // zero; otherwise the total is divided by the fee-based factor and
                            // scaled by 750 / _ayarMabna.
                            _a_P_Meghdar = _a_P_Fee == 0 ? 0 : new WelriBex.AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Fee * 750 / 705 / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch { _a_P_Meghdar = 0; }
                    }
                }
                else if (_currentTab == 5)//جمع
                {
                    // When the total box is left: with quantity and fee, the total is recomputed;
                    // with quantity but no fee, the fee is derived from the total; with no
                    // quantity, the quantity is derived from the total.
                    if (_a_P_Meghdar != 0)
                    {
                        if (_a_P_Fee != 0)
                        {
                            try
                            {
                                _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Fee * ((_a_P_Meghdar * 1) * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                            }
                            catch { _a_P_Jam = 0; }
                        }
                        else
                        {
                            try
                            {
                                // Fee is Jam / Meghdar times 705 / _ayarMabna times 4.6083;
                                // Meghdar is non-zero on this path.
                                _a_P_Fee = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Meghdar * 705 / FrParameters._ayarMabna * 4.6083, FrParameters._isNotRounding, Arz);
                            }
                            catch { _a_P_Fee = 0; }
                        }
                    }
                    else
                    {
                        try
                        {
                            _a_P_Meghdar = _a_P_Fee == 0 ? 0 : new WelriBex.AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Fee * 750 / 705 / 4.6083) * 750 / FrParameters._ayarMabna, FrParameters._isNotRounding);
                        }
                        catch { _a_P_Meghdar = 0; }
                    }
                }
            }
            else//خدمات
            {
                // Any other code: in commission mode the line total and the commission total are
                // equal; otherwise the commission total is the stored commission fee times
                // quantity, e.g. commission fee 10 and quantity 3 give 30.
                try
                {
                    if (_a_P_isHazine)
                    {
                        _a_P_HazineFee = _a_P_Fee;
                        _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = _a_P_Jam;
                    }
                    else
                    {
                        _a_P_Jam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                        _a_P_HazineJam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_HazineFee * (_a_P_Meghdar * 1), FrParameters._isNotRounding, Arz);
                    }

                }
                catch { }
            }
        }
        /// <summary>
        /// Sets the fee box length and state per item code: 12 characters for "150" and "118", 8
        /// for "1200".
        /// </summary>
        private void _f_setStateFee(String Code)
        {
            switch (Code)
            {
                case "150"://Tala
                    this._o_TxTFee._a_p_MaxLength = 12;
                    this._o_TxTFee._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "118"://Sekke
                    this._o_TxTFee._a_p_MaxLength = 12;
                    this._o_TxTFee._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "1200"://Khadamat
                    this._o_TxTFee._a_p_MaxLength = 8;
                    this._o_TxTFee._a_g_SetState(WelriBex.NormeLix.Editor._a_C_AriaTxt._StateTxt.قیمت);
                    break;
            }
        }
        /// <summary>
        /// Clears the account and amounts and returns focus to the account box; the cleared name
        /// does not reopen the list, since TextChanged needs a non-empty name.
        /// </summary>
        private void _f_init()
        {
            this._a_P_KolNo = "";
            this._a_P_KolOnv = "";
            this._a_P_Meghdar = 0;
            this._a_P_Fee = 0;
            this._a_P_Jam = 0;

            this._o_TxTKolOnv.Focus();
        }
        #endregion


        #region events
        /// <summary>
        /// A row picked in the list: store the name and code, then hide the list. Setting the name
        /// raises TextChanged while _isEnterOnvan is still true, so the list refills first, and the
        /// hide must come after that.
        /// </summary>
        private void _o_usCtrlList__a_e_EnterValue(String Code, String Onvan, String Sharh)
        {
            this._a_P_KolOnv = Onvan;
            this._a_P_KolNo = Code;
            this._o_usCtrlList.Visible = false;
            this._isEnterOnvan = false;
            this._o_TxTMeghdar.Focus();
        }
        private void _o_TxTKolOnv_TextChanged(object sender, EventArgs e)
        {
            // Search as you type, only in auto-search mode and only while the account box has been
            // entered and no account has been picked yet.
            if (this._a_P_KolOnv != "" && this._isEnterOnvan && Program.IsAutoSrchHavale)
            {
                this._o_usCtrlList.Visible = true;
                this._o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, this._a_P_KolOnv));
            }
        }
        private void _o_TxTKolOnv_Enter(object sender, EventArgs e)
        {
            // Marks the start of account entry so typing and the Down key may open the list.
            this._isEnterOnvan = true;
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
            // Select the existing quantity so typing replaces it; an empty or zero box is left as
            // it is.
            if (_a_P_Meghdar != 0) this._o_TxTMeghdar.SelectAll();
            _currentTab = 3;
        }
        private void _o_TxTFee_Enter(object sender, EventArgs e)
        {
            if (_a_P_Fee != 0) this._o_TxTFee.SelectAll();
            _currentTab = 4;
        }
        private void _o_TxTJam_Enter(object sender, EventArgs e)
        {
            _currentTab = 5;
        }
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // A zero tolerance skips the price-range check; otherwise an out-of-range fee asks for
            // confirmation, and "No" returns focus to the fee box without submitting.
            Double _rangeFee = FrParameters._CtrlMazane;

            if (_rangeFee != 0)
            {
                if (!new _a_C_Factor_db()._a_G_isRangeFeeKhFr(4, Convert.ToInt32(this._a_P_TitleCode), _a_P_Fee, _rangeFee, _date))
                {
                    if (new MsgBox().ShowMessage(this.Handle.ToInt32(), " نوسان قیمت بیش از حد مجاز است ادامه می دهید؟", "! کنترل نوسان نرخ  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No)
                    {
                        _o_TxTFee.Focus();
                        return;
                    }
                }
            }

            // Submit only when the typed name equals the stored name for the selected code, so an
            // edited name with a stale code is refused.
            if (new _a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_KolNo).Trim() == this._a_P_KolOnv)
            {
                if (!this._a_P_isHazine)
                    this._a_e_enterKey(this._a_P_KolNo, this._a_P_KolOnv, this._a_P_Meghdar, this._a_P_Fee, this._a_P_Jam, this._a_P_HazineFee, this._a_P_HazineJam, this._a_P_SanadNo, this._a_P_Date);
                else
                    this._a_e_enterKey(this._a_P_KolNo, this._a_P_KolOnv, this._a_P_Meghdar, this._a_P_FeeOld, this._a_P_JamOld, this._a_P_HazineFee, this._a_P_HazineJam, this._a_P_SanadNo, this._a_P_Date);

                // Reset after raising the event so the next line starts empty.
                this._f_init();
            }
            else
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب مورد نظر را ابتدا انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this._o_TxTKolOnv.Focus();
            }
        }
        private void _o_TxTKolOnv_Leave(object sender, EventArgs e)
        {
        }
        private void _o_TxTKolOnv_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Enter on an empty account box opens the account dialog through _f_getTafzil.
            if (this._a_P_KolOnv == "" && (e.Shift && e.KeyCode == Keys.Return))//تغییر شخص حقیقی به شخص جدید
            {
                _f_getTafzil();
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Without auto-search the Down key runs the search; in either mode Down moves
                // focus into the list if the list is showing.
                if (this._a_P_KolOnv != "" && this._isEnterOnvan && !Program.IsAutoSrchHavale)
                {
                    this._o_usCtrlList.Visible = true;
                    this._o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, this._a_P_KolOnv));
                }
                if (this._o_usCtrlList.Visible) this._o_usCtrlList.Focus();
            }
            else if (e.KeyCode == Keys.Escape) this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                // Insert opens the account list with "-1" and ignores its result.
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);
            }
        }
        /// <summary>
        /// Shared key handler for the other boxes and the button: Escape closes, Up sends Shift+Tab
        /// to step back one box, and F4 opens the date dialog.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
            else if (e.KeyCode == Keys.F4)
            {
                // A new date dialog is created each time; its event writes the chosen date into
                // _a_P_Date, and the dialog is disposed after ShowDialog returns.
                _o_frmDate = new FrPopGetDate();
                _o_frmDate._a_e_enterKeyDate += _o_frmDate__a_e_enterKeyDate;
                _o_frmDate._a_P_Date1 = this._a_P_Date;
                _o_frmDate.ShowDialog();
                _o_frmDate.Dispose();
            }
        }
        private void _o_frmDate__a_e_enterKeyDate(String Date1)
        {
            _a_P_Date = Date1;
        }
        /// <summary>
        /// Runs when quantity, fee or total loses focus; the rounding flag is always false here.
        /// </summary>
        private void LeaveCtrls(object sender, EventArgs e)
        {
            _f_CalcFeeJam(_a_P_TitleCode, false);
        }
        /// <summary>
        /// Opens the account dialog; _isJozBJoz chooses the first list level. The result holds the
        /// code at index 0 and the name at index 1, and an empty code means nothing was picked.
        /// </summary>
        private void _f_getTafzil()
        {
            String[] Onv_kolNo = new String[2];

            if (FrParameters._isJozBJoz)
                Onv_kolNo = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل,
                                                               _a_C_showList._a_TypeHesab.تفصیل, this._a_P_KolNo, false, 2);
            else
                Onv_kolNo = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل,
                                                               _a_C_showList._a_TypeHesab.تفصیل, this._a_P_KolNo, false, 2);


            if (Onv_kolNo[0].Trim() != "")
            {
                this._a_P_KolNo = Onv_kolNo[0];
                this._a_P_KolOnv = Onv_kolNo[1];
                this._o_TxTMeghdar.Focus();
                // As with a list pick, setting the name can refill the list through TextChanged,
                // so the list is hidden afterwards.
                this._o_usCtrlList.Visible = false;
                this._isEnterOnvan = false;
            }
        }
        private void _o_TxTKolOnv_DoubleClick(object sender, EventArgs e)
        {
            this._f_getTafzil();
        }
        private void FrHavalePop_Load(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
