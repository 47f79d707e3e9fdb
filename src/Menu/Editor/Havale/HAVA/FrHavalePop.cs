/*
 * Backs a borderless popup where one account line is entered or edited. The user picks an account,
 * enters a quantity and a fee, and the total is recomputed whenever one of the number boxes loses
 * focus. The caller configures the form through its properties and subscribes to _a_e_enterKey.
 * The submit button optionally checks the fee range, then confirms that the typed account name
 * matches the name stored for _a_P_KolNo. If it does, it raises _a_e_enterKey with the line's
 * values and clears the fields so the next line can be entered without closing the form.
 */
using System;
using System.Windows.Forms;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Utils;
using WelriBex;
using WelriBex.NormeLix.Editor;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.PUB.CTRL;

namespace Telbelio.Menu.Editor.Havale.HAVA
{
    public partial class FrHavalePop : System.Windows.Forms.Form
    {
        #region|فیلدها|
        /// <summary>
        /// Set when the account box gains focus and cleared once an account is chosen. It gates the
        /// list search that runs as the user types, so a programmatic text change made after a
        /// selection does not leave the list open.
        /// </summary>
        private bool _isEnterOnvan = false;
        private bool _isHazine = false;
        private string _typeKala = "NULL";
        private string _typeKalaCode = "-1";
        private int _currentTab = -1;
        private string _taraf = "";
        private string _date = "";
        private int _sanadNo = -1;
        /// <summary>
        /// Returned by _a_P_FeeOld and _a_P_JamOld and sent in place of the current fee and total
        /// when submitting in hazine mode; they stay -1 until the caller sets them.
        /// </summary>
        private double _oldJam = -1;
        private double _oldFee = -1;
        /// <summary>
        /// In normal mode the caller supplies this value and _f_CalcFeeJam derives _hazineJam from
        /// it. In hazine mode it is overwritten with the value in the fee box.
        /// </summary>
        private double _hazineFee = 0;
        private double _hazineJam = 0;
        private bool _typeTran = false;
        private string _KH_FR = "";
        /// <summary>
        /// Changed only by a list or picker selection, or cleared by _f_init and _a_P_TypeTrans.
        /// Submit looks up the name stored for this code and compares it with the typed text.
        /// </summary>
        private string _kolNo = "-1";
        #endregion

        public FrHavalePop()
        {
            // The controls exist only after InitializeComponent, so every scaling call below must
            // follow it.
            InitializeComponent();
            this._f_setLocation(Program.arz, Program.tool);
            this._f_setSize(Program.arz, Program.tool);
            this._o_lblKolOnv._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblTitle._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblFee._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_lblJam._a_G_SetCtrl(Program.arz, Program.tool);

            this._o_TxTKolOnv._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_usCtrlList._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTTitle._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTMeghdar._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTFee._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_TxTJam._a_G_SetCtrl(Program.arz, Program.tool);
            this._o_btnSabt._a_G_SetCtrl(Program.arz, Program.tool);
        }

        #region|پراپرتیها|

