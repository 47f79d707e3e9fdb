/*
 * Derives a factor's amount properties from one another and sets up the related inputs.
 * _f_setTypeArzFunctions sets up numeric text boxes and enables _o_TxTFeeArzFr, depending on
 * whether _a_P_TypeArzKh and _a_P_TypeArzFr equal the literal ريال. _f_setJamKharid1 works on
 * _a_P_KarmozdKharid2_01, _a_P_FeeKharid01 and _a_P_JamKharid01, and _f_setJamForo1 works on
 * _a_P_KarmozdForo01, _a_P_FeeForo01 and _a_P_JamForo01. Both look at which of their three values
 * are zero, then either derive the missing one or recompute the total, using one formula for the
 * کار تعدادي and سنگ item types and another for the rest. _f_setJamForo1 can also take its values
 * from _a_G_AutoForosh, and it can show a Yes/No prompt whose answer it keeps in _roundingValue
 * for later totals. _f_getPreNexCode steps the numeric part of a ten-character code up or down by
 * one.
 */
using System;
using System.Windows.Forms;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Menu.Utils;
using WelriBex;
using WelriBex.NormeLix.Editor;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrJFactor : Form
    {
        #region *** Functions ***
        #region `Set Functions`
        /// <summary>
        /// When _a_P_TypeArzKh is not ريال, the three purchase-side text boxes get identical
        /// settings and their Text is reset to "0", so any value already typed in them is lost.
        /// When it is ريال, this method does not touch those boxes and they keep their earlier
        /// settings.
        /// </summary>
        private void _f_setTypeArzFunctions()
        {
            // String == is an ordinal comparison, so the property must match the literal character
            // for character, including the form of ي. Any other spelling counts as not ريال.
            if (_a_P_TypeArzKh != "ريال")
            {
                _o_TxTKarmozdKhar01._a_p_MaxLength = 15;
                _o_TxTKarmozdKhar01._a_p_int = 12;
                _o_TxTKarmozdKhar01._a_p_float = 2;
                _o_TxTKarmozdKhar01._a_g_SetState(_a_C_AriaTxt._StateTxt.عدداعشاری);
                _o_TxTKarmozdKhar01.Text = "0";

                _o_TxTKarmozdKhroj01._a_p_MaxLength = 15;
                _o_TxTKarmozdKhroj01._a_p_int = 12;
                _o_TxTKarmozdKhroj01._a_p_float = 2;
                _o_TxTKarmozdKhroj01._a_g_SetState(_a_C_AriaTxt._StateTxt.عدداعشاری);
                _o_TxTKarmozdKhroj01.Text = "0";

                _o_TxTKarmozdBarcode01._a_p_MaxLength = 15;
                _o_TxTKarmozdBarcode01._a_p_int = 12;
                _o_TxTKarmozdBarcode01._a_p_float = 2;
                _o_TxTKarmozdBarcode01._a_g_SetState(_a_C_AriaTxt._StateTxt.عدداعشاری);
                _o_TxTKarmozdBarcode01.Text = "0";
            }
            if (_a_P_TypeArzFr != "ريال")
            {
                // _o_TxTKarmozdForo01 is set up only when _a_P_NoeFactorIndex is 1. For any other
                // index it keeps its current settings and text, even in a foreign currency.
                if (_a_P_NoeFactorIndex == 1)
                {
                    _o_TxTKarmozdForo01._a_p_MaxLength = 15;
                    _o_TxTKarmozdForo01._a_p_int = 12;
                    _o_TxTKarmozdForo01._a_p_float = 2;
                    _o_TxTKarmozdForo01._a_g_SetState(_a_C_AriaTxt._StateTxt.عدداعشاری);
                    _o_TxTKarmozdForo01.Text = "0";
                }
                // _o_TxTFeeArzFr is enabled exactly when _a_P_TypeArzFr is not ريال and is
                // disabled otherwise, whatever the factor index.
                _o_TxTFeeArzFr.Enabled = true;
            }
            else
            {
                _o_TxTFeeArzFr.Enabled = false;
            }
        }

        /// <summary>
        /// Treats JewCode as a five-character prefix followed by a five-digit number and returns
        /// the neighbouring code. For example, "AB12300042" gives "AB12300041" when isPre is true
        /// and "AB12300043" when it is false. In any case that is not handled, the input comes back
        /// unchanged.
        /// </summary>
        private string _f_getPreNexCode(string JewCode, bool isPre)
        {
            string _Code = JewCode;
            try
            {
                // Substring throws for a code shorter than ten characters, and the empty catch
                // then returns the input as is. When a code is rebuilt, any characters after the
                // tenth are dropped.
                string _preCode = JewCode.Substring(0, 5);
                string _currentCode = JewCode.Substring(5, 5);
                Int32 _currentId = Convert.ToInt32(_currentCode);
                // Stepping back from 1 or lower is refused, so a previous-code request for
                // "AB12300001" returns that same code.
                if (isPre && _currentId > 1)
                {
                    _currentId--;
                    _Code = _preCode;
                    // Left-pads the number with zeros to five digits, so 41 becomes "00041". If
                    // the number grows past five digits, as 99999 does when stepped forward, the
                    // loop adds no zeros and the numeric part becomes six digits long.
                    for (int i = 0; i < (5 - _currentId.ToString().Length); i++) _Code += "0";
                    _Code += _currentId.ToString();
                }
                else if (!isPre)
                {
                    _currentId++;
                    _Code = _preCode;
                    for (int i = 0; i < (5 - _currentId.ToString().Length); i++) _Code += "0";
                    _Code += _currentId.ToString();
                }
            }
            catch { }
            return _Code;
        }

        /// <summary>
        /// Fills in one of _a_P_KarmozdKharid2_01, _a_P_FeeKharid01 and _a_P_JamKharid01 from the
        /// other two and rounds the result through _a_G_RoundMablagh with
        /// FrParameters._isNotRounding. The branches are tested in order, so the first
        /// zero/non-zero pattern that matches decides which value is overwritten.
        /// </summary>
        private void _f_setJamKharid1()
        {
            // For these two item types, _a_P_KarmozdKharid2_01 is counted once per _a_P_Tedad1 and
            // the fee once per _a_P_Vazn750_1.
            if (_a_P_TypeKala == "کار تعدادي" || _a_P_TypeKala == "سنگ")
            {
                // The fee is derived by inverting the forward formula. For example, with a total
                // of 320, a count of 2, a charge of 10 and _a_P_Vazn750_1 of 3, the fee is (320 -
                // 20) / 3 = 100.
                if (_a_P_JamKharid01 != 0 && _a_P_FeeKharid01 == 0)
                {
                    _a_P_FeeKharid01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(((_a_P_JamKharid01 - _a_P_Tedad1 * _a_P_KarmozdKharid2_01) / _a_P_Vazn750_1), FrParameters._isNotRounding);
                }
                else if (_a_P_KarmozdKharid2_01 != 0 && _a_P_FeeKharid01 != 0)
                {
                    // When both the charge and the fee are non-zero, the total is always rebuilt,
                    // and a total the user typed is overwritten. With the numbers above this gives
                    // 10 * 2 + 100 * 3 = 320.
                    _a_P_JamKharid01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdKharid2_01 * _a_P_Tedad1 + (_a_P_FeeKharid01 * _a_P_Vazn750_1)), FrParameters._isNotRounding);
                }
                else if (_a_P_FeeKharid01 != 0 && _a_P_JamKharid01 != 0 && _a_P_KarmozdKharid2_01 == 0)
                {
                    // The charge is found by inverting the forward formula above:
                    // (total - fee * weight750) / count.
                    _a_P_KarmozdKharid2_01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamKharid01 - _a_P_FeeKharid01 * _a_P_Vazn750_1) / _a_P_Tedad1, FrParameters._isNotRounding);
                }
                else
                {
                    // Handles the remaining patterns, such as a charge of zero with no total, by
                    // recomputing the total from whatever charge and fee are set.
                    _a_P_JamKharid01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdKharid2_01 * _a_P_Tedad1 + (_a_P_FeeKharid01 * _a_P_Vazn750_1)), FrParameters._isNotRounding);
                }
            }
            else
            {
                // For other item types, the charge and the fee both apply to the factor _a_P_Vazn1
                // * _a_P_Ayar1 / FrParameters._ayarMabna. For example, if _a_P_Ayar1 equals
                // _ayarMabna and the weight is 10, the factor is 10, and a charge of 5 with a fee
                // of 100 gives a total of 1050.
                if (_a_P_KarmozdKharid2_01 != 0 && _a_P_JamKharid01 != 0 && _a_P_FeeKharid01 == 0)
                {
                    // This inverts the forward formula: the total divided by the factor, minus the
                    // charge. Using the example above, 1050 / 10 - 5 = 100.
                    _a_P_FeeKharid01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamKharid01 / (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna) - _a_P_KarmozdKharid2_01), FrParameters._isNotRounding);
                }
                else if (_a_P_KarmozdKharid2_01 != 0 && _a_P_FeeKharid01 != 0)
                {
                    _a_P_JamKharid01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(((_a_P_KarmozdKharid2_01 + _a_P_FeeKharid01) * (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna)), FrParameters._isNotRounding);
                }
                else if (_a_P_FeeKharid01 != 0 && _a_P_JamKharid01 != 0 && _a_P_KarmozdKharid2_01 == 0)
                {
                    // Finds the charge the same way, as the total divided by the factor minus the
                    // fee: 1050 / 10 - 100 = 5.
                    _a_P_KarmozdKharid2_01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamKharid01 / (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna) - _a_P_FeeKharid01), FrParameters._isNotRounding);
                }
                else
                {
                    _a_P_JamKharid01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(((_a_P_KarmozdKharid2_01 + _a_P_FeeKharid01) * (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna)), FrParameters._isNotRounding);
                }
            }
        }


        /// <summary>
        /// Works out the sale-side charge, fee and total. The first three cases apply when
        /// _a_P_TypeArzFr is not ريال. They derive the values from _a_P_KarmozdForoArz and
        /// _a_P_FeeForoArz and assign them without rounding. The last case applies in ريال: it
        /// either asks _a_G_AutoForosh for the values or solves the three from each other, rounding
        /// them and possibly prompting.
        /// </summary>
        private void _f_setJamForo1()
        {
            if (_a_P_TypeKala == "سنگ" && _a_P_TypeArzFr != "ريال")
            {
                if (_a_P_NoeFactorIndex == 3)
                {
                    // The charge is _a_P_KarmozdKhroj01 * _a_P_FeeForoArz plus
                    // _a_P_DarsadSoodForosh01 percent of that. For example, with 2, 50 and 10% the
                    // charge is 100 + 10 = 110, and with a count of 3 the total is 330.
                    _a_P_KarmozdForo01 = ((_a_P_KarmozdKhroj01 * _a_P_FeeForoArz) * _a_P_DarsadSoodForosh01 / 100) + (_a_P_KarmozdKhroj01 * _a_P_FeeForoArz);
                    _a_P_JamForo01 = _a_P_KarmozdForo01 * _a_P_Tedad1;
                }
                else
                {
                    // For other factor indexes the charge already stored is kept, and only the
                    // total is rebuilt from it.
                    _a_P_JamForo01 = _a_P_Tedad1 * _a_P_KarmozdForo01;
                }
            }
            else if (_a_P_TypeKala == "کار تعدادي" && _a_P_TypeArzFr != "ريال")
            {
                // Here base means _a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz, and each
                // part is raised by _a_P_DarsadSoodForosh01 percent. _a_P_Ayar1 being zero selects
                // the formulas that leave out _a_P_Vazn750_1.
                if (_a_P_Ayar1 == 0)
                {
                    if (_a_P_FeeForo01 == 0)
                    {
                        // With no fee, the charge is set to the marked-up base for all units, not
                        // a per-unit amount, and the total equals it.
                        _a_P_KarmozdForo01 = (_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + ((_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) * _a_P_DarsadSoodForosh01 / 100);
                        _a_P_JamForo01 = _a_P_KarmozdForo01;
                    }
                    else
                    {
                        if (_a_P_Vazn1 == 0)
                        {
                            _a_P_KarmozdForo01 = (_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + ((_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) * _a_P_DarsadSoodForosh01 / 100);
                            _a_P_JamForo01 = _a_P_KarmozdForo01 + ((_a_P_FeeForo01 * _a_P_Tedad1) + (_a_P_FeeForo01 * _a_P_Tedad1 * _a_P_DarsadSoodForosh01 / 100));
                            // Because _a_P_Vazn1 is zero here, nothing is subtracted and the
                            // charge becomes total / count. For example, with a count of 2, a base
                            // of 100, 0% markup and a fee of 20, the total is 100 + 40 = 140 and
                            // the charge is 70.
                            _a_P_KarmozdForo01 = ((_a_P_JamForo01 - (_a_P_FeeForo01 * _a_P_Vazn1)) / _a_P_Tedad1);
                        }
                        else
                        {
                            _a_P_KarmozdForo01 = (_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + ((_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) * _a_P_DarsadSoodForosh01 / 100);
                            _a_P_JamForo01 = _a_P_KarmozdForo01 + ((_a_P_FeeForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1 * _a_P_DarsadSoodForosh01 / 100));
                            _a_P_KarmozdForo01 = ((_a_P_JamForo01 - (_a_P_FeeForo01 * _a_P_Vazn1)) / _a_P_Tedad1);
                        }
                    }
                }
                else
                {
                    // _a_P_DarsadForosh01 only chooses the formula. When it is non-zero, the added
                    // term uses _a_P_DarsadKhroj01 as its percentage.
                    if (_a_P_DarsadForosh01 == 0)
                    {
                        // The markup applies to the sum of the base and _a_P_Vazn750_1 * fee, and
                        // the charge is then what remains per unit after the unmarked fee part is
                        // taken out.
                        _a_P_JamForo01 = (_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + (_a_P_Vazn750_1 * _a_P_FeeForo01) + (((_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + (_a_P_Vazn750_1 * _a_P_FeeForo01)) * _a_P_DarsadSoodForosh01 / 100);
                        _a_P_KarmozdForo01 = ((_a_P_JamForo01 - (_a_P_Vazn750_1 * _a_P_FeeForo01)) / _a_P_Tedad1);
                    }
                    else
                    {
                        // Adds _a_P_DarsadKhroj01 percent of _a_P_Vazn750_1 * fee on top of the
                        // fee part before marking up. The per-unit charge is then found by the
                        // same subtraction as in the branch above.
                        _a_P_JamForo01 = (_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + (_a_P_DarsadKhroj01 * _a_P_Vazn750_1 * _a_P_FeeForo01 / 100) + (_a_P_Vazn750_1 * _a_P_FeeForo01) + (((_a_P_Tedad1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + (_a_P_DarsadKhroj01 * _a_P_Vazn750_1 * _a_P_FeeForo01 / 100) + (_a_P_Vazn750_1 * _a_P_FeeForo01)) * _a_P_DarsadSoodForosh01 / 100);
                        _a_P_KarmozdForo01 = ((_a_P_JamForo01 - (_a_P_Vazn750_1 * _a_P_FeeForo01)) / _a_P_Tedad1);
                    }
                }
            }
            else if (_a_P_TypeArzFr != "ريال")
            {
                if (_a_P_Ayar1 == 0)
                {
                    _a_P_KarmozdForo01 = (_a_P_Vazn1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + ((_a_P_Vazn1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) * _a_P_DarsadSoodForosh01 / 100);
                    _a_P_JamForo01 = _a_P_KarmozdForo01 + ((_a_P_Vazn1 * _a_P_FeeForo01) + (_a_P_Vazn1 * _a_P_FeeForo01 * _a_P_DarsadSoodForosh01 / 100));
                    // The same as the count path, but the charge is per gram of raw weight; a
                    // weight of 0 here leaves the charge as computed above.
                    if (_a_P_Vazn1 != 0) _a_P_KarmozdForo01 = ((_a_P_JamForo01 - (_a_P_FeeForo01 * _a_P_Vazn1)) / _a_P_Vazn1);
                }
                else
                {
                    if (_a_P_DarsadForosh01 == 0)
                    {
                        _a_P_JamForo01 = (_a_P_Vazn1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + (_a_P_Vazn750_1 * _a_P_FeeForo01) + (((_a_P_Vazn1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz)
                        + (_a_P_Vazn750_1 * _a_P_FeeForo01)) * _a_P_DarsadSoodForosh01 / 100);
                        // When _a_P_Vazn1 is zero the charge is not reassigned, so it keeps
                        // whatever value it had before this call.
                        if (_a_P_Vazn1 != 0) _a_P_KarmozdForo01 = ((_a_P_JamForo01 - (_a_P_Vazn750_1 * _a_P_FeeForo01)) / _a_P_Vazn1);
                    }
                    else
                    {
                        _a_P_JamForo01 = (_a_P_Vazn1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + (_a_P_DarsadKhroj01 * _a_P_Vazn750_1 * _a_P_FeeForo01 / 100) + (_a_P_Vazn750_1 * _a_P_FeeForo01) + (((_a_P_Vazn1 * _a_P_KarmozdForoArz * _a_P_FeeForoArz) + (_a_P_DarsadKhroj01 * _a_P_Vazn750_1 * _a_P_FeeForo01 / 100) + (_a_P_Vazn750_1 * _a_P_FeeForo01)) * _a_P_DarsadSoodForosh01 / 100);
                        if (_a_P_Vazn1 != 0) _a_P_KarmozdForo01 = ((_a_P_JamForo01 - (_a_P_Vazn750_1 * _a_P_FeeForo01)) / _a_P_Vazn1);
                    }
                }
            }
            else
            {
                // When automatic pricing is on, _a_G_AutoForosh supplies all three values from the
                // item code and the row's weights, count and percentages.
                if (!FrParameters._isNotAutoForosh)
                {
                    double[] _result = new double[4];
                    // The second-to-last argument is _a_P_DarsadKhroj01 when _a_P_DarsadForosh01
                    // is zero and _a_P_DarsadForosh01 otherwise. The rest of the arguments are the
                    // same in both calls.
                    if (_a_P_DarsadForosh01 == 0) _result = new _a_C_JFactor_db()._a_G_AutoForosh(_a_P_codeKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_Vazn750_1, _a_P_Tedad1, _a_P_KarmozdKhroj01, _a_P_FeeForo01, _a_P_DarsadKhroj01, _a_P_DarsadSoodForosh01);
                    else _result = new _a_C_JFactor_db()._a_G_AutoForosh(_a_P_codeKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_Vazn750_1, _a_P_Tedad1, _a_P_KarmozdKhroj01, _a_P_FeeForo01, _a_P_DarsadForosh01, _a_P_DarsadSoodForosh01);
                    // Of the returned array, this method reads only index 0 (charge), index 2
                    // (fee) and index 3 (total).
                    _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(_result[0], FrParameters._isNotRounding);
                    _a_P_FeeForo01 = new AriaFormat()._a_G_RoundMablagh(_result[2], FrParameters._isNotRounding);
                    // When the column being edited is not مبلغ, the total comes from the result.
                    // When it is مبلغ, the total the user typed is kept and the charge is worked
                    // back from it.
                    if (_currentIndex != (int)_e_NameAmalColAdd.مبلغ)
                    {
                        if (FrParameters._isNotReqRound) _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh(_result[3], FrParameters._isNotRounding);
                        else
                        {
                            if (!_answerRoundingValue)
                            {
                                // The flag is set before the prompt is shown, so the question is
                                // asked only while _answerRoundingValue is false. The answer stays
                                // in _roundingValue and is reused by every later rounding prompt
                                // in this method.
                                _answerRoundingValue = true;
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                {
                                    _roundingValue = true;
                                }
                                else
                                {
                                    _roundingValue = false;
                                }
                            }

                            if (_roundingValue)
                            {
                                // A Yes answer switches the total to _a_G_RoundMablagh3. A No
                                // answer keeps the ordinary _a_G_RoundMablagh rounding.
                                _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh3(_result[3]);
                            }
                            else
                            {
                                _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh(_result[3], FrParameters._isNotRounding);
                            }
                        }
                    }
                    else
                    {
                        // The charge is recomputed only if the total differs from _oldJam1, so
                        // leaving مبلغ without changing it keeps the charge the service returned.
                        if (_oldJam1 != _a_P_JamForo01)
                        {
                            if (_a_P_TypeKala == "کار تعدادي" || _a_P_TypeKala == "سنگ")
                            {
                                // For count-based items, the fee taken out is _a_P_Tedad1 * fee
                                // and the remainder is shared across the count.
                                _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - _a_P_Tedad1 * _a_P_FeeForo01) / _a_P_Tedad1), FrParameters._isNotRounding);
                            }
                            else
                            {
                                // FrParameters._feeDarVazn decides whether the fee is taken per
                                // _a_P_Vazn750_1 or per _a_P_Vazn1. Either way, the remaining
                                // charge is divided by _a_P_Vazn1.
                                if (!FrParameters._feeDarVazn) _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - (_a_P_Vazn750_1 * _a_P_FeeForo01)) / _a_P_Vazn1), FrParameters._isNotRounding);
                                else _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - (_a_P_Vazn1 * _a_P_FeeForo01)) / _a_P_Vazn1), FrParameters._isNotRounding);
                            }
                        }
                    }
                }
                else if (_a_P_TypeKala == "کار تعدادي" || _a_P_TypeKala == "سنگ")
                {
                    // This is the manual path for count-based items, where total = (charge + fee)
                    // * count. The first branch fills in the fee, for example a total of 330 over
                    // 3 units with a charge of 10 gives a fee of 100.
                    if (_a_P_KarmozdForo01 != 0 && _a_P_JamForo01 != 0 && _a_P_FeeForo01 == 0)
                    {
                        _a_P_FeeForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 / _a_P_Tedad1) - _a_P_KarmozdForo01, FrParameters._isNotRounding);
                    }
                    else if ((_a_P_KarmozdForo01 != 0 || _a_P_FeeForo01 != 0) && (_a_P_JamForo01 != 0 && _currentIndex == (int)_e_NameAmalColAdd.مبلغ) && _oldJam1 != _a_P_JamForo01)
                    {
                        // This branch runs only when the user has changed a non-zero total in
                        // column مبلغ. If only the fee is set, the fee absorbs the whole total:
                        // total / count, because the charge is zero.
                        if (_a_P_KarmozdForo01 == 0 && _a_P_FeeForo01 != 0)
                        {
                            _a_P_FeeForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - _a_P_Tedad1 * _a_P_KarmozdForo01) / _a_P_Tedad1), FrParameters._isNotRounding);
                        }
                        else if (_a_P_KarmozdForo01 != 0 && _a_P_FeeForo01 == 0)
                        {
                            // In every other case here, the fee stays as it is and the charge
                            // absorbs the new total.
                            _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - _a_P_Tedad1 * _a_P_FeeForo01) / _a_P_Tedad1), FrParameters._isNotRounding);
                        }
                        else
                        {
                            _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - _a_P_Tedad1 * _a_P_FeeForo01) / _a_P_Tedad1), FrParameters._isNotRounding);
                        }
                    }

                    else if (_a_P_KarmozdForo01 != 0 && _a_P_FeeForo01 != 0)
                    {
                        // With both the charge and the fee set, the total is rebuilt from them,
                        // for example (10 + 100) * 3 = 330, using the same rounding prompt as the
                        // automatic path.
                        if (FrParameters._isNotReqRound) _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 + _a_P_FeeForo01) * _a_P_Tedad1, FrParameters._isNotRounding);
                        else
                        {
                            if (!_answerRoundingValue)
                            {
                                _answerRoundingValue = true;
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                {
                                    _roundingValue = true;
                                }
                                else
                                {
                                    _roundingValue = false;
                                }
                            }

                            if (_roundingValue)
                            {
                                _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh3((_a_P_KarmozdForo01 + _a_P_FeeForo01) * _a_P_Tedad1);
                            }
                            else
                            {
                                _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 + _a_P_FeeForo01) * _a_P_Tedad1, FrParameters._isNotRounding);
                            }
                        }
                    }

                    else if (_a_P_FeeForo01 != 0 && _a_P_JamForo01 != 0 && _a_P_KarmozdForo01 == 0)
                    {
                        // This is the inverse of the forward formula with only the fee and the
                        // total known: 330 / 3 - 100 = 10.
                        _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 / _a_P_Tedad1) - _a_P_FeeForo01, FrParameters._isNotRounding);
                    }
                    else if (_a_P_KarmozdForo01 != 0)
                    {
                        // With only a charge, the total is charge * count. If neither the charge
                        // nor the fee is set, no branch runs and nothing changes.
                        if (FrParameters._isNotReqRound) _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Tedad1, FrParameters._isNotRounding);
                        else
                        {
                            if (!_answerRoundingValue)
                            {
                                _answerRoundingValue = true;
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                {
                                    _roundingValue = true;
                                }
                                else
                                {
                                    _roundingValue = false;
                                }
                            }

                            if (_roundingValue)
                            {
                                _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh3(_a_P_KarmozdForo01 * _a_P_Tedad1);
                            }
                            else
                            {
                                _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Tedad1, FrParameters._isNotRounding);
                            }
                        }
                    }
                }
                else
                {
                    // This is the manual path for weight-based items. The fee applies either to
                    // _a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna or, when
                    // FrParameters._feeDarVazn is set, to _a_P_Vazn1 alone, and the charge is per
                    // _a_P_Vazn1.
                    if (_a_P_KarmozdForo01 != 0 && _a_P_JamForo01 != 0 && _a_P_FeeForo01 == 0)
                    {
                        if (!FrParameters._feeDarVazn) _a_P_FeeForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 / (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna) - _a_P_KarmozdForo01), FrParameters._isNotRounding);
                        else _a_P_FeeForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 / _a_P_Vazn1 - _a_P_KarmozdForo01), FrParameters._isNotRounding);
                    }
                    else if ((_a_P_KarmozdForo01 != 0 || _a_P_FeeForo01 != 0) && (_a_P_JamForo01 != 0 && _currentIndex == (int)_e_NameAmalColAdd.مبلغ) && _oldJam1 != _a_P_JamForo01)
                    {
                        // After the user edits the total, the fee part is taken out per
                        // _a_P_Vazn750_1 or per _a_P_Vazn1, according to FrParameters._feeDarVazn.
                        // The rest becomes the charge per _a_P_Vazn1.
                        if (!FrParameters._feeDarVazn) _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - _a_P_Vazn750_1 * _a_P_FeeForo01) / _a_P_Vazn1), FrParameters._isNotRounding);
                        else _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh(((_a_P_JamForo01 - _a_P_Vazn1 * _a_P_FeeForo01) / _a_P_Vazn1), FrParameters._isNotRounding);
                    }
                    else if (_a_P_KarmozdForo01 != 0 && _a_P_FeeForo01 != 0)
                    {
                        if (!FrParameters._feeDarVazn)
                        {
                            // For example, a charge of 5 on a weight of 10, with a fee of 100 and
                            // _a_P_Ayar1 equal to half of _ayarMabna, gives 50 + 100 * 10 * 0.5 =
                            // 550.
                            if (FrParameters._isNotReqRound) _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna), FrParameters._isNotRounding);
                            else
                            {
                                if (!_answerRoundingValue)
                                {
                                    _answerRoundingValue = true;
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        _roundingValue = true;
                                    }
                                    else
                                    {
                                        _roundingValue = false;
                                    }
                                }

                                if (_roundingValue)
                                {
                                    _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh3((_a_P_KarmozdForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna));
                                }
                                else
                                {
                                    _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna), FrParameters._isNotRounding);
                                }
                            }
                        }
                        else
                        {
                            // When FrParameters._feeDarVazn is set, the fee is charged on the raw
                            // weight, so the same values give 50 + 1000 = 1050.
                            if (FrParameters._isNotReqRound) _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1), FrParameters._isNotRounding);
                            else
                            {
                                if (!_answerRoundingValue)
                                {
                                    _answerRoundingValue = true;
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                                    {
                                        _roundingValue = true;
                                    }
                                    else
                                    {
                                        _roundingValue = false;
                                    }
                                }

                                if (_roundingValue)
                                {
                                    _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh3((_a_P_KarmozdForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1));
                                }
                                else
                                {
                                    _a_P_JamForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1), FrParameters._isNotRounding);
                                }
                            }
                        }
                    }
                    else if (_a_P_FeeForo01 != 0 && _a_P_JamForo01 != 0 && _a_P_KarmozdForo01 == 0)
                    {
                        // This inverts the total with only the fee known: the total divided by the
                        // fee's weight factor, minus the fee. With _feeDarVazn set, 1050 / 10 -
                        // 100 = 5.
                        if (!FrParameters._feeDarVazn) _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 / (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna) - _a_P_FeeForo01), FrParameters._isNotRounding);
                        else _a_P_KarmozdForo01 = new AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 / _a_P_Vazn1 - _a_P_FeeForo01), FrParameters._isNotRounding);
                    }
                }
            }
        }
        #endregion


        #endregion
    }
}
