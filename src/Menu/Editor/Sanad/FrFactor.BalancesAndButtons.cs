/*
 * Backs the invoice form with typed access to its balance labels, its rate box and its state byte.
 * It converts weights to and from eight-digit barcode strings and maps item codes to a fineness
 * and a fixed weight. It also handles the print, save, navigation and new-record buttons.
 * Properties backed by labels parse the text when read and format it when written, so text that
 * will not convert reads back as 0 instead of throwing. The save handler runs its checks in a
 * fixed order, writes the plastic weight, then offers messaging, SMS and printing before logging.
 * The handlers share _isOk2CloseFrm, _isPrintFactor and _EscPress to tell the rest of the form
 * whether it may close and whether printing was declined.
 */
using System;
using System.CodeDom;
using System.ComponentModel;
using System.Windows.Forms;
using WelriBex;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Telbelio.Classes.Db.Daftar;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Report;
using Telbelio.Menu.Utils;
using Newtonsoft.Json;


namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Reads the previous rial balance from its label. Separators are stripped, the text is
        /// converted, and the result goes to _a_G_RoundMablagh with false as the third argument
        /// when _a_P_isRial is set and true otherwise. Text that fails to convert, such as an empty
        /// label, yields 0 through the catch.
        /// </summary>
        public double _a_P_MandeRialGhabl
        {
            get
            {
                try
                {
                    if (_a_P_isRial)
                        return
                            new AriaFormat()
                                ._a_G_RoundMablagh(
                                    Convert.ToDouble(
                                        new AriaFormat()._a_g_DeleteKama(_o_lblGhablRial.Text)),
                                    FrParameters._isNotRounding, false);
                    else
                        return
                            new AriaFormat()
                                ._a_G_RoundMablagh(
                                    Convert.ToDouble(
                                        new AriaFormat()._a_g_DeleteKama(_o_lblGhablRial.Text)),
                                    FrParameters._isNotRounding, true);
                }
                catch
                {
                    return 0;
                }
            }
            // Thousands separators are added only in rial mode. Otherwise the plain ToString of
            // the value is shown, and the getter can still read it because it strips separators in
            // both cases.
            set
            {
                if (_a_P_isRial)
                    _o_lblGhablRial.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                else
                    _o_lblGhablRial.Text = value.ToString();
            }
        }

        public string _a_P_MandeTalaAlanTashkhis
        {
            get { return _o_lblTashkhisAlanTala.Text; }
            set { _o_lblTashkhisAlanTala.Text = value; }
        }

        /// <summary>
        /// Reads the current gold balance. The label text is converted without stripping
        /// separators, then rounded by _a_G_Rounding under FrParameters._isNotRounding. A label
        /// that does not convert reads as 0.
        /// </summary>
        public double _a_P_MandeTalaAlan
        {
            get
            {
                try
                {
                    return
                        new AriaFormat()
                            ._a_G_Rounding(Convert.ToDouble(_o_lblAlanTala.Text), FrParameters._isNotRounding);
                }
                catch
                {
                    return 0;
                }
            }
            // The value is rounded before it is displayed, so reading the property back returns
            // the rounded figure rather than the one assigned.
            set
            {
                _o_lblAlanTala.Text =
                    new AriaFormat()._a_G_Rounding(Convert.ToDouble(value.ToString()), FrParameters._isNotRounding)
                        .ToString();
            }
        }

        public string _a_P_MandeRialAlanTashkhis
        {
            get { return _o_lblTashkhisAlanRial.Text; }
            set { _o_lblTashkhisAlanRial.Text = value; }
        }

        /// <summary>
        /// Reads the current rial balance, parsed the same way as _a_P_MandeRialGhabl. Here both
        /// branches pass true as the third argument of _a_G_RoundMablagh. The if branch runs only
        /// when _a_P_isRial is true, and the else branch negates it only when it is false.
        /// </summary>
        public double _a_P_MandeRialAlan
        {
            get
            {
                try
                {
                    if (_a_P_isRial)
                        return
                            new AriaFormat()
                                ._a_G_RoundMablagh(
                                    Convert.ToDouble(
                                        new AriaFormat()._a_g_DeleteKama(_o_lblAlanRial.Text)),
                                    FrParameters._isNotRounding, _a_P_isRial);
                    else
                        return
                            new AriaFormat()
                                ._a_G_RoundMablagh(
                                    Convert.ToDouble(
                                        new AriaFormat()._a_g_DeleteKama(_o_lblAlanRial.Text)),
                                    FrParameters._isNotRounding, !_a_P_isRial);
                }
                catch
                {
                    return 0;
                }
            }
            // Same formatting rule as the setter of _a_P_MandeRialGhabl: separators appear only in
            // rial mode.
            set
            {
                if (_a_P_isRial)
                    _o_lblAlanRial.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                else
                    _o_lblAlanRial.Text = value.ToString();
            }
        }

        /// <summary>
        /// Reads the rate typed by the user. Surrounding spaces and separators are removed before
        /// conversion. Anything that still fails to convert, including an empty box, reads as 0.
        /// </summary>
        public double _a_P_Nerkh
        {
            get
            {
                try
                {
                    return Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_TxTNerkh.Text.Trim()));
                }
                catch
                {
                    return 0;
                }
            }
            // If formatting throws, the box falls back to the text 0, so the getter keeps
            // returning a number.
            set
            {
                try
                {
                    _o_TxTNerkh.Text = new AriaFormat()._a_g_SetSeprator(value.ToString());
                }
                catch
                {
                    _o_TxTNerkh.Text = "0";
                }
            }
        }

        /// <summary>
        /// Loads document ShoSanad into the form. The number is stored first, then _f_setTopSnd
        /// decides whether the current user may open it. On refusal the access flag is cleared, a
        /// warning is shown and no data is loaded. Otherwise the flag is set and _f_setData fills
        /// the form.
        /// </summary>
        public void _a_G_setData4Daftar(int ShoSanad)
        {
            _a_P_CurrentSanad = ShoSanad;
            if (!_f_setTopSnd())
            {
                _isAcessThisHesab = false;
                new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ", "! مشکل دسترسی کاربری ",
                    "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            _isAcessThisHesab = true;
            _f_setData();
        }
        /// <summary>
        /// Plain wrapper over _stateFrm, with no check on the byte value.
        /// </summary>
        public byte _a_P_StateForm
        {  
            get { return _stateFrm; }
            set { _stateFrm = value; }
        }

        /// <summary>
        /// Turns an eight-digit barcode weight back into a number. The first five characters become
        /// the whole part and every later character becomes the fraction. For example, 00123450
        /// splits into 00123 and 450, is joined as 00123.450 and converts to 123.45. A string of
        /// five characters or fewer leaves the fraction empty.
        /// </summary>
        public double _a_G_convertBarcode8_2Vazn(string Adad)
        {
            double _Vaznplastic = 0;

            string Kilo = "";
            string Element = "";
            // Index 4 is the last character of the whole part, because the test is i > 4.
            for (int i = 0; i < Adad.Length; i++)
                if (i > 4)
                    Element = Element + Adad[i].ToString();
                else
                    Kilo = Kilo + Adad[i].ToString();
            Kilo = Kilo + "." + Element;

            _Vaznplastic = Convert.ToDouble(Kilo);

            return _Vaznplastic;
        }

        /// <summary>
        /// Reverses _a_G_convertBarcode8_2Vazn. The number's ToString is split at its first dot,
        /// the fraction is padded on the right to three digits and the whole part on the left to
        /// five. For example, 123.45 gives 123 and 45, then 00123 and 450, so 00123450. A whole
        /// number such as 12 has no dot and becomes 00012000. Parts already longer than three or
        /// five digits are kept unchanged.
        /// </summary>
        public string _a_G_convertVazn2Barcode8(double Adad) {
            string _Vaznplastic = "";


            string Kilo = "";
            string Element = "";
            bool on = false;

            // The flag makes only the first dot a separator. Every character after it goes to the
            // fraction.
            for (int i = 0; i < Adad.ToString().Length; i++)
                if (Adad.ToString()[i].ToString() == "." && !on)
                    on = true;
                else if (!on)
                    Kilo = Kilo + Adad.ToString()[i].ToString();
                else
                    Element = Element + Adad.ToString()[i].ToString();

            // The length is captured before padding, because a loop bound read from Element.Length
            // would shrink as zeros are appended.
            int Adedlength = Element.Length;

             
                if (Element.Length < 3)
                {
                    for (int i = 0; i < (3 - Adedlength); i++)
                    {
                        Element = Element + "0";
                    }
                }

            if (Kilo.Length < 5)
            {
                // Same reason as for the fraction: the bound must not change while zeros are
                // prepended.
                Adedlength = Kilo.Length;
                for (int i = 0; i < (5 - Adedlength); i++)
                {
                    Kilo = "0" + Kilo;
                }
            }
            // Joined without a dot, which is the layout _a_G_convertBarcode8_2Vazn splits at
            // position five.
            _Vaznplastic = Kilo + Element;

            return _Vaznplastic;
        }

        /// <summary>
        /// Returns the account number that _a_G_GetKolNoKala gives for item code CodeKala. The
        /// initial 0 is always overwritten by that call.
        /// </summary>
        public String _a_G_getCodeKalaKolNo(string CodeKala)
        {
            string _Kolno = "0";

            _Kolno = new _a_C_Tala_db()._a_G_GetKolNoKala(CodeKala);

            return _Kolno;
        }

        /// <summary>
        /// Maps an item code to a fineness by numeric range, with the ranges tested in order. Codes
        /// 120 to 124, 140 to 150, and 190 upward get FrParameters._ayarMabna. Codes 151 to 157 get
        /// 900, and every other code gets 0. For example, 150 matches the second range before the
        /// third, so it gets _ayarMabna. Text that is not an integer makes int.Parse throw.
        /// </summary>
        public double _a_G_getAyar(string Code)
        {
            double _Ayar = 0;

            if (int.Parse(Code) >= 120 && int.Parse(Code) < 125)
            {
                _Ayar = FrParameters._ayarMabna;
            }
            else if (int.Parse(Code) >= 140 && int.Parse(Code) < 151)
            {
                _Ayar = FrParameters._ayarMabna;
            }
            else if (int.Parse(Code) >= 150 && int.Parse(Code) < 158)
            {
                _Ayar = 900;
            }
            else if (int.Parse(Code) >= 190)
            {
                _Ayar = FrParameters._ayarMabna;
            }


            

            return _Ayar;
        }

        /// <summary>
        /// Returns a fixed weight for the codes 150 to 156 only. Any other string returns 0,
        /// including one with padding or spaces, because the switch matches exact text.
        /// </summary>
        public double _a_G_getVazn(string Code)
        {
            double _Vazn = 0;
            

            switch (Code)
            {
                case "150": _Vazn = 8.133; break;
                case "151": _Vazn = 8.133; break;
                case "152": _Vazn = 4.066; break;
                case "153": _Vazn = 2.033; break;
                case "154": _Vazn = 8.130; break;
                case "155": _Vazn = 4.060; break;
                case "156": _Vazn = 2.030; break;
            }

            return _Vazn;
        }

        /// <summary>
        /// Print button. It runs only for a number that _a_G_isFactor recognises. It checks display
        /// permission, then account access through _f_setTopSnd, then calls _f_setData,
        /// _f_setMandeGhablFactor and _f_setSumBedBes in that order before any print prompt. Users
        /// of type SYS get no prompt, so nothing is printed from here.
        /// </summary>
        private void _o_BtnPrn_Click(object sender, EventArgs e)
        {
            if (new _a_C_Factor_db()._a_G_isFactor(_a_P_CurrentSanad))
            {
                // Without display permission the transaction is marked unconfirmed and
                // _f_initCtrls resets the form, so no document stays on screen.
                if (!_isAccessDisplayFactor)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجوز مشاهده سند ندارد",
                        "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _isConfirmTransaction = false;
                    _f_initCtrls();
                    return;
                }
                if (!_f_setTopSnd())
                {
                    _isAcessThisHesab = false;
                    new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ",
                        "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                // The access flag is set only after the check passes, matching
                // _a_G_setData4Daftar.
                _isAcessThisHesab = true;
                _f_setData();
                _f_setMandeGhablFactor();
                _f_setSumBedBes();

                // With _isEscFact set, the dialog has three buttons. Yes prints through
                // _f_set4Prn. Cancel keeps the form open and returns focus to the grid. The middle
                // answer only records that printing was declined.
                if (FrParameters._isEscFact)
                {
                    if (Frm1._TypeUserSystem != "SYS")
                    {
                        string _result = new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور چاپ شود؟", "! چاپ فاکتور ",
                            "بلی", "خیر", "صرف نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (_result == "Yes")
                        {
                            _f_set4Prn();
                        }
                        else if (_result == "Cancel")
                        {
                            _EscPress = true;
                            _o_grid.Focus();
                            _isOk2CloseFrm = false;
                        }
                        else
                        {
                            _isPrintFactor = false;
                        }
                    }
                }
                else
                {
                    // Without _isEscFact the dialog has two buttons. Any answer other than Yes is
                    // treated as Escape, lets the form close and records that printing was
                    // declined.
                    if (Frm1._TypeUserSystem != "SYS")
                    {
                        string _result = new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور چاپ شود؟", "! چاپ فاکتور ",
                            "بلی", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (_result == "Yes")
                        {
                            _f_set4Prn();
                        }
                        else
                        {
                            _EscPress = true;
                            _isOk2CloseFrm = true;
                            _isPrintFactor = false;
                        }
                    }
                }
            }
            else
                new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور یافت نشد", "! چاپ فاکتور ", "تایید", "", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// Enter on the previous button moves focus to the document number box.
        /// </summary>
        private void _o_btnPre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                _o_TxTSndNo.Focus();
        }

        private void _o_BtnTopLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Save button. Checks run in a fixed order, and a failure leaves _isOk2CloseFrm false so
        /// the form stays open. The order is: value-added control, overall percentage checks with
        /// an optional automatic silver-percentage row, duplicate percentage codes, missing fee or
        /// percentage, then four credit-limit questions. Only after all of these is the plastic
        /// weight written. For the editing form type, messaging, the print prompt, the log entry
        /// and the grid exit follow; otherwise the form closes.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // Runs only when FrParameters._isNotAutoForosh is false and _isAutoCtrlArzesh107 is
            // true. _f_Ctrl107Factor fills _Show with the text to display.
            if (!FrParameters._isNotAutoForosh && FrParameters._isAutoCtrlArzesh107)
            {
                string _Show = "";
                // Because && short-circuits, the question is asked only when the check fails.
                // Answering Yes to correcting the invoice aborts the save; No carries on.
                if (!_f_Ctrl107Factor(ref _Show) &&
                    new MsgBox().ShowMessage(Handle.ToInt32(),
                        _Show + "آیا میخواهید اصلاح نمایید؟",
                        "! کنترل ارزش افزوده ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes
                )
                {
                    return;
                }
            }
            // A failing _f_CtrlKoliDarsadOK stops the save at once when percentage control is on,
            // before the automatic row is offered.
            if (!_f_CtrlKoliDarsadOK() && FrParameters._ctrlDarsad)
            {
                _isOk2CloseFrm = false;
                return;
            }
            // When the grid has rows, silver is enabled and _f_isCtrlKoliDarsadOK_NG fails, the
            // user may have a percentage row computed and inserted.
            if (!_f_isCtrlKoliDarsadOK_NG() && !FrParameters._isNotSilver && _o_grid._a_p_RowCount > 0 &&
                FrParameters._ctrlDarsad)
            {
                if (new MsgBox().ShowMessage(Handle.ToInt32(), "درصد کسر نقره فاکتور خودکار محاسبه شود؟",
                    "! محاسبه خودکار درصد کسر نقره ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // _sumMoadel scales the summed percentage to the base fineness. With a sum of
                    // 9 and _ayarMabna of 750, 9 × 100 / 750 gives 1.2 before rounding.
                    double _sumDarsad = _f_sumDarsad123(_a_P_NoeSanadTitle, 100, 16);
                    double _sumMoadel = new AriaFormat()._a_G_Rounding(_sumDarsad * 100 / FrParameters._ayarMabna,
                        FrParameters._isNotRounding);

                    var _KodeKalaDarsad = _f_NoeSanadDarsad_NG();
                    // Save permission is tested after the totals are computed but before anything
                    // is inserted, so a user without it changes nothing.
                    if (!_isAccessSaveFactor)
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به ثبت و اضافه کردن ردیف سند نمی باشد",
                            "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // Inserts one row into the current document with the fixed codes shown and the
                    // computed sum and scaled value. _f_setData then runs before the checks below
                    // test the grid again.
                    _o_frmRizFactor__a_e_Insert(0, _a_P_CurrentSanad, _KodeKalaDarsad, "123", "درصد کسر نقره", "120123",
                        new _a_C_OnvJoz_db()._a_G_GetOnvJoz("120123"),
                        "", "", "", "", "", "", "", 0, _sumDarsad, 100, _sumMoadel, 0, 0, 0, 0, 0, 0, "", 0, 0, "", "",
                        "",
                        false, 0, "ريال", "", 0, 0, _a_P_TypeFee110, 100, _sumMoadel, 0, "");
                    _f_setData();
                }
            }

            // The percentage checks are repeated after the optional insert. If one still fails, or
            // _f_isFactor2Darsad finds a percentage code entered twice, only _isOk2CloseFrm
            // changes and nothing further is saved.
            if (!_f_CtrlKoliDarsadOK_NG() && !FrParameters._isNotSilver && _o_grid._a_p_RowCount > 0 &&
                FrParameters._ctrlDarsad)
            {
                _isOk2CloseFrm = false;
            }
            else if (!_f_CtrlKoliDarsadOK() && FrParameters._ctrlDarsad)
            {
                _isOk2CloseFrm = false;
            }
            else if (_f_isFactor2Darsad() && FrParameters._ctrlDarsad)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "در فاکتور دوباره کد درصد ثبت شده است لطفا اصلاح نمایید",
                    "! کنترل درصد ", "تایید", "", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_grid.Focus();
                _isOk2CloseFrm = false;
            }
            else
            {
                // Each of these questions stops the save only on an explicit No. Any other answer
                // continues.
                if (FrParameters._isCtrlKarmozdKarNull)
                {
                    if (!_f_CtrlKarmozd())
                    {
                        var result = new MsgBox().ShowMessage(Handle.ToInt32(), "کار ساخته بدون کارمزد ثبت شود؟",
                            "! کنترل کارمزد ", "بلی", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (result == "No")
                        {
                            _o_grid.Focus();
                            _isOk2CloseFrm = false;
                            return;
                        }
                    }
                }
                if (FrParameters._isCtrlDarsadKarNull && FrParameters._ctrlDarsad)
                {
                    if (!_f_CtrlKarmozdDarsad())
                    {
                        var result = new MsgBox().ShowMessage(Handle.ToInt32(), "کار ساخته بدون درصد ثبت شود؟",
                            "! کنترل درصد ", "بلی", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        if (result == "No")
                        {
                            _o_grid.Focus();
                            _isOk2CloseFrm = false;
                            return;
                        }
                    }
                }
                // Four credit limits are checked in turn: overall rial debt, overall weight debt,
                // and this invoice's rial and weight totals. Each dialog defaults to its second
                // button, so pressing Enter answers No and keeps the form open.
                if (!_f_CtrlCreditsRialKol())
                {
                    var result = new MsgBox().ShowMessage(Handle.ToInt32(),
                        "جمع بدهکاری ریالی ایشان بیش از سقف مجاز است آیا مایل به ثبت این فاکتور هستید؟",
                        "! کنترل اعتبار حساب ریالی ", "بلی", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                        MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
                    if (result == "No")
                    {
                        _o_grid.Focus();
                        _isOk2CloseFrm = false;
                        return;
                    }
                }
                if (!_f_CtrlCreditsVaznKol())
                {
                    var result = new MsgBox()
                        .ShowMessage(Handle.ToInt32(),
                            "جمع بدهکاری وزنی ایشان بیش از سقف مجاز است آیا مایل به ثبت این فاکتور هستید؟",
                            "! کنترل اعتبار حساب وزنی ", "بلی", "خیر", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
                    if (result == "No")
                    {
                        _o_grid.Focus();
                        _isOk2CloseFrm = false;
                        return;
                    }
                }
                if (!_f_CtrlCreditsRialFactor())
                {
                    var result =
                        new MsgBox()
                            .ShowMessage(Handle.ToInt32(),
                                "جمع بدهکاری ریالی فاکتور ایشان بیش از سقف مجاز است آیا مایل به ثبت این فاکتور هستید؟",
                                "! کنترل اعتبار جمع فاکتور ریالی ", "بلی", "خیر", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
                    if (result == "No")
                    {
                        _o_grid.Focus();
                        _isOk2CloseFrm = false;
                        return;
                    }
                }
                if (!_f_CtrlCreditsGrmFactor())
                {
                    var result =
                        new MsgBox()
                            .ShowMessage(Handle.ToInt32(),
                                "جمع بدهکاری وزنی فاکتور ایشان بیش از سقف مجاز است آیا مایل به ثبت این فاکتور هستید؟",
                                "! کنترل اعتبار جمع فاکتور وزنی ", "بلی", "خیر", "",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign).ToString();
                    if (result == "No")
                    {
                        _o_grid.Focus();
                        _isOk2CloseFrm = false;
                        return;
                    }
                }

                // The plastic weight is written before any messaging or printing, so it is stored
                // even if the print prompt is cancelled later.
                new _a_C_Moein_db()._a_G_EditPelastic(_a_P_CurrentSanad, _a_P_VaznPlastic, _a_P_id);

                // When _typeForm is false, none of the follow-up steps or the log entry run, and
                // the form closes.
                if (_typeForm)
                {
                    // Messaging and printing require _a_G_isIDValuesGrid to hold. The log entry
                    // and grid exit below run whether or not it does.
                    if (_o_grid._a_G_isIDValuesGrid())
                    {
                        // Cases found by _f_isFactorDarsad and _f_isFactorDarsadMarjoei are
                        // checked separately. A failure leaves the form open and skips the log
                        // entry.
                        if (_f_isFactorDarsad() && FrParameters._ctrlDarsad)
                        {
                            if (!_f_isDarsadCtrl())
                            {
                                _isOk2CloseFrm = false;
                                return;
                            }
                        }
                        if (_f_isFactorDarsadMarjoei() && FrParameters._ctrlDarsad)
                        {
                            if (!_f_isDarsadCtrlMarjoei())
                            {
                                _isOk2CloseFrm = false;
                                return;
                            }
                        }
                        // When the form was opened from a report, no message or print prompts are
                        // offered.
                        if (!_a_P_isFormCallOnReportForm)
                        {
                            if (_isPrintFactor)
                            {
                                // Messaging is offered only while _isPrintFactor is still true,
                                // messaging is not disabled in the parameters, and the user type
                                // is not SYS.
                                if (!new FrParameters()._a_P_isNotSmSTelegram && Frm1._TypeUserSystem != "SYS")
                                {
                                    string _result = new MsgBox().ShowMessage(Handle.ToInt32(),
                                        "فاکتور در تلگرام ارسال شود؟", "! ارسال ریز فاکتور در تلگرام ",
                                        "بلی",
                                        "خیر", "صرف نظر", MessageBoxButtons.YesNoCancel,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                                    if (_result == "Yes")
                                    {
                                        var _xmlFactorTelegram = "";
                                        // The invoice text gets a different action label for a new
                                        // invoice and an edited one. _f_setDataToString also fills
                                        // _o_dsListTarafTelegram, which is sent along with the
                                        // text.
                                        if (!_isFactorStatusEdit)
                                            _xmlFactorTelegram = _f_setDataToString("ثبت", ref _o_dsListTarafTelegram);
                                        else _xmlFactorTelegram = _f_setDataToString("اصلاح", ref _o_dsListTarafTelegram);
                                        _f_sendMSG_Telegram(_xmlFactorTelegram, _o_dsListTarafTelegram);
                                    }

                                    // Three-way choice with Cancel as the default. Yes sends the
                                    // gold and rial balances. No sends the coin and rial balances
                                    // plus the coin code list. Cancel sends nothing.
                                    _result = new MsgBox().ShowMessage(Handle.ToInt32(),
                                        "مانده حساب ارسال شود؟", "! ارسال مانده در تلگرام ",
                                        "طلا و ریال", " سکه و ریال",
                                        "خیر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button3, MessageBoxOptions.RightAlign).ToString();
                                    if (_result == "Yes")
                                    {
                                        string _msg = "";
                                        string _Msg1 = "";
                                        string _Msg2 = "";
                                        double _MandeGram =
                                            new _a_C_OnvJoz_db()._a_G_GetMandeJozJustGold(_a_P_KolNo);
                                        double _MandeSEKE =
                                            new _a_C_OnvJoz_db()._a_G_GetMandeJozJustSEKE(_a_P_KolNo);

                                        // Each weight balance is sent as an absolute value with a
                                        // suffix for its sign. A balance of -12.5 is sent as 12.5
                                        // with the suffix used for negatives, a positive balance
                                        // gets the other suffix, and zero gets none.
                                        if (_MandeGram < 0)
                                        {
                                            _MandeGram = _MandeGram * -1;
                                            _Msg1 = "بس";
                                        }
                                        else if (_MandeGram > 0)
                                        {
                                            _Msg1 = "بد";
                                        }
                                        else _Msg1 = "";

                                        if (_MandeSEKE < 0)
                                        {
                                            _MandeSEKE = _MandeSEKE * -1;
                                            _Msg2 = "بس";
                                        }
                                        else if (_MandeSEKE > 0)
                                        {
                                            _Msg2 = "بد";
                                        }
                                        else _Msg2 = "";
                                        // The rial line reuses the label text, so it carries the
                                        // label's separators and its own sign text instead of a
                                        // recomputed value.
                                        _msg = _MandeGram + " " + _Msg1 + " مانده گرم طلا ";
                                        _msg = _msg + "\n";
                                        _msg = _msg + _MandeSEKE + " " + _Msg2 + " مانده گرم سکه ";
                                        _msg = _msg + "\n";
                                        _msg = _msg + (_o_lblAlanRial.Text + " " + _o_lblTashkhisAlanRial.Text) +
                                               " مانده کلی ریال ";

                                        _f_sendMSG_Telegram(_msg, new DataSet());
                                    }
                                    else if (_result == "No")
                                    {
                                        var _msgTelegram = "";
                                        _msgTelegram = " مانده حساب سکه ";
                                        _msgTelegram = _msgTelegram + "\n";
                                        // The coin summary spans every date between the two
                                        // literal bounds passed to _a_G_setSekeMandeSharh.
                                        _msgTelegram = _msgTelegram + new _a_C_Taraz_db()._a_G_setSekeMandeSharh(_a_P_KolNo,"0000/01/01","9999/12/30");
                                        _msgTelegram = _msgTelegram + "\n";
                                        _msgTelegram = _msgTelegram +
                                                       (_o_lblAlanRial.Text + " " +
                                                        _o_lblTashkhisAlanRial.Text) + " مانده کلی ریال ";
                                        _msgTelegram = _msgTelegram + "\n";
                                        _msgTelegram = _msgTelegram + "\n";
                                        _msgTelegram = _msgTelegram + "======کد های سکه حسابداری زمرد24======";
                                        _msgTelegram = _msgTelegram + "\n";
                                        _msgTelegram = _msgTelegram + new _a_C_Tala_db()._a_G_GetSekeListTXT();
                                        _msgTelegram = _msgTelegram + "\n";
                                        _msgTelegram = _msgTelegram + "===================================";
                                        _f_sendMSG_Telegram(_msgTelegram, new DataSet());
                                    }
                                }
                            }


                            // The SMS offer needs SMS sending not disabled, _exitEnterGrid set,
                            // values in the grid and _isClose false. Its dialog defaults to No.
                            if ( !FrParameters._isNotSendSmsFact && _exitEnterGrid &&
                                _o_grid._a_G_isValuesGrid() && !_isClose)
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "ارسال پیام کوتاه فاکتور انجام شود؟",
                                    "! پیام فاکتور ", "بلی",
                                    "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                                    DialogResult.Yes)
                                {
                                    // Any previous SMS window is disposed before a new one
                                    // replaces the reference.
                                    if (_o_frmSms != null)
                                        _o_frmSms.Dispose();
                                    _o_frmSms = new FrPopSmS();
                                    // Document types 2 and 3 use MySmsFactorForoshTxT with only
                                    // <name> filled. For account 500000 the name comes from
                                    // _a_P_Sharh, and the placeholder is removed when that is
                                    // empty.
                                    if (_a_P_NoeSanadIndex == 2 || _a_P_NoeSanadIndex == 3)
                                    {
                                        var _SmSText = Program.MySmsFactorForoshTxT;
                                        if (_a_P_KolNo != "500000")
                                            _SmSText = _SmSText.Replace("<name>", " " + _a_P_OnvanHesab + " ");
                                        else
                                        {
                                            if (_a_P_Sharh != "")
                                                _SmSText = _SmSText.Replace("<name>", " " + _a_P_Sharh + " ");
                                            else _SmSText = _SmSText.Replace("<name>", "");
                                        }
                                        _o_frmSms._a_P_Part = FrPopSmS._a_TypeHesab.FactorKhFr.ToString();
                                        _o_frmSms._a_P_Sharh = _SmSText;
                                    }
                                    else
                                    {
                                        // Other types fill the name, document number, date and
                                        // both current balances into MySmsFactorDarParTxT.
                                        var _SmSText = Program.MySmsFactorDarParTxT;
                                        _SmSText = _SmSText.Replace("<name>", " " + _a_P_OnvanHesab + " ، ");
                                        _SmSText = _SmSText.Replace("<fact_no>", _a_P_CurrentSanad.ToString());
                                        _SmSText = _SmSText.Replace("<date>", _a_P_Date);
                                        // The gold balance passes through
                                        // _a_G_ChangeDotToFloatPoint, while the rial balance below
                                        // gets thousands separators.
                                        _SmSText = _SmSText.Replace("<g_mande>", "\n" +
                                                                                 new AriaFormat()
                                                                                     ._a_G_ChangeDotToFloatPoint(
                                                                                         _a_P_MandeTalaAlan.ToString()) +
                                                                                 " گرم " +
                                                                                 _a_P_MandeTalaAlanTashkhis + " \n");
                                        _SmSText = _SmSText.Replace("<r_mande>",
                                            " " + new AriaFormat()._a_g_SetSeprator(_a_P_MandeRialAlan.ToString()) +
                                            " ریال  " + _a_P_MandeRialAlanTashkhis + "\n");

                                        _o_frmSms._a_P_Part = FrPopSmS._a_TypeHesab.FactorDarPar.ToString();
                                        _o_frmSms._a_P_Sharh = _SmSText;
                                    }
                                    // Account, title and id are copied to the SMS window before it
                                    // is shown modally.
                                    _o_frmSms._a_P_KOLNO = _a_P_KolNo;
                                    _o_frmSms._a_P_ONVAN = _a_P_OnvanHesab;

                                    _o_frmSms._a_P_id = _a_P_id;

                                    // A failed phone lookup leaves an empty number instead of
                                    // ending the save.
                                    try
                                    {
                                        _o_frmSms._a_P_Tele = new _a_C_OnvJoz_db()._a_G_GetTelMobileHesab(_a_P_KolNo);
                                    }
                                    catch
                                    {
                                        _o_frmSms._a_P_Tele = "";
                                    }
                                    _o_frmSms.ShowDialog();
                                }
                            }

                            // Print prompt after saving. Unlike the print button, it also needs
                            // _a_P_isPrintFactor. Cancel in the three-button version returns
                            // before the log entry, with focus on the grid and the form kept open.
                            if (_isPrintFactor)
                            {
                                if (FrParameters._isEscFact)
                                {
                                    if (new FrParameters()._a_P_isPrintFactor && Frm1._TypeUserSystem != "SYS")
                                    {
                                        var _result = new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور چاپ شود؟",
                                            "! چاپ فاکتور ", "بلی",
                                            "خیر", "صرف نظر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                                        if (_result == "Yes")
                                        {
                                            _f_set4Prn();
                                        }
                                        else if (_result == "Cancel")
                                        {
                                            _EscPress = true;
                                            _o_grid.Focus();
                                            _isOk2CloseFrm = false;
                                            return;
                                        }
                                        else
                                        {
                                            _isPrintFactor = false;
                                        }
                                    }
                                }
                                else
                                {
                                    if (new FrParameters()._a_P_isPrintFactor && Frm1._TypeUserSystem != "SYS")
                                    {
                                        var _result = new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور چاپ شود؟",
                                            "! چاپ فاکتور ", "بلی",
                                            "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                                        if (_result == "Yes")
                                        {
                                            _f_set4Prn();
                                        }
                                        else
                                        {
                                            _EscPress = true;
                                            _isOk2CloseFrm = true;
                                            _isPrintFactor = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The action text is chosen from _isEdit. The entry also records whether
                    // _isPrintFactor is still true.
                    string _iNorEdit;
                    if (_isEdit) _iNorEdit = "INS";
                    else _iNorEdit = "EDIT";
                    // The log id comes from _a_G_getID_LOG through int.Parse, which throws on
                    // non-numeric text before _f_escGrid runs.
                    new _a_C_Factor_db()._a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()),_iNorEdit, _isPrintFactor.ToString(), _a_P_id);
                   
                    _f_escGrid();
                }
                else Close();
            }
        }

        /// <summary>
        /// The new button resets every control through _f_initCtrls.
        /// </summary>
        private void _o_btnIns_Click(object sender, EventArgs e)
        {
            _f_initCtrls();
        }

        /// <summary>
        /// The previous and next buttons step through documents with _f_SanadViewUp and
        /// _f_SanadViewDown, both called with false.
        /// </summary>
        private void _o_btnPre_Click(object sender, EventArgs e)
        {
            _f_SanadViewUp(false);
        }

        private void _o_btnNxt_Click(object sender, EventArgs e)
        {
            _f_SanadViewDown(false);
        }

        /// <summary>
        /// The account number is cleared before _f_getTafzil runs, then focus moves to the date
        /// box.
        /// </summary>
        private void _o_btnAddTafzil_Click(object sender, EventArgs e)
        {
            _a_P_KolNo = "";
            _f_getTafzil();
            _o_TxTDate.Focus();
        }

        /// <summary>
        /// Plain wrapper over _isEnterEXitSanad.
        /// </summary>
        public bool _a_P_EnterOrExitSanad
        {
            set { _isEnterEXitSanad = value; }
            get { return _isEnterEXitSanad; }
        }

    }
}
