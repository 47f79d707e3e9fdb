/*
 * Recomputes one factor line after an edit, reading and writing the form's own _a_P_ fields in
 * place. For indexes such as 14–16, 20, 21 and 22 of _cuurentTabIndex it rebuilds the total
 * _a_P_Jam; for 23 it keeps the edited total and solves back the missing fee, Karmozd, weight or
 * count. The item code, _f_IsSeke and the type string from _a_C_Tala_db._a_G_GetTypeKala pick one
 * of six formula families, and FrParameters flags pick the variant within each. Rebuilt totals may
 * first ask through MsgBox whether to use _a_G_RoundMablagh3 rather than _a_G_RoundMablagh. Empty
 * catch blocks swallow failures and keep any fields already set.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so whatever the fields hold at call time is what
        /// gets used. The families are tested in this order: the fixed code list or the _isMesghal
        /// clause, then _f_IsSeke, then the type strings "ارز", "کار تعدادي" and "سنگ". Any other
        /// type falls to the last block. A code matched by an earlier test never reaches a later
        /// one. Only the first family ends with the fee range check.
        /// </summary>
        private void _f_calcFeeVaznJam()
        {
            // Keeps the fee as it was on entry, before any branch can overwrite it. After the
            // first family's work, a _a_P_Fee that differs from this value starts the range check.
            // For example, a back-solve that turns a fee of 0 into 240 makes 240 != 0 and triggers
            // the check.
            double _fee = _a_P_Fee;

            // Wraps the whole dispatch. Its catch at the very end is empty, so an exception
            // anywhere ends the method silently and keeps every assignment made before it. One
            // such exception is int.Parse failing on a non-numeric _a_P_codeKala.
            try
            {
                // True when the parsed code is 140, 145, 141, 146 or 119. Also true when
                // _o_cmbTypeSnd.SelectedIndex is above 1, FrParameters._isMesghal is set and
                // _f_IsSeke rejects the code. Code 145 enters by the first clause alone; code 130
                // can enter only through the second. Because || and && short-circuit left to
                // right, _f_IsSeke is called here only when the code is outside the list and the
                // index and flag tests both pass. int.Parse runs up to five times on the same
                // string.
                if (!((int.Parse(_a_P_codeKala) != 140) &&
                    (int.Parse(_a_P_codeKala) != 145) &&
                    (int.Parse(_a_P_codeKala) != 141) &&
                    (int.Parse(_a_P_codeKala) != 146) &&
                    (int.Parse(_a_P_codeKala) != 119)) || (
                    _o_cmbTypeSnd.SelectedIndex > 1 && FrParameters._isMesghal &&
                    !_f_IsSeke(_a_P_codeKala)))
                {
                    // Inner try for this family. Its catch is empty, so control falls through to
                    // the fee range check below even when a lookup or formula throws part way
                    // through.
                    try
                    {
                        // Indexes 14, 15 and 16 rebuild _a_P_Jam with no change test against
                        // _oldValueEnter, so every call that reaches this block recomputes the
                        // total.
                        if (
                            _cuurentTabIndex == 14 ||
                            _cuurentTabIndex == 15 ||
                            _cuurentTabIndex == 16
                            )
                        {
                            // Runs before any formula in this block, so the prompt test and the
                            // sums below read _a_P_Vazn750 and the other fields as they stand
                            // after it returns.
                            _f_calcVazn750();

                            // Without braces, the first else further down belongs to the "کار
                            // تعدادي" test and the second to this _isNotSilver test. That gives
                            // three layers: _isNotSilver set; _isNotSilver clear with _feeDarVazn
                            // clear; _isNotSilver clear with _feeDarVazn set. Inside each layer
                            // the type string and the code range pick the formula. Each type test
                            // builds a new _a_C_Tala_db and calls _a_G_GetTypeKala again, so the
                            // type is fetched once per test.
                            if (FrParameters._isNotSilver)
                                if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                {
                                    // This prompt rule is repeated verbatim wherever the method
                                    // asks about rounding. It asks only when
                                    // FrParameters._isNotReqRound is clear, at least one of
                                    // _a_P_Fee, _a_P_Karmozd and _a_P_Arz is nonzero, and at least
                                    // one of _a_P_Vazn750, _a_P_Arz and _a_P_Tedad is nonzero,
                                    // which is what the last clause reduces to. For example, Fee
                                    // 100 with Vazn750, Arz and Tedad all 0 skips the prompt and
                                    // goes straight to _a_G_RoundMablagh.
                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                    {
                                        // This prompt has Persian text where the other rounding
                                        // prompts use English; the answer is still compared with
                                        // DialogResult.Yes. The count-type total is _a_P_Fee ×
                                        // (_a_P_Vazn × _a_P_Ayar / _ayarMabna) + _a_P_Tedad ×
                                        // _a_P_Karmozd. With Vazn 12, Ayar 900 and _ayarMabna 750
                                        // the scaled weight is 14.4, so Fee 100 gives 1440, and
                                        // Tedad 3 × Karmozd 20 adds 60 for 1500. Yes goes to the
                                        // one-argument _a_G_RoundMablagh3; any other answer goes
                                        // to _a_G_RoundMablagh.
                                        if (
                                            new MsgBox().
                                            ShowMessage(
                                                Handle.ToInt32(),
                                                " آیا رند سه رقم محاسبه شود؟",
                                                "! محاسبه رند سه رقم  ",
                                                "بلی", "خیر"
                                            ) ==
                                            DialogResult.Yes
                                        )
                                            _a_P_Jam =
                                                new AriaFormat()._a_G_RoundMablagh3(
                                            _a_P_Fee * (
                                                    _a_P_Vazn *
                                                    _a_P_Ayar / FrParameters._ayarMabna) +
                                                _a_P_Tedad * _a_P_Karmozd);
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn *
                                                    _a_P_Ayar / FrParameters._ayarMabna) +
                                                _a_P_Tedad * _a_P_Karmozd,
                                                FrParameters._isNotRounding,
                                                !_a_P_isRial);

                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Fee * (
                                                _a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) +
                                            _a_P_Tedad * _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                {
                                    // For non-count types, Karmozd is charged per _a_P_Vazn750
                                    // when FrParameters._isNotKarmozdPooli is clear and the code
                                    // lies strictly between 109 and 150, that is 110 to 149. All
                                    // five codes named in the entry test fall inside that range.
                                    // For those codes, the _isNotKarmozdPooli flag alone decides
                                    // between this case and the type-string cases below.
                                    if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                    {
                                        // Same prompt rule as above. When it fails, the unprompted
                                        // _a_G_RoundMablagh call further down is used on the
                                        // identical sum.
                                        if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                        {
                                            if (new MsgBox().ShowMessage(
                                                    Handle.ToInt32(),
                                                    "Rounding 3Digit From Value?",
                                                    "Rounding ",
                                                    "Yes", "No") == DialogResult.Yes)
                                            {
                                                // The fee term divides by 3248.8515 / _ayarMabna.
                                                // Fee × (Vazn × Ayar / M) / (3248.8515 / M) equals
                                                // Fee × Vazn × Ayar / 3248.8515, so _ayarMabna
                                                // cancels out of this term. With Vazn 10, Ayar 750
                                                // and Fee 100 the fee term is about 230.85. The
                                                // Karmozd term then adds _a_P_Vazn750 ×
                                                // _a_P_Karmozd, not the raw weight.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) /
                                                (3248.8515 /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn750 * _a_P_Karmozd);
                                            }
                                            else
                                            {
                                                // The No answer keeps the same expression but rounds
                                                // through _a_G_RoundMablagh, which also receives
                                                // FrParameters._isNotRounding and the negation of
                                                // _a_P_isRial.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) /
                                                        (3248.8515 /
                                                            FrParameters._ayarMabna) +
                                                _a_P_Vazn750 * _a_P_Karmozd,
                                                FrParameters._isNotRounding,
                                                !_a_P_isRial);
                                            }
                                        }
                                        else
                                        {
                                            // Without a prompt, the same Vazn750-based sum goes
                                            // directly to _a_G_RoundMablagh.
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) /
                                                        (3248.8515 /
                                                            FrParameters._ayarMabna) +
                                                _a_P_Vazn750 * _a_P_Karmozd,
                                                FrParameters._isNotRounding,
                                                !_a_P_isRial);
                                        }
                                    }
                                    else
                                        if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                    {
                                        // The "کار وزني" test is reached only for codes outside
                                        // 110–149, or when _isNotKarmozdPooli is set, because the
                                        // range test above is checked first.
                                        if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                        {
                                            if (new MsgBox().ShowMessage(
                                                Handle.ToInt32(),
                                                "Rounding 3Digit From Value?",
                                                "Rounding ", "Yes", "No") ==
                                            DialogResult.Yes
                                        )
                                            {
                                                // For the weight type, Karmozd multiplies the raw
                                                // _a_P_Vazn and the fee term has no 3248.8515
                                                // divisor. Vazn 10, Ayar 900, _ayarMabna 750, Fee
                                                // 100 and Karmozd 20 give 100 × 12 + 10 × 20 = 1400.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar /
                                                        FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd
                                            );
                                            }
                                            else
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * (
                                                        _a_P_Vazn * _a_P_Ayar /
                                                            FrParameters._ayarMabna) +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                    FrParameters._isNotRounding,
                                                    !_a_P_isRial
                                                );
                                            }
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar /
                                                        FrParameters._ayarMabna) +
                                            _a_P_Vazn * _a_P_Karmozd,
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                    }
                                    else
                                    {
                                        // Any other type in the _isNotSilver layer takes the
                                        // 3248.8515 / _ayarMabna divisor on the fee term, as in
                                        // the 110–149 case, but Karmozd multiplies _a_P_Vazn
                                        // instead of _a_P_Vazn750.
                                        if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                        {
                                            if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ",
                                            "Yes", "No") ==
                                        DialogResult.Yes
                                    )
                                            {
                                                // Worked numbers: Vazn 10, Ayar 750, Fee 100 and
                                                // Karmozd 20 give about 230.85 + 200 = 430.85 before
                                                // rounding, whatever _ayarMabna holds, since it
                                                // cancels out of the fee term.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * (
                                                        _a_P_Vazn * _a_P_Ayar /
                                                            FrParameters._ayarMabna) /
                                                (3248.8515 /
                                                        FrParameters._ayarMabna) +
                                            _a_P_Vazn * _a_P_Karmozd
                                        );
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar /
                                                        FrParameters._ayarMabna) /
                                                (3248.8515 /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                                FrParameters._isNotRounding,
                                                !_a_P_isRial
                                            );
                                        }
                                        else
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar /
                                                        FrParameters._ayarMabna) /
                                                (3248.8515 /
                                                    FrParameters._ayarMabna) +
                                        _a_P_Vazn * _a_P_Karmozd,
                                                FrParameters._isNotRounding,
                                                !_a_P_isRial
                                            );
                                        }
                                    }
                                }
                            else
                            {
                                // Reached when _isNotSilver is clear. With _feeDarVazn clear, the
                                // fee still uses Vazn × Ayar / _ayarMabna, but the divisor becomes
                                // the fixed 4.6083 where the _isNotSilver layer used 3248.8515 /
                                // _ayarMabna. The two are equal when _ayarMabna is 705, since 705
                                // × 4.6083 = 3248.8515.
                                if (!FrParameters._feeDarVazn)
                                {
                                    // In this layer the count type uses the same total as the
                                    // _isNotSilver layer: the fee on the scaled weight plus Tedad
                                    // × Karmozd, with no 4.6083 divisor.
                                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي"
                                )
                                    {
                                        // _a_P_Arz appears in the prompt test even though the
                                        // count formula does not read it. A nonzero Arz alone
                                        // therefore satisfies both of its clauses.
                                        if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                        {
                                            if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") ==
                                    DialogResult.Yes
                                )
                                            {
                                                // With Fee 100, Vazn 12, Ayar 900, _ayarMabna 750,
                                                // Tedad 3 and Karmozd 20 this gives 1440 + 60 =
                                                // 1500, the same as the _isNotSilver count case.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * (
                                                        _a_P_Vazn * _a_P_Ayar /
                                                            FrParameters._ayarMabna) +
                                            _a_P_Tedad * _a_P_Karmozd
                                        );
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar /
                                                        FrParameters._ayarMabna) +
                                        _a_P_Tedad * _a_P_Karmozd,
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );

                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar /
                                                        FrParameters._ayarMabna) +
                                        _a_P_Tedad * _a_P_Karmozd,
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                    }
                                    else
                                    {
                                        // The 110–149 test again. In this layer the divisor is
                                        // 4.6083 regardless of _ayarMabna.
                                        if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                        {
                                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                            {
                                                if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") ==
                                    DialogResult.Yes
                                )
                                                {
                                                    // Worked numbers: Fee 100, Vazn 10, Ayar 750 and
                                                    // _ayarMabna 750 give 100 × 10 / 4.6083 ≈ 217.0 for
                                                    // the fee term, to which Vazn750 × Karmozd is added.
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                    _a_P_Fee * (
                                                        _a_P_Vazn * _a_P_Ayar /
                                                            FrParameters._ayarMabna) / 4.6083 +
                                                _a_P_Vazn750 * _a_P_Karmozd
                                            );
                                                }
                                                else
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn750 * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );
                                                }
                                            }
                                            else
                                            {
                                                // The unprompted path applies _a_G_RoundMablagh to
                                                // the same 4.6083-divided sum.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * (
                                                        _a_P_Vazn * _a_P_Ayar /
                                                            FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn750 * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                            }
                                        }
                                        else
                                            if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) ==
                                                "کار وزني")
                                        {
                                            // In this layer the weight type has no divisor on the
                                            // fee term and charges Karmozd per raw _a_P_Vazn,
                                            // matching the weight case of the _isNotSilver layer.
                                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                            {
                                                if (new MsgBox().ShowMessage(
                                                Handle.ToInt32(),
                                                "Rounding 3Digit From Value?",
                                                "Rounding ", "Yes", "No") ==
                                            DialogResult.Yes
                                        )
                                                {
                                                    // Vazn 10, Ayar 900, _ayarMabna 750, Fee 100 and
                                                    // Karmozd 20 give 1200 + 200 = 1400.
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                    _a_P_Fee * (
                                                        _a_P_Vazn * _a_P_Ayar /
                                                            FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd
                                            );
                                                }
                                                else
                                                {
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );
                                                }
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * (
                                                        _a_P_Vazn * _a_P_Ayar /
                                                            FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                        }
                                        else
                                        {
                                            // This fallback case has no rounding prompt. It goes
                                            // straight to _a_G_RoundMablagh with the fee term
                                            // divided by 4.6083 and Karmozd per raw _a_P_Vazn.
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (
                                                    _a_P_Vazn * _a_P_Ayar /
                                                        FrParameters._ayarMabna) / 4.6083 +
                                            _a_P_Vazn * _a_P_Karmozd,
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                        }
                                    }
                                }
                                else
                                {
                                    // _feeDarVazn is set here. In all four cases below the fee
                                    // multiplies raw _a_P_Vazn directly, with no Ayar / _ayarMabna
                                    // scaling, so _a_P_Ayar does not enter these totals.
                                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي"
                                )
                                    {
                                        // The values are compared with 0.0 exactly, so even a tiny
                                        // fee such as 0.0001 counts as set and can bring up the
                                        // prompt.
                                        if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                        {
                                            if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                            {
                                                // Worked numbers: Fee 100 × Vazn 10 + Tedad 3 ×
                                                // Karmozd 20 = 1060.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd
                                            );
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd,
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * _a_P_Vazn + _a_P_Tedad * _a_P_Karmozd,
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                    }
                                    else
                                    {
                                        // The 110–149 case computes Fee × Vazn / 4.6083 + Vazn750
                                        // × Karmozd.
                                        if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                        {
                                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                            {
                                                if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                {
                                                    // Fee 100, Vazn 10, Vazn750 10 and Karmozd 20 give ≈
                                                    // 217.0 + 200 = 417.0.
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                    _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                _a_P_Vazn750 * _a_P_Karmozd
                                            );
                                                }
                                                else
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                _a_P_Vazn750 * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * _a_P_Vazn / 4.6083 +
                                            _a_P_Vazn750 * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                        }
                                        else
                                            if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) ==
                                            "کار وزني"
                                        )
                                        {
                                            // The weight type computes Fee × Vazn + Vazn ×
                                            // Karmozd, which is Vazn × (Fee + Karmozd).
                                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                            {
                                                if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                {
                                                    // Vazn 10 with Fee 100 and Karmozd 20 gives 10 × 120
                                                    // = 1200.
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                    _a_P_Fee * _a_P_Vazn +
                                                _a_P_Vazn * _a_P_Karmozd
                                            );
                                                }
                                                else
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * _a_P_Vazn +
                                                _a_P_Vazn * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * _a_P_Vazn +
                                                _a_P_Vazn * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                        }
                                        else
                                        {
                                            // The fallback computes Fee × Vazn / 4.6083 + Vazn ×
                                            // Karmozd. Unlike the same case with _feeDarVazn
                                            // clear, it uses the prompt rule.
                                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                            {
                                                if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                {
                                                    // Vazn 10, Fee 100 and Karmozd 20 give ≈ 217.0 + 200
                                                    // = 417.0.
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                    _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                _a_P_Vazn * _a_P_Karmozd
                                            );
                                                }
                                                else
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                _a_P_Vazn * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                    _a_P_Fee * _a_P_Vazn / 4.6083 +
                                            _a_P_Vazn * _a_P_Karmozd,
                                                    FrParameters._isNotRounding, !_a_P_isRial
                                                );
                                        }
                                    }
                                }
                            }
                        }
                        else if (_cuurentTabIndex == 20)
                        {
                            // Index 20 is the one whose change test reads _a_P_Arz. A
                            // _a_P_typeFactorIndex below 2, negative values included, prices Arz
                            // by Karmozd alone; 2 and above price it by Karmozd + Fee.
                            if (_a_P_typeFactorIndex < 2)
                            {
                                // When _a_P_Arz equals _oldValueEnter the total is left untouched.
                                // Any difference rebuilds it.
                                if (_oldValueEnter != _a_P_Arz)
                                {
                                    // Arz is nonzero on most edits here, which satisfies both
                                    // clauses of the prompt rule unless _isNotReqRound is set.
                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                    {
                                        if (new MsgBox().ShowMessage(
                                    Handle.ToInt32(),
                                    "Rounding 3Digit From Value?",
                                    "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                        {
                                            // Worked numbers: Arz 4 × Karmozd 250 = 1000 before
                                            // rounding.
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                            _a_P_Arz *
                                            _a_P_Karmozd
                                        );
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Arz *
                                            _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial
                                        );
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Arz *
                                            _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial
                                        );
                                }
                            }
                            else
                            {
                                // Type indexes 2 and above use the same change test on _a_P_Arz.
                                if (_oldValueEnter != _a_P_Arz)
                                {
                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                    {
                                        if (new MsgBox().ShowMessage(
                                    Handle.ToInt32(),
                                    "Rounding 3Digit From Value?",
                                    "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                        {
                                            // Worked numbers: Arz 4 × (Karmozd 10 + Fee 240) =
                                            // 1000.
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                            _a_P_Arz *
                                            (_a_P_Karmozd + _a_P_Fee)
                                        );
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Arz *
                                            (_a_P_Karmozd + _a_P_Fee),
                                            FrParameters._isNotRounding, !_a_P_isRial
                                        );
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Arz *
                                        (_a_P_Karmozd + _a_P_Fee),
                                            FrParameters._isNotRounding, !_a_P_isRial
                                        );
                                }
                            }
                        }
                        else
                        if (_cuurentTabIndex == 21 || _cuurentTabIndex == 22)
                        {
                            // Indexes 21 and 22 in this family. Items whose type string is not
                            // "ارز" use the weight formulas. "ارز" items use Arz × (Karmozd + Fee)
                            // in the else block further down.
                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) != "ارز")
                            {
                                // Index 21 compares _oldValueEnter with _a_P_Karmozd, and index 22
                                // compares it with _a_P_Fee. For 22 the ternary yields false, so
                                // only the right operand can pass.
                                if (
                                    (
                                        _cuurentTabIndex == 21 ? _oldValueEnter != _a_P_Karmozd : false) ||
                                    _cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee
                                )
                                {
                                    // With a stored _a_P_Vazn750 the total is rebuilt. With
                                    // Vazn750 0 and a nonzero total, the weight is solved back
                                    // instead. With both 0 nothing changes.
                                    if (_a_P_Vazn750 != 0)
                                    {
                                        // Same three layers as indexes 14–16, except that
                                        // _f_calcVazn750 is not called here, so the stored weights
                                        // are used as they are.
                                        if (FrParameters._isNotSilver)
                                        {
                                            // The count type puts the fee on Vazn × Ayar /
                                            // _ayarMabna and adds Tedad × Karmozd.
                                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            {
                                                // The prompt rule needs a nonzero Vazn750, Arz or
                                                // Tedad. Vazn750 is already known to be nonzero in
                                                // this block, so only the flag and the price clause
                                                // can stop the prompt.
                                                if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                {
                                                    if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) +
                                                _a_P_Tedad * _a_P_Karmozd
                                            );
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) +
                                                    _a_P_Tedad * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );
                                                }
                                                else
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) +
                                                        _a_P_Tedad * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );

                                            }
                                            else
                                            {
                                                // The 110–149 case with _isNotKarmozdPooli clear
                                                // divides the fee term by 3248.8515 / _ayarMabna and
                                                // adds Vazn750 × Karmozd.
                                                if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                {
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            // Vazn 10, Ayar 750, Fee 100, Vazn750 10 and Karmozd
                                                            // 20 give ≈ 230.85 + 200 = 430.85.
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) /
                                                    (3248.8515 /
                                                                    FrParameters._ayarMabna) +
                                                    _a_P_Vazn750 * _a_P_Karmozd
                                                    );
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                                _a_P_Fee * (
                                                                    _a_P_Vazn * _a_P_Ayar /
                                                                        FrParameters._ayarMabna) /
                                                            (3248.8515 /
                                                                        FrParameters._ayarMabna) +
                                                        _a_P_Vazn750 * _a_P_Karmozd,
                                                                FrParameters._isNotRounding, !_a_P_isRial
                                                            );
                                                        }
                                                    }
                                                    else
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) /
                                                    (3248.8515 /
                                                                FrParameters._ayarMabna) +
                                                    _a_P_Vazn750 * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                }
                                                else if (new _a_C_Tala_db().
                                                        _a_G_GetTypeKala(_a_P_codeKala) ==
                                                        "کار وزني")
                                                {
                                                    // The weight type puts the fee on the scaled weight
                                                    // with no divisor and charges Karmozd per raw
                                                    // _a_P_Vazn.
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) +
                                                    _a_P_Vazn * _a_P_Karmozd
                                                    );
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                                _a_P_Fee * (
                                                                    _a_P_Vazn * _a_P_Ayar /
                                                                        FrParameters._ayarMabna) +
                                                        _a_P_Vazn * _a_P_Karmozd,
                                                                FrParameters._isNotRounding, !_a_P_isRial
                                                            );
                                                        }
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                }
                                                else
                                                {
                                                    // Other types use the 3248.8515 / _ayarMabna divisor
                                                    // and charge Karmozd per raw _a_P_Vazn.
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * (
                                                                    _a_P_Vazn * _a_P_Ayar /
                                                                        FrParameters._ayarMabna) /
                                                    (3248.8515 /
                                                                        FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd
                                            );
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) /
                                                    (3248.8515 /
                                                                FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                    else
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) /
                                                    (3248.8515 /
                                                                FrParameters._ayarMabna) +
                                            _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                }
                                            }
                                        }
                                        else if (!FrParameters._feeDarVazn)
                                        {
                                            // In the silver layer with _feeDarVazn clear, 4.6083
                                            // takes the place of 3248.8515 / _ayarMabna
                                            // throughout.
                                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            {
                                                if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                {
                                                    if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) +
                                                _a_P_Tedad * _a_P_Karmozd
                                            );
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) +
                                                    _a_P_Tedad * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );
                                                }
                                                else
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                FrParameters._ayarMabna) +
                                                    _a_P_Tedad * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );
                                            }
                                            else
                                            {
                                                // The 110–149 case divides the fee term by 4.6083
                                                // and adds Vazn750 × Karmozd.
                                                if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                {
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            // Fee 100, Vazn 10, Ayar 750, _ayarMabna 750,
                                                            // Vazn750 10 and Karmozd 20 give ≈ 217.0 + 200 =
                                                            // 417.0.
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn750 * _a_P_Karmozd
                                                    );
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                                _a_P_Fee * (
                                                                    _a_P_Vazn * _a_P_Ayar /
                                                                        FrParameters._ayarMabna) / 4.6083 +
                                                        _a_P_Vazn750 * _a_P_Karmozd,
                                                                FrParameters._isNotRounding, !_a_P_isRial
                                                            );
                                                        }
                                                    }
                                                    else
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) / 4.6083 +
                                                        _a_P_Vazn750 * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                }
                                                else if (new _a_C_Tala_db().
                                                        _a_G_GetTypeKala(_a_P_codeKala) ==
                                                        "کار وزني")
                                                {
                                                    // In this layer the weight type divides the fee on
                                                    // the scaled weight by 4.6083 and charges Karmozd on
                                                    // raw _a_P_Vazn.
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            // Vazn 10, Ayar 750, _ayarMabna 750, Fee 100 and
                                                            // Karmozd 20 give ≈ 217.0 + 200 = 417.0.
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd
                                                    );
                                                        }
                                                        else
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                                _a_P_Fee * (
                                                                    _a_P_Vazn * _a_P_Ayar /
                                                                        FrParameters._ayarMabna) / 4.6083 +
                                                        _a_P_Vazn * _a_P_Karmozd,
                                                                FrParameters._isNotRounding, !_a_P_isRial
                                                            );
                                                        }
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                }
                                                else
                                                {
                                                    // Remaining types have the same shape as the weight
                                                    // type just above: the fee term divided by 4.6083,
                                                    // plus Vazn × Karmozd.
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd
                                                    );
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                                _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                    else
                                                    {
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * (
                                                            _a_P_Vazn * _a_P_Ayar /
                                                                    FrParameters._ayarMabna) / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With _feeDarVazn set, the fee multiplies raw
                                            // _a_P_Vazn with no Ayar scaling, as in the matching
                                            // block for indexes 14–16.
                                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            {
                                                if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                {
                                                    if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                                    {
                                                        // Worked numbers: Fee 100 × Vazn 10 + Tedad 3 ×
                                                        // Karmozd 20 = 1060.
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                        _a_P_Fee * _a_P_Vazn +
                                                _a_P_Tedad * _a_P_Karmozd
                                            );
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * _a_P_Vazn +
                                                _a_P_Tedad * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );
                                                }
                                                else
                                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                        _a_P_Fee * _a_P_Vazn +
                                                _a_P_Tedad * _a_P_Karmozd,
                                                        FrParameters._isNotRounding, !_a_P_isRial
                                                    );
                                            }
                                            else
                                            {
                                                // The 110–149 case computes Fee × Vazn / 4.6083 +
                                                // Vazn750 × Karmozd.
                                                if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                {
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                    _a_P_Vazn750 * _a_P_Karmozd
                                            );
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                    _a_P_Vazn750 * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                    _a_P_Vazn750 * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                }
                                                else if (new _a_C_Tala_db().
                                                        _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                {
                                                    // The weight type computes Vazn × (Fee + Karmozd);
                                                    // Vazn 10, Fee 100 and Karmozd 20 give 1200.
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * _a_P_Vazn +
                                                    _a_P_Vazn * _a_P_Karmozd
                                                    );
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * _a_P_Vazn +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * _a_P_Vazn +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                }
                                                else
                                                {
                                                    // The fallback computes Fee × Vazn / 4.6083 + Vazn ×
                                                    // Karmozd, with the usual prompt.
                                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                                    {
                                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                                        {
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                            _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd
                                                    );
                                                        }
                                                        else
                                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                    }
                                                    else
                                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                            _a_P_Fee * _a_P_Vazn / 4.6083 +
                                                    _a_P_Vazn * _a_P_Karmozd,
                                                            FrParameters._isNotRounding, !_a_P_isRial
                                                        );
                                                }
                                            }
                                        }
                                    }
                                    else
                                        if (_a_P_Jam != 0.0)
                                    {
                                        // Back-solves a zero _a_P_Vazn750 when a total exists.
                                        // Each branch takes the Karmozd part off _a_P_Jam and
                                        // divides by _a_P_Fee, mirroring the totals above. A fee
                                        // of 0 gives a non-finite double, since floating division
                                        // does not throw. Without braces, each else-if binds to
                                        // the outer _isNotSilver or _feeDarVazn test, because
                                        // every inner chain already ends in its own else.
                                        if (FrParameters._isNotSilver)
                                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(
                                        (
                                                    _a_P_Jam - _a_P_Tedad * _a_P_Karmozd) /
                                                _a_P_Fee,
                                                    FrParameters._isNotRounding);
                                            else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                            {
                                                // The weight type computes (Jam − Vazn × Karmozd) /
                                                // Fee, using the current _a_P_Vazn as it stands. Jam
                                                // 1200 with Vazn 0 and Fee 100 gives Vazn750 12.
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(
                                        (
                                                _a_P_Jam - _a_P_Vazn * _a_P_Karmozd) /
                                                _a_P_Fee,
                                                    FrParameters._isNotRounding);
                                            }
                                            else
                                            {
                                                // Other types multiply by 3248.8515 / _ayarMabna to
                                                // undo that divisor in the total. With _ayarMabna
                                                // 705 the factor is 4.6083, so Jam 1000, Vazn 0 and
                                                // Fee 100 give 10 × 4.6083 ≈ 46.08.
                                                _a_P_Vazn750 =
                                                    new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                        _a_P_Vazn * _a_P_Karmozd) /
                                                    _a_P_Fee *
                                                    (3248.8515 / FrParameters._ayarMabna),
                                                            FrParameters._isNotRounding);

                                            }
                                        else if (!FrParameters._feeDarVazn)
                                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(
                                        (
                                                    _a_P_Jam - _a_P_Tedad * _a_P_Karmozd) /
                                                _a_P_Fee,
                                                    FrParameters._isNotRounding);
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) /
                                                _a_P_Fee,
                                                    FrParameters._isNotRounding);
                                        else
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) /
                                                _a_P_Fee * 4.6083,
                                                    FrParameters._isNotRounding);
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(
                                        (
                                                    _a_P_Jam - _a_P_Tedad * _a_P_Karmozd) /
                                                _a_P_Fee *
                                                _a_P_Ayar / FrParameters._ayarMabna,
                                                    FrParameters._isNotRounding);
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) /
                                                _a_P_Fee * _a_P_Ayar /
                                                FrParameters._ayarMabna,
                                                    FrParameters._isNotRounding);
                                        else
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) /
                                                _a_P_Fee * 4.6083 * _a_P_Ayar /
                                                FrParameters._ayarMabna,
                                                    FrParameters._isNotRounding);

                                        // _a_P_Vazn is rebuilt from the solved weight as Vazn750 ×
                                        // _ayarMabna / _a_P_Ayar in every layer. Vazn750 12,
                                        // _ayarMabna 750 and Ayar 900 give 10. An _a_P_Ayar of 0
                                        // gives a non-finite double.
                                        _a_P_Vazn =
                                            new AriaFormat()._a_G_Rounding(
                                        _a_P_Vazn750 * FrParameters._ayarMabna / _a_P_Ayar,
                                        FrParameters._isNotRounding
                                    );
                                    }
                                }
                            }
                            else
                            {
                                // For type "ارز", indexes 21 and 22 both build Arz × (Karmozd +
                                // Fee), each guarded by its own change test. _a_P_typeFactorIndex
                                // is not consulted here, unlike index 20.
                                if (_cuurentTabIndex == 21)
                                {
                                    if (_oldValueEnter != _a_P_Karmozd)
                                    {
                                        // An Arz of 0 here still prompts if Tedad or Vazn750 is
                                        // nonzero, though the product it rounds is then 0.
                                        if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                        {
                                            if (new MsgBox().ShowMessage(
                                    Handle.ToInt32(),
                                    "Rounding 3Digit From Value?",
                                    "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                            {
                                                // Worked numbers: Arz 4 × (Karmozd 10 + Fee 240) =
                                                // 1000.
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                               _a_P_Arz * (_a_P_Karmozd + _a_P_Fee)
                                    );
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                               _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                    }
                                }
                                else if (_cuurentTabIndex == 22)
                                {
                                    // Index 22 rebuilds only when _a_P_Fee differs from
                                    // _oldValueEnter. Either way, the fee range check below still
                                    // runs for index 22.
                                    if (_oldValueEnter != _a_P_Fee)
                                    {
                                        if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                        {
                                            if (new MsgBox().ShowMessage(
                                    Handle.ToInt32(),
                                    "Rounding 3Digit From Value?",
                                    "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                            {
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                               _a_P_Arz * (_a_P_Karmozd + _a_P_Fee));
                                            }
                                            else
                                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                               _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                                                FrParameters._isNotRounding, !_a_P_isRial
                                            );
                                    }
                                }
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Index 23 is the one whose change test reads _a_P_Jam. For non-"ارز"
                            // types, the code picks what to solve from which values are 0, in this
                            // order: the fee when a weight is stored and the fee is 0; the weight
                            // when Vazn750 is 0 and a price is set; Karmozd when it is 0, the fee
                            // is set and _isNotKarmozdPooli is clear; otherwise the fee again.
                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) != "ارز")
                            {
                                // A total equal to _oldValueEnter changes nothing.
                                if (_a_P_Jam != _oldValueEnter)
                                {
                                    // Solves the fee. A stored Karmozd, zero or not, is subtracted
                                    // first and kept.
                                    if (_a_P_Vazn750 != 0 && _a_P_Fee == 0)
                                    {
                                        // Each case inverts the matching total formula. A zero
                                        // _a_P_Vazn or _a_P_Ayar makes the divisor 0 and the
                                        // result a non-finite double.
                                        if (FrParameters._isNotSilver)
                                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                                _a_P_Fee =
                                                new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Tedad * _a_P_Karmozd) /
                                        (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna),
                                                    FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                // Worked numbers: Jam 1000, Vazn750 10, Karmozd 20,
                                                // Vazn 10, Ayar 750 and _ayarMabna 750 give (1000 −
                                                // 200) / 10 = 80. Multiplying by 3248.8515 / 750 ≈
                                                // 4.3318 gives a fee of ≈ 346.54. Feeding 346.54
                                                // back into the 110–149 total returns about 1000.
                                                if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                    _a_P_Fee =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn750 * _a_P_Karmozd) /
                                                (_a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna) *
                                                (3248.8515 / FrParameters._ayarMabna),
                                                            FrParameters._isNotRounding, !_a_P_isRial);
                                                else if (new _a_C_Tala_db().
                                                        _a_G_GetTypeKala(_a_P_codeKala) ==
                                                        "کار وزني")
                                                    _a_P_Fee =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn * _a_P_Karmozd) /
                                                (_a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna),
                                                            FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn * _a_P_Karmozd) /
                                                (_a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna) *
                                                (3248.8515 / FrParameters._ayarMabna),
                                                            FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        else if (!FrParameters._feeDarVazn)
                                            if (
                                                new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                            _a_P_Tedad * _a_P_Karmozd) /
                                        (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna),
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            // In the silver layer with _feeDarVazn clear, the
                                            // remainder over the scaled weight is multiplied by
                                            // 4.6083 in the 110–149 and fallback cases: (1000 −
                                            // 200) / 10 × 4.6083 ≈ 368.66.
                                            if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn750 * _a_P_Karmozd) /
                                        (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) *
                                        4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                            else if (new _a_C_Tala_db().
                                                    _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                _a_P_Fee =
                                                    new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                        _a_P_Vazn * _a_P_Karmozd) /
                                            (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna), FrParameters._isNotRounding,
                                            !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) /
                                        (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) *
                                        4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                            _a_P_Tedad * _a_P_Karmozd) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            // With _feeDarVazn set the fee is per raw _a_P_Vazn,
                                            // so the divisor is Vazn alone. For the count type,
                                            // Jam 1000, Tedad 3, Karmozd 20 and Vazn 10 give (1000
                                            // − 60) / 10 = 94.
                                            if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn750 * _a_P_Karmozd) / _a_P_Vazn * 4.6083,
                                                    FrParameters._isNotRounding, !_a_P_isRial);
                                            else if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني"
                                    )
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / _a_P_Vazn,
                                                    FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / _a_P_Vazn * 4.6083,
                                                    FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                    {
                                        // Solves the weight when Vazn750 is 0 and at least one
                                        // price is set. Count and weight types divide by _a_P_Fee
                                        // only, so a fee of 0 with a Karmozd gives a non-finite
                                        // double. The fallback divisor Fee / 4.6083 × _ayarMabna /
                                        // 705 + Karmozd reduces to Fee / 4.6083 + Karmozd when
                                        // _ayarMabna is 705. Jam 1000, Fee 460.83 and Karmozd 0
                                        // then give 10.
                                        if (FrParameters._isNotSilver)
                                            if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                                _a_P_Vazn750 =
                                                    new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                        _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee,
                                                        FrParameters._isNotRounding);
                                            else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee,
                                                            FrParameters._isNotRounding);
                                            else
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / (_a_P_Fee / 4.6083 *
                                                        FrParameters._ayarMabna / 705 +
                                                        _a_P_Karmozd),
                                                            FrParameters._isNotRounding);
                                        else if (!FrParameters._feeDarVazn)
                                            if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                            _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee,
                                                    FrParameters._isNotRounding);
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee,
                                                    FrParameters._isNotRounding);
                                        else
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / (_a_P_Fee /
                                                        4.6083 * FrParameters._ayarMabna /
                                                        705 + _a_P_Karmozd),
                                                        FrParameters._isNotRounding);
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                            _a_P_Tedad * _a_P_Karmozd) / _a_P_Fee *
                                            _a_P_Ayar / FrParameters._ayarMabna,
                                                FrParameters._isNotRounding);
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee *
                                            _a_P_Ayar /
                                            FrParameters._ayarMabna, FrParameters._isNotRounding);
                                        else
                                            _a_P_Vazn750 =
                                                new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / _a_P_Fee *
                                                4.6083 * _a_P_Ayar / FrParameters._ayarMabna,
                                                            FrParameters._isNotRounding);

                                        // The raw weight follows from the solved Vazn750 whichever
                                        // layer ran, as in the back-solve for indexes 21 and 22.
                                        _a_P_Vazn =
                                                new AriaFormat()._a_G_Rounding(_a_P_Vazn750 *
                                                    FrParameters._ayarMabna / _a_P_Ayar,
                                                    FrParameters._isNotRounding);
                                    }
                                    else
                                        if (_a_P_Karmozd == 0 && _a_P_Fee != 0 && !FrParameters._isNotKarmozdPooli)
                                    {
                                        // Solves Karmozd. This is reached only with Karmozd 0, the
                                        // fee nonzero and _isNotKarmozdPooli clear, so every inner
                                        // !_isNotKarmozdPooli test below is true and only the
                                        // 110–149 code range decides. The count type divides by
                                        // _a_P_Tedad: Jam 1500, Vazn 12, Ayar 900, _ayarMabna 750,
                                        // Fee 100 and Tedad 3 give (1500 − 1440) / 3 = 20.
                                        if (FrParameters._isNotSilver)
                                            if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                                _a_P_Karmozd =
                                                new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna * _a_P_Fee) /
                                                _a_P_Tedad, FrParameters._isNotRounding,
                                            !_a_P_isRial);
                                            else
                                            {
                                                // The factor _ayarMabna / 705 / 4.6083 equals
                                                // _ayarMabna / 3248.8515, because 705 × 4.6083 =
                                                // 3248.8515. The fee part removed is therefore Fee ×
                                                // Vazn × Ayar / 3248.8515, the same term the 110–149
                                                // total adds. What remains is divided by Vazn750.
                                                if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                    _a_P_Karmozd =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna *
                                                    FrParameters._ayarMabna / 705 / 4.6083 *
                                                    _a_P_Fee) / _a_P_Vazn750,
                                                            FrParameters._isNotRounding, !_a_P_isRial);
                                                else if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني"
                                    )
                                                    _a_P_Karmozd =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna *
                                                    _a_P_Fee) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Karmozd =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna *
                                                    FrParameters._ayarMabna / 705 / 4.6083 *
                                                    _a_P_Fee) /
                                                _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        else if (!FrParameters._feeDarVazn)
                                            if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Karmozd =
                                                new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Fee) /
                                                _a_P_Tedad, FrParameters._isNotRounding,
                                            !_a_P_isRial);
                                        else
                                        {
                                            // With _feeDarVazn clear, the fee part is Vazn /
                                            // 4.6083 × Fee in the 110–149 and fallback cases and
                                            // Vazn × Fee for the weight type, all without Ayar
                                            // scaling. The remainder is divided by Vazn750 in the
                                            // 110–149 range and by Vazn otherwise.
                                            if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                _a_P_Karmozd =
                                                    new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn /
                                                        4.6083 *
                                                _a_P_Fee) / _a_P_Vazn750,
                                                        FrParameters._isNotRounding, !_a_P_isRial);
                                            else if (new _a_C_Tala_db()
                                                    ._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                _a_P_Karmozd =
                                                    new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                        _a_P_Vazn * _a_P_Fee) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Karmozd =
                                                    new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn /
                                                        4.6083 *
                                                _a_P_Fee) / _a_P_Vazn,
                                                        FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                            _a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna * _a_P_Fee) /
                                        _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            // With _feeDarVazn set, the fee part uses Vazn × Ayar
                                            // / _ayarMabna, with the same _ayarMabna / 705 /
                                            // 4.6083 factor as the _isNotSilver layer.
                                            if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                _a_P_Karmozd =
                                                    new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn *
                                                        _a_P_Ayar /
                                                FrParameters._ayarMabna *
                                                FrParameters._ayarMabna / 705 / 4.6083 *
                                                _a_P_Fee) / _a_P_Vazn750,
                                                        FrParameters._isNotRounding, !_a_P_isRial);
                                            else if (new _a_C_Tala_db().
                                                    _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                _a_P_Karmozd =
                                                    new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                        _a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna *
                                                _a_P_Fee) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Karmozd =
                                                    new AriaFormat()._a_G_RoundMablagh((_a_P_Jam - _a_P_Vazn *
                                                        _a_P_Ayar /
                                                FrParameters._ayarMabna *
                                                FrParameters._ayarMabna / 705 / 4.6083 *
                                                _a_P_Fee) / _a_P_Vazn,
                                                        FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    else
                                    {
                                        // Fallback when none of the cases above apply, for example
                                        // when weight, fee and Karmozd are all nonzero. The fee is
                                        // re-solved with the same inverses as the fee case, so
                                        // Karmozd and the weights stay and the fee absorbs the new
                                        // total.
                                        if (FrParameters._isNotSilver)
                                            if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                            _a_P_Tedad * _a_P_Karmozd) /
                                            (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna),
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                            {
                                                // Worked numbers for the 110–149 inverse: Jam 1200
                                                // with Vazn750 10, Karmozd 20, Vazn 10, Ayar 750 and
                                                // _ayarMabna 750 gives (1200 − 200) / 10 × ≈ 4.3318
                                                // ≈ 433.18.
                                                if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                    _a_P_Fee =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn750 *
                                                    _a_P_Karmozd) / (_a_P_Vazn *
                                                    _a_P_Ayar /
                                                    FrParameters._ayarMabna) *
                                                    (3248.8515 / FrParameters._ayarMabna),
                                                            FrParameters._isNotRounding, !_a_P_isRial);
                                                else if (new _a_C_Tala_db().
                                                        _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                    _a_P_Fee =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn *
                                                    _a_P_Karmozd) / (_a_P_Vazn *
                                                    _a_P_Ayar /
                                                    FrParameters._ayarMabna),
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                                else
                                                    _a_P_Fee =
                                                        new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                            _a_P_Vazn *
                                                    _a_P_Karmozd) / (_a_P_Vazn *
                                                    _a_P_Ayar /
                                                    FrParameters._ayarMabna) *
                                                    (3248.8515 / FrParameters._ayarMabna),
                                                            FrParameters._isNotRounding, !_a_P_isRial);
                                            }
                                        else if (!FrParameters._feeDarVazn)
                                            if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                            _a_P_Tedad * _a_P_Karmozd) / (_a_P_Vazn *
                                            _a_P_Ayar / FrParameters._ayarMabna),
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            // In the silver layer with _feeDarVazn clear, the
                                            // remainder over the scaled weight is multiplied by
                                            // 4.6083, except for the weight type.
                                            if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn750 * _a_P_Karmozd) /
                                                    (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna) *
                                                    4.6083, FrParameters._isNotRounding, !_a_P_isRial);
                                            else if (new _a_C_Tala_db().
                                                    _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) /
                                                    (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna),
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn * _a_P_Karmozd) / (_a_P_Vazn *
                                                _a_P_Ayar /
                                        FrParameters._ayarMabna) * 4.6083,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                        else if (new _a_C_Tala_db().
                                                _a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                            _a_P_Tedad * _a_P_Karmozd) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            // With _feeDarVazn set, the remainder is divided by
                                            // raw Vazn and then multiplied by 4.6083, except for
                                            // the weight type.
                                            if (!FrParameters._isNotKarmozdPooli && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 150))
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn750 *
                                            _a_P_Karmozd) / _a_P_Vazn * 4.6083,
                                                    FrParameters._isNotRounding, !_a_P_isRial);
                                            else if (new _a_C_Tala_db().
                                                    _a_G_GetTypeKala(_a_P_codeKala) == "کار وزني")
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn *
                                            _a_P_Karmozd) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Fee = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Vazn *
                                            _a_P_Karmozd) / _a_P_Vazn * 4.6083,
                                                    FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // For type "ارز", an edited total clears _a_P_Karmozd to 0, with
                                // no change test against _oldValueEnter.
                                _a_P_Karmozd = 0;
                                // Only a zero fee is replaced, with Jam / Arz: 1000 / 4 = 250. An
                                // Arz of 0 gives a non-finite double. A nonzero fee is kept even
                                // though the total changed.
                                if (_a_P_Fee == 0)
                                    _a_P_Fee =
                                        new AriaFormat()._a_G_RoundMablagh(_a_P_Jam / _a_P_Arz,
                                FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                    }
                    catch
                    {
                    }

                    // Fee range check for this family. It runs after the inner try even if that
                    // try threw. It fires when _a_P_Fee differs from the entry value, and also
                    // whenever _cuurentTabIndex is 22, even with the fee unchanged.
                    if ((_a_P_Fee != _fee) || (_cuurentTabIndex == 22))
                    {
                        // A FrParameters._CtrlMazane of 0 turns the check off. Any other value is
                        // handed to _a_G_isRangeFeeKhFr unchanged.
                        var ctrlMazane = FrParameters._CtrlMazane;

                        // Convert.ToInt32 parses the code again; a failure there reaches the outer
                        // empty catch. The check also receives _a_P_typeFactorIndex, the current
                        // fee and _a_P_Date. A false result only shows an OK-only warning, so the
                        // out-of-range fee stays in the field.
                        if (ctrlMazane != 0)
                            if (
                                !new _a_C_Factor_db()._a_G_isRangeFeeKhFr(_a_P_typeFactorIndex,
                                Convert.ToInt32(_a_P_codeKala), _a_P_Fee, ctrlMazane, _a_P_Date))
                                new MsgBox().
                                    ShowMessage(Handle.ToInt32(),
                                        " This Fee Over Min And Max Limit Fee!!!", "Fee Control ",
                                "Ok", "", "", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign);
                    }
                }
                else
                    if (_f_IsSeke(_a_P_codeKala))
                {
                    // _f_IsSeke family: items are priced per piece, so the total is (Fee +
                    // Karmozd) × Tedad and no weight term enters. This family has no fee range
                    // check.
                    try
                    {
                        // Worked numbers for indexes 14–16: Fee 240 + Karmozd 10 with Tedad 4
                        // gives 1000.
                        if (_cuurentTabIndex == 14 || _cuurentTabIndex == 15 ||
                            _cuurentTabIndex == 16)
                        {
                            // Runs before the prompt test, which reads _a_P_Vazn750 among other
                            // fields.
                            _f_calcVazn750();

                            // The formula here is a multiple of Tedad, so a count of 0 gives a
                            // total of 0 whichever rounding is chosen.
                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                            {
                                if (new MsgBox().ShowMessage(
                                    Handle.ToInt32(),
                                    "Rounding 3Digit From Value?",
                                    "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                    (_a_P_Fee + _a_P_Karmozd) *
                                    _a_P_Tedad);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    (_a_P_Fee + _a_P_Karmozd) *
                                    _a_P_Tedad,
                                    FrParameters._isNotRounding, !_a_P_isRial
                                );

                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    (_a_P_Fee + _a_P_Karmozd) *
                            _a_P_Tedad,
                                    FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 21 || _cuurentTabIndex == 22)
                        {
                            // Same change test as in the first family: index 21 checks Karmozd and
                            // index 22 checks Fee.
                            if ((_cuurentTabIndex == 21 ? _oldValueEnter != _a_P_Karmozd : false) ||
                                _cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee)
                            {
                                // With a count, the total is rebuilt. With count 0 and a nonzero
                                // total, the count is solved as Jam / (Karmozd + Fee), e.g. 1000 /
                                // 250 = 4. With both 0 nothing changes.
                                if (_a_P_Tedad != 0)
                                {
                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                    {
                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                            (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad);
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    if (_a_P_Jam != 0.0)
                                    _a_P_Tedad = new AriaFormat()._a_G_Rounding(
                                        _a_P_Jam / (_a_P_Karmozd + _a_P_Fee),
                                        FrParameters._isNotRounding);
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Index 23 acts only when the total differs from _oldValueEnter.
                            if (_a_P_Jam != _oldValueEnter)
                            {
                                // With the count known and one price 0, Jam / Tedad goes to
                                // Karmozd for the three listed _a_P_typeFactorTitle values and to
                                // Fee for any other title, leaving the other price as it is. For
                                // example, 1000 / 4 = 250.
                                if (_a_P_Tedad != 0 && (_a_P_Karmozd == 0 || _a_P_Fee == 0))
                                {
                                    // The first two literals look alike but differ in one
                                    // character code, so both spellings match. String == compares
                                    // ordinally, character by character.
                                    if (_a_P_typeFactorTitle == "دريافت" ||
                                        _a_P_typeFactorTitle == "دریافت" ||
                                        _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else if (_a_P_Tedad == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                {
                                    // With count 0 and a price set, Tedad = Jam / (Karmozd + Fee).
                                    // It is rounded by _a_G_Rounding rather than the money
                                    // rounding.
                                    _a_P_Tedad = new AriaFormat()._a_G_Rounding(
                                        _a_P_Jam / (_a_P_Karmozd + _a_P_Fee),
                                    FrParameters._isNotRounding);
                                }
                                else
                                {
                                    // Reached when the count and both prices are nonzero, or when
                                    // all three are 0. The per-piece value again goes to Karmozd
                                    // or Fee by title, and a count of 0 gives a non-finite double.
                                    if (_a_P_typeFactorTitle == "دريافت" ||
                                        _a_P_typeFactorTitle == "دریافت" ||
                                        _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else
                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "ارز")
                {
                    // Type "ارز" family. There is no inner try here, so a failure goes straight to
                    // the outer empty catch. The formulas read only _a_P_Arz, _a_P_Karmozd,
                    // _a_P_Fee and _a_P_Jam.
                    if (_cuurentTabIndex == 20)
                    {
                        // As in the first family, a type index below 2 prices Arz by Karmozd only.
                        if (_a_P_typeFactorIndex < 2)
                        {
                            if (_oldValueEnter != _a_P_Arz)
                            {
                                if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                {
                                    if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes)
                                    {
                                        // Worked numbers: Arz 4 × Karmozd 250 = 1000.
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                _a_P_Arz * _a_P_Karmozd);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                _a_P_Arz * _a_P_Karmozd,
                                FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                _a_P_Arz * _a_P_Karmozd,
                                FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                        else
                        {
                            // A type index of 2 or above uses Arz × (Karmozd + Fee).
                            if (_oldValueEnter != _a_P_Arz)
                            {
                                if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                {
                                    if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                            _a_P_Arz * (_a_P_Karmozd +
                                            _a_P_Fee));
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                                FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                                FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                    }
                    else if (_cuurentTabIndex == 21)
                    {
                        // Index 21 rebuilds only when Karmozd differs from _oldValueEnter.
                        if (_oldValueEnter != _a_P_Karmozd)
                        {
                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                            {
                                if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                        _a_P_Arz * (_a_P_Karmozd +
                                        _a_P_Fee));
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                            FrParameters._isNotRounding, !_a_P_isRial);
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    _a_P_Arz * (_a_P_Karmozd + _a_P_Fee),
                            FrParameters._isNotRounding, !_a_P_isRial);
                        }
                    }
                    else if (_cuurentTabIndex == 22)
                    {
                        // Index 22 rebuilds only when Fee differs from _oldValueEnter. This family
                        // has no fee range check afterwards.
                        if (_oldValueEnter != _a_P_Fee)
                        {
                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                            {
                                if (new MsgBox().ShowMessage(
                                        Handle.ToInt32(),
                                        "Rounding 3Digit From Value?",
                                        "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                        _a_P_Arz * (_a_P_Karmozd
                                        + _a_P_Fee));
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Arz * (_a_P_Karmozd
                                        + _a_P_Fee),
                            FrParameters._isNotRounding, !_a_P_isRial);
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    _a_P_Arz * (_a_P_Karmozd
                                    + _a_P_Fee),
                            FrParameters._isNotRounding, !_a_P_isRial);
                        }
                    }
                    else if (_cuurentTabIndex == 23)
                    {
                        // Index 23 here has no _oldValueEnter test, so every call recomputes. With
                        // Arz set, Fee = Jam / Arz − Karmozd: 1000 / 4 − 10 = 240.
                        if (_a_P_Arz != 0)
                        {
                            // Operator precedence makes this (Jam / Arz) − Karmozd, not Jam / (Arz
                            // − Karmozd).
                            _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam /
                            _a_P_Arz - _a_P_Karmozd,
                                FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else
                        {
                            // With Arz 0, Arz = Jam / (Fee + Karmozd), e.g. 1000 / (240 + 10) = 4.
                            // Both prices 0 give a non-finite double.
                            _a_P_Arz = new AriaFormat()._a_G_Rounding(
                        _a_P_Jam / (_a_P_Fee + _a_P_Karmozd),
                                FrParameters._isNotRounding);
                        }
                    }
                }
                else if (
                    new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي"
                )
                {
                    // Type "کار تعدادي" family: the fee applies to Vazn × Ayar / _ayarMabna and
                    // Karmozd is per piece. Its totals use no FrParameters layer choice.
                    try
                    {
                        if (_cuurentTabIndex == 14 ||
                        _cuurentTabIndex == 15 ||
                        _cuurentTabIndex == 16)
                        {
                            // Runs before the prompt test and the rebuilt total below.
                            _f_calcVazn750();

                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                            {
                                if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                {
                                    // Worked numbers: Vazn 12, Ayar 900, _ayarMabna 750, Fee 100,
                                    // Karmozd 20 and Tedad 3 give 1440 + 60 = 1500.
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                        _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna) +
                                    _a_P_Karmozd * _a_P_Tedad);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna) +
                                    _a_P_Karmozd * _a_P_Tedad,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna) +
                                _a_P_Karmozd * _a_P_Tedad,
                                    FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 21 || _cuurentTabIndex == 22)
                        {
                            // Index 21 tests Karmozd and index 22 tests Fee. A changed value
                            // always rebuilds the total, with no weight back-solve.
                            if ((_cuurentTabIndex == 21 ? _oldValueEnter != _a_P_Karmozd : false) ||
                                _cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee
                            )
                            {
                                if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                {
                                    if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                            _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna) +
                                        _a_P_Karmozd * _a_P_Tedad);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna) +
                                        _a_P_Karmozd * _a_P_Tedad,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna) +
                                    _a_P_Karmozd * _a_P_Tedad,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Index 23 works only when the total differs from _oldValueEnter.
                            if (_a_P_Jam != _oldValueEnter)
                            {
                                // With the weight known and both prices 0, the title decides. For
                                // other titles, _isMesghal clear gives Fee = Jam / Vazn750;
                                // _isMesghal set gives Jam / (Vazn750 × 705 / _ayarMabna /
                                // 4.6083). With _ayarMabna 705 that divisor is Vazn750 / 4.6083,
                                // so Jam 1000 and Vazn750 10 give ≈ 460.83.
                                if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                {
                                    // Listed titles take Jam / Tedad as Karmozd. A count of 0
                                    // gives a non-finite double.
                                    if (_a_P_typeFactorTitle == "دريافت" ||
                                        _a_P_typeFactorTitle == "دریافت" ||
                                        _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd =
                                            new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Jam / _a_P_Tedad,
                                                FrParameters._isNotRounding,
                                                !_a_P_isRial);
                                    else
                                        if (!FrParameters._isMesghal)
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding,
                                                !_a_P_isRial);
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / (_a_P_Vazn750 *
                                                705 / FrParameters._ayarMabna / 4.6083),
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0 && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 120))
                                {
                                    // For codes 110–119 with the fee set and Karmozd 0, Karmozd =
                                    // (Jam − Fee × Vazn × Ayar / _ayarMabna) / Tedad. Jam 1500,
                                    // Fee 100, Vazn 12, Ayar 900, _ayarMabna 750 and Tedad 3 give
                                    // (1500 − 1440) / 3 = 20.
                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                        (_a_P_Jam - _a_P_Fee *
                                        (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) /
                                        _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);

                                    return;
                                }
                                else if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0)
                                {
                                    // Other codes with the same inputs go through the identical
                                    // expression.
                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                        (_a_P_Jam - _a_P_Fee *
                                        (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) /
                                        _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);

                                    return;
                                }
                                else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                {
                                    // With weight 0 and a price set, a nonzero fee solves the
                                    // weight. Otherwise the whole per-piece value Jam / Tedad
                                    // becomes Karmozd.
                                    if (_a_P_Fee != 0)
                                    {
                                        // Weight solved as (total - making charge * count) / fee,
                                        // then raw weight is rebuilt from it by reversing the
                                        // purity scaling.
                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding((_a_P_Jam -
                                            _a_P_Karmozd * _a_P_Tedad) / _a_P_Fee,
                                            FrParameters._isNotRounding);

                                        _a_P_Vazn =
                                            new AriaFormat()._a_G_Rounding(_a_P_Vazn750 *
                                            FrParameters._ayarMabna / _a_P_Ayar,
                                            FrParameters._isNotRounding);
                                    }
                                    else
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    if (_a_P_typeFactorTitle == "دريافت" ||
                                    _a_P_typeFactorTitle == "دریافت" ||
                                    _a_P_typeFactorTitle == "پرداخت")
                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Jam / _a_P_Tedad,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                                else
                                {
                                    // Reached with a weight and a nonzero Karmozd, or with the
                                    // weight and both prices 0, for titles outside the list. A
                                    // nonzero Karmozd is re-solved after removing the fee part. A
                                    // zero Karmozd is left alone and Fee is set to Jam / Tedad.
                                    if (_a_P_Karmozd != 0)
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                            (_a_P_Jam - _a_P_Fee *
                                            (_a_P_Vazn * _a_P_Ayar / FrParameters._ayarMabna)) /
                                            _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ")
                {
                    // Type "سنگ" family: priced per piece like _f_IsSeke, with the total (Fee +
                    // Karmozd) × Tedad.
                    try
                    {
                        if (_cuurentTabIndex == 14 || _cuurentTabIndex == 15 ||
                                _cuurentTabIndex == 16)
                        {
                            // Called before the prompt test, which reads Vazn750.
                            _f_calcVazn750();

                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                            {
                                if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                {
                                    // Worked numbers: Fee 40 + Karmozd 10 with Tedad 10 gives 500.
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                    (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad,
                                    FrParameters._isNotRounding, !_a_P_isRial);
                            }
                            else
                                _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad,
                                    FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 21 || _cuurentTabIndex == 22)
                        {
                            // Same change test as the other families. An unchanged value leaves
                            // the total as it is.
                            if ((_cuurentTabIndex == 21 ? _oldValueEnter != _a_P_Karmozd : false) ||
                                _cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee
                            )
                            {
                                if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                {
                                    if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                    )
                                    {
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                    (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad,
                                    FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                    (_a_P_Fee + _a_P_Karmozd) * _a_P_Tedad,
                                    FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            if (_a_P_Jam != _oldValueEnter)
                            {
                                // With the weight known and both prices 0, Jam / Tedad goes to
                                // Karmozd for the listed titles and to Fee otherwise.
                                if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                {
                                    if (_a_P_typeFactorTitle == "دريافت" ||
                                        _a_P_typeFactorTitle == "دریافت" ||
                                        _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd =
                                            new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                    {
                                        // Other titles put the whole per-piece value into Fee, so
                                        // Jam 500 over Tedad 10 gives 50.
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad, FrParameters._isNotRounding,
                                            !_a_P_isRial);
                                    }
                                }
                                else
                                    if (_a_P_Karmozd == 0 && _a_P_Fee != 0)
                                {
                                    // With Karmozd 0 and the fee set, (Jam − Fee × Tedad) / Tedad
                                    // is Jam / Tedad − Fee. Jam 500, Fee 40 and Tedad 10 give 10.
                                    _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                    _a_P_Fee * _a_P_Tedad) / _a_P_Tedad, FrParameters._isNotRounding, !_a_P_isRial);
                                    return;
                                }
                                else
                                {
                                    // Every other mix, such as both prices set, routes Jam / Tedad
                                    // by title and leaves the other price as it was.
                                    if (_a_P_typeFactorTitle == "دريافت" ||
                                        _a_P_typeFactorTitle == "دریافت" ||
                                        _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Tedad,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Any other type: the fee applies to Vazn × Ayar / _ayarMabna and Karmozd to
                    // raw _a_P_Vazn. Index 14 has no case here, so an edit there leaves this
                    // family's fields as they are.
                    try
                    {
                        #region Case 2nd Tab
                        // Worked numbers for indexes 15 and 16: with Ayar 900 and _ayarMabna 750,
                        // Fee 100 × 12 + Karmozd 20 × Vazn 10 = 1400.
                        if (_cuurentTabIndex == 15 || _cuurentTabIndex == 16)
                        {
                            _f_calcVazn750();

                            if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                            {
                                if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                )
                                {
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                        _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna) +
                                    _a_P_Karmozd * _a_P_Vazn);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna) +
                                    _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                            }
                            else _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna) +
                                    _a_P_Karmozd * _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                        }
                        else if (_cuurentTabIndex == 19 || _cuurentTabIndex == 21 ||
                                 _cuurentTabIndex == 22)
                        {
                            // Indexes 19 and 21 test Karmozd against _oldValueEnter, and index 22
                            // tests Fee. The ternaries make the other indexes contribute false.
                            if ((_cuurentTabIndex == 19 ? _oldValueEnter != _a_P_Karmozd : false) ||
                                (_cuurentTabIndex == 21 ? _oldValueEnter != _a_P_Karmozd : false) ||
                                _cuurentTabIndex == 22 && _oldValueEnter != _a_P_Fee
                            )
                            {
                                // A changed value with a stored weight rebuilds the total.
                                if (_a_P_Vazn750 != 0)
                                {
                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                    {
                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                            )
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd);
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    if (_a_P_Jam != 0.0)
                                {
                                    // Taking Vazn = Vazn750 × _ayarMabna / Ayar, as set just
                                    // below, the total Fee × Vazn × Ayar / _ayarMabna + Karmozd ×
                                    // Vazn equals Vazn750 × (Fee + Karmozd × _ayarMabna / Ayar).
                                    // This line divides that factor out. Jam 1400, Karmozd 20,
                                    // _ayarMabna 750, Ayar 900 and Fee 100 give 1400 / (16.67 +
                                    // 100) = 12, then Vazn 10.
                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(
                                        _a_P_Jam / (_a_P_Karmozd *
                                        FrParameters._ayarMabna /
                                        _a_P_Ayar + _a_P_Fee), FrParameters._isNotRounding);

                                    // Worked numbers: 12 × 750 / 900 = 10. This keeps Vazn and
                                    // Vazn750 in the relation the line above divided by.
                                    _a_P_Vazn = new AriaFormat()._a_G_Rounding(
                                        _a_P_Vazn750 * FrParameters._ayarMabna /
                                    _a_P_Ayar, FrParameters._isNotRounding);
                                }
                                else
                                {
                                    // With the weight and the total both 0, the total is rebuilt
                                    // from the stored fields with the usual prompt rule.
                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                    {
                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                            )
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd);
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                            }
                            else
                            {
                                // With no change, the same three cases run, but when the weight
                                // and the total are both 0 the rebuild below skips the prompt.
                                if (_a_P_Vazn750 != 0)
                                {
                                    if (!FrParameters._isNotReqRound && (_a_P_Fee != 0.0 || _a_P_Karmozd != 0.0 || _a_P_Arz != 0) && (!(_a_P_Vazn750 == 0 && _a_P_Arz == 0) || _a_P_Tedad != 0))
                                    {
                                        if (new MsgBox().ShowMessage(
                                            Handle.ToInt32(),
                                            "Rounding 3Digit From Value?",
                                            "Rounding ", "Yes", "No") == DialogResult.Yes
                                            )
                                        {
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh3(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd);
                                        }
                                        else
                                            _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                    else
                                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                    FrParameters._ayarMabna) +
                                                _a_P_Vazn * _a_P_Karmozd,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                }
                                else
                                    if (_a_P_Jam != 0.0)
                                {
                                    // Same weight solve as in the changed branch above.
                                    _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(
                                        _a_P_Jam / (_a_P_Karmozd *
                                        FrParameters._ayarMabna /
                                        _a_P_Ayar + _a_P_Fee), FrParameters._isNotRounding);

                                    _a_P_Vazn = new AriaFormat()._a_G_Rounding(
                                        _a_P_Vazn750 * FrParameters._ayarMabna /
                                    _a_P_Ayar, FrParameters._isNotRounding);
                                }
                                else
                                    _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                                FrParameters._ayarMabna) +
                                            _a_P_Vazn * _a_P_Karmozd,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                            }
                        }
                        else if (_cuurentTabIndex == 23)
                        {
                            // Index 23 acts only when the total differs from _oldValueEnter.
                            if (_a_P_Jam != _oldValueEnter)
                            {
                                // With the weight known and both prices 0, listed titles get
                                // Karmozd = Jam / Vazn, since Karmozd is per raw _a_P_Vazn in this
                                // family. Other titles get the fee per Vazn750, or its _isMesghal
                                // variant.
                                if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee == 0)
                                {
                                    if (_a_P_typeFactorTitle == "دريافت" ||
                                        _a_P_typeFactorTitle == "دریافت" ||
                                        _a_P_typeFactorTitle == "پرداخت")
                                        _a_P_Karmozd =
                                            new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Vazn,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                    {
                                        // Worked numbers: Jam 1200 with Vazn750 12 gives a fee of
                                        // 100 when _isMesghal is clear.
                                        if (!FrParameters._isMesghal) _a_P_Fee =
                                            new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Vazn750,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                        else _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(_a_P_Jam /
                                        (_a_P_Vazn750 *
                                            705 / FrParameters._ayarMabna / 4.6083),
                                        FrParameters._isNotRounding, !_a_P_isRial);
                                    }
                                }
                                else
                                    if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0 && (int.Parse(_a_P_codeKala) > 109 && int.Parse(_a_P_codeKala) < 120))
                                {
                                    // For codes 110–119 with the fee set and Karmozd 0, the fee is
                                    // re-solved from Jam / Vazn750 (or its _isMesghal variant).
                                    // Karmozd stays at 0 and the method returns.
                                    if (!FrParameters._isMesghal)
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding,
                                                !_a_P_isRial);
                                    else
                                        _a_P_Fee = new AriaFormat()._a_G_RoundMablagh(
                                            _a_P_Jam / (_a_P_Vazn750 * 705 /
                                            FrParameters._ayarMabna / 4.6083),
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                    return;
                                }
                                else if (_a_P_Vazn750 != 0 && _a_P_Karmozd == 0 && _a_P_Fee != 0)
                                {
                                    // Other codes with the fee set and Karmozd 0 solve Karmozd.
                                    // Without _isMesghal it is (Jam − Fee × Vazn × Ayar /
                                    // _ayarMabna) / Vazn. Jam 1400, Fee 100, Vazn 10, Ayar 900 and
                                    // _ayarMabna 750 give (1400 − 1200) / 10 = 20.
                                    if (!FrParameters._isMesghal)
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna)) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                    {
                                        // With _isMesghal set, the fee is scaled by 705 /
                                        // _ayarMabna / 4.6083 when _isNotSilver is set and by 1 /
                                        // 4.6083 otherwise. With _feeDarVazn set, the scaled fee
                                        // is applied to raw Vazn instead of the scaled weight.
                                        if (FrParameters._isNotSilver)
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                        _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083 *
                                        (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna)) / _a_P_Vazn,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            // With _isMesghal set and _isNotSilver and _feeDarVazn
                                            // clear, the fee part is Fee / 4.6083 × the scaled
                                            // weight. Jam 500, Fee 46.083, Vazn 10, Ayar 750 and
                                            // _ayarMabna 750 give (500 − 100) / 10 = 40.
                                            if (!FrParameters._feeDarVazn)
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                _a_P_Fee / 4.6083 * (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna)) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                    _a_P_Fee / 4.6083 * _a_P_Vazn) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                    return;
                                }
                                else if (_a_P_Vazn750 == 0 && (_a_P_Karmozd != 0 || _a_P_Fee != 0))
                                {
                                    // Solves the weight; each divisor is the cost per unit of
                                    // Vazn750 for the chosen variant. With _isMesghal and
                                    // _isNotSilver both set and _ayarMabna 705, the fee part Fee ×
                                    // 705 / 705 / 4.6083 is Fee / 4.6083. The _feeDarVazn variant
                                    // first finds raw Vazn from Jam / (Karmozd + Fee / 4.6083),
                                    // then converts it with × Ayar / _ayarMabna.
                                    if (FrParameters._isMesghal)
                                    {
                                        if (FrParameters._isNotSilver)
                                            _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (
                                        _a_P_Karmozd * FrParameters._ayarMabna /
                                        _a_P_Ayar + _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083),
                                            FrParameters._isNotRounding);
                                        else
                                        {
                                            // With _feeDarVazn clear, the weight is Jam / (Karmozd
                                            // × _ayarMabna / Ayar + Fee / 4.6083). Jam 500,
                                            // Karmozd 40, Ayar and _ayarMabna both 750 and Fee
                                            // 46.083 give 500 / (40 + 10) = 10.
                                            if (!FrParameters._feeDarVazn)
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (
                                            _a_P_Karmozd * FrParameters._ayarMabna /
                                            _a_P_Ayar + _a_P_Fee / 4.6083),
                                            FrParameters._isNotRounding);
                                            else
                                                _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (
                                                _a_P_Karmozd + _a_P_Fee / 4.6083) *
                                                _a_P_Ayar / FrParameters._ayarMabna,
                                            FrParameters._isNotRounding);
                                        }
                                    }
                                    else
                                        _a_P_Vazn750 = new AriaFormat()._a_G_Rounding(_a_P_Jam / (
                                            _a_P_Karmozd * FrParameters._ayarMabna / _a_P_Ayar +
                                            _a_P_Fee),
                                    FrParameters._isNotRounding);
                                    // The raw weight follows from Vazn750 for every variant above,
                                    // using the same relation as the other back-solves.
                                    _a_P_Vazn =
                                        new AriaFormat()._a_G_Rounding(_a_P_Vazn750 *
                                        FrParameters._ayarMabna / _a_P_Ayar,
                                        FrParameters._isNotRounding);
                                }
                                else
                                    if (_a_P_Vazn750 != 0 && _a_P_Karmozd != 0 && _a_P_Fee != 0 && _a_P_Jam != 0)
                                {
                                    // With all four values nonzero, Karmozd absorbs the new total,
                                    // using the same expressions as the fee-set case above. A
                                    // total of 0 falls to the title cases below instead.
                                    if (!FrParameters._isMesghal)
                                        _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                _a_P_Fee * (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna)) /
                                        _a_P_Vazn, FrParameters._isNotRounding, !_a_P_isRial);
                                    else
                                    {
                                        // Same _isNotSilver and _feeDarVazn split as the fee-set
                                        // case above.
                                        if (FrParameters._isNotSilver)
                                            _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                        _a_P_Fee * 705 / FrParameters._ayarMabna / 4.6083 *
                                        (_a_P_Vazn * _a_P_Ayar /
                                        FrParameters._ayarMabna)) / _a_P_Vazn,
                                        FrParameters._isNotRounding, !_a_P_isRial);
                                        else
                                        {
                                            // With _feeDarVazn set, (Jam − Fee / 4.6083 × Vazn) /
                                            // Vazn works out to Jam / Vazn − Fee / 4.6083.
                                            if (!FrParameters._feeDarVazn)
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                            _a_P_Fee / 4.6083 * (_a_P_Vazn * _a_P_Ayar /
                                            FrParameters._ayarMabna)) / _a_P_Vazn,
                                            FrParameters._isNotRounding, !_a_P_isRial);
                                            else
                                                _a_P_Karmozd = new AriaFormat()._a_G_RoundMablagh((_a_P_Jam -
                                                _a_P_Fee / 4.6083 * _a_P_Vazn) / _a_P_Vazn,
                                                FrParameters._isNotRounding, !_a_P_isRial);
                                        }
                                    }
                                }
                                else if (_a_P_typeFactorTitle == "دريافت" ||
                                         _a_P_typeFactorTitle == "دریافت" ||
                                         _a_P_typeFactorTitle == "پرداخت")
                                {
                                    // Listed titles get Karmozd = Jam / Vazn, or 0 when either
                                    // value is 0, so no zero divisor is reached here.
                                    if (_a_P_Jam != 0 && _a_P_Vazn != 0)
                                        _a_P_Karmozd =
                                            new AriaFormat()._a_G_RoundMablagh(
                                        _a_P_Jam / _a_P_Vazn, FrParameters._isNotRounding,
                                        !_a_P_isRial);
                                    else
                                        _a_P_Karmozd = 0;
                                }
                                else
                                {
                                    // Other titles get Fee = Jam / Vazn750, or 0 when either value
                                    // is 0.
                                    if (_a_P_Jam != 0 && _a_P_Vazn750 != 0)
                                        _a_P_Fee =
                                            new AriaFormat()._a_G_RoundMablagh(
                                                _a_P_Jam / _a_P_Vazn750, FrParameters._isNotRounding, !_a_P_isRial);

                                    else
                                        _a_P_Fee = 0;
                                }
                            }
                        }
                        #endregion
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
    }
}
