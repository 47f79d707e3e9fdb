/*
 * Pop-up form that collects two parallel entries, Kh and Fr, each made of an account code and
 * name, an amount, a fee and a computed total, all for one item title and title code. Account
 * names come from an inline search list, filled as the user types or presses Down, or from the
 * account list dialog opened by double-click or Shift+Enter. Leaving any amount, fee or total box
 * copies the amount typed last to the other side and recomputes both totals with a multiplier
 * chosen by the title code. Pressing the button runs a price-range confirmation, a fee-order
 * confirmation and a same-account confirmation, and checks both names against the names stored for
 * their codes. It then raises _a_e_enterKey2 with every value and clears the form for the next
 * pair, so a handler must be attached before the button is used, because the click raises the
 * event directly.
 */
using WelriBex;
using WelriBex.NormeLix.Editor;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Havale.HAVA
{
    public class FrHavalePop2 : Form
    {
        /// <summary>
        /// Builds the designer controls, then rescales the form's position and size by Program.arz
        /// and Program.tool. It passes the same two factors to every label, text box, list and the
        /// button through _a_G_SetCtrl.
        /// </summary>
        public FrHavalePop2()
        {
            InitializeComponent();
            _f_setLocation(Program.arz, Program.tool);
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
        /// Plain store for the date sent with the event and used by the price-range check; the F4
        /// date popup overwrites it.
        /// </summary>
        public string _a_P_Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public string _a_P_Taraf_KHFR
        {
            get { return _taraf; }
            set { _taraf = value; }
        }

        /// <summary>
        /// Assigning this, even with the same value, clears both sides' codes, names, amounts, fees
        /// and totals, as _f_init does, but without moving focus.
        /// </summary>
        public bool _a_P_TypeTrans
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
        /// Shows the same text in both disabled title boxes; the getter returns the stored field,
        /// not the box text.
        /// </summary>
        public string _a_P_Title { get { return _typeKala; } set { _o_TxTTitleKh.Text = value; _o_TxTTitleFr.Text = value; _typeKala = value; } }
        public int _a_P_SanadNoKh
        {
            get { return _sanadNoKh; }
            set { _sanadNoKh = value; }
        }
        public int _a_P_SanadNoFr
        {
            get { return _sanadNoFr; }
            set { _sanadNoFr = value; }
        }

        /// <summary>
        /// Setting the code first adjusts the fee boxes through _f_setStateFee. The code also picks
        /// the total formula and is parsed with Convert.ToInt32 on submit when the price-range
        /// check is active.
        /// </summary>
        public string _a_P_TitleCode
        {
            get { return _typeKalaCode; }
            set { _f_setStateFee(value); _typeKalaCode = value; }
        }

        public string _a_P_KolNoKh { get { return _kolNoKh; } set { _kolNoKh = value; } }
        public string _a_P_KolNoFr { get { return _kolNoFr; } set { _kolNoFr = value; } }
        /// <summary>
        /// Name getters trim the box text, so padding spaces do not break the comparison with
        /// stored names on submit.
        /// </summary>
        public string _a_P_KolOnvKh { get { return _o_TxTKolOnvKh.Text.Trim(); } set { _o_TxTKolOnvKh.Text = value; } }
        public string _a_P_KolOnvFr { get { return _o_TxTKolOnvFr.Text.Trim(); } set { _o_TxTKolOnvFr.Text = value; } }
        /// <summary>
        /// Amounts parse the raw text; any parse failure, including empty text, reads as 0.
        /// </summary>
        public double _a_P_MeghdarKh { get { try { return Convert.ToDouble(_o_TxTMeghdarKh.Text.Trim()); } catch { return 0; } } set { _o_TxTMeghdarKh.Text = value.ToString(); } }
        public double _a_P_MeghdarFr { get { try { return Convert.ToDouble(_o_TxTMeghdarFr.Text.Trim()); } catch { return 0; } } set { _o_TxTMeghdarFr.Text = value.ToString(); } }

        /// <summary>
        /// Fees and totals are shown with separators: the getter strips them with _a_g_DeleteKama
        /// before parsing, and the setter adds them with _a_g_SetSeprator. Unparseable text reads
        /// as 0.
        /// </summary>
        public double _a_P_FeeKh { get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFeeKh.Text.Trim())); } catch { return 0; } } set { _o_TxTFeeKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); } }
        public double _a_P_FeeFr { get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTFeeFr.Text.Trim())); } catch { return 0; } } set { _o_TxTFeeFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); } }
        public double _a_P_JamKh { get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamKh.Text.Trim())); } catch { return 0; } } set { _o_TxTJamKh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); } }
        public double _a_P_JamFr { get { try { return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTJamFr.Text.Trim())); } catch { return 0; } } set { _o_TxTJamFr.Text = new AriaFormat()._a_g_SetSeprator(value.ToString()); } }
        /// <summary>
        /// Raised once per accepted submit, before the form is cleared.
        /// </summary>
        public event _a_E_Key2 _a_e_enterKey2;
        /// <summary>
        /// Carries both sides' code, name, amount, fee, total and document number, plus the date.
        /// </summary>
        public delegate void _a_E_Key2(string KolNoKh, string KolOnvKh, double MeghdarKh, double FeeKh, double JamKh, int SanadNoKh, string KolNoFr, string KolOnvFr, double MeghdarFr, double FeeFr, double JamFr, int SanadNoFr, string Date);

        /// <summary>
        /// Set when the matching name box gains focus and cleared after a pick; the inline search
        /// handlers only act while it is set.
        /// </summary>
        private bool _isEnterOnvanKh = false, _isEnterOnvanFr = false;
        /// <summary>
        /// Defaults until the caller sets them: with code -1, totals use the 10000 multiplier, and
        /// submit passes -1 to the range check.
        /// </summary>
        private string _typeKala = "NULL";
        private string _typeKalaCode = "-1";
        private int _currentTab = -1;
        private string _taraf = "";

        private string _date = "";
        /// <summary>
        /// Document numbers are only stored and passed through the event unchanged.
        /// </summary>
        private int _sanadNoKh = -1;
        private int _sanadNoFr = -1;
        /// <summary>
        /// True when the Fr amount box was entered last, false for Kh; LeaveCtrls copies the amount
        /// from that side to the other.
        /// </summary>
        private bool _isEnterKhOrFr = false;
        private bool _typeTran = false;
        /// <summary>
        /// Start as -1; after _f_init or _a_P_TypeTrans they are empty until an account is picked.
        /// </summary>
        private string _kolNoKh = "-1";
        private string _kolNoFr = "-1";
        //=======================FUNCTION===============================
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            // Scales the current location by the two factors; for example, X 100 with factor 1.5
            // becomes 150.
            double x1 = Convert.ToDouble(Location.X) * ZaribX;
            double y1 = Convert.ToDouble(Location.Y) * ZaribY;
            Location = new Point(Convert.ToInt32(x1), Convert.ToInt32(y1));
        }
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            // The size always comes from the fixed 730x420 design size, not the current size. For
            // example, factors 1.25 and 1.0 give 912x420, because Convert.ToInt32 rounds 912.5 to
            // the even value 912.
            double hw = 420, lw = 730;
            double lw1 = Convert.ToDouble(lw) * ZaribX;
            double hw1 = Convert.ToDouble(hw) * ZaribY;
            Size = new System.Drawing.Size(Convert.ToInt32(lw1), Convert.ToInt32(hw1));
        }
        private void _f_CalcFeeJamKh(string Code, bool Arz)
        {
            // The total is fee times amount times a multiplier set by the code, rounded by
            // _a_G_RoundMablagh under FrParameters._isNotRounding and the Arz flag. For example,
            // under code 150, fee 2 and amount 3 give 600 before rounding; an exception leaves the
            // previous total in place.
            if (Code == "150")
            {
                try { _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh((_a_P_FeeKh * (_a_P_MeghdarKh * 100)), FrParameters._isNotRounding, Arz); } catch { }
            }
            else if (Code == "118")
            {
                // For a nonzero FrParameters._ayarMabna it divides and multiplies back, so it
                // cancels out; the multiplier is 1000*750/4.6083/705, about 230.85 per unit of
                // amount.
                try { _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh((_a_P_FeeKh * (_a_P_MeghdarKh * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705)), FrParameters._isNotRounding, Arz); } catch { }
            }
            else
            {
                // Every other code, including 1200 and the default -1, uses 10000 per unit of
                // amount.
                try { _a_P_JamKh = new AriaFormat()._a_G_RoundMablagh((_a_P_FeeKh * (_a_P_MeghdarKh * 10000)), FrParameters._isNotRounding, Arz); } catch { }
            }
        }
        /// <summary>
        /// Codes 150 and 118 allow 12 characters in both fee boxes and code 1200 allows 8, all in
        /// the قیمت state; any other code leaves the boxes unchanged.
        /// </summary>
        private void _f_setStateFee(string Code)
        {
            switch (Code)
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
        /// Opens the account list dialog for one side (false means Kh, true means Fr), seeded with
        /// that side's current code. With FrParameters._isJozBJoz the dialog starts at the کل
        /// level, otherwise at تفصیل. Element 0 is the code and element 1 the name; an empty code
        /// means nothing was chosen and leaves that side untouched.
        /// </summary>
        private void _f_getTafzil(bool KhOrFr)
        {
            string[] hesab = new string[2];
            if (!KhOrFr)
            {
                if (FrParameters._isJozBJoz) hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoKh, false, 2);
                else hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoKh, false, 2);
                if (hesab[0].Trim() != "")
                {
                    _a_P_KolNoKh = hesab[0];
                    _a_P_KolOnvKh = hesab[1];
                    // After a pick, focus moves to that side's amount and the inline list is
                    // hidden.
                    _o_TxTMeghdarKh.Focus();
                    _o_usCtrlListKh.Visible = false; _isEnterOnvanKh = false;
                }
            }
            else
            {
                if (FrParameters._isJozBJoz) hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoFr, false, 2);
                else hesab = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, _a_P_KolNoFr, false, 2);
                if (hesab[0].Trim() != "")
                {
                    _a_P_KolNoFr = hesab[0];
                    _a_P_KolOnvFr = hesab[1];
                    _o_TxTMeghdarFr.Focus();
                    _o_usCtrlListFr.Visible = false; _isEnterOnvanFr = false;
                }
            }
        }

        /// <summary>
        /// Mirror of _f_CalcFeeJamKh, applying the same formulas to the Fr fee and amount.
        /// </summary>
        private void _f_CalcFeeJamFr(string Code, bool Arz)
        {
            if (Code == "150")
            {
                try { _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh((_a_P_FeeFr * (_a_P_MeghdarFr * 100)), FrParameters._isNotRounding, Arz); } catch { }
            }
            else if (Code == "118")
            {
                try { _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh((_a_P_FeeFr * (_a_P_MeghdarFr * 1000 * 750 / FrParameters._ayarMabna / 4.6083 * FrParameters._ayarMabna / 705)), FrParameters._isNotRounding, Arz); } catch { }
            }
            else
            {
                try { _a_P_JamFr = new AriaFormat()._a_G_RoundMablagh((_a_P_FeeFr * (_a_P_MeghdarFr * 10000)), FrParameters._isNotRounding, Arz); } catch { }
            }
        }

        /// <summary>
        /// Clears both sides after a submit and puts focus back on the Kh name box; its Enter
        /// handler sets the search flag again.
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

        //=======================METHOD===============================
        private void _o_usCtrlListKh__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            // Handles a pick from the inline list, and Sharh is ignored. Writing the name can
            // raise TextChanged while the search flag is still set and refill the list, so hiding
            // the list comes last.
            _a_P_KolOnvKh = Onvan;
            _a_P_KolNoKh = Code;
            _o_TxTMeghdarKh.Focus();
            _o_usCtrlListKh.Visible = false; _isEnterOnvanKh = false;
        }

        /// <summary>
        /// Same as the Kh pick, for the Fr side.
        /// </summary>
        private void _o_usCtrlListFr__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            _a_P_KolOnvFr = Onvan;
            _a_P_KolNoFr = Code;
            _o_TxTMeghdarFr.Focus();
            _o_usCtrlListFr.Visible = false; _isEnterOnvanFr = false;
        }

        /// <summary>
        /// Live search: while the box has been entered and Program.IsAutoSrchHavale is on, each
        /// non-empty change shows the list and reloads it with names like the typed text, ordered
        /// by نام.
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
        /// Turns on the search flag for this box.
        /// </summary>
        private void _o_TxTKolOnvKh_Enter(object sender, EventArgs e)
        {
            _isEnterOnvanKh = true; _currentTab = 0;
        }

        private void _o_TxTKolOnvFr_Enter(object sender, EventArgs e)
        {
            _isEnterOnvanFr = true; _currentTab = 0;
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // The range check runs only when FrParameters._CtrlMazane is nonzero. Kind 4 checks
            // the Kh fee and kind 5 the Fr fee for this title code and date; if either is out of
            // range, answering No returns focus to the Kh fee and stops.
            double Mazane = FrParameters._CtrlMazane;
            if (Mazane != 0)
                if (!new _a_C_Factor_db()._a_G_isRangeFeeKhFr(4, Convert.ToInt32(_a_P_TitleCode), _a_P_FeeKh, Mazane, _a_P_Date) ||
                    !new _a_C_Factor_db()._a_G_isRangeFeeKhFr(5, Convert.ToInt32(_a_P_TitleCode), _a_P_FeeFr, Mazane, _a_P_Date))
                    if (new MsgBox().ShowMessage((int)Handle, @" نوسان قیمت بیش از حد مجاز است ادامه می دهید؟", @"! کنترل نوسان نرخ  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTFeeKh.Focus();
                        return;
                    }
            // A Kh fee equal to or above the Fr fee needs confirmation. On No, focus goes to the
            // Fr fee if it is still 0 and otherwise to the Kh fee; for example, Kh 500 with Fr 0
            // focuses the Fr fee.
            if (_a_P_FeeKh >= _a_P_FeeFr)
            {
                if (new MsgBox().ShowMessage((int)Handle, @"نرخ خرید برابر یا کوچکتر از نرخ فروش است آیا از نرخ های فوق اطمینان دارید؟", @"! اخطار ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    if (_a_P_FeeFr == 0) { _o_TxTFeeFr.Focus(); _o_TxTFeeFr.SelectAll(); }
                    else { _o_TxTFeeKh.Focus(); _o_TxTFeeKh.SelectAll(); }
                    return;
                }
            }
            // Reloads the names stored for both codes and compares them with the trimmed box text,
            // so a name edited after its pick fails unless it matches the stored name again.
            string khOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoKh).Trim();
            string frOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_KolNoFr).Trim();
            if (khOnv == _a_P_KolOnvKh && frOnv == _a_P_KolOnvFr)
            {
                // The same code on both sides needs confirmation; No sends focus to the Kh name
                // box.
                if (_a_P_KolNoFr == _a_P_KolNoKh)
                {
                    if (new MsgBox().ShowMessage((int)Handle, @"خریدار و فروشنده یکی است آیا صحیح است ؟", @"! یکی بودن دو طرف ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTKolOnvKh.Focus();
                        return;
                    }
                }
                // Handlers must use the arguments rather than this form's properties, because
                // _f_init clears them right after the event returns.
                _a_e_enterKey2(_a_P_KolNoKh, _a_P_KolOnvKh, _a_P_MeghdarKh, _a_P_FeeKh, _a_P_JamKh, _a_P_SanadNoKh, _a_P_KolNoFr, _a_P_KolOnvFr, _a_P_MeghdarFr, _a_P_FeeFr, _a_P_JamFr, _a_P_SanadNoFr, _a_P_Date);
                _f_init();
            }
            else
            {
                // If both names are wrong or only Kh is wrong, focus goes to the Kh name box; if
                // only Fr is wrong, focus goes to the Fr name box.
                if (khOnv != _a_P_KolOnvKh && frOnv != _a_P_KolOnvFr) { new MsgBox().ShowMessage((int)Handle, @"حسابهای خریدار و فروشنده مورد نظر را ابتدا به شکل صحیح انتخاب نمایید", @"! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); _o_TxTKolOnvKh.Focus(); }
                else if (khOnv != _a_P_KolOnvKh) { new MsgBox().ShowMessage((int)Handle, @"حساب فروشنده(خرید) مورد نظر را ابتدا به شکل صحیح انتخاب نمایید", @"! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); _o_TxTKolOnvKh.Focus(); }
                else { new MsgBox().ShowMessage((int)Handle, @"حساب خریدار(فروش) مورد نظر را ابتدا به شکل صحیح انتخاب نمایید", @"! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); _o_TxTKolOnvFr.Focus(); }
            }
        }
        private void _o_TxTKolOnvKh_Leave(object sender, EventArgs e)
        {
        }

        private void _o_TxTKolOnvFr_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shift+Enter on an empty name opens the account dialog. Down fills and shows the list
        /// only when live search is off, since TextChanged has already done so when it is on, then
        /// moves focus into the list if it is visible. Escape closes the form, and Insert opens the
        /// dialog with -1, true and 1 and ignores its result.
        /// </summary>
        private void _o_TxTKolOnvKh_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnvKh == "" && e.Shift && e.KeyCode == Keys.Return)
            {
                _f_getTafzil(false); return;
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
        /// Same keys as the Kh name box, acting on the Fr side.
        /// </summary>
        private void _o_TxTKolOnvFr_KeyDown(object sender, KeyEventArgs e)
        {
            if (_a_P_KolOnvFr == "" && e.Shift && e.KeyCode == Keys.Return)
            {
                _f_getTafzil(true); return;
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
        /// Shared key handler for the amounts, fees, totals, titles, lists and button. Escape
        /// closes, Up sends Shift+Tab to move back, and F4 opens a modal date popup seeded with
        /// _a_P_Date whose callback replaces it.
        /// </summary>
        private void KeyDownCtrls(object sender, KeyEventArgs e)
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
                // The popup is disposed once its modal dialog closes; a new one is created on each
                // F4.
                _o_frmDate.Dispose();
            }
        }

        private void _o_frmDate__a_e_enterKeyDate(string Date1)
        {
            _a_P_Date = Date1;
        }

        /// <summary>
        /// Runs on leaving any amount, fee or total box: it copies the amount from the side entered
        /// last, then recomputes both totals with Arz false. For example, with Kh amount 3 entered
        /// last, code 150 and fees 2 and 4, the Fr amount becomes 3 and the totals are 600 and 1200
        /// before rounding.
        /// </summary>
        private void LeaveCtrls(object sender, EventArgs e)
        {
            if (_isEnterKhOrFr) _a_P_MeghdarKh = _a_P_MeghdarFr;
            else _a_P_MeghdarFr = _a_P_MeghdarKh;
            _f_CalcFeeJamKh(_a_P_TitleCode, false);
            _f_CalcFeeJamFr(_a_P_TitleCode, false);
        }

        /// <summary>
        /// Records which side is the copy source and selects a nonzero value, so typing replaces
        /// it.
        /// </summary>
        private void _o_TxTMeghdarKh_Enter(object sender, EventArgs e) { _isEnterKhOrFr = false; if (_a_P_MeghdarKh != 0) _o_TxTMeghdarKh.SelectAll(); }
        private void _o_TxTMeghdarFr_Enter(object sender, EventArgs e) { _isEnterKhOrFr = true; if (_a_P_MeghdarFr != 0) _o_TxTMeghdarFr.SelectAll(); }
        /// <summary>
        /// Selects a nonzero fee on entry, so typing replaces it.
        /// </summary>
        private void _o_TxTFeeKh_Enter(object sender, EventArgs e) { if (_a_P_FeeKh != 0) _o_TxTFeeKh.SelectAll(); }
        private void _o_TxTFeeFr_Enter(object sender, EventArgs e) { if (_a_P_FeeFr != 0) _o_TxTFeeFr.SelectAll(); }

        /// <summary>
        /// Opens the account dialog for this side whatever the box holds.
        /// </summary>
        private void _o_TxTKolOnvKh_DoubleClick(object sender, EventArgs e)
        {
            _f_getTafzil(false);
        }

        private void _o_TxTKolOnvFr_DoubleClick(object sender, EventArgs e)
        {
            _f_getTafzil(true);
        }

        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._o_usCtrlListKh = new Telbelio.Classes.Db.Onvan._a_C_UsListOnv();
            this._o_TxTKolOnvKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnvKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTJamKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblJam = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_btnSabt = new Telbelio.Classes.PUB.CTRL._a_C_Btn();
            this._o_TxTFeeKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblFee = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTTitleKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblTitleKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMeghdarKh = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMeghdarKh = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_usCtrlListFr = new Telbelio.Classes.Db.Onvan._a_C_UsListOnv();
            this._o_TxTKolOnvFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTJamFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTFeeFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_TxTTitleFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblTitleFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_lblMeghdarFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this._o_TxTMeghdarFr = new Telbelio.Classes.PUB.CTRL._a_C_TxT();
            this._o_lblKolOnvFr = new Telbelio.Classes.PUB.CTRL._a_C_Lbl();
            this.SuspendLayout();
            // 
            // _o_usCtrlListKh
            // 
            this._o_usCtrlListKh.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlListKh.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlListKh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlListKh.Location = new System.Drawing.Point(289, 63);
            this._o_usCtrlListKh.Margin = new System.Windows.Forms.Padding(8);
            this._o_usCtrlListKh.Name = "_o_usCtrlListKh";
            this._o_usCtrlListKh.Size = new System.Drawing.Size(430, 146);
            this._o_usCtrlListKh.TabIndex = 2;
            this._o_usCtrlListKh.Visible = false;
            this._o_usCtrlListKh._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv._a_E_myEvents(this._o_usCtrlListKh__a_e_EnterValue);
            this._o_usCtrlListKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTKolOnvKh
            // 
            this._o_TxTKolOnvKh._a_p_float = 0;
            this._o_TxTKolOnvKh._a_p_int = 0;
            this._o_TxTKolOnvKh._a_P_isDateMiladi = true;
            this._o_TxTKolOnvKh._a_P_isEnterNextTab = true;
            this._o_TxTKolOnvKh._a_P_isFullSelectText = false;
            this._o_TxTKolOnvKh._a_P_isNot0Digit = false;
            this._o_TxTKolOnvKh._a_P_isNullTxt = false;
            this._o_TxTKolOnvKh._a_P_isPassCtrl = false;
            this._o_TxTKolOnvKh._a_P_isTitleTxt = false;
            this._o_TxTKolOnvKh._a_p_lblvalue = false;
            this._o_TxTKolOnvKh._a_p_MaxLength = 50;
            this._o_TxTKolOnvKh._a_p_StateTxt = "بیحالت";
            this._o_TxTKolOnvKh._a_P_ValueTitleTxT = "";
            this._o_TxTKolOnvKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnvKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolOnvKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnvKh.Location = new System.Drawing.Point(362, 5);
            this._o_TxTKolOnvKh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnvKh.Name = "_o_TxTKolOnvKh";
            this._o_TxTKolOnvKh.PromptChar = ' ';
            this._o_TxTKolOnvKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnvKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTKolOnvKh.TabIndex = 0;
            this._o_TxTKolOnvKh.TextChanged += new System.EventHandler(this._o_TxTKolOnvKh_TextChanged);
            this._o_TxTKolOnvKh.DoubleClick += new System.EventHandler(this._o_TxTKolOnvKh_DoubleClick);
            this._o_TxTKolOnvKh.Enter += new System.EventHandler(this._o_TxTKolOnvKh_Enter);
            this._o_TxTKolOnvKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnvKh_KeyDown);
            this._o_TxTKolOnvKh.Leave += new System.EventHandler(this._o_TxTKolOnvKh_Leave);
            // 
            // _o_lblKolOnvKh
            // 
            this._o_lblKolOnvKh.AutoSize = true;
            this._o_lblKolOnvKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvKh.Location = new System.Drawing.Point(248, 8);
            this._o_lblKolOnvKh.Name = "_o_lblKolOnvKh";
            this._o_lblKolOnvKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvKh.Size = new System.Drawing.Size(86, 36);
            this._o_lblKolOnvKh.TabIndex = 12;
            this._o_lblKolOnvKh.Text = "فروش به :";
            // 
            // _o_TxTJamKh
            // 
            this._o_TxTJamKh._a_p_float = 0;
            this._o_TxTJamKh._a_p_int = 0;
            this._o_TxTJamKh._a_P_isDateMiladi = true;
            this._o_TxTJamKh._a_P_isEnterNextTab = true;
            this._o_TxTJamKh._a_P_isFullSelectText = false;
            this._o_TxTJamKh._a_P_isNot0Digit = false;
            this._o_TxTJamKh._a_P_isNullTxt = false;
            this._o_TxTJamKh._a_P_isPassCtrl = false;
            this._o_TxTJamKh._a_P_isTitleTxt = false;
            this._o_TxTJamKh._a_p_lblvalue = false;
            this._o_TxTJamKh._a_p_MaxLength = 20;
            this._o_TxTJamKh._a_p_StateTxt = "قیمت";
            this._o_TxTJamKh._a_P_ValueTitleTxT = "";
            this._o_TxTJamKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamKh.Enabled = false;
            this._o_TxTJamKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamKh.Location = new System.Drawing.Point(363, 279);
            this._o_TxTJamKh.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamKh.Name = "_o_TxTJamKh";
            this._o_TxTJamKh.PromptChar = ' ';
            this._o_TxTJamKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTJamKh.TabIndex = 5;
            this._o_TxTJamKh.Text = "0";
            this._o_TxTJamKh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJamKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJamKh.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblJam
            // 
            this._o_lblJam.AutoSize = true;
            this._o_lblJam.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblJam.Location = new System.Drawing.Point(603, 283);
            this._o_lblJam.Name = "_o_lblJam";
            this._o_lblJam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblJam.Size = new System.Drawing.Size(58, 36);
            this._o_lblJam.TabIndex = 8;
            this._o_lblJam.Text = "جمع  :";
            // 
            // _o_btnSabt
            // 
            this._o_btnSabt._a_P_isNextTab = true;
            this._o_btnSabt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this._o_btnSabt.Font = new System.Drawing.Font("B Koodak", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_btnSabt.Location = new System.Drawing.Point(11, 344);
            this._o_btnSabt.Name = "_o_btnSabt";
            this._o_btnSabt.Size = new System.Drawing.Size(708, 68);
            this._o_btnSabt.TabIndex = 20;
            this._o_btnSabt.Text = "ثبت";
            this._o_btnSabt.UseVisualStyleBackColor = false;
            this._o_btnSabt.Click += new System.EventHandler(this._o_btnSabt_Click);
            this._o_btnSabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTFeeKh
            // 
            this._o_TxTFeeKh._a_p_float = 0;
            this._o_TxTFeeKh._a_p_int = 0;
            this._o_TxTFeeKh._a_P_isDateMiladi = true;
            this._o_TxTFeeKh._a_P_isEnterNextTab = true;
            this._o_TxTFeeKh._a_P_isFullSelectText = false;
            this._o_TxTFeeKh._a_P_isNot0Digit = false;
            this._o_TxTFeeKh._a_P_isNullTxt = false;
            this._o_TxTFeeKh._a_P_isPassCtrl = false;
            this._o_TxTFeeKh._a_P_isTitleTxt = false;
            this._o_TxTFeeKh._a_p_lblvalue = false;
            this._o_TxTFeeKh._a_p_MaxLength = 12;
            this._o_TxTFeeKh._a_p_StateTxt = "قیمت";
            this._o_TxTFeeKh._a_P_ValueTitleTxT = "";
            this._o_TxTFeeKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeKh.Location = new System.Drawing.Point(363, 215);
            this._o_TxTFeeKh.Mask = "CCCCCCCCCCCC";
            this._o_TxTFeeKh.Name = "_o_TxTFeeKh";
            this._o_TxTFeeKh.PromptChar = ' ';
            this._o_TxTFeeKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTFeeKh.TabIndex = 4;
            this._o_TxTFeeKh.Text = "0";
            this._o_TxTFeeKh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTFeeKh.Enter += new System.EventHandler(this._o_TxTFeeKh_Enter);
            this._o_TxTFeeKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFeeKh.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblFee
            // 
            this._o_lblFee.AutoSize = true;
            this._o_lblFee.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblFee.Location = new System.Drawing.Point(602, 218);
            this._o_lblFee.Name = "_o_lblFee";
            this._o_lblFee.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblFee.Size = new System.Drawing.Size(54, 36);
            this._o_lblFee.TabIndex = 5;
            this._o_lblFee.Text = "نرخ  :";
            // 
            // _o_TxTTitleKh
            // 
            this._o_TxTTitleKh._a_p_float = 0;
            this._o_TxTTitleKh._a_p_int = 0;
            this._o_TxTTitleKh._a_P_isDateMiladi = true;
            this._o_TxTTitleKh._a_P_isEnterNextTab = true;
            this._o_TxTTitleKh._a_P_isFullSelectText = false;
            this._o_TxTTitleKh._a_P_isNot0Digit = false;
            this._o_TxTTitleKh._a_P_isNullTxt = false;
            this._o_TxTTitleKh._a_P_isPassCtrl = false;
            this._o_TxTTitleKh._a_P_isTitleTxt = false;
            this._o_TxTTitleKh._a_p_lblvalue = false;
            this._o_TxTTitleKh._a_p_MaxLength = 50;
            this._o_TxTTitleKh._a_p_StateTxt = "بیحالت";
            this._o_TxTTitleKh._a_P_ValueTitleTxT = "";
            this._o_TxTTitleKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTitleKh.Enabled = false;
            this._o_TxTTitleKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTitleKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTitleKh.Location = new System.Drawing.Point(362, 75);
            this._o_TxTTitleKh.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTitleKh.Name = "_o_TxTTitleKh";
            this._o_TxTTitleKh.PromptChar = ' ';
            this._o_TxTTitleKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTitleKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTTitleKh.TabIndex = 2;
            this._o_TxTTitleKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblTitleKh
            // 
            this._o_lblTitleKh.AutoSize = true;
            this._o_lblTitleKh.Enabled = false;
            this._o_lblTitleKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleKh.Location = new System.Drawing.Point(258, 78);
            this._o_lblTitleKh.Name = "_o_lblTitleKh";
            this._o_lblTitleKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleKh.Size = new System.Drawing.Size(48, 36);
            this._o_lblTitleKh.TabIndex = 3;
            this._o_lblTitleKh.Text = "کالا :";
            // 
            // _o_lblMeghdarKh
            // 
            this._o_lblMeghdarKh.AutoSize = true;
            this._o_lblMeghdarKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMeghdarKh.Location = new System.Drawing.Point(258, 149);
            this._o_lblMeghdarKh.Name = "_o_lblMeghdarKh";
            this._o_lblMeghdarKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMeghdarKh.Size = new System.Drawing.Size(60, 36);
            this._o_lblMeghdarKh.TabIndex = 6;
            this._o_lblMeghdarKh.Text = "مقدار :";
            // 
            // _o_TxTMeghdarKh
            // 
            this._o_TxTMeghdarKh._a_p_float = 0;
            this._o_TxTMeghdarKh._a_p_int = 0;
            this._o_TxTMeghdarKh._a_P_isDateMiladi = true;
            this._o_TxTMeghdarKh._a_P_isEnterNextTab = true;
            this._o_TxTMeghdarKh._a_P_isFullSelectText = false;
            this._o_TxTMeghdarKh._a_P_isNot0Digit = false;
            this._o_TxTMeghdarKh._a_P_isNullTxt = false;
            this._o_TxTMeghdarKh._a_P_isPassCtrl = false;
            this._o_TxTMeghdarKh._a_P_isTitleTxt = false;
            this._o_TxTMeghdarKh._a_p_lblvalue = false;
            this._o_TxTMeghdarKh._a_p_MaxLength = 12;
            this._o_TxTMeghdarKh._a_p_StateTxt = "عددصحیح";
            this._o_TxTMeghdarKh._a_P_ValueTitleTxT = "";
            this._o_TxTMeghdarKh.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMeghdarKh.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMeghdarKh.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMeghdarKh.Location = new System.Drawing.Point(362, 145);
            this._o_TxTMeghdarKh.Mask = "000000000000";
            this._o_TxTMeghdarKh.Name = "_o_TxTMeghdarKh";
            this._o_TxTMeghdarKh.PromptChar = ' ';
            this._o_TxTMeghdarKh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMeghdarKh.Size = new System.Drawing.Size(242, 44);
            this._o_TxTMeghdarKh.TabIndex = 3;
            this._o_TxTMeghdarKh.Text = "0";
            this._o_TxTMeghdarKh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTMeghdarKh.Enter += new System.EventHandler(this._o_TxTMeghdarKh_Enter);
            this._o_TxTMeghdarKh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTMeghdarKh.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_usCtrlListFr
            // 
            this._o_usCtrlListFr.BackColor = System.Drawing.SystemColors.Control;
            this._o_usCtrlListFr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._o_usCtrlListFr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._o_usCtrlListFr.Location = new System.Drawing.Point(12, 63);
            this._o_usCtrlListFr.Margin = new System.Windows.Forms.Padding(8);
            this._o_usCtrlListFr.Name = "_o_usCtrlListFr";
            this._o_usCtrlListFr.Size = new System.Drawing.Size(430, 146);
            this._o_usCtrlListFr.TabIndex = 7;
            this._o_usCtrlListFr.Visible = false;
            this._o_usCtrlListFr._a_e_EnterValue += new Telbelio.Classes.Db.Onvan._a_C_UsListOnv._a_E_myEvents(this._o_usCtrlListFr__a_e_EnterValue);
            this._o_usCtrlListFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_TxTKolOnvFr
            // 
            this._o_TxTKolOnvFr._a_p_float = 0;
            this._o_TxTKolOnvFr._a_p_int = 0;
            this._o_TxTKolOnvFr._a_P_isDateMiladi = true;
            this._o_TxTKolOnvFr._a_P_isEnterNextTab = true;
            this._o_TxTKolOnvFr._a_P_isFullSelectText = false;
            this._o_TxTKolOnvFr._a_P_isNot0Digit = false;
            this._o_TxTKolOnvFr._a_P_isNullTxt = false;
            this._o_TxTKolOnvFr._a_P_isPassCtrl = false;
            this._o_TxTKolOnvFr._a_P_isTitleTxt = false;
            this._o_TxTKolOnvFr._a_p_lblvalue = false;
            this._o_TxTKolOnvFr._a_p_MaxLength = 50;
            this._o_TxTKolOnvFr._a_p_StateTxt = "بیحالت";
            this._o_TxTKolOnvFr._a_P_ValueTitleTxT = "";
            this._o_TxTKolOnvFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTKolOnvFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTKolOnvFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTKolOnvFr.Location = new System.Drawing.Point(12, 5);
            this._o_TxTKolOnvFr.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTKolOnvFr.Name = "_o_TxTKolOnvFr";
            this._o_TxTKolOnvFr.PromptChar = ' ';
            this._o_TxTKolOnvFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTKolOnvFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTKolOnvFr.TabIndex = 6;
            this._o_TxTKolOnvFr.TextChanged += new System.EventHandler(this._o_TxTKolOnvFr_TextChanged);
            this._o_TxTKolOnvFr.DoubleClick += new System.EventHandler(this._o_TxTKolOnvFr_DoubleClick);
            this._o_TxTKolOnvFr.Enter += new System.EventHandler(this._o_TxTKolOnvFr_Enter);
            this._o_TxTKolOnvFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this._o_TxTKolOnvFr_KeyDown);
            this._o_TxTKolOnvFr.Leave += new System.EventHandler(this._o_TxTKolOnvFr_Leave);
            // 
            // _o_TxTJamFr
            // 
            this._o_TxTJamFr._a_p_float = 0;
            this._o_TxTJamFr._a_p_int = 0;
            this._o_TxTJamFr._a_P_isDateMiladi = true;
            this._o_TxTJamFr._a_P_isEnterNextTab = true;
            this._o_TxTJamFr._a_P_isFullSelectText = false;
            this._o_TxTJamFr._a_P_isNot0Digit = false;
            this._o_TxTJamFr._a_P_isNullTxt = false;
            this._o_TxTJamFr._a_P_isPassCtrl = false;
            this._o_TxTJamFr._a_P_isTitleTxt = false;
            this._o_TxTJamFr._a_p_lblvalue = false;
            this._o_TxTJamFr._a_p_MaxLength = 20;
            this._o_TxTJamFr._a_p_StateTxt = "قیمت";
            this._o_TxTJamFr._a_P_ValueTitleTxT = "";
            this._o_TxTJamFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTJamFr.Enabled = false;
            this._o_TxTJamFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTJamFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTJamFr.Location = new System.Drawing.Point(12, 276);
            this._o_TxTJamFr.Mask = "CCCCCCCCCCCCCCCCCCCC";
            this._o_TxTJamFr.Name = "_o_TxTJamFr";
            this._o_TxTJamFr.PromptChar = ' ';
            this._o_TxTJamFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTJamFr.TabIndex = 10;
            this._o_TxTJamFr.Text = "0";
            this._o_TxTJamFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTJamFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTJamFr.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_TxTFeeFr
            // 
            this._o_TxTFeeFr._a_p_float = 0;
            this._o_TxTFeeFr._a_p_int = 0;
            this._o_TxTFeeFr._a_P_isDateMiladi = true;
            this._o_TxTFeeFr._a_P_isEnterNextTab = true;
            this._o_TxTFeeFr._a_P_isFullSelectText = false;
            this._o_TxTFeeFr._a_P_isNot0Digit = false;
            this._o_TxTFeeFr._a_P_isNullTxt = false;
            this._o_TxTFeeFr._a_P_isPassCtrl = false;
            this._o_TxTFeeFr._a_P_isTitleTxt = false;
            this._o_TxTFeeFr._a_p_lblvalue = false;
            this._o_TxTFeeFr._a_p_MaxLength = 12;
            this._o_TxTFeeFr._a_p_StateTxt = "قیمت";
            this._o_TxTFeeFr._a_P_ValueTitleTxT = "";
            this._o_TxTFeeFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTFeeFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTFeeFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTFeeFr.Location = new System.Drawing.Point(12, 215);
            this._o_TxTFeeFr.Mask = "CCCCCCCCCCCC";
            this._o_TxTFeeFr.Name = "_o_TxTFeeFr";
            this._o_TxTFeeFr.PromptChar = ' ';
            this._o_TxTFeeFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTFeeFr.TabIndex = 9;
            this._o_TxTFeeFr.Text = "0";
            this._o_TxTFeeFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTFeeFr.Enter += new System.EventHandler(this._o_TxTFeeFr_Enter);
            this._o_TxTFeeFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTFeeFr.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_TxTTitleFr
            // 
            this._o_TxTTitleFr._a_p_float = 0;
            this._o_TxTTitleFr._a_p_int = 0;
            this._o_TxTTitleFr._a_P_isDateMiladi = true;
            this._o_TxTTitleFr._a_P_isEnterNextTab = true;
            this._o_TxTTitleFr._a_P_isFullSelectText = false;
            this._o_TxTTitleFr._a_P_isNot0Digit = false;
            this._o_TxTTitleFr._a_P_isNullTxt = false;
            this._o_TxTTitleFr._a_P_isPassCtrl = false;
            this._o_TxTTitleFr._a_P_isTitleTxt = false;
            this._o_TxTTitleFr._a_p_lblvalue = false;
            this._o_TxTTitleFr._a_p_MaxLength = 50;
            this._o_TxTTitleFr._a_p_StateTxt = "بیحالت";
            this._o_TxTTitleFr._a_P_ValueTitleTxT = "";
            this._o_TxTTitleFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTTitleFr.Enabled = false;
            this._o_TxTTitleFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTTitleFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTTitleFr.Location = new System.Drawing.Point(12, 75);
            this._o_TxTTitleFr.Mask = "CCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCCC";
            this._o_TxTTitleFr.Name = "_o_TxTTitleFr";
            this._o_TxTTitleFr.PromptChar = ' ';
            this._o_TxTTitleFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTTitleFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTTitleFr.TabIndex = 17;
            this._o_TxTTitleFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            // 
            // _o_lblTitleFr
            // 
            this._o_lblTitleFr.AutoSize = true;
            this._o_lblTitleFr.Enabled = false;
            this._o_lblTitleFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblTitleFr.Location = new System.Drawing.Point(607, 79);
            this._o_lblTitleFr.Name = "_o_lblTitleFr";
            this._o_lblTitleFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblTitleFr.Size = new System.Drawing.Size(48, 36);
            this._o_lblTitleFr.TabIndex = 18;
            this._o_lblTitleFr.Text = "کالا :";
            // 
            // _o_lblMeghdarFr
            // 
            this._o_lblMeghdarFr.AutoSize = true;
            this._o_lblMeghdarFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblMeghdarFr.Location = new System.Drawing.Point(607, 149);
            this._o_lblMeghdarFr.Name = "_o_lblMeghdarFr";
            this._o_lblMeghdarFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblMeghdarFr.Size = new System.Drawing.Size(60, 36);
            this._o_lblMeghdarFr.TabIndex = 20;
            this._o_lblMeghdarFr.Text = "مقدار :";
            // 
            // _o_TxTMeghdarFr
            // 
            this._o_TxTMeghdarFr._a_p_float = 0;
            this._o_TxTMeghdarFr._a_p_int = 0;
            this._o_TxTMeghdarFr._a_P_isDateMiladi = true;
            this._o_TxTMeghdarFr._a_P_isEnterNextTab = true;
            this._o_TxTMeghdarFr._a_P_isFullSelectText = false;
            this._o_TxTMeghdarFr._a_P_isNot0Digit = false;
            this._o_TxTMeghdarFr._a_P_isNullTxt = false;
            this._o_TxTMeghdarFr._a_P_isPassCtrl = false;
            this._o_TxTMeghdarFr._a_P_isTitleTxt = false;
            this._o_TxTMeghdarFr._a_p_lblvalue = false;
            this._o_TxTMeghdarFr._a_p_MaxLength = 12;
            this._o_TxTMeghdarFr._a_p_StateTxt = "عددصحیح";
            this._o_TxTMeghdarFr._a_P_ValueTitleTxT = "";
            this._o_TxTMeghdarFr.BackColor = System.Drawing.SystemColors.Window;
            this._o_TxTMeghdarFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_TxTMeghdarFr.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this._o_TxTMeghdarFr.Location = new System.Drawing.Point(12, 145);
            this._o_TxTMeghdarFr.Mask = "000000000000";
            this._o_TxTMeghdarFr.Name = "_o_TxTMeghdarFr";
            this._o_TxTMeghdarFr.PromptChar = ' ';
            this._o_TxTMeghdarFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_TxTMeghdarFr.Size = new System.Drawing.Size(242, 44);
            this._o_TxTMeghdarFr.TabIndex = 8;
            this._o_TxTMeghdarFr.Text = "0";
            this._o_TxTMeghdarFr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this._o_TxTMeghdarFr.Enter += new System.EventHandler(this._o_TxTMeghdarFr_Enter);
            this._o_TxTMeghdarFr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownCtrls);
            this._o_TxTMeghdarFr.Leave += new System.EventHandler(this.LeaveCtrls);
            // 
            // _o_lblKolOnvFr
            // 
            this._o_lblKolOnvFr.AutoSize = true;
            this._o_lblKolOnvFr.Font = new System.Drawing.Font("B Koodak", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._o_lblKolOnvFr.Location = new System.Drawing.Point(600, 8);
            this._o_lblKolOnvFr.Name = "_o_lblKolOnvFr";
            this._o_lblKolOnvFr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._o_lblKolOnvFr.Size = new System.Drawing.Size(78, 36);
            this._o_lblKolOnvFr.TabIndex = 21;
            this._o_lblKolOnvFr.Text = "خرید از :";
            // 
            // FrHavalePop2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(730, 420);
            this.Controls.Add(this._o_usCtrlListKh);
            this.Controls.Add(this._o_usCtrlListFr);
            this.Controls.Add(this._o_TxTTitleFr);
            this.Controls.Add(this._o_lblTitleFr);
            this.Controls.Add(this._o_lblMeghdarFr);
            this.Controls.Add(this._o_TxTMeghdarFr);
            this.Controls.Add(this._o_TxTKolOnvFr);
            this.Controls.Add(this._o_TxTJamFr);
            this.Controls.Add(this._o_TxTFeeFr);
            this.Controls.Add(this._o_TxTKolOnvKh);
            this.Controls.Add(this._o_lblKolOnvKh);
            this.Controls.Add(this._o_TxTJamKh);
            this.Controls.Add(this._o_lblJam);
            this.Controls.Add(this._o_btnSabt);
            this.Controls.Add(this._o_TxTFeeKh);
            this.Controls.Add(this._o_lblFee);
            this.Controls.Add(this._o_TxTTitleKh);
            this.Controls.Add(this._o_lblTitleKh);
            this.Controls.Add(this._o_lblMeghdarKh);
            this.Controls.Add(this._o_TxTMeghdarKh);
            this.Controls.Add(this._o_lblKolOnvFr);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrHavalePop2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FrTypeChek";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Inline search lists, hidden until a search shows them.
        /// </summary>
        private Telbelio.Classes.Db.Onvan._a_C_UsListOnv _o_usCtrlListKh;
        private Telbelio.Classes.Db.Onvan._a_C_UsListOnv _o_usCtrlListFr;
        /// <summary>
        /// Null until the first F4, then replaced on each F4.
        /// </summary>
        private Telbelio.Menu.Editor.OnvanKala.FrPopGetDate _o_frmDate;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTitleKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblFee;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTFeeKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Btn _o_btnSabt;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMeghdarKh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMeghdarKh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJamKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblJam;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolOnvKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolOnvKh;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleKh;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTKolOnvFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTJamFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTFeeFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTTitleFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblTitleFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblMeghdarFr;
        private Telbelio.Classes.PUB.CTRL._a_C_TxT _o_TxTMeghdarFr;
        private Telbelio.Classes.PUB.CTRL._a_C_Lbl _o_lblKolOnvFr;
    }
}
