/*
 * Validates and saves one invoice line when its save button is pressed, and takes values back from
 * two helper dialogs. The save handler runs a fixed sequence of checks over the form's bound
 * properties. Each check either passes, asks the user to confirm, or aborts by focusing the
 * relevant control and returning. Input that gets through is normalized: money codes are cleared
 * of weight fields, derived values are recomputed, and the second assay is filled. It is then
 * passed to either _a_e_Insert or _a_e_Edit, chosen by _a_P_TypeTransaction, after which the form
 * resets for another line or closes. The popup and barcode-list handlers both end by calling
 * _f_calcVazn750 and _f_calcFeeVaznJam, so totals stay in step with any value they change.
 */
using System;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Menu.Editor.OnvanKala;
using static Telbelio.Menu.Utils.FrParameters;
using Db = Telbelio.Classes.Db;
using db = Telbelio.Classes.Db;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// The order of the checks matters: every rejection returns before _a_e_Insert or _a_e_Edit
        /// is reached, so nothing is passed on unless each check passes or the user accepts each
        /// warning. Later steps rely on earlier ones, for example the integer parse of
        /// _a_P_codeKala that precedes the later Convert.ToInt32 calls.
        /// </summary>
        private void _o_btnSabt_Click(object sender, EventArgs e)
        {
            // With no access to the counter account, only the message is shown; the rest of the
            // if/else chain is skipped and the method ends.
            if (!_isAcessThisHesab)
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "دسترسی به طرف حساب فاکتور ندارید", "عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTCodeTaraf.Focus();
            }
            else if (!_f_isAccessTypeFactor())
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "عدم دسترسی به نوع فاکتور", "عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_cmbTypeSnd.Focus();
                return;
            }

            else
            {
                try
                {
                    // Both spellings are compared because they differ only in the Arabic versus
                    // Persian yeh character, so a currency type stored in either form is treated
                    // as rial.
                    if (_a_P_TypeSanadArz == "ريال" || _a_P_TypeSanadArz == "ریال")
                    {
                        // Fee floor for rial invoices: codes starting with "12" are exempt, and
                        // only type indexes above 1 with a fee entered are checked. Example: code
                        // "1050", type index 2, fee 90000 shows the warning and returns.
                        // Substring(0, 2) throws on a code shorter than two characters; the empty
                        // catch then lets the save continue past this check.
                        if (_a_P_codeKala.Substring(0, 2) != "12" && _a_P_typeFactorIndex > 1 && !_isNullFee && _a_P_Fee < 100000)
                        {
                            new MsgBox().ShowMessage(Handle.ToInt32(), "نرخ صحیح را وارد نمایید", "کنترل نرخ ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            _o_TxTFee.SelectAll();
                            _o_TxTFee.Focus();
                            return;
                        }
                    }
                }
                catch (Exception ex) { }

                // For type index 0, unless disabled, a numeric code above 1500 runs
                // _f_CtrlAndSetFeeForosh. _isSetFeeForosh skips it when the barcode-list handler
                // at the end of this file has already run it for this line.
                if (_a_P_typeFactorIndex == 0 && !_isNotSetFeeForoshInDaryaft)
                {
                    // A non-numeric item code reaching this point skips the sale-fee step.
                    int codeKalaNo;
                    if (int.TryParse(_a_P_codeKala, out codeKalaNo) && codeKalaNo > 1500)
                    {
                        if (!_isSetFeeForosh)
                            _f_CtrlAndSetFeeForosh();
                    }
                }
                // Discount-versus-VAT check, only for code "103" on sanad types 1 or 3. On edit
                // the amount tested is the change from _oldMablagh (old 500, new 800 tests 300);
                // on insert it is the full _a_P_Jam.
                if (_isCtrlTakhfifLowerArzesh && (_a_P_TypeSanadIndex == 1 || _a_P_TypeSanadIndex == 3) && _a_P_codeKala == "103")
                {
                    if (!_a_P_TypeTransaction)
                    {
                        if (!_f_isTakhfifLowerArzeshAfzodeForoshPardakht(_a_P_Jam - _oldMablagh))
                        {
                            // The default button is No, so pressing Enter cancels the save.
                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "جمع تخفیفات این فاکتور بیش از مالیات بر ارزش افزوده می شود ، آیا با تخفیف فوق ثبت شود؟", "تخفیف مازاد بر ارزش افزوده", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (!_f_isTakhfifLowerArzeshAfzodeForoshPardakht(_a_P_Jam))
                        {
                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "جمع تخفیفات این فاکتور بیش از مالیات بر ارزش افزوده می شود ، آیا با تخفیف فوق ثبت شود؟", "تخفیف مازاد بر ارزش افزوده", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                            {
                                _o_TxTCodeKala.Focus();
                                return;
                            }
                        }
                    }

                }

                //کنترل جهت کار در فروش
                int codeKalaForosh;
                // Sale-margin check: runs for type index 1 when enabled and the code is numeric
                // and above 200. TryParse sits before the range test, so a non-numeric code skips
                // the check without an exception.
                if (_a_P_typeFactorIndex == 1 && int.TryParse(_a_P_codeKala, out codeKalaForosh) && codeKalaForosh > 200 && _isCtrlKarmozdForosh)
                {
                    // Only the work and stone item types are checked, each listed in both yeh
                    // spellings; any other type leaves the switch with no check.
                    switch (_a_P_typeKala)
                    {
                        case "کار تعدادي":
                        case "کار وزني":
                        case "سنگ":
                        case "کار تعدادی":
                        case "کار وزنی":

                            // The last recorded charge and percentage for this item, assay and
                            // counter account; only the charge lookup also takes the currency
                            // type.
                            double lastKarmozdKar = new Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastKarmozdKar(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_TypeSanadArz);

                            double darsadKar = new Db.Onvan.Kala._a_C_Tala_db()._a_G_getLastDarsadKar(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                            double lastGhimat = 0;
                            // A reference price is needed only when a last percentage exists. The
                            // entered rate is used first, then the latest price for the date, then
                            // the last fee found in invoices for that date, item and type.
                            if (darsadKar != 0)
                            {
                                if (_a_P_Nerkh != 0)
                                    lastGhimat = _a_P_Nerkh;
                                else
                                {
                                    lastGhimat = new Db.Utils.Ghimat._a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date);
                                    if (lastGhimat == 0)
                                        lastGhimat = new Db.Sanad.Factor._a_C_Factor_db()._a_G_GetFeeLastTala(_a_P_Date, _a_P_codeKala, _a_P_typeFactorIndex);
                                }

                            }
                            else
                                lastGhimat = 0;

                            // The threshold for rescaling depends on _isNotSilver. On the other
                            // branch isRound can be set, but the block below changes lastGhimat
                            // only when _isNotSilver is true.
                            bool isRound = false;
                            if (_isNotSilver)
                            {
                                if (lastGhimat > 10000000) isRound = true;
                            }
                            else
                            {
                                if (lastGhimat > 200000) isRound = true;
                            }

                            if (isRound)
                            {
                                if (_isNotSilver)
                                    lastGhimat = new AriaFormat()._a_G_RoundMablagh(lastGhimat * _ayarMabna / 705 / 4.6083, true, false);

                            }

                            // kk is the purchase side: the last percentage of the reference price
                            // plus the last charge. kf is the sale side: the current percentage
                            // plus the current charge. Example, if rounding leaves these values as
                            // they are: price 1,000,000, darsadKar 5 and lastKarmozdKar 20,000
                            // give kk 70,000; _a_P_Darsad 6 and _a_P_Karmozd 10,000 give kf
                            // 70,000. Because kf <= kk, the user is asked whether to go on.
                            double kk = new AriaFormat()._a_G_RoundMablagh((darsadKar * lastGhimat / 100), _isNotRounding) + lastKarmozdKar;
                            double kf = new AriaFormat()._a_G_RoundMablagh((_a_P_Darsad * lastGhimat / 100), _isNotRounding) + _a_P_Karmozd;
                            if (kf <= kk)
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "بهای آخرین دریافتی کالا فوق با فروش این کالا مساوی یا بیشتراست آیا ادامه میدهید؟", "!کنترل نرخ فروش ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTDarsad.Focus();
                                    return;
                                }
                            }


                            break;
                    }
                }


                // A _a_P_Taraf shorter than two characters is treated as not having the prefix.
                if ((_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3) && !_a_P_Taraf.StartsWith("10", StringComparison.Ordinal))
                {
                    // Types 2 and 3 expect a counter account whose code starts with "10". The
                    // default is No, so Enter aborts the save and returns focus to the account
                    // code.
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "سند خرید یا فروش فوق از طرف حساب خزانه ندارد آیا مطمئن هستید؟", "!طرف حساب نامعتبر ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTCodeTaraf.Focus();
                        return;
                    }
                }

                // Types 4 and 5 expect the counter account code to start with "16"; the check
                // works the same way as the one above.
                if ((_a_P_typeFactorIndex == 4 || _a_P_typeFactorIndex == 5) && !_a_P_Taraf.StartsWith("16", StringComparison.Ordinal))
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "سند پولی خرید یا فروش فوق از طرف حساب خرید فروش ندارد آیا مطمئن هستید؟", "!طرف حساب نامعتبر", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _o_TxTCodeTaraf.Focus();
                        return;
                    }
                }

                // Edit only, types 0 and 2: when the rey or tracking code differs from the loaded
                // values and those old values already have movement under this invoice serial,
                // codes 113 and 116 are blocked while _isGetRey is set. The database query runs
                // before the code test, so it is made for any code whose values changed.
                if (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2)
                {
                    if (!_a_P_TypeTransaction)
                    {
                        if (_a_P_TalaRey != _oldRey || _a_P_ReygiriTalaCode != _oldReygiri)
                        {
                            if (new db.Sanad.Factor._a_C_Factor_db()._a_G_isReyGardesh(_a_P_SerialFactNo, _oldRey, _oldReygiri) && (_a_P_codeKala == "113" || _a_P_codeKala == "116") && _isGetRey)
                            {
                                new MsgBox().ShowMessage(Handle.ToInt32(), "!طلا فوق گردش دارد و قابل تغییر نیست ", "!عدم اصلاح انگ و ریگیری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                _o_TxTRey.Focus();
                                return;
                            }
                        }
                    }
                }


                // If the item code is not an integer, the save stops here; an empty code is reported.
                int lo;
                try
                {
                    lo = Convert.ToInt32(_a_P_codeKala);
                }
                catch
                {
                    // A code beyond the int range, such as "99999999999", also lands in this catch
                    // and returns without a message.
                    if (_a_P_codeKala == "")
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "کد کالا را وارد نمایید", "!کد کالا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _o_TxTCodeKala.Focus();
                    }
                    return;
                }
                // The account kind is looked up from _a_P_KolNo, not _a_P_Taraf. The item/customer
                // mismatch prompts below apply only when the kind is one of the two values
                // compared here.
                string noe = new db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetNoeHesabKar(_a_P_KolNo);
                if (noe == "خريدار" || noe == "فروشنده")
                {
                    // Two code groups carry mismatch rules: 110–118 together with 130–199, and
                    // codes above 1400. The type-index pairs are swapped between the groups.
                    // Example: code 115, not a return, type 0, seller account warns; code 1450
                    // warns for a seller only under type 1 or 5. Codes 119–129 and 200–1400 get no
                    // mismatch check.
                    if ((lo > 109 && lo < 119) || (lo > 129 && lo < 200))
                    {
                        //فروش به خریدار و خریداری از فروشنده ممنوع
                        if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 5))
                        {
                            if (noe == "فروشنده")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();
                                    return;
                                }
                            }
                        }
                        else if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 4))
                        {
                            if (noe == "خريدار")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();

                                    return;
                                }
                            }
                        }


                        //تغییر نوع سند در سند مرجوعی
                        if (_a_P_Marjoei == true && (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 5))
                        {
                            if (noe == "فروشنده")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();
                                    return;
                                }
                            }
                        }
                        else if (_a_P_Marjoei == true && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 4))
                        {
                            if (noe == "خريدار")
                            {
                                // Unlike the other mismatch prompts, this one defaults to Yes, so
                                // pressing Enter continues the save.
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();
                                    return;
                                }
                            }
                        }
                    }
                    else if (lo > 1400)
                    {
                        //فروش به خریدار و خریداری از فروشنده ممنوع
                        if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 5))
                        {
                            if (noe == "فروشنده")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();
                                    return;
                                }
                            }
                        }
                        else if (_a_P_Marjoei == false && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 4))
                        {
                            if (noe == "خريدار")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();
                                    return;
                                }
                            }
                        }


                        //تغییر نوع سند در سند مرجوعی
                        if (_a_P_Marjoei == true && _a_P_typeFactorIndex == 0)
                        {
                            if (noe == "فروشنده")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا دریافتی یا فروخته شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();
                                    return;
                                }
                            }
                        }
                        else if (_a_P_Marjoei == true && _a_P_typeFactorIndex == 1)
                        {
                            if (noe == "خريدار")
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع کالا پرداختی یا خریداری شده با نوع حساب مشتری همخوانی ندارد ادامه میدهید؟", "!مغایرت نوع مشتری با کالا ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                                {
                                    _o_TxTCodeKala.Focus();
                                    return;
                                }
                            }
                        }

                    }

                }
                // Direction check, skipped when separation is disabled or the form was opened from
                // a report list. Answering Yes flips the type index between 0 and 1 and returns,
                // so the user must press save again with the corrected type. Answering No
                // continues with the current type.
                if (!_isNotSepEnterExit && !_a_P_isFactorCallReportList)
                {
                    if (_a_P_EnterOrExitSanad == true)
                    {
                        if (_a_P_typeFactorIndex == 0)
                        {
                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                _a_P_typeFactorIndex = 1;
                                _o_cmbTypeSnd.Focus();
                                return;
                            }

                        }
                    }
                    else
                    {
                        if (_a_P_typeFactorIndex == 1)
                        {

                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                _a_P_typeFactorIndex = 0;
                                _o_cmbTypeSnd.Focus();
                                return;
                            }

                        }
                    }
                }


                // Currency items are refused outright when the currency option is off.
                if (!_OP_OptionArz && _a_P_typeKala == "ارز")
                {
                    MessageBox.Show("PLEASE ACTIVE ARZ VERSION!!! BY CALL 09100000000");
                    return;
                }

                // For code 123, _f_setData runs first, then the weight is replaced by
                // _f_sumDarsad123 of the current sanad type, assay and percentage, and
                // _f_calcVazn750 is refreshed from that weight.
                if (_a_P_codeKala == "123")
                {
                    _f_setData();
                    _a_P_Vazn = _f_sumDarsad123(_a_P_TypeCurrentSanad, _a_P_Ayar, _a_P_Darsad);
                    _f_calcVazn750();
                }

                // A line loaded as cheque code 101 cannot move to another code in place; it must
                // be removed and added again.
                if (_oldCodeKala == "101" && _a_P_codeKala != "101")
                {
                    MessageBox.Show(" لطفا جهت تغییر کد چک به هر کد دیگر ابتدا چک را از لیست حذف کنید و کد دیگر را اضافه کنید امکان تغییر کد چک وجود ندارد");
                    return;
                }

                // An empty _oldChekNo means there was no earlier number, so any cheque number may
                // be entered. Otherwise the number must stay the same.
                if (_oldCodeKala == "101" && (_oldChekNo != "" && (_oldChekNo != _a_P_ShoChek)))
                {
                    MessageBox.Show("امکان اصلاح شماره چک وجود ندارد می بایست از لیست حذف نموده و مورد جدید اضافه نمایید");
                    return;
                }


                if (_oldCodeKala == "102" && _a_P_codeKala != "102")
                {
                    MessageBox.Show(" لطفا جهت تغییر کد چک به هر کد دیگر ابتدا چک را از لیست حذف کنید و کد دیگر را اضافه کنید امکان تغییر کد چک وجود ندارد");
                    return;
                }

                if (_oldCodeKala == "102" && (_oldChekNo != "" && (_oldChekNo != _a_P_ShoChek)))
                {
                    MessageBox.Show("امکان اصلاح شماره چک وجود ندارد می بایست از لیست حذف نموده و مورد جدید اضافه نمایید");
                    return;
                }

                


                // A loaded cheque line cannot be edited once its status is anything other than the
                // issued value. The status query runs whenever the old code is 101 or 102, but its
                // result blocks only edits, not inserts.
                if ((_oldCodeKala == "101" || _oldCodeKala == "102") && (new Db.Cheks.Cheques._a_C_Cheques_db()._a_G_getChekStatus(_a_P_ShoChek) != "صدور" && !_a_P_TypeTransaction))
                {
                    MessageBox.Show(" به جهت داشتن گردش برای چک جاری امکان اصلاح چک وجود ندارد لطفا گردش های چک فاکتور جاری را حذف و مجدد ثبت مشخصات فرمایید");
                    return;
                }

                //کنترل وجود طرف
                if (!new db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Taraf))
                {
                    // The counter account code must exist as an account before any values are
                    // cleared or saved.
                    MessageBox.Show("کد حساب طرف صحیح نمی باشد لطفا کد صحیح را وارد نمایید");
                    _o_TxTCodeTaraf.Focus();
                    return;
                }


                // Codes 2–109 are money lines, so weight, assay, fees, charges and percentage are
                // zeroed, and 106 and 107 keep their count. Example: code 105 with weight 3.2 is
                // saved with weight 0. The earlier parse guarantees that Convert.ToInt32 succeeds
                // here.
                if (Convert.ToInt32(_a_P_codeKala) > 1 && Convert.ToInt32(_a_P_codeKala) < 110)
                {
                    _a_P_Darsad = 0;
                    if (Convert.ToInt32(_a_P_codeKala) != 106 && Convert.ToInt32(_a_P_codeKala) != 107)
                        _a_P_Tedad = 0;
                    _a_P_Vazn = 0;
                    _a_P_Vazn750 = 0;
                    _a_P_Ayar = 0;
                    _a_P_Fee = 0;
                    _a_P_Karmozd = 0;
                    _a_P_KarmozdBarcode = 0;
                    _a_P_FeeBarcode = 0;
                }

                // When any of the four stock-control flags is set, _NotMojodNotSabt must be true
                // or the save stops.
                if (_isCtrl110 || _isCtrlKar || _isCtrlRiali || _isCtrlTala)
                {
                    if (!_NotMojodNotSabt)
                    {
                        MessageBox.Show(" موجودی کافی نیست ثبت نمی شود");
                        return;
                    }
                }
                // Cash and cheque codes 10, 100, 101 and 102 with a zero amount are refused only
                // while _isNotSabtNull is set.
                if ((_a_P_codeKala == "10" || _a_P_codeKala == "100" || _a_P_codeKala == "101" || _a_P_codeKala == "102") && (_a_P_Jam == 0 && _isNotSabtNull))
                {
                    MessageBox.Show(" مقدار ریالی وارد نشده است و ثبت نمی شود");
                    _o_TxTJam.Focus();
                    return;
                }

                // Cleared here; _o_frm__a_e_ins sets it again when a barcode list supplies a
                // non-zero count.
                _isCloseBarcodeList = false;

                // Recomputed after the zeroing above, so the derived values and the total match
                // the cleared fields.
                _f_calcVazn750();
                _f_calcFeeVaznJam();

                if (_a_P_codeKala == "")
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "کد کالا را وارد نمایید", "!کد کالا ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                    _o_TxTCodeKala.Focus();
                    return;
                }
                // _f_CtrlMojodChek must pass before the cheque number and amount are checked
                // below.
                if (!_f_CtrlMojodChek()) { _o_TxTShoChek.Focus(); return; }


                if (_a_P_codeKala == "101" || _a_P_codeKala == "102")
                {
                    // A cheque line needs both a non-blank number and a non-zero amount; either
                    // one missing shows the same message.
                    if (_a_P_ShoChek.Trim() == "" || _a_P_Jam == 0)
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "شماره چک را وارد نمایید", "!بدون شماره چک ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                        _o_TxTShoChek.Focus();
                        return;

                    }
                }

                _f_SabtMesghalTala();

                // Unless disabled, the user may open FrPopAyar as a modal dialog. While it is
                // open, its enter-key event writes _a_P_Ayar2 through the handler below. The
                // handler is unsubscribed before Dispose. On No, or with the prompt disabled, the
                // second values copy the first.
                if (!_isNotGetAyar2)
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "آِیا عیار دوم برای کالای جاری ثبت شود؟", "!عیار دوم ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        _o_frmAyar = new FrPopAyar();
                        _o_frmAyar._a_e_enterKey += _o_frmAyar__a_e_enterKey;
                        _o_frmAyar.ShowDialog();
                        _o_frmAyar._a_e_enterKey -= _o_frmAyar__a_e_enterKey;
                        _o_frmAyar.Dispose();

                    }
                    else
                    {
                        _a_P_Ayar2 = _a_P_Ayar;
                        _a_P_Vazn750_2 = _a_P_Vazn750;
                    }
                }

                else
                {
                    _a_P_Ayar2 = _a_P_Ayar;
                    _a_P_Vazn750_2 = _a_P_Vazn750;

                }


                // On a network setup, a new document whose number is already taken by a different
                // user id gets a fresh number from _a_G_getIDSnd, and the window title is rebuilt
                // to show it.
                if (_isNet)
                {
                    if (_o_grid._a_p_RowCount > -1)
                    {
                        if (!_a_P_isEditSanad)
                        {
                            string st = new db.Admin.Users._a_C_Users_db()._a_G_getUserSanad(_a_P_ShoSanad).Trim();
                            if (st.Trim() != "" && st != _a_P_id.ToString())
                            {
                                _a_P_ShoSanad = new db.Sanad.Factor._a_C_Factor_db()._a_G_getIDSnd();

                                Text = "سند " + _a_P_TypeSanad + "  شماره " + _a_P_ShoSanad.ToString() + " " + _a_P_KolOnv + _a_P_KolNo + " در تاریخ " + _a_P_Date;
                            }

                        }
                    }



                }

                // The last check. It runs after the second assay and the document number may
                // already have been changed, and a failure here leaves those changes in place.
                if (!_f_isCheckTalaKhroj())
                    return;

                // Insert and edit take the same argument list, with _a_P_Sarresid passed in two
                // positions. _a_P_TypeTransaction decides which one is called.
                if (_a_P_TypeTransaction)
                {
                    _a_e_Insert(_a_P_SerialFactNo, _a_P_ShoSanad, _a_P_typeFactorTitle, _a_P_codeKala, _a_P_sharhKala,
                     _a_P_Taraf, _a_P_TarafOnv, _a_P_ShoChek, _a_P_TypeChek, _a_P_BankTitle, _a_P_BankCode, _a_P_Shobe, _a_P_Jari, _a_P_Sarresid, _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750
                     , _a_P_Darsad, _a_P_Karmozd, _a_P_Fee, _a_P_Jam, _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_TalaRey, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_ReygiriTalaCode, _a_P_SerialTala, _a_P_OnvTala, _a_P_Marjoei, _a_P_Arz, _a_P_TypeArz
                        , _a_P_Sarresid, _a_P_KarmozdForosh, _a_P_DarsadForosh, _a_P_TypeFee110, _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, _a_P_RFID);
                }
                else
                {
                    _a_e_Edit(_a_P_SerialFactNo, _a_P_ShoSanad, _a_P_typeFactorTitle, _a_P_codeKala, _a_P_sharhKala,
                    _a_P_Taraf, _a_P_TarafOnv, _a_P_ShoChek, _a_P_TypeChek, _a_P_BankTitle, _a_P_BankCode, _a_P_Shobe, _a_P_Jari, _a_P_Sarresid, _a_P_Tedad, _a_P_Vazn, _a_P_Ayar, _a_P_Vazn750
                    , _a_P_Darsad, _a_P_Karmozd, _a_P_Fee, _a_P_Jam, _a_P_KarmozdBarcode, _a_P_FeeBarcode, _a_P_TalaRey, _a_P_RecordNo, _a_P_NoeReadWriteBarcode, _a_P_ReygiriTalaCode, _a_P_SerialTala, _a_P_OnvTala, _a_P_Marjoei, _a_P_Arz, _a_P_TypeArz
                    , _a_P_Sarresid, _a_P_KarmozdForosh, _a_P_DarsadForosh, _a_P_TypeFee110, _a_P_Ayar2, _a_P_Vazn750_2, _a_P_SerialCode, _a_P_RFID);
                }
                // The next row number is fetched after the line has been passed on, so the
                // following line starts with a new _a_P_RecordNo.
                _a_P_RecordNo = new db.Sanad.Factor
                    ._a_C_Factor_db()._a_G_getRadifFactor();



                // The form returns to insert mode, so the next save adds a line instead of editing
                // the one just saved.
                _a_P_TypeTransaction = true;

                _f_setData();


                // With _isSabtExit set, one save closes the form; otherwise the controls are reset
                // for another line.
                if (!_isSabtExit)
                    _f_initCtrls();
                else
                    Close();

                _a_P_OldChekNo = "-1";
                _a_P_OldCodeKala = "-1";
                _a_P_OldTypeFactor = -1;


                try
                {
                    // Steps through the queued codes in _codeList. Each save advances the index
                    // and loads the next code if _a_gToleReshteAdadi returns more than zero for
                    // it; otherwise the queue is recreated and the index reset to -1. Example:
                    // index 1 becomes 2 and loads _codeList[2]. From index 2 the step to 3 is out
                    // of range for the three-element array, and the empty catch absorbs it; on the
                    // next save index 3 falls to the else branch and becomes -1.
                    if (!_isNotComplexCode)
                    {
                        if (_codelistIndex < 3)
                        {
                            _codelistIndex++;
                            if (new AriaFormat()._a_gToleReshteAdadi(_codeList[_codelistIndex]) > 0)
                                _a_P_codeKala = _codeList[_codelistIndex];
                            else
                            {
                                _codeList = new string[3];
                                _codelistIndex = -1;
                            }
                        }
                        else
                        {
                            _codelistIndex = -1;

                        }
                    }

                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Runs while the popup is still open. It reads the popup's _a_P_Ayar rather than the event
        /// argument, then recomputes through _f_calcVazn750.
        /// </summary>
        private void _o_frmAyar__a_e_enterKey(double Ayar)
        {
            _a_P_Ayar2 = _o_frmAyar._a_P_Ayar;
            _f_calcVazn750();
        }

        /// <summary>
        /// Receives totals from a barcode list. For type 0 with a code above 1500 it sets the sale
        /// fee and marks _isSetFeeForosh, so the save handler does not run _f_CtrlAndSetFeeForosh
        /// again for this line.
        /// </summary>
        private void _o_frm__a_e_ins(string CodeKala, string NameKala, double SumTedad, double SumVazn, double SumVaznSang, double SumVaznKol)
        {
            if (_a_P_typeFactorIndex == 0 && !_isNotSetFeeForoshInDaryaft)
            {
                if (int.Parse(_a_P_codeKala) > 1500)
                {
                    _f_CtrlAndSetFeeForosh();
                    _isSetFeeForosh = true;
                }
            }
            // A non-zero count copies the list's sums into count and weight, puts SumVaznSang into
            // _a_P_DarsadSood, and makes those text boxes read-only. A zero count clears the
            // values and unlocks the boxes for manual entry.
            if (SumTedad != 0)
            {
                _isCloseBarcodeList = true;

                _a_P_Tedad = SumTedad;

                _a_P_Vazn = SumVazn;

                _a_P_DarsadSood = SumVaznSang;
                _o_TxTTedad.ReadOnly = true;
                _o_TxTVazn.ReadOnly = true;
                _o_TxTVazn750.ReadOnly = true;
                _o_TxTAyar.Focus();
            }
            else
            {
                _a_P_Tedad = 0;

                _a_P_Vazn = 0;
                _a_P_DarsadSood = 0;

                _o_TxTTedad.ReadOnly = false;
                _o_TxTVazn.ReadOnly = false;
                _o_TxTVazn750.ReadOnly = false;
            }

            // Recomputed in either case, so the total follows whatever the list supplied or
            // cleared.
            _f_calcVazn750();
            _f_calcFeeVaznJam();

            _o_TxTAyar.Focus();
        }
    }
}