        public string _a_P_Date
        {
            get { return this._date; }
            set { this._date = value; }
        }
        public string _a_P_KH_FR
        {
            get { return this._KH_FR; }
            set { this._KH_FR = value; }
        }
        public int _a_P_SanadNo
        {
            get { return this._sanadNo; }
            set { this._sanadNo = value; }
        }
        public string _a_P_Taraf_KHFR
        {
            get { return this._taraf; }
            set { this._taraf = value; }
        }
        /// <summary>
        /// When true, the account, quantity, fee and total are cleared for a new entry. When false,
        /// they are kept for editing, and the quantity box is enabled unless hazine mode is on.
        /// Both branches read _a_P_KH_FR to pick the label and button wording, so the caller must
        /// set that property first. Any value other than "KH" gets the second wording.
        /// </summary>
        public bool _a_P_TypeTrans
        {
            get { return this._typeTran; }
            set
            {
                this._typeTran = value;
                if (value)
                {
                    this._a_P_KolNo = "";
                    this._a_P_KolOnv = "";
                    this._a_P_Meghdar = 0;
                    this._a_P_Fee = 0;
                    this._a_P_Jam = 0;
                    if (this._a_P_KH_FR == "KH")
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
                    if (this._a_P_isHazine)
                    {
                        this._o_TxTMeghdar.Enabled = false;
                    }
                    else
                    {
                        this._o_TxTMeghdar.Enabled = true;
                    }

                    if (this._a_P_KH_FR == "KH")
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
        /// <summary>
        /// In this mode the fee box holds the commission, which is why its label changes, and the
        /// quantity cannot be edited.
        /// </summary>
        public bool _a_P_isHazine
        {
            get { return this._isHazine; }
            set
            {
                this._isHazine = value;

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
        /// <summary>
        /// The getter returns the stored field, not the current text of the box.
        /// </summary>
        public string _a_P_Title
        {
            get { return this._typeKala; }
            set { this._o_TxTTitle.Text = value; this._typeKala = value; }
        }
        /// <summary>
        /// Adjusts the fee box's length and input state before the code is stored. The same code
        /// later selects the formula in _f_CalcFeeJam.
        /// </summary>
        public string _a_P_TitleCode
        {
            get { return this._typeKalaCode; }
            set { this._f_setStateFee(value); this._typeKalaCode = value; }
        }
        public double _a_P_HazineFee
        {
            get { return this._hazineFee; }
            set { this._hazineFee = value; }
        }
        public double _a_P_HazineJam
        {
            get { return this._hazineJam; }
            set { this._hazineJam = value; }
        }
        public string _a_P_KolNo
        {
            get
            {
                return this._kolNo;
            }
            set
            {
                this._kolNo = value;
            }
        }
        public string _a_P_KolOnv
        {
            get
            {
                return this._o_TxTKolOnv.Text.Trim();
            }
            set
            {
                this._o_TxTKolOnv.Text = value;
            }
        }
        public double _a_P_Meghdar
        {
            get
            {
                // Text that cannot be converted, including an empty box, yields 0.
                try
                {
                    return Convert.ToDouble(this._o_TxTMeghdar.Text.Trim());
                }
                catch (Exception) { return 0; }
            }
            set
            {
                this._o_TxTMeghdar.Text = value.ToString();
            }
        }
        public double _a_P_Fee
        {
            get
            {
                // Separators are stripped before conversion and the setter adds them back.
                // Unparsable text gives 0, as for the quantity.
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_TxTFee.Text.Trim()));
                }
                catch (Exception) { return 0; }
            }
            set
            {
                this._o_TxTFee.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_Jam
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(this._o_TxTJam.Text.Trim()));
                }
                catch (Exception) { return 0; }
            }
            set
            {
                this._o_TxTJam.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
            }
        }
        public double _a_P_FeeOld
        {
            get
            {
                // Returning a field cannot throw, so this getter always gives the stored value,
                // which is -1 until set.
                try
                {
                    return this._oldFee;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this._oldFee = value;
            }
        }
        public double _a_P_JamOld
        {
            get
            {
                try
                {
                    return this._oldJam;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
            set
            {
                this._oldJam = value;

            }
        }
        #endregion

        #region|متدها|
        /// <summary>
        /// Scales the current position by the two factors; for example (100, 50) with factors 1.5
        /// and 2 becomes (150, 100). Convert.ToInt32 rounds halves to even.
        /// </summary>
        private void _f_setLocation(double ZaribX, double ZaribY)
        {
            double loctx = (System.Convert.ToDouble(this.Location.X)) * ZaribX;
            double locty = (System.Convert.ToDouble(this.Location.Y)) * ZaribY;
            this.Location = new System.Drawing.Point(System.Convert.ToInt32(loctx), System.Convert.ToInt32(locty));
        }
        /// <summary>
        /// Width is taken from 450 and height from 420, matching the designer's client size. With
        /// factors 1.5 and 2 the form becomes 675 by 840.
        /// </summary>
        private void _f_setSize(double ZaribX, double ZaribY)
        {
            double SizeX = 420;
            double SizeY = 450;
            double szx = (System.Convert.ToDouble(SizeY) * ZaribX);
            double szy = (System.Convert.ToDouble(SizeX) * ZaribY);
            this.Size = new System.Drawing.Size(System.Convert.ToInt32(szx), System.Convert.ToInt32(szy));
        }
        /// <summary>
        /// Multiplies the fee by a quantity factor chosen by Code and passes the product to
        /// _a_G_RoundMablagh with the global rounding flag. For code "150" the factor is quantity ×
        /// 100, so fee 2 and quantity 3 give 600 before rounding. Any code other than "150" and
        /// "118", including "1200", uses quantity × 10000, which gives 60000 for the same inputs.
        /// In hazine mode the fee box value becomes the commission and the commission total equals
        /// the total. Otherwise the total comes from the fee and the commission total from the
        /// caller's _a_P_HazineFee. If a step throws, the values already assigned are kept.
        /// </summary>
        private void _f_CalcFeeJam(string Code, bool Arz)
        {
            if (Code == "150")
            {
                try
                {
                    if (this._a_P_isHazine)
                    {
                        this._a_P_HazineFee = this._a_P_Fee;
                        this._a_P_Jam = new AriaFormat()._a_G_RoundMablagh(this._a_P_HazineFee * ((this._a_P_Meghdar * 100)), FrParameters._isNotRounding, Arz);
                        this._a_P_HazineJam = this._a_P_Jam;
                    }
                    else
                    {
                        this._a_P_Jam = new AriaFormat()._a_G_RoundMablagh(this._a_P_Fee * ((this._a_P_Meghdar * 100)), FrParameters._isNotRounding, Arz);
                        this._a_P_HazineJam = new AriaFormat()._a_G_RoundMablagh(this._a_P_HazineFee * ((this._a_P_Meghdar * 100)), FrParameters._isNotRounding, Arz);
                    }
                }
                catch (Exception) { }
            }
            else if (Code == "118")
            {
                try
                {
                    if (this._a_P_isHazine)
                    {
                        this._a_P_HazineFee = this._a_P_Fee;
                        // _ayarMabna divides and then multiplies, so for any nonzero value it
                        // cancels apart from floating-point rounding. Quantity 1 and fee 1 then
                        // give about 230.85 before rounding.
                        this._a_P_Jam = new AriaFormat()._a_G_RoundMablagh(this._a_P_HazineFee * (((this._a_P_Meghdar * 1000) * 750 / FrParameters._ayarMabna / 4.6083) * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        this._a_P_HazineJam = this._a_P_Jam;
                    }
                    else
                    {
                        this._a_P_Jam = new AriaFormat()._a_G_RoundMablagh(this._a_P_Fee * (((this._a_P_Meghdar * 1000) * 750 / FrParameters._ayarMabna / 4.6083) * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                        this._a_P_HazineJam = new AriaFormat()._a_G_RoundMablagh(this._a_P_HazineFee * (((this._a_P_Meghdar * 1000) * 750 / FrParameters._ayarMabna / 4.6083) * FrParameters._ayarMabna / 705), FrParameters._isNotRounding, Arz);
                    }

                }
                catch (Exception) { }
            }
            else
            {
                try
                {
                    if (this._a_P_isHazine)
                    {
                        this._a_P_HazineFee = this._a_P_Fee;
                        this._a_P_Jam = new AriaFormat()._a_G_RoundMablagh(this._a_P_HazineFee * ((this._a_P_Meghdar * 10000)), FrParameters._isNotRounding, Arz);
                        this._a_P_HazineJam = this._a_P_Jam;
                    }
                    else
                    {
                        this._a_P_Jam = new AriaFormat()._a_G_RoundMablagh(this._a_P_Fee * ((this._a_P_Meghdar * 10000)), FrParameters._isNotRounding, Arz);
                        this._a_P_HazineJam = new AriaFormat()._a_G_RoundMablagh(this._a_P_HazineFee * ((this._a_P_Meghdar * 10000)), FrParameters._isNotRounding, Arz);
                    }
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Clearing the account text does not open the list, because the text-changed handler
        /// requires non-empty text. Focus returns to the account box for the next line.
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
        private void _f_setStateFee(string Code)
        {
            // Codes "150" and "118" allow 12 characters and "1200" allows 8. Any other code leaves
            // the previous length and state unchanged.
            switch (Code)
            {
                case "150":
                    this._o_TxTFee._a_p_MaxLength = 12;
                    this._o_TxTFee._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "118":
                    this._o_TxTFee._a_p_MaxLength = 12;
                    this._o_TxTFee._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;
                case "1200":
                    this._o_TxTFee._a_p_MaxLength = 8;
                    this._o_TxTFee._a_g_SetState(_a_C_AriaTxt._StateTxt.قیمت);
                    break;
            }
        }
        #endregion


        #region|رویدادها|

        #region|رویدادهای تکست کنترلها|
        private void _o_usCtrlList__a_e_EnterValue(string Code, string Onvan, string Sharh)
        {
            this._a_P_KolOnv = Onvan;
            this._a_P_KolNo = Code;
            // Setting the account text above raises TextChanged while _isEnterOnvan is still true,
            // which can re-show and refill the list. Hiding it only after the text is set leaves
            // it closed.
            this._o_usCtrlList.Visible = false;
            this._isEnterOnvan = false;
            this._o_TxTMeghdar.Focus();
        }
        #endregion

        #region|رویدادهای کنترلها|
        private void _o_TxTKolOnv_TextChanged(object sender, EventArgs e)
        {
            // Searches on every keystroke only when automatic search is enabled. Otherwise the
            // Down key in the account box runs the same search.
            if (this._a_P_KolOnv != "" && this._isEnterOnvan && Program.IsAutoSrchHavale)
            {
                this._o_usCtrlList.Visible = true;
                this._o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, this._a_P_KolOnv));
            }
        }

        private void _o_TxTKolOnv_Enter(object sender, EventArgs e)
        {
            this._isEnterOnvan = true;
            this._currentTab = 0;
        }

        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // A value of 0 turns the fee range check off.
            double ctrlMazhane = FrParameters._CtrlMazane;

            if (ctrlMazhane != 0)
            {
                // The title code is parsed to an integer here, so it must be numeric whenever the
                // check is enabled. The default "-1" parses.
                bool _ok = new _a_C_Factor_db()._a_G_isRangeFeeKhFr(4, Convert.ToInt32(_a_P_TitleCode), this._a_P_Fee, ctrlMazhane, this._a_P_Date);
                if (!_ok)
                {
                    // The default button is "No", so pressing Enter returns focus to the fee box
                    // without submitting.
                    DialogResult dr = new MsgBox().ShowMessage(this.Handle.ToInt32(), " نوسان قیمت بیش از حد مجاز است ادامه می دهید؟", "! کنترل نوسان نرخ  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign);
                    if (dr == DialogResult.No)
                    {
                        this._o_TxTFee.Focus();
                        return;
                    }
                }
            }


            // A name typed without choosing from the list or picker leaves _a_P_KolNo unchanged,
            // so the match fails unless the typed text equals the stored name for that code.
            if (new _a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_KolNo).Trim() == this._a_P_KolOnv)
            {
                // The event is invoked directly, so a subscriber must be attached before the user
                // can submit. In hazine mode the caller's original fee and total are sent, and the
                // commission travels in the two hazine arguments.
                if (!this._a_P_isHazine)
                    this._a_e_enterKey(this._a_P_KolNo, this._a_P_KolOnv, this._a_P_Meghdar, this._a_P_Fee, this._a_P_Jam, this._a_P_HazineFee, this._a_P_HazineJam, this._a_P_SanadNo, this._a_P_Date);
                else
                    this._a_e_enterKey(this._a_P_KolNo, this._a_P_KolOnv, this._a_P_Meghdar, this._a_P_FeeOld, this._a_P_JamOld, this._a_P_HazineFee, this._a_P_HazineJam, this._a_P_SanadNo, this._a_P_Date);

                // The form stays open after a successful submit and only the entry fields are
                // reset.
                this._f_init();
            }
            else
            {
                new MsgBox().ShowMessage(this.Handle.ToInt32(), "حساب مورد نظر را ابتدا انتخاب نمایید", "! اخطار ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this._o_TxTKolOnv.Focus();
            }
        }
        private void _o_TxTKolOnv_Leave(object sender, EventArgs e)
        {
        }
        private void _o_TxTKolOnv_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Enter opens the picker only while the account box is empty. Down shows the
            // list when automatic search is off and moves focus into it whenever it is visible.
            if (this._a_P_KolOnv == "" && (e.Shift && e.KeyCode == Keys.Enter))
            {
                this._f_getTafzil();
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this._a_P_KolOnv != "" && this._isEnterOnvan && !Program.IsAutoSrchHavale)
                {
                    this._o_usCtrlList.Visible = true;
                    this._o_usCtrlList._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListAllLike3Columns(_a_C_OnvJoz_db._OrderBy.نام, this._a_P_KolOnv));
                }

                if (this._o_usCtrlList.Visible)
                    this._o_usCtrlList.Focus();
            }
            else if (e.KeyCode == Keys.Escape)
                this.Close();
            else if (e.KeyCode == Keys.Insert)
            {
                // The list is opened with the code "-1", and whatever it returns is not used here.
                new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, "-1", true, 1);

            }
        }
        /// <summary>
        /// Shared by the number boxes, the list and the button. Escape closes the form and Up moves
        /// focus back by sending Shift+Tab.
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
                // F4 opens a modal date picker seeded with the current date. Its event writes the
                // chosen date back into _a_P_Date, which the range check and the submit event use,
                // and the picker is disposed once it closes.
                this._o_frmDate = new FrPopGetDate();
                this._o_frmDate._a_e_enterKeyDate += this._o_frmDate__a_e_enterKeyDate;

                this._o_frmDate._a_P_Date1 = this._a_P_Date;
                this._o_frmDate.ShowDialog();
                this._o_frmDate.Dispose();
            }
        }
        private void _o_frmDate__a_e_enterKeyDate(string Date1)
        {
            this._a_P_Date = Date1;
        }
        private void LeaveCtrls(object sender, EventArgs e)
        {
            // Recomputes the fee and total for the current title code with the Arz flag false. The
            // total box is disabled in the designer, so this runs in practice when the quantity or
            // fee box loses focus.
            this._f_CalcFeeJam(this._a_P_TitleCode, false);
        }
        #endregion

        #region|رویدادهای انتر تکست کنترلها|
        private void _o_TxTMeghdar_Enter(object sender, EventArgs e)
        {
            // Selecting a nonzero value lets typing replace it instead of overwriting it character
            // by character.
            if (this._a_P_Meghdar != 0)
                this._o_TxTMeghdar.SelectAll();
        }
        private void _o_TxTFee_Enter(object sender, EventArgs e)
        {
            if (this._a_P_Fee != 0)
                this._o_TxTFee.SelectAll();
        }
        #endregion

        #region|متدها|
        private void _f_getTafzil()
        {
            // The preallocated array is replaced by the picker's result. The picker's first list
            // type depends on FrParameters._isJozBJoz, and it starts from the current account
            // code.
            string[] dt = new string[2];
            if (FrParameters._isJozBJoz)
                dt = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل, this._a_P_KolNo, false, 2);
            else
                dt = new _a_C_showList()._f_ListHesab(_a_C_showList._a_TypeHesab.تفصیل, _a_C_showList._a_TypeHesab.تفصیل, this._a_P_KolNo, false, 2);
            // A blank code means nothing was chosen, so the current account stays. On a choice the
            // text is set before the list is hidden, for the same reason as in the list-selection
            // handler.
            if (dt[0].Trim() != "")
            {
                this._a_P_KolNo = dt[0];
                this._a_P_KolOnv = dt[1];
                this._o_TxTMeghdar.Focus();
                this._o_usCtrlList.Visible = false;
                this._isEnterOnvan = false;
            }
        }

        private void _o_TxTKolOnv_DoubleClick(object sender, EventArgs e)
        {
            this._f_getTafzil();
        }
        #endregion

        #region|رویدادهای فرم|
        private void FrHavalePop_Load(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion

        #region|تعریف رویدادها|

        /// <summary>
        /// Raised by submit with the account code and name, quantity, fee, total, commission fee
        /// and total, document number and date, in the order the delegate declares.
        /// </summary>
        public event _a_E_Key _a_e_enterKey;
        public delegate void _a_E_Key(string KolNo, string KolOnv, double Meghdar, double Fee, double Jam, double FeeHazine, double JamHazine, int SanadNo, string Date);

        #endregion
    }
}
