/*
 * Recalculates the linked amount fields of the form's current line in one method,
 * _f_calcFeeVaznJam. It returns nothing and reads and overwrites shared fields such as _a_P_Jam,
 * _a_P_Fee, _a_P_Karmozd, _a_P_Vazn, _a_P_Vazn750, _a_P_Tedad and _a_P_Arz. The edited field, told
 * by _cuurentTabIndex and compared against _oldValueEnter, decides the direction: either _a_P_Jam
 * is worked forward from the other fields, or one of them is solved back out of an edited
 * _a_P_Jam. The item code _a_P_codeKala, the type string _a_P_typeKala and static FrParameters
 * switches pick the formula family. Most money results pass through a new AriaFormat's
 * _a_G_RoundMablagh, or through _a_G_RoundMablagh3 when the user answers Yes to a rounding prompt.
 * Exceptions are caught and dropped, so a failure keeps whatever was already assigned.
 */
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Utils;
using Telbelio.Menu.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SDP = System.Data.SqlDbType;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Dispatch order. Codes below 110 return at once. Code 110 with _a_P_TypeFee110 set and
        /// _a_P_typeFactorIndex above 1 is handled on its own and returns. Every other line goes to
        /// the first matching branch of six: the listed gold codes or the _isMesghal condition,
        /// then coins accepted by _f_IsSeke, then _a_P_typeKala equal to "ارز", "کار تعدادي" or
        /// "سنگ", then a general branch. Across branches the code pairs tab 20 with _a_P_Arz, 21
        /// with _a_P_Karmozd, 22 with _a_P_Fee and 23 with _a_P_Jam. Tabs 14 to 16, plus 18 and 19
        /// in some branches, compute _a_P_Jam forwards.
        /// </summary>
        private void _f_calcFeeVaznJam()
        {
            // int.Parse throws on a null or non-numeric _a_P_codeKala, and the empty catch lets
            // such a code carry on. The same parse is then repeated without a guard inside later
            // try blocks, so a non-numeric code ends the call with no field changed. A numeric
            // code below 110, such as 105, returns here before any field is read or written.
            try { if (int.Parse(_a_P_codeKala) < 110) return; } catch { }
            // tmpFee keeps the incoming _a_P_Fee so that the fee-range check after the gold
            // calculation can tell whether this call changed the fee.
            double tmpFee;
            tmpFee = _a_P_Fee;
            // A parse failure inside this try ends the whole call through catch { return; } rather
            // than falling through to the general branches below.
            try
            {
                // This block covers only code 110 with _a_P_TypeFee110 set and
                // _a_P_typeFactorIndex above 1, and it returns afterwards whatever the tab. Such a
                // line therefore never reaches the branches below or the fee-range check. Its
                // formulas use _a_P_Vazn directly, with no _a_P_Ayar factor. Tabs other than 15,
                // 16 and 21 to 23 leave every field unchanged for this code.
                if (_a_P_typeFactorIndex > 1)
                    if ((int.Parse(_a_P_codeKala) == 110 && _a_P_TypeFee110))
                    {
                        // Tabs 15, 16 and 21 all recompute the total forward here. Tab 14 is not
                        // in the list, so editing it leaves _a_P_Jam as it was for this code.
                        if ((_cuurentTabIndex == 15) || (_cuurentTabIndex == 16) || (_cuurentTabIndex == 21))
                        {
                            // _a_P_Jam becomes _a_P_Vazn times the sum of _a_P_Fee and
                            // _a_P_Karmozd. Example: _a_P_Fee 10,000, _a_P_Karmozd 500 and
                            // _a_P_Vazn 100 give 1,050,000 before _a_G_RoundMablagh receives
                            // FrParameters._isNotRounding and the inverted _a_P_isRial flag.
                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh( _a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 22)
                        {
                            // Tab 22 is the fee field. A line that already has a total and a price
                            // but no weight gets its weight solved from the total, and the total
                            // is not overwritten. Any other state recomputes _a_P_Jam from the new
                            // fee, as on tab 15.
                            if ((_a_P_Jam != 0) && (_a_P_Fee != 0 || _a_P_Karmozd != 0) && _a_P_Vazn == 0)
                            {
                                // Weights go through _a_G_Rounding, which here takes only
                                // FrParameters._isNotRounding. Example: _a_P_Jam 1,050,000 over
                                // _a_P_Fee 10,000 plus _a_P_Karmozd 500 gives _a_P_Vazn 100.
                                _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Fee + _a_P_Karmozd), FrParameters._isNotRounding);
                                // _f_calcVazn750 is called only after _a_P_Vazn holds the solved
                                // value, so it runs on the new weight rather than on zero.
                                _f_calcVazn750();
                            }
                            else
                               _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Tab 23 is the total field: an edited _a_P_Jam is held fixed and one
                            // other field is solved, tested in this order. No weight gives
                            // _a_P_Vazn. A zero _a_P_Karmozd beside a fee and a weight gives
                            // _a_P_Karmozd, unless FrParameters._isNotKarmozdPooli is set. A zero
                            // _a_P_Fee gives _a_P_Fee. Any other state also recomputes _a_P_Fee,
                            // so the existing fee is overwritten rather than the charge.
                            if (_a_P_Jam != 0 && (_a_P_Fee != 0 || _a_P_Karmozd != 0) && _a_P_Vazn == 0)
                            {
                                // The later cases invert the same identity. Example: _a_P_Jam
                                // 1,050,000 with _a_P_Fee 10,000 and _a_P_Vazn 100 yields
                                // _a_P_Karmozd (1,050,000 - 1,000,000) / 100 = 500. With
                                // _a_P_Karmozd 500 instead, it yields _a_P_Fee (1,050,000 -
                                // 50,000) / 100 = 10,000.
                                _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Fee + _a_P_Karmozd), FrParameters._isNotRounding);
                                // Same order as on tab 22: the weight is assigned before
                                // _f_calcVazn750 is called.
                                _f_calcVazn750();
                            }
                            else if (_a_P_Jam != 0 && _a_P_Fee != 0 && _a_P_Karmozd == 0 && _a_P_Vazn != 0 && !FrParameters._isNotKarmozdPooli)
                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * _a_P_Vazn) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                            else if (_a_P_Jam != 0 && _a_P_Fee == 0 && _a_P_Vazn != 0)
                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Karmozd * _a_P_Vazn) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                            else
                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Karmozd * _a_P_Vazn) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        // Ends the call for this code whatever tab was active, so neither the
                        // six-way chain nor the fee-range check runs for it.
                        return;
                    }
            }
            catch { return; }


            // Everything from here sits in one try with an empty catch. An exception in any
            // branch, including the currency branch, which has no inner try, ends the call
            // silently and keeps the assignments made so far.
            try
            {
                // && binds tighter than ||. This block is therefore entered for codes 140, 145,
                // 141, 146 and 119 whatever the settings. Any other code enters only when the
                // _o_cmbTypeSnd selection index is above 1, FrParameters._isMesghal is set and
                // _f_IsSeke rejects the code. A coin accepted by _f_IsSeke reaches the coin branch
                // only when its code is not one of the five listed.
                if ((int.Parse(_a_P_codeKala) == 140 || int.Parse(_a_P_codeKala) == 145 || int.Parse(_a_P_codeKala) == 141 || int.Parse(_a_P_codeKala) == 146 || int.Parse(_a_P_codeKala) == 119) || _o_cmbTypeSnd.SelectedIndex > 1 && FrParameters._isMesghal && !_f_IsSeke(_a_P_codeKala))
                {
                    // This inner try guards only the calculation. Its empty catch still lets the
                    // fee-range check further down run after a failed step.
                    try
                    {
                        // Tabs 14, 15 and 16 compute _a_P_Jam forwards from the entered values.
                        if ((_cuurentTabIndex == 14) || (_cuurentTabIndex == 15) || (_cuurentTabIndex == 16))
                        {
                            // Called before any formula in this block reads _a_P_Vazn750, so the
                            // prompt test and the karmozd terms below see whatever it assigns.
                            _f_calcVazn750();

                            #region calcPrice

                            // FrParameters._isNotSilver selects the gold formulas. The silver side
                            // repeats the same case split, but uses 4.6083 alone where gold
                            // divides by 705 * 4.6083 / _ayarMabna. Under _feeDarVazn the silver
                            // side also multiplies _a_P_Fee by the raw _a_P_Vazn instead of the
                            // scaled one.
                            if (FrParameters._isNotSilver)
                            {
                                #region Gold

                                // Count-typed items charge _a_P_Karmozd per unit of _a_P_Tedad,
                                // while _a_P_Fee applies to _a_P_Vazn scaled by _a_P_Ayar /
                                // FrParameters._ayarMabna. Example with _a_P_Ayar equal to
                                // _ayarMabna: _a_P_Fee 1,000,000, _a_P_Vazn 10, _a_P_Tedad 3 and
                                // _a_P_Karmozd 50,000 give 10,150,000. When no prompt is shown and
                                // _a_P_Ayar is 0, a non-zero _a_P_Tedad with a price switches to
                                // (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, since the scaled weight
                                // would be zero.
                                if (_a_P_typeKala == "کار تعدادي")
                                {
                                    // The rounding prompt appears only when
                                    // FrParameters._isNotReqRound is off, at least one of
                                    // _a_P_Fee, _a_P_Karmozd and _a_P_Arz is non-zero, and at
                                    // least one of _a_P_Vazn750, _a_P_Arz and _a_P_Tedad is
                                    // non-zero. The same test guards each prompt in this method,
                                    // so every recalculation that meets it asks the user again.
                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                    {
                                        // Yes sends the sum to _a_G_RoundMablagh3, which takes no
                                        // flags. No, and the unprompted paths, use
                                        // _a_G_RoundMablagh with FrParameters._isNotRounding and
                                        // !_a_P_isRial. The formula is the same either way.
                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd);
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                {
                                    // With FrParameters._isNotKarmozdPooli off, codes 110 to 149
                                    // divide the fee term by 705 * 4.6083 / _ayarMabna, which
                                    // equals multiplying it by _ayarMabna / 3,248.8515. They also
                                    // charge _a_P_Karmozd on _a_P_Vazn750 instead of _a_P_Vazn.
                                    // This test comes before the type checks, so a "کار وزني" item
                                    // in that code range takes this formula too.
                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                    {
                                        // Prompted or not, this code range keeps one formula; the
                                        // answer only changes which rounding call is used.
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                // Example with _a_P_Ayar equal to _ayarMabna:
                                                // _a_P_Vazn 10 makes the fee term _a_P_Fee * 10 *
                                                // _ayarMabna / 3,248.8515. _a_P_Vazn750 10 with
                                                // _a_P_Karmozd 20,000 adds 200,000.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn750 * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                // No answer: the same sum goes through
                                                // _a_G_RoundMablagh with the two flags.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            // Unprompted case for codes 110 to 149. Unlike the
                                            // count type there is no _a_P_Ayar-zero fallback here,
                                            // so a zero _a_P_Ayar leaves only the _a_P_Vazn750 *
                                            // _a_P_Karmozd term.
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else if (_a_P_typeKala == "کار وزني")
                                    {
                                        // "کار وزني" items outside that code range keep _a_P_Fee
                                        // on the scaled weight with no divisor, and charge
                                        // _a_P_Karmozd on _a_P_Vazn. Example with _a_P_Ayar equal
                                        // to _ayarMabna: _a_P_Fee 1,000,000, _a_P_Vazn 10 and
                                        // _a_P_Karmozd 30,000 give 10,000,000 + 300,000 =
                                        // 10,300,000.
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                // Yes: the same weight-type sum, rounded by
                                                // _a_G_RoundMablagh3.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn  * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn  * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                    {
                                        // Any other type keeps the 705 * 4.6083 / _ayarMabna
                                        // divisor on the fee term but charges _a_P_Karmozd on
                                        // _a_P_Vazn rather than _a_P_Vazn750. This gold fallback
                                        // does offer the prompt.
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd);
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }

                                #endregion
                            }
                            else
                            {
                                #region Silver

                                // With _feeDarVazn off, the silver fee term keeps the _a_P_Ayar /
                                // _ayarMabna scaling; only the divisor differs from gold.
                                if (!FrParameters._feeDarVazn)
                                {
                                    // The count-type silver formulas match the gold ones term for
                                    // term, including the _a_P_Ayar-zero fallback to (_a_P_Fee +
                                    // _a_P_Karmozd) * _a_P_Tedad.
                                    if (_a_P_typeKala == "کار تعدادي")
                                    {
                                        // Same prompt test as on the gold side; it reads
                                        // _a_P_Vazn750 as left by the _f_calcVazn750 call above.
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                    {
                                        // Codes 110 to 149 on silver divide by 4.6083 alone.
                                        // Example with _a_P_Ayar equal to _ayarMabna: _a_P_Fee
                                        // 46,083, _a_P_Vazn 10, _a_P_Vazn750 10 and _a_P_Karmozd
                                        // 1,000 give 460,830 / 4.6083 + 10,000 = 100,000 + 10,000
                                        // = 110,000.
                                        if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                        {
                                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                            {
                                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd);
                                                }
                                                else
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                            else
                                            {
                                                // Unprompted: the same code-range formula through
                                                // _a_G_RoundMablagh.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else if (_a_P_typeKala == "کار وزني")
                                        {
                                            // Same as the gold weight-type sum; no 4.6083 divisor
                                            // applies to "کار وزني" items in this silver case.
                                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                            {
                                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) +  _a_P_Vazn * _a_P_Karmozd);
                                                }
                                                else
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) +  _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn  * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else
                                        {
                                            // The silver fallback for other types uses
                                            // _a_G_RoundMablagh with no prompt, unlike the gold
                                            // fallback. Example with _a_P_Ayar equal to
                                            // _ayarMabna: _a_P_Fee 46,083, _a_P_Vazn 10 and
                                            // _a_P_Karmozd 1,000 give 100,000 + 10,000 = 110,000.
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                }
                                else
                                {
                                    // With _feeDarVazn on, _a_P_Fee multiplies the raw _a_P_Vazn
                                    // and _a_P_Ayar drops out of the fee term. Example, count
                                    // type: _a_P_Fee 100,000, _a_P_Vazn 10, _a_P_Tedad 2 and
                                    // _a_P_Karmozd 5,000 give 1,000,000 + 10,000 = 1,010,000.
                                    if (_a_P_typeKala == "کار تعدادي")
                                    {
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                    {
                                        // Codes 110 to 149 here divide the raw _a_P_Fee *
                                        // _a_P_Vazn by 4.6083 and charge on _a_P_Vazn750. Example:
                                        // _a_P_Fee 46,083, _a_P_Vazn 10, _a_P_Vazn750 8 and
                                        // _a_P_Karmozd 1,000 give 100,000 + 8,000 = 108,000.
                                        if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                        {
                                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                            {
                                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd);
                                                }
                                                else
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);                                                  
                                                }
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else if (_a_P_typeKala == "کار وزني")
                                        {
                                            // "کار وزني" items: _a_P_Vazn times (_a_P_Fee +
                                            // _a_P_Karmozd), the same shape as the code 110 block
                                            // at the top. Example: (100,000 + 5,000) * 10 =
                                            // 1,050,000.
                                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                            {
                                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd);
                                                }
                                                else
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else
                                        {
                                            // Other types: the raw fee term over 4.6083 plus
                                            // _a_P_Vazn * _a_P_Karmozd, with the prompt offered.
                                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                            {
                                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn * _a_P_Karmozd);
                                                }
                                                else
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                }

                                #endregion
                            }

                            #endregion
                        }
                        else if (_cuurentTabIndex == 20)
                        {
                            // Tab 20 is the _a_P_Arz field. Below _a_P_typeFactorIndex 2 only
                            // _a_P_Karmozd is multiplied; from 2 upward _a_P_Fee is added.
                            // Example: _a_P_Arz 100, _a_P_Karmozd 1,000 and _a_P_Fee 49,000 give
                            // 100,000 below 2 and 5,000,000 otherwise.
                            if (_a_P_typeFactorIndex < 2)
                            {
                                // The total is rebuilt only when _a_P_Arz differs from
                                // _oldValueEnter, so leaving the field unchanged keeps a
                                // hand-entered _a_P_Jam.
                                if (_oldValueEnter != _a_P_Arz)
                                {
                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                    {
                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {                                      
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Arz * _a_P_Karmozd);
                                        }
                                        else
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else
                            {
                                // Index 2 and above: _a_P_Arz * (_a_P_Karmozd + _a_P_Fee), again
                                // only when _a_P_Arz changed.
                                if (_oldValueEnter != _a_P_Arz)
                                {
                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                    {
                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee));
                                        }
                                        else
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                        else if (_cuurentTabIndex == 21 || _cuurentTabIndex == 22)
                        {
                            // Items typed "ارز" go to the else side and are priced by _a_P_Arz;
                            // every other type goes through the weight formulas below.
                            if (_a_P_typeKala != "ارز")
                            {
                                // The field for the active tab must differ from _oldValueEnter.
                                // Re-entering the same _a_P_Karmozd or _a_P_Fee leaves _a_P_Jam
                                // and the weights untouched.
                                if ((_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee))
                                {
                                    // With _a_P_Ayar 0 the scaled-weight terms would be zero. A
                                    // line with a count or weight and a price is therefore
                                    // totalled as (_a_P_Fee + _a_P_Karmozd) times _a_P_Tedad for
                                    // count items, or times _a_P_Vazn otherwise. Example: _a_P_Fee
                                    // 200,000, _a_P_Karmozd 10,000 and _a_P_Vazn 5 give 1,050,000.
                                    // This case shows no prompt.
                                    if (_a_P_Ayar == 0 && (_a_P_Tedad != 0 || _a_P_Vazn != 0) && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                    {
                                        if (_a_P_typeKala == "کار تعدادي")
                                           _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                           _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else if (_a_P_Vazn750 != 0)
                                    {

                                        // With a non-zero _a_P_Vazn750 the tab 14 to 16 formulas
                                        // are repeated, with two differences. _f_calcVazn750 is
                                        // not called. On the gold side, the unprompted count and
                                        // weight cases switch to the raw _a_P_Fee * _a_P_Vazn
                                        // under _feeDarVazn.
                                        if (FrParameters._isNotSilver)
                                        {
                                            if (_a_P_typeKala == "کار تعدادي")
                                            {
                                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                {
                                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd);
                                                    }
                                                    else
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                                else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                {
                                                    // This gold fallback honours _feeDarVazn, which the
                                                    // tab 14 to 16 count case does not. Example with
                                                    // _feeDarVazn on: _a_P_Fee 100,000, _a_P_Vazn 10,
                                                    // _a_P_Tedad 2 and _a_P_Karmozd 5,000 give
                                                    // 1,010,000.
                                                    if (!FrParameters._feeDarVazn)
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                            else
                                            {
                                                // Same code-range test as before. Codes 110 to 149
                                                // with _isNotKarmozdPooli off charge on _a_P_Vazn750
                                                // whatever their type, other than count.
                                                if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                {
                                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                    {
                                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn750 * _a_P_Karmozd);
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Unprompted code-range total; unlike the weight
                                                        // case below, it has no _feeDarVazn split.
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                                else if (_a_P_typeKala == "کار وزني")
                                                {
                                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                    {
                                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd);
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Only the unprompted weight case looks at
                                                        // _feeDarVazn; both prompted answers keep the
                                                        // _a_P_Ayar scaling.
                                                        if (!FrParameters._feeDarVazn)
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                                else
                                                {
                                                    // Remaining types: the fee term divided by 705 *
                                                    // 4.6083 / _ayarMabna, plus _a_P_Vazn *
                                                    // _a_P_Karmozd.
                                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                    {
                                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd);
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / (705 * 4.6083 / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }                                                  
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The silver side mirrors its tab 14 to 16 counterpart
                                            // with two differences. With _feeDarVazn off, the "کار
                                            // وزني" formulas divide the fee term by 4.6083. The
                                            // fallback for other types offers the prompt.
                                            if (!FrParameters._feeDarVazn)
                                            {
                                                if (_a_P_typeKala == "کار تعدادي")
                                                {
                                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                    {
                                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd);
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                                else
                                                {
                                                    // Codes 110 to 149: the fee term over 4.6083 plus
                                                    // _a_P_Vazn750 * _a_P_Karmozd.
                                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                    {
                                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                        {
                                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd);
                                                            }
                                                            else
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                    }
                                                    else if (_a_P_typeKala == "کار وزني")
                                                    {
                                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                        {
                                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                            {
                                                                // Here "کار وزني" items divide the fee term by
                                                                // 4.6083. Example with _a_P_Ayar equal to
                                                                // _ayarMabna: _a_P_Fee 46,083, _a_P_Vazn 10 and
                                                                // _a_P_Karmozd 1,000 give 100,000 + 10,000 =
                                                                // 110,000.
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn * _a_P_Karmozd);
                                                            }
                                                            else
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                            }
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else
                                                    {
                                                        // Other types with _feeDarVazn off: the same
                                                        // divisor, charged on _a_P_Vazn.
                                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                        {
                                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn * _a_P_Karmozd);
                                                            }
                                                            else
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // _feeDarVazn on: each case below uses the raw
                                                // _a_P_Fee * _a_P_Vazn.
                                                if (_a_P_typeKala == "کار تعدادي")
                                                {
                                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                    {
                                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd);
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else
                                                {
                                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                    {
                                                        // Only here, among the code-range cases, does the
                                                        // unprompted path add the _a_P_Ayar-zero count
                                                        // fallback. With _a_P_Ayar 0, a non-zero _a_P_Tedad
                                                        // and a price, _a_P_Jam becomes (_a_P_Fee +
                                                        // _a_P_Karmozd) * _a_P_Tedad, e.g. (200,000 +
                                                        // 10,000) * 3 = 630,000.
                                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                        {
                                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd);
                                                            }
                                                            else
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                            }
                                                        }
                                                        else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn750 * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else if (_a_P_typeKala == "کار وزني")
                                                    {
                                                        // "کار وزني" with _feeDarVazn on: (_a_P_Fee +
                                                        // _a_P_Karmozd) * _a_P_Vazn in all three paths.
                                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                        {
                                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd);
                                                            }
                                                            else
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                            }
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else
                                                    {
                                                        // Fallback: the raw fee term over 4.6083 plus
                                                        // _a_P_Vazn * _a_P_Karmozd.
                                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                                        {
                                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn * _a_P_Karmozd);
                                                            }
                                                            else
                                                            {
                                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn / 4.6083 + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (_a_P_Jam != 0)
                                    {

                                        // With no _a_P_Vazn750 but a total, the edited price is
                                        // kept and the weights are solved from _a_P_Jam instead.
                                        // The gold count case with _a_P_Ayar and _a_P_Tedad both 0
                                        // solves _a_P_Tedad. Otherwise _a_P_Vazn750 is the total
                                        // less the karmozd part, over _a_P_Fee. The non-count
                                        // fallback multiplies that by 705 * 4.6083 / _ayarMabna to
                                        // undo the forward divisor.
                                        if (FrParameters._isNotSilver)
                                            if (_a_P_typeKala == "کار تعدادي")
                                            {
                                                if (_a_P_Ayar == 0 && _a_P_Tedad == 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                                {
                                                    // Example: _a_P_Jam 1,050,000 over _a_P_Fee 200,000
                                                    // plus _a_P_Karmozd 10,000 gives _a_P_Tedad 5. This
                                                    // path needs _a_P_Ayar 0, so the _a_P_Vazn step
                                                    // after the chain is skipped and _a_P_Vazn750 stays
                                                    // 0.
                                                    _a_P_Tedad = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Fee + _a_P_Karmozd), FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);                                            
                                            }
                                            else if (_a_P_typeKala == "کار وزني")
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);                                            
                                            else
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee * (705 * 4.6083 / FrParameters._ayarMabna), FrParameters._isNotRounding);                                        
                                        else
                                        {
                                            // Silver with _feeDarVazn off matches gold, except
                                            // that the fallback multiplies by 4.6083 alone. With
                                            // _feeDarVazn on, each result is also multiplied by
                                            // _a_P_Ayar / _ayarMabna. There _a_P_Fee applies to
                                            // the raw _a_P_Vazn, and this factor turns the raw
                                            // weight into _a_P_Vazn750 under the relation used
                                            // just after the chain.
                                            if (!FrParameters._feeDarVazn)
                                            {
                                                if (_a_P_typeKala == "کار تعدادي")
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);                                            
                                                else if (_a_P_typeKala == "کار وزني")
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);                                            
                                                else
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee * 4.6083, FrParameters._isNotRounding);                                            
                                            }
                                            else
                                            {
                                                // Example, weight type with _feeDarVazn on:
                                                // (_a_P_Jam 1,050,000 - 10 * 5,000) / 100,000 = 10.
                                                // With _a_P_Ayar half of _ayarMabna, _a_P_Vazn750
                                                // becomes 5.
                                                if (_a_P_typeKala == "کار تعدادي")
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);                                            
                                                else if (_a_P_typeKala == "کار وزني")
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);                                            
                                                else
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee * 4.6083 * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);
                                            }
                                        }
                                        // The guard keeps a zero _a_P_Ayar out of the divisor.
                                        // When it holds, _a_P_Vazn follows from the new
                                        // _a_P_Vazn750. Example: with _a_P_Ayar half of
                                        // _ayarMabna, _a_P_Vazn750 5 gives _a_P_Vazn 10.
                                        if (_a_P_Ayar != 0)
                                            _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                    }
                                }
                            }
                            else
                            {
                                // For "ارز" items, editing _a_P_Karmozd or _a_P_Fee reprices the
                                // line as _a_P_Arz * (_a_P_Karmozd + _a_P_Fee) for every
                                // _a_P_typeFactorIndex. Tab 20, by contrast, leaves _a_P_Fee out
                                // below 2.
                                if ((_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee))
                                {
                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                    {
                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee));
                                        }
                                        else
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                            }


                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Tab 23 is the total field. For non-currency items whose _a_P_Jam
                            // differs from _oldValueEnter, one other field is solved, chosen by
                            // which fields are zero. A weight with no fee solves _a_P_Fee, or a
                            // count or karmozd in some count cases. No _a_P_Vazn750 solves the
                            // weights. A zero _a_P_Karmozd beside a fee solves _a_P_Karmozd when
                            // _isNotKarmozdPooli is off. Anything else recomputes and overwrites
                            // _a_P_Fee.
                            if (_a_P_typeKala != "ارز")
                            {
                                if (_a_P_Jam != _oldValueEnter)
                                {

                                    // _a_P_Fee is 0 throughout this branch, so _a_P_Fee +
                                    // _a_P_Karmozd below reduces to _a_P_Karmozd.
                                    if (_a_P_Vazn750 != 0 && _a_P_Fee == 0)
                                    {
                                        
                                        if (FrParameters._isNotSilver)
                                        {
                                            if (_a_P_typeKala == "کار تعدادي")
                                            {
                                                // Count items with _a_P_Ayar 0 ignore the weight.
                                                // With no _a_P_Tedad the count is solved, e.g.
                                                // _a_P_Jam 1,000,000 over _a_P_Karmozd 200,000 gives
                                                // 5. With a count and no price, the whole per-unit
                                                // total goes to _a_P_Fee when _a_P_typeFactorIndex
                                                // is above 1, and to _a_P_Karmozd otherwise.
                                                if (_a_P_Ayar == 0 && _a_P_Tedad == 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                                {
                                                    _a_P_Tedad = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Fee + _a_P_Karmozd), FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                                {
                                                    if (_a_P_typeFactorIndex > 1)
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && (_a_P_Karmozd == 0 || _a_P_Fee == 0))
                                                {
                                                    // With a count and _a_P_Karmozd set, an index above
                                                    // 1 divides the total by _a_P_Tedad * _a_P_Karmozd,
                                                    // e.g. 600,000 over 3 * 20,000 gives _a_P_Fee 10.
                                                    // Otherwise the per-unit total replaces
                                                    // _a_P_Karmozd.
                                                    if (_a_P_typeFactorIndex > 1 && _a_P_Karmozd != 0)
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad * _a_P_Karmozd), FrParameters._isNotRounding, !_a_P_isRial);
                                                    else if (_a_P_typeFactorIndex > 1 && _a_P_Fee != 0)
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad * _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                            else 
                                            {
                                                // Non-count gold items invert the forward formula:
                                                // the total less the karmozd part, over the scaled
                                                // weight, times 705 * 4.6083 / _ayarMabna. Codes 110
                                                // to 149 with _isNotKarmozdPooli off take the
                                                // karmozd part on _a_P_Vazn750 and other types take
                                                // it on _a_P_Vazn. "کار وزني" items drop the
                                                // multiplier.
                                                if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn750 * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * (705 * 4.6083 / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                else if (_a_P_typeKala == "کار وزني")
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn  * _a_P_Karmozd) / (_a_P_Vazn  * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * (705 * 4.6083 / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            // Silver inverses use 4.6083 as the multiplier where
                                            // gold uses 705 * 4.6083 / _ayarMabna. With
                                            // _feeDarVazn on they divide by the raw _a_P_Vazn,
                                            // matching the forward formulas.
                                            if (!FrParameters._feeDarVazn)
                                            {
                                                if (_a_P_typeKala == "کار تعدادي")
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                {
                                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn750 * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else if (_a_P_typeKala == "کار وزني")
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                            else
                                            {
                                                // Count case with _feeDarVazn on: (_a_P_Jam
                                                // 1,010,000 - 2 * 5,000) / 10 gives _a_P_Fee
                                                // 100,000.
                                                if (_a_P_typeKala == "کار تعدادي")
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                {
                                                    // Example for codes 110 to 149: (_a_P_Jam 108,000 -
                                                    // 8 * 1,000) / 10 * 4.6083 gives _a_P_Fee 46,083,
                                                    // the inverse of the forward example.
                                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn750 * _a_P_Karmozd) / _a_P_Vazn * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else if (_a_P_typeKala == "کار وزني")
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Vazn * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                        }
                                    }
                                    else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                    {

                                        // With no _a_P_Vazn750 but a price, the weights are
                                        // solved. Count and weight types divide the total less the
                                        // karmozd part by _a_P_Fee. Other types divide the total
                                        // less _a_P_Vazn * _a_P_Karmozd by the combined rate
                                        // _a_P_Fee / 4.6083 * _ayarMabna / 705 + _a_P_Karmozd.
                                        if (FrParameters._isNotSilver)
                                            if (_a_P_typeKala == "کار تعدادي")
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);
                                            else if (_a_P_typeKala == "کار وزني")
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);
                                            else
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / (_a_P_Fee / 4.6083 * FrParameters._ayarMabna / 705 + _a_P_Karmozd), FrParameters._isNotRounding);
                                        else
                                        {
                                            // Silver with _feeDarVazn off matches the gold
                                            // formulas. With it on, each result is multiplied by
                                            // _a_P_Ayar / _ayarMabna, as in the tab 21/22
                                            // back-solve.
                                            if (!FrParameters._feeDarVazn)
                                                if (_a_P_typeKala == "کار تعدادي")
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);
                                                else if (_a_P_typeKala == "کار وزني")
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee, FrParameters._isNotRounding);
                                                else
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / (_a_P_Fee / 4.6083 * FrParameters._ayarMabna / 705 + _a_P_Karmozd), FrParameters._isNotRounding);
                                            else
                                                if (_a_P_typeKala == "کار تعدادي")
                                                {
                                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);                                            
                                                }
                                                else if (_a_P_typeKala == "کار وزني")
                                                {
                                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);                                            
                                                }
                                                else
                                                {
                                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee * 4.6083 * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);
                                                }
                                        }
                                        // _a_P_Vazn is then derived from the solved _a_P_Vazn750.
                                        // Example: _a_P_Vazn750 6 with _a_P_Ayar three quarters of
                                        // _ayarMabna gives 8.
                                        _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                    }
                                    else if (_a_P_Karmozd == 0 && _a_P_Fee != 0 && !FrParameters._isNotKarmozdPooli)
                                    {

                                        // Solves _a_P_Karmozd from the total with the fee part
                                        // removed: per unit of _a_P_Tedad for count items, per
                                        // _a_P_Vazn750 for codes 110 to 149, per _a_P_Vazn
                                        // otherwise. Example, weight type with _a_P_Ayar equal to
                                        // _ayarMabna: _a_P_Jam 10,300,000, _a_P_Fee 1,000,000 and
                                        // _a_P_Vazn 10 give _a_P_Karmozd 30,000.
                                        if (FrParameters._isNotSilver)
                                            if (_a_P_typeKala == "کار تعدادي")
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna * _a_P_Fee)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                // The fee part is the scaled weight times _ayarMabna
                                                // / 705 / 4.6083 times _a_P_Fee, the same factor the
                                                // forward formula divides by. The enclosing test
                                                // already needs _isNotKarmozdPooli off, so this test
                                                // reduces to the code range.
                                                if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - ((_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * FrParameters._ayarMabna / 705 / 4.6083 * _a_P_Fee)) / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                                else if (_a_P_typeKala == "کار وزني")
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna * _a_P_Fee)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - ((_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * FrParameters._ayarMabna / 705 / 4.6083 * _a_P_Fee)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        else
                                        {
                                            // Silver with _feeDarVazn off removes _a_P_Vazn *
                                            // _a_P_Fee before dividing, or _a_P_Vazn / 4.6083 *
                                            // _a_P_Fee for codes 110 to 149 and for types other
                                            // than count and weight. With _feeDarVazn on, the gold
                                            // formulas are reused, scaled weight included.
                                            if (!FrParameters._feeDarVazn)
                                                if (_a_P_typeKala == "کار تعدادي")
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn * (_a_P_Fee)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                {
                                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - (_a_P_Vazn / 4.6083 * (_a_P_Fee))) / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else if (_a_P_typeKala == "کار وزني")
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn * (_a_P_Fee)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - (_a_P_Vazn / 4.6083 * (_a_P_Fee))) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            else
                                                if (_a_P_typeKala == "کار تعدادي")
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna * _a_P_Fee)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - ((_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * FrParameters._ayarMabna / 705 / 4.6083 * _a_P_Fee)) / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                                else if (_a_P_typeKala == "کار وزني")
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna * _a_P_Fee)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam- ((_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * FrParameters._ayarMabna / 705 / 4.6083 * _a_P_Fee)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Fallback: _a_P_Fee is recomputed from the total and
                                        // overwritten. On the gold side count items use the plain
                                        // inverse. The silver side first tries the same
                                        // _a_P_Ayar-zero count cases as the no-fee branch.
                                        if (FrParameters._isNotSilver)
                                            if (_a_P_typeKala == "کار تعدادي")
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                // Gold non-count inverse, identical to the one used
                                                // when no fee was set.
                                                if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn750 * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * (705 * 4.6083 / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                else if (_a_P_typeKala == "کار وزني")
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn  * _a_P_Karmozd) / (_a_P_Vazn  * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn  * _a_P_Karmozd) / (_a_P_Vazn  * _a_P_Ayar / FrParameters._ayarMabna) * (705 * 4.6083 / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        else
                                        {
                                            if (!FrParameters._feeDarVazn)
                                            {
                                                if (_a_P_typeKala == "کار تعدادي")
                                                {
                                                    // Same _a_P_Ayar-zero cases as the gold no-fee
                                                    // branch, reached here even when a fee is already
                                                    // set.
                                                    if (_a_P_Ayar == 0 && _a_P_Tedad == 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                                    {
                                                        _a_P_Tedad = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Fee + _a_P_Karmozd), FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                                    {
                                                        if (_a_P_typeFactorIndex > 1)
                                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                        else
                                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && (_a_P_Karmozd == 0 || _a_P_Fee == 0))
                                                    {
                                                        if (_a_P_typeFactorIndex > 1 && _a_P_Karmozd != 0)
                                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad * _a_P_Karmozd), FrParameters._isNotRounding, !_a_P_isRial);
                                                        else if (_a_P_typeFactorIndex > 1 && _a_P_Fee != 0)
                                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad * _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                                        else
                                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else
                                                {
                                                    // Silver codes 110 to 149 with _feeDarVazn off:
                                                    // (_a_P_Jam - _a_P_Vazn750 * _a_P_Karmozd) over the
                                                    // scaled weight, times 4.6083.
                                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn750 * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else if (_a_P_typeKala == "کار وزني")
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn  * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna), FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn  * _a_P_Karmozd) / (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                            else
                                            {
                                                if (_a_P_typeKala == "کار تعدادي")
                                                {
                                                    // Same _a_P_Ayar-zero count cases again, for
                                                    // _feeDarVazn on.
                                                    if (_a_P_Ayar == 0 && _a_P_Tedad == 0 && ((_a_P_Karmozd != 0) || (_a_P_Fee != 0)))
                                                    {
                                                        _a_P_Tedad = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Fee + _a_P_Karmozd), FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                                    {
                                                        if (_a_P_typeFactorIndex > 1)
                                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                        else
                                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else if (_a_P_Ayar == 0 && _a_P_Tedad != 0 && (_a_P_Karmozd == 0 || _a_P_Fee == 0))
                                                    {
                                                        if (_a_P_typeFactorIndex > 1 && _a_P_Karmozd != 0)
                                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad * _a_P_Karmozd), FrParameters._isNotRounding, !_a_P_isRial);
                                                        else if (_a_P_typeFactorIndex > 1 && _a_P_Fee != 0)
                                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad * _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                                        else
                                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Tedad), FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                    else
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Tedad * _a_P_Karmozd) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else
                                                {
                                                    // With _feeDarVazn on, the code-range inverse
                                                    // divides by the raw _a_P_Vazn before multiplying by
                                                    // 4.6083.
                                                    if ((!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150)))
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn750 * _a_P_Karmozd) / _a_P_Vazn * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else if (_a_P_typeKala == "کار وزني")
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn  * _a_P_Karmozd) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn  * _a_P_Karmozd) / _a_P_Vazn * 4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For "ارز" items, tab 23 clears _a_P_Karmozd and, only when no
                                // fee exists, sets _a_P_Fee to _a_P_Jam / _a_P_Arz, e.g. 5,000,000
                                // over 100 gives 50,000. No _oldValueEnter test is made here, and
                                // a non-zero fee is kept without changing _a_P_Jam.
                                _a_P_Karmozd = 0;
                                if (_a_P_Fee == 0)
                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Arz, FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                    }
                    catch { }
                    // Runs after the inner try even if it failed. It fires when _a_P_Fee differs
                    // from tmpFee or when tab 22, the fee field, is active, so a fee re-entered
                    // unchanged on tab 22 is still checked.
                    if (_a_P_Fee != tmpFee || _cuurentTabIndex == 22)
                    {
                        double ctrlFee;
                        // FrParameters._CtrlMazane of 0 turns the check off. Otherwise it is
                        // passed to _a_G_isRangeFeeKhFr with _a_P_typeFactorIndex, the code
                        // converted by Convert.ToInt32, the new fee and _a_P_Date, and a false
                        // result raises the warning.
                        ctrlFee = FrParameters._CtrlMazane;
                        if (ctrlFee != 0)
                            if (!new _a_C_Factor_db()._a_G_isRangeFeeKhFr(_a_P_typeFactorIndex, Convert.ToInt32(_a_P_codeKala), _a_P_Fee, ctrlFee, _a_P_Date))
                            {
                                // The warning only informs: _a_P_Fee keeps its new value after the
                                // OK button.
                                new MsgBox().ShowMessage(Handle.ToInt32(), " نوسان قیمت بیش از حد مجاز است", "! کنترل نوسان نرخ  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                    }
                }
                else if (_f_IsSeke(_a_P_codeKala))
                {
                    // Coin lines price by count alone: _a_P_Jam is (_a_P_Fee + _a_P_Karmozd) *
                    // _a_P_Tedad, e.g. (5,000,000 + 100,000) * 3 = 15,300,000. The weights enter
                    // only through the prompt test.
                    try
                    {
                        if ((_cuurentTabIndex == 14) || (_cuurentTabIndex == 15) || (_cuurentTabIndex == 16))
                        {
                            // The prompt test right after reads _a_P_Vazn750, so this call comes
                            // before it.
                            _f_calcVazn750();
                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad);
                                }
                                else
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 21 || _cuurentTabIndex == 22)
                        {
                            // Tabs 21 and 22 act only when the karmozd or fee field differs from
                            // _oldValueEnter.
                            if ((_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee))
                            {
                                // With a count the total is recomputed. With no count but a total,
                                // _a_P_Tedad is solved instead through _a_G_Rounding, e.g.
                                // 15,300,000 over 5,100,000 gives 3.
                                if (_a_P_Tedad != 0)
                                {
                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                    {
                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad);
                                        }
                                        else
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else if (_a_P_Jam != 0)
                                {
                                    _a_P_Tedad = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding);
                                }
                            }
                            // The coin fee-range check sits inside the tab 21/22 case, so it never
                            // runs for tabs 14 to 16 or 23. It still runs on tab 22 when the field
                            // was not changed.
                            if (_a_P_Fee != tmpFee || _cuurentTabIndex == 22)
                            {
                                double ctrlFee;
                                ctrlFee = FrParameters._CtrlMazane;
                                if (ctrlFee != 0)
                                    if (!new _a_C_Factor_db()._a_G_isRangeFeeKhFr(_a_P_typeFactorIndex, Convert.ToInt32(_a_P_codeKala), _a_P_Fee, ctrlFee, _a_P_Date))
                                    {
                                        new MsgBox().ShowMessage(Handle.ToInt32(), " نوسان قیمت بیش از حد مجاز است", "! کنترل نوسان نرخ  ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    }
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {

                            // Coin tab 23 solves a single per-unit field when _a_P_Jam differs
                            // from _oldValueEnter.
                            if (_a_P_Jam != _oldValueEnter)
                            {
                                // With a count and at least one price field zero, the whole
                                // _a_P_Jam / _a_P_Tedad goes into one field. Under the listed
                                // transaction titles, code "115" takes it as _a_P_Fee and other
                                // coins take it as _a_P_Karmozd. Any other title takes it as
                                // _a_P_Fee. Example: 15,300,000 over 3 gives 5,100,000. The other
                                // price field is not cleared.
                                if (_a_P_Tedad != 0 && (_a_P_Karmozd == 0 || _a_P_Fee == 0))
                                {
                                    // The first two literals differ only in the form of one
                                    // letter, so both spellings of that title match.
                                    if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                    {
                                        // _a_P_codeKala is compared as text here, so only the
                                        // exact string "115" matches.
                                        if (_a_P_codeKala == "115")
                                        {
                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else if (_a_P_Tedad == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                {
                                    // No count but a price: _a_P_Tedad is solved, e.g. 10,200,000
                                    // over 5,100,000 gives 2.
                                    _a_P_Tedad = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding);
                                }
                                else
                                {
                                    // Reached when both prices are set beside a count, or when
                                    // neither a count nor a price is set. The same title rule
                                    // overwrites one price with _a_P_Jam / _a_P_Tedad.
                                    if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                    {
                                        if (_a_P_codeKala == "115")
                                        {
                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                    }
                    catch { }
                }
                else if (_a_P_typeKala == "ارز")
                {
                    // Currency lines are priced by _a_P_Arz. This branch has no inner try, so a
                    // failure goes straight to the outer catch. Tab 20 rebuilds _a_P_Jam only when
                    // _a_P_Arz changed, and leaves _a_P_Fee out below _a_P_typeFactorIndex 2, as
                    // in the gold branch.
                    if (_cuurentTabIndex == 20)
                        if (_a_P_typeFactorIndex < 2)
                        {
                            if (_oldValueEnter != _a_P_Arz)
                            {
                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Arz * _a_P_Karmozd);
                                    }
                                    else
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                        else
                        {
                            // Index 2 and above adds _a_P_Fee, e.g. 100 * (1,000 + 49,000) =
                            // 5,000,000.
                            if (_oldValueEnter != _a_P_Arz)
                            {
                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee));
                                    }
                                    else
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                    else if (_cuurentTabIndex == 21)
                    {
                        // Tab 21 rebuilds _a_P_Arz * (_a_P_Karmozd + _a_P_Fee) for every
                        // transaction type once _a_P_Karmozd has changed.
                        if (_oldValueEnter != _a_P_Karmozd)
                        {
                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee));
                                }
                                else
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                        }
                    }
                    else if (_cuurentTabIndex == 22)
                    {
                        // Tab 22 applies the same rebuild when _a_P_Fee changed. An unchanged fee
                        // leaves _a_P_Jam as it was.
                        if (_oldValueEnter != _a_P_Fee)
                        {
                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee));
                                }
                                else
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Arz * (_a_P_Karmozd + _a_P_Fee), FrParameters._isNotRounding, !_a_P_isRial);
                        }
                    }
                    else if (_cuurentTabIndex == 23)
                    {
                        // With _a_P_Arz set, the fee is the per-unit total less _a_P_Karmozd:
                        // 5,000,000 / 100 - 1,000 = 49,000. Without _a_P_Arz the amount is solved
                        // instead, e.g. 5,000,000 over 50,000 gives 100. No _oldValueEnter test is
                        // made, so every pass on tab 23 re-solves.
                        if (_a_P_Arz != 0)
                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam / _a_P_Arz) - _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                        else
                            _a_P_Arz = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Fee + _a_P_Karmozd), FrParameters._isNotRounding);
                    }
                }
                else if (_a_P_typeKala == "کار تعدادي")
                {
                    // Count-typed items that reached no earlier branch. Forward tabs here include
                    // 18 and 19 as well as 14 to 16. _a_P_Karmozd is charged per _a_P_Tedad. When
                    // a percentage or markup is set and _a_P_typeFactorIndex is above 1, it is
                    // first replaced by a value derived from _a_P_Fee.
                    try
                    {
                        if ((_cuurentTabIndex == 14 || _cuurentTabIndex == 15) || (_cuurentTabIndex == 16) || (_cuurentTabIndex == 18) || (_cuurentTabIndex == 19))
                        {
                            _f_calcVazn750();

                            // _feeDarVazn off: the fee term scales _a_P_Vazn by _a_P_Ayar /
                            // _ayarMabna. The else side uses the raw _a_P_Vazn.
                            if (!FrParameters._feeDarVazn)
                            {
                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // The percentage karmozd needs a non-zero _a_P_Vazn750.
                                        // When it is zero, the empty else keeps the entered
                                        // _a_P_Karmozd.
                                        if ((_a_P_Vazn750) != 0)
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                // Example: _a_P_Darsad 7, _a_P_Vazn750 10, _a_P_Fee
                                                // 2,000,000 and _a_P_Vazn 10 give 7 * 10 / 100 *
                                                // 2,000,000 / 10 = 140,000.
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                // The markup adds _a_P_DarsadSood percent of fee
                                                // plus karmozd, and the result is stored without a
                                                // rounding call. At 5 percent, (140,000 + 2,000,000)
                                                // * 5 / 100 + 140,000 = 247,000. The percentage
                                                // value is recomputed first on each pass, so the
                                                // markup does not compound across calls.
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                        }
                                        else
                                        {
                                        }

                                        // The total is taken after the karmozd update, so the new
                                        // _a_P_Karmozd is what gets multiplied by _a_P_Tedad.
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Tedad);
                                    }
                                    else
                                    {
                                        // No answer: the same karmozd steps, then the total
                                        // through _a_G_RoundMablagh.
                                        if ((_a_P_Vazn750) != 0)
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                        }
                                        else
                                        {
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                {
                                    // When the prompt is not shown, the percentage result goes
                                    // into preKarmozd, and with a markup _a_P_Karmozd is worked
                                    // out from it as in the prompted branches. With
                                    // _a_P_DarsadSood zero, _a_P_Karmozd keeps the value it had.
                                    // Example: preKarmozd 150,000, _a_P_Fee 2,000,000 and
                                    // _a_P_DarsadSood 5 give 257,500.
                                    if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                    {
                                        double preKarmozd;
                                        preKarmozd = 0;
                                        // With _a_P_Vazn750 0, preKarmozd stays 0, so neither the
                                        // percentage nor the markup touches _a_P_Karmozd.
                                        if ((_a_P_Vazn750) != 0)
                                        {
                                            preKarmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (preKarmozd != 0)
                                            {
                                                // preKarmozd is the base, so a repeated call gives
                                                // the same charge.
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (preKarmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + preKarmozd;
                                            }

                                        }
                                        else
                                        {
                                        }
                                    }
                                    // The total reads _a_P_Karmozd after that step; it has changed
                                    // only when the markup applied.
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else
                            {
                                // _feeDarVazn on: the same karmozd steps, but the fee term is
                                // _a_P_Fee * _a_P_Vazn.
                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        if ((_a_P_Vazn750) != 0)
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                        }
                                        else
                                        {
                                        }
                                        // Example: _a_P_Fee 100,000, _a_P_Vazn 10, _a_P_Karmozd
                                        // 5,000 and _a_P_Tedad 2 give 1,010,000 before
                                        // _a_G_RoundMablagh3.
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Tedad);
                                    }
                                    else
                                    {
                                        if ((_a_P_Vazn750) != 0)
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                        }
                                        else
                                        {
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                {
                                    // Unlike the _feeDarVazn-off path at 1177, here the percentage
                                    // result replaces _a_P_Karmozd without the prompt even with no
                                    // markup.
                                    if ((_a_P_Vazn750) != 0)
                                    {
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (_a_P_DarsadSood != 0)
                                                _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                        }
                                    }
                                    else
                                    {
                                    }
                                    // Total with the raw weight, read after the unconditional
                                    // percentage step above.
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                        else if ((_cuurentTabIndex == 21 || _cuurentTabIndex == 22))
                        {
                            // Editing _a_P_Karmozd or _a_P_Fee on a count item rebuilds the
                            // percentage karmozd per unit, adding _tmpKarmozdDefaultKar, before
                            // the total is recomputed. An unchanged field does nothing.
                            if (!FrParameters._feeDarVazn)
                            {
                                if ((_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee))
                                {
                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                    {
                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                // Only the Yes answer also needs a non-zero _a_P_Fee
                                                // before the percentage is applied.
                                                if (_a_P_Fee != 0)
                                                {
                                                    // The three locals start at zero on each pass.
                                                    // karmozd holds the whole line charge and preProfit
                                                    // holds the fee part of the total.
                                                    double preKarmozd = 0;
                                                    double preProfit = 0;
                                                    double karmozd = 0;
                                                    if ((_a_P_Vazn750) != 0)
                                                    {
                                                        preKarmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                        if (_a_P_DarsadSood != 0)
                                                        {
                                                            // karmozd is the whole line charge: percentage plus
                                                            // _tmpKarmozdDefaultKar, times _a_P_Tedad. Example:
                                                            // (100,000 + 20,000) * 2 = 240,000.
                                                            karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                            // preProfit is the fee part of the total. With
                                                            // _a_P_Ayar equal to _ayarMabna, _a_P_Fee 1,000,000
                                                            // and _a_P_Vazn 10 give 10,000,000.
                                                            preProfit = _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna);
                                                            // The markup is taken on fee plus charge, the fee
                                                            // part is removed again, and the rest is spread per
                                                            // unit. Example: (10,240,000 * 5 / 100 + 10,240,000
                                                            // - 10,000,000) / 2 = (512,000 + 240,000) / 2 =
                                                            // 376,000. The whole markup therefore lands on
                                                            // _a_P_Karmozd.
                                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh3(((preProfit + karmozd) * _a_P_DarsadSood / 100 + (preProfit + karmozd) - preProfit) / _a_P_Tedad);
                                                        }
                                                        else
                                                        {
                                                            karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                            // Without a markup, the per-unit charge is
                                                            // percentage plus default: 240,000 / 2 = 120,000.
                                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh3(karmozd / _a_P_Tedad);
                                                        }

                                                    }
                                                    else
                                                    {
                                                    }
                                                }
                                                else
                                                {
                                                }
                                            }
                                            // The total uses the rebuilt _a_P_Karmozd, or the
                                            // entered one when no percentage applied.
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Tedad);
                                        }
                                        else
                                        {
                                            // No answer: the same rebuild through
                                            // _a_G_RoundMablagh, without the non-zero _a_P_Fee
                                            // requirement.
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                double preKarmozd = 0;
                                                double preProfit = 0;
                                                double karmozd = 0;
                                                if ((_a_P_Vazn750) != 0)
                                                {
                                                    preKarmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                    {
                                                        karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                        preProfit = _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna);
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(((preProfit + karmozd) * _a_P_DarsadSood / 100 + (preProfit + karmozd) - preProfit) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);

                                                    }
                                                    else
                                                    {
                                                        karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(karmozd / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                                else
                                                {
                                                }

                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        // Unprompted: the same rebuild again with
                                        // _a_G_RoundMablagh, followed by the total.
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                        {
                                            double preKarmozd = 0;
                                            double preProfit = 0;
                                            double karmozd = 0;
                                            if ((_a_P_Vazn750) != 0)
                                            {
                                                preKarmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                {
                                                    karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                    preProfit = _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna);
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(((preProfit + karmozd) * _a_P_DarsadSood / 100 + (preProfit + karmozd) - preProfit) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                else
                                                {
                                                    karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(karmozd / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                            }
                                            else
                                            {
                                            }
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                            }
                            else
                            {
                                // _feeDarVazn on: the karmozd steps are the same, preProfit
                                // included, but _a_P_Jam uses _a_P_Fee * _a_P_Vazn. The unprompted
                                // case skips the percentage and only recomputes the total.
                                if ((_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee))
                                {
                                    if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                    {
                                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                double preKarmozd = 0;
                                                double preProfit = 0;
                                                double karmozd = 0;
                                                if ((_a_P_Vazn750) != 0)
                                                {
                                                    preKarmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                    {
                                                        karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                        preProfit = _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna);
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(((preProfit + karmozd) * _a_P_DarsadSood / 100 + (preProfit + karmozd) - preProfit) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);

                                                    }
                                                    else
                                                    {
                                                        karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(karmozd / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                                else
                                                {
                                                }
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Tedad);
                                        }
                                        else
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                double preKarmozd = 0;
                                                double preProfit = 0;
                                                double karmozd = 0;
                                                if ((_a_P_Vazn750) != 0)
                                                {
                                                    preKarmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                    {
                                                        karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                        preProfit = _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna);
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(((preProfit + karmozd) * _a_P_DarsadSood / 100 + (preProfit + karmozd) - preProfit) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);

                                                    }
                                                    else
                                                    {
                                                        karmozd = (preKarmozd + _tmpKarmozdDefaultKar) * _a_P_Tedad;
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(karmozd / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                    }
                                                }
                                                else
                                                {
                                                }
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Tab 23 for count items with _feeDarVazn off. When _a_P_Jam differs
                            // from _oldValueEnter, one field is solved, chosen in the order below,
                            // and some cases return at once.
                            if (!FrParameters._feeDarVazn)
                            {
                                if (_a_P_Jam != _oldValueEnter)
                                {
                                    // A weight with no prices. The listed transaction titles put
                                    // _a_P_Jam / _a_P_Tedad into _a_P_Karmozd, e.g. 600,000 over 3
                                    // gives 200,000. Other titles derive _a_P_Fee per
                                    // _a_P_Vazn750, or, with _isMesghal, per _a_P_Vazn750 * 705 /
                                    // _ayarMabna / 4.6083.
                                    if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                    {
                                        if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            if (!FrParameters._isMesghal)
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Vazn750 * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        // This branch and the next compute the same _a_P_Karmozd:
                                        // the total less the scaled fee part, per unit of
                                        // _a_P_Tedad. Codes 110 to 119 simply reach it first.
                                        // Example with _a_P_Ayar equal to _ayarMabna: _a_P_Jam
                                        // 2,100,000, _a_P_Fee 200,000, _a_P_Vazn 10 and _a_P_Tedad
                                        // 2 give 50,000.
                                        if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0 && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 120))
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            // Returns straight away with only _a_P_Karmozd
                                            // changed.
                                            return;
                                        }
                                        else if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            return;
                                        }
                                        else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                        {
                                            // No weight but a price: a fee lets the weights be
                                            // solved. With only _a_P_Karmozd set, it is replaced
                                            // by _a_P_Jam / _a_P_Tedad.
                                            if (_a_P_Fee != 0)
                                            {
                                                // Example: (_a_P_Jam 2,100,000 - 50,000 * 2) over
                                                // 200,000 gives 10.
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Karmozd * _a_P_Tedad) / _a_P_Fee, FrParameters._isNotRounding);
                                                // _a_P_Vazn follows from the solved _a_P_Vazn750.
                                                // With _a_P_Ayar equal to _ayarMabna it also comes
                                                // out as 10 in the example above.
                                                _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                            }
                                            else
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            // Remaining states. The listed titles put _a_P_Jam /
                                            // _a_P_Tedad into _a_P_Karmozd. Other titles recompute
                                            // _a_P_Karmozd when it is set, keeping _a_P_Fee, and
                                            // otherwise set _a_P_Fee per unit of _a_P_Tedad.
                                            if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                if (_a_P_Karmozd != 0)
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The same cascade with the fee on the raw _a_P_Vazn. The no-price
                                // case divides by _a_P_Vazn when _isMesghal is off, the karmozd
                                // cases remove _a_P_Fee * _a_P_Vazn, and the weight solve finds
                                // _a_P_Vazn first.
                                if (_a_P_Jam != _oldValueEnter)
                                {
                                    if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                    {
                                        if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            if (!FrParameters._isMesghal)
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Vazn750 * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0 && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 120))
                                        {
                                            // Example: (2,100,000 - 200,000 * 10) / 2 gives
                                            // _a_P_Karmozd 50,000.
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * (_a_P_Vazn)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            return;
                                        }
                                        else if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * (_a_P_Vazn)) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            return;
                                        }
                                        else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                        {
                                            if (_a_P_Fee != 0)
                                            {
                                                // Example: (2,100,000 - 50,000 * 2) / 200,000 gives
                                                // _a_P_Vazn 10.
                                                _a_P_Vazn = new AriaFormat()._a_G_Rounding((_a_P_Jam - _a_P_Karmozd * _a_P_Tedad) / _a_P_Fee, FrParameters._isNotRounding);
                                                // _a_P_Vazn750 is then _a_P_Vazn / _ayarMabna *
                                                // _a_P_Ayar, so with _a_P_Ayar half of _ayarMabna it
                                                // becomes 5. The order is the reverse of the
                                                // _feeDarVazn-off path.
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Vazn / FrParameters._ayarMabna * _a_P_Ayar, FrParameters._isNotRounding);
                                            }
                                            else
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                // With a karmozd already set, the fee is kept and
                                                // _a_P_Karmozd absorbs the change in the total.
                                                if (_a_P_Karmozd != 0)
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * _a_P_Vazn) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
                else if (_a_P_typeKala == "سنگ")
                {
                    // Stone items price by count: (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad on tabs
                    // 14 to 16, and on tab 21 or 22 when that tab's field changed. Example:
                    // (1,000,000 + 100,000) * 3 = 3,300,000.
                    try
                    {
                        if ((_cuurentTabIndex == 14) || (_cuurentTabIndex == 15) || (_cuurentTabIndex == 16))
                        {
                            // Placed before the prompt test, which reads _a_P_Vazn750.
                            _f_calcVazn750();
                            if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                            {
                                if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad);
                                }
                                else
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 21 || _cuurentTabIndex == 22)
                        {
                            if ((_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee))
                            {
                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad);
                                    }
                                    else
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh((_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Tab 23 for stone items acts only when _a_P_Jam changed.
                            if (_a_P_Jam != _oldValueEnter)
                            {
                                // No prices: the listed titles put _a_P_Jam / _a_P_Tedad into
                                // _a_P_Karmozd and other titles put it into _a_P_Fee. The test
                                // reads _a_P_Vazn750; the division reads only _a_P_Tedad.
                                if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                {
                                    if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                    {
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);

                                    }
                                }
                                else
                                    if (_a_P_Karmozd == 0 && _a_P_Fee != 0)
                                {
                                    // _a_P_Karmozd is the per-unit total less _a_P_Fee: (3,300,000
                                    // - 1,000,000 * 3) / 3 = 100,000. The call then returns.
                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * _a_P_Tedad) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    return;
                                }
                                else
                                {
                                    // Otherwise the title rule overwrites one price with _a_P_Jam
                                    // / _a_P_Tedad.
                                    if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                    {
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
                else
                {
                    // Remaining items charge _a_P_Karmozd per _a_P_Vazn. Only tabs 15 and 16 run
                    // the forward calculation here, not 14. Tabs 18, 19, 21 and 22 share one
                    // block, and tab 23 solves back.
                    try
                    {
                        if (!FrParameters._feeDarVazn)
                        {
                            if ((_cuurentTabIndex == 15) || (_cuurentTabIndex == 16))
                            {
                                // Called before the prompt test and the percentage step, both of
                                // which read _a_P_Vazn750.
                                _f_calcVazn750();
                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // With the Yes answer, the percentage applies for any
                                        // _a_P_typeFactorIndex above 1, before the total.
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (_a_P_DarsadSood != 0)
                                                _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                        }

                                        // Example with _a_P_Ayar equal to _ayarMabna: _a_P_Fee
                                        // 1,000,000, _a_P_Vazn 10 and _a_P_Karmozd 30,000 give
                                        // 10,000,000 + 300,000 = 10,300,000.
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn);
                                    }
                                    else
                                    {
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (_a_P_DarsadSood != 0)
                                                _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                {
                                    // Without the prompt, the percentage applies only for
                                    // _a_P_typeFactorIndex 2 or 3, and the inner test then always
                                    // holds. Any other index keeps the entered _a_P_Karmozd.
                                    if (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3)
                                    {
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (_a_P_DarsadSood != 0)
                                                _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else if ((_cuurentTabIndex == 18) || (_cuurentTabIndex == 19) || (_cuurentTabIndex == 21 || _cuurentTabIndex == 22))
                            {
                                // Tab 18 always recalculates. Tabs 19 and 21 recalculate only when
                                // _a_P_Karmozd changed, and tab 22 only when _a_P_Fee changed. The
                                // else side handles an unchanged field with much the same cases.
                                if (((_cuurentTabIndex == 18) || (_cuurentTabIndex == 19 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee)))
                                {
                                    // With a weight, the total is recomputed after any percentage
                                    // karmozd. With no weight but a total, the weights are solved.
                                    // With neither, the total is recomputed from what is there.
                                    if ((_a_P_Vazn750) != 0)
                                    {
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else if (_a_P_Jam != 0)
                                    {
                                        // This is the inverse of the forward formula. Since
                                        // _a_P_Vazn = _a_P_Vazn750 * _ayarMabna / _a_P_Ayar,
                                        // _a_P_Jam equals _a_P_Vazn750 * (_a_P_Fee + _a_P_Karmozd
                                        // * _ayarMabna / _a_P_Ayar). Example with _a_P_Ayar equal
                                        // to _ayarMabna: 1,050,000 / (500 + 10,000) = 100.
                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar + _a_P_Fee), FrParameters._isNotRounding);
                                        // _a_P_Vazn is derived from the solved _a_P_Vazn750 by the
                                        // same relation.
                                        _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                    }
                                    else
                                    {

                                        // Neither a weight nor a total. With _a_P_Vazn750 at 0,
                                        // any percentage step yields 0 before the markup, and the
                                        // total is rebuilt.
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn);
                                            }
                                            else
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                }
                                else
                                {
                                    // Field unchanged on tab 19, 21 or 22: the same three cases.
                                    // Without the prompt, the percentage is reapplied only on tab
                                    // 19, since tab 18 never reaches this side.
                                    if ((_a_P_Vazn750) != 0)
                                    {
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            if ((_cuurentTabIndex == 18) || (_cuurentTabIndex == 19))
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else if (_a_P_Jam != 0)
                                    {
                                        // Same weight solve as in the changed-field case.
                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar + _a_P_Fee), FrParameters._isNotRounding);
                                        _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else if (_cuurentTabIndex == 23)
                            {
                                // Tab 23 for remaining items with _feeDarVazn off, run when
                                // _a_P_Jam changed.
                                if (_a_P_Jam != _oldValueEnter)
                                {
                                    // The listed titles divide by _a_P_Vazn for _a_P_Karmozd,
                                    // since the charge is per _a_P_Vazn here. Other titles derive
                                    // _a_P_Fee from _a_P_Vazn750, with the _isMesghal conversion
                                    // when that switch is set.
                                    if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                    {
                                        if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            if (!FrParameters._isMesghal)
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Vazn750 * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        // For codes 110 to 119 with a fee and no karmozd, the fee
                                        // itself is re-solved. The edited total is carried wholly
                                        // by _a_P_Fee and _a_P_Karmozd stays 0; e.g. 10,000,000
                                        // over _a_P_Vazn750 10 gives 1,000,000.
                                        if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0 && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 120))
                                        {
                                            if (!FrParameters._isMesghal)
                                               _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                               _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Vazn750 * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding, !_a_P_isRial);
                                            return;
                                        }
                                        else if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0)
                                        {
                                            // Other codes keep _a_P_Fee and solve _a_P_Karmozd per
                                            // _a_P_Vazn. With _isMesghal, the fee is first
                                            // converted by 705 / _ayarMabna / 4.6083 on the gold
                                            // side, or by 1 / 4.6083 on silver.
                                            if (!FrParameters._isMesghal)
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                if (FrParameters._isNotSilver)
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                            return;
                                        }
                                        else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                        {
                                            // Weights from the total. With _isMesghal, the fee
                                            // part of the rate takes the same conversion;
                                            // otherwise the plain inverse of tabs 18 to 22
                                            // applies.
                                            if (FrParameters._isMesghal)
                                            {
                                                if (FrParameters._isNotSilver)
                                                {
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar + _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding);
                                                }
                                                else
                                                {
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar + _a_P_Fee / 4.6083), FrParameters._isNotRounding);
                                                }  
                                            }                                        
                                            else
                                            {
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar + _a_P_Fee), FrParameters._isNotRounding);
                                            }
                                            // _a_P_Vazn is derived from _a_P_Vazn750 after
                                            // whichever branch ran.
                                            _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                        }
                                        else
                                        {
                                            // With all four set, _a_P_Fee is kept and _a_P_Karmozd
                                            // is re-solved. Example with _a_P_Ayar equal to
                                            // _ayarMabna and _isMesghal off: (10,500,000 -
                                            // 1,000,000 * 10) / 10 = 50,000.
                                            if (_a_P_Vazn750 != 0 && _a_P_Karmozd != 0 && _a_P_Fee != 0 && _a_P_Jam != 0)
                                            {
                                                if (!FrParameters._isMesghal)
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                {
                                                    if (FrParameters._isNotSilver)
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                return;
                                            }
                                            else
                                            {
                                                // Other mixes: the listed titles set _a_P_Karmozd
                                                // per _a_P_Vazn; others set _a_P_Fee per
                                                // _a_P_Vazn750.
                                                if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // _feeDarVazn on: _a_P_Fee multiplies the raw _a_P_Vazn, so _a_P_Jam =
                            // (_a_P_Fee + _a_P_Karmozd) * _a_P_Vazn, e.g. (1,000,000 + 30,000) *
                            // 10 = 10,300,000.
                            if ((_cuurentTabIndex == 15) || (_cuurentTabIndex == 16))
                            {
                                _f_calcVazn750();
                                if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                {
                                    if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (_a_P_DarsadSood != 0)
                                                _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Vazn);
                                    }
                                    else
                                    {
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (_a_P_DarsadSood != 0)
                                                _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                {
                                    // Unlike the _feeDarVazn-off side, the unprompted path here
                                    // applies the percentage for any _a_P_typeFactorIndex above 1.
                                    if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                    {
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                        if (_a_P_DarsadSood != 0)
                                            _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                    }
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else if ((_cuurentTabIndex == 18) || (_cuurentTabIndex == 19) || (_cuurentTabIndex == 21 || _cuurentTabIndex == 22))
                            {
                                // Same tab rule as with _feeDarVazn off: tab 18 always, and the
                                // others only when their field changed.
                                if (((_cuurentTabIndex == 18) || (_cuurentTabIndex == 19 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 21 && _oldValueEnter != _a_P_Karmozd) || (_cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee)))
                                {
                                    if ((_a_P_Vazn750) != 0)
                                    {
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else if (_a_P_Jam != 0)
                                    {
                                        // The total over _a_P_Fee + _a_P_Karmozd gives the raw
                                        // weight, which is scaled by _a_P_Ayar / _ayarMabna into
                                        // _a_P_Vazn750; the next line turns it back. Example:
                                        // 10,300,000 / 1,030,000 = 10. With _a_P_Ayar half of
                                        // _ayarMabna, _a_P_Vazn750 is 5 and _a_P_Vazn is 10.
                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd + _a_P_Fee) * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);
                                        _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                    }
                                    else
                                    {

                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Vazn);
                                            }
                                            else
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                }
                                else
                                {
                                    // Field unchanged: Yes applies the percentage for any index
                                    // above 1, while No and the unprompted case limit it to
                                    // _a_P_typeFactorIndex 2 or 3.
                                    if ((_a_P_Vazn750) != 0)
                                    {
                                        if ((!FrParameters._isNotReqRound && (_a_P_Fee != 0 || _a_P_Karmozd != 0 || _a_P_Arz != 0) && (_a_P_Vazn750 != 0 || _a_P_Arz != 0 || _a_P_Tedad != 0)))
                                        {
                                            if (new MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟", "! محاسبه رند سه رقم  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && _a_P_typeFactorIndex > 1)
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3))
                                                {
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    if (_a_P_DarsadSood != 0)
                                                        _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                                }
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3))
                                            {
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                if (_a_P_DarsadSood != 0)
                                                    _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                            }
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Vazn * _a_P_Karmozd, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else if (_a_P_Jam != 0)
                                    {
                                        // Same raw-weight solve as in the changed-field case.
                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd + _a_P_Fee) * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);
                                        _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                    }
                                    else
                                    {
                                        if ((_a_P_Darsad != 0 || _a_P_DarsadSood != 0) && (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3))
                                        {
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Darsad * _a_P_Vazn750 / 100 * _a_P_Fee / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            if (_a_P_DarsadSood != 0)
                                                _a_P_Karmozd = (_a_P_Karmozd + _a_P_Fee) * _a_P_DarsadSood / 100 + _a_P_Karmozd;
                                        }
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_a_P_Fee * _a_P_Vazn + _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                            }
                            else if (_cuurentTabIndex == 23)
                            {
                                // Tab 23 with _feeDarVazn on follows the same cascade as with it
                                // off. In most of the _isMesghal-off formulas, the raw _a_P_Vazn
                                // takes the place of _a_P_Vazn750.
                                if (_a_P_Jam != _oldValueEnter)
                                {
                                    if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                    {
                                        if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam / _a_P_Vazn), FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            if (!FrParameters._isMesghal)
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Vazn750 * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        // For codes 110 to 119 the fee is re-solved per raw
                                        // _a_P_Vazn, e.g. 10,300,000 over 10 gives 1,030,000, and
                                        // the call returns.
                                        if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0 && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 120))
                                        {
                                            if (!FrParameters._isMesghal)
                                               _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / (_a_P_Vazn750 * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding, !_a_P_isRial);
                                            return;
                                        }
                                        else if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0)
                                        {
                                            // Other codes keep the fee and solve (_a_P_Jam -
                                            // _a_P_Fee * _a_P_Vazn) / _a_P_Vazn, e.g. (10,300,000
                                            // - 10,000,000) / 10 = 30,000.
                                            if (!FrParameters._isMesghal)
                                               _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * _a_P_Vazn) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                if (FrParameters._isNotSilver)
                                                   _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                   _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                            return;
                                        }
                                        else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                        {
                                            // Weights: with _isMesghal, the gold or silver
                                            // conversion as before; otherwise the raw weight
                                            // scaled by _a_P_Ayar / _ayarMabna.
                                            if (FrParameters._isMesghal)
                                            {
                                                if (FrParameters._isNotSilver)
                                                {
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar + _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083), FrParameters._isNotRounding);
                                                }
                                                else
                                                {
                                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar + _a_P_Fee / 4.6083), FrParameters._isNotRounding);
                                                }  
                                            }
                                                                                      
                                            else
                                            {
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (_a_P_Karmozd + _a_P_Fee) * _a_P_Ayar / FrParameters._ayarMabna, FrParameters._isNotRounding);
                                            }
                                            _a_P_Vazn = new AriaFormat()._a_G_Rounding(_a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
                                        }
                                        else
                                        {
                                            // All four set: the fee is kept, the karmozd is
                                            // re-solved, and the call returns.
                                            if (_a_P_Vazn750 != 0 && _a_P_Karmozd != 0 && _a_P_Fee != 0 && _a_P_Jam != 0)
                                            {
                                                if (!FrParameters._isMesghal)
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * _a_P_Vazn) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                {
                                                    if (FrParameters._isNotSilver)
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                    else
                                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Fee / 4.6083 * (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                }
                                                return;
                                            }
                                            else
                                            {
                                                // Other mixes: the listed titles set _a_P_Karmozd
                                                // per _a_P_Vazn; others set _a_P_Fee per
                                                // _a_P_Vazn750.
                                                if (_a_P_typeFactorTitle == "دريافت" || _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "پرداخت")
                                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
    }
}
