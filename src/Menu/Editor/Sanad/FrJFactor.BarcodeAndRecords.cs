/*
 * Keeps the sale-side amounts of the current item line consistent, works out its profit fields,
 * prints its barcode label, and writes buy, sell, RFID and delete changes through _a_C_JFactor_db.
 * When _a_P_NoeFactorIndex is 1, leaving _o_TxTFeeArzFr runs _f_setJamPardakht1, which fills
 * whichever of _a_P_KarmozdForo01, _a_P_FeeForo01 and _a_P_JamForo01 can be derived from the other
 * two. _f_setSood reads those same fields along with the buy-side fields, so its profit is current
 * only after that recompute has run. The Enter handlers store the focused control's TabIndex in
 * _currentIndex, and the recompute reads it to detect a directly edited _a_P_JamForo01. The answer
 * to the rounding prompt carries across calls in _answerRoundingValue and _roundingValue, and each
 * persistence method acts only when _isTrans is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data.OleDb;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Public;
using Telbelio.Classes.Public.Db;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Menu.Utils;
using AForge.Video.DirectShow;
using AForge.Video;
using Stimulsoft.Report;
using Telbelio.Menu.Editor.Sanad.RFID;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrJFactor : Form
    {
        #region Method

        /// <summary>
        /// Chooses one missing or stale value among _a_P_KarmozdForo01, _a_P_FeeForo01 and
        /// _a_P_JamForo01 from which of them are non-zero, and assigns that single field. The first
        /// matching branch wins, so the order of the tests matters. If the only non-zero value is
        /// _a_P_FeeForo01 or _a_P_JamForo01, or all three are zero, no branch matches and nothing
        /// changes.
        /// </summary>
        private void _f_setJamPardakht1()
        {
            // The two listed _a_P_TypeKala strings are priced per piece, using _a_P_Tedad1. Every
            // other type is priced by weight, using _a_P_Vazn1 and _a_P_Ayar1.
            if (_a_P_TypeKala == "کار تعدادي" || _a_P_TypeKala == "سنگ")
            {
                //ar && _jam s ar -> _fee
                if ((_a_P_KarmozdForo01 != 0 && _a_P_JamForo01 != 0) && _a_P_FeeForo01 == 0)
                {
                    // Splits the per-piece total. For example, with _a_P_JamForo01 1000,
                    // _a_P_Tedad1 4 and _a_P_KarmozdForo01 50, _a_P_FeeForo01 becomes 1000/4 - 50
                    // = 200.
                    _a_P_FeeForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_JamForo01 / _a_P_Tedad1 - _a_P_KarmozdForo01, FrParameters._isNotRounding);
                }
                else if (((_a_P_KarmozdForo01 != 0 || _a_P_FeeForo01 != 0) && (_a_P_JamForo01 != 0) && _currentIndex == 25) && (_oldJam1 != _a_P_JamForo01))
                {
                    // This block runs only when the control with TabIndex 25 had focus and
                    // _a_P_JamForo01 differs from _oldJam1. In that case the typed total is kept,
                    // and one of the other two fields is solved from it.
                    if (_a_P_KarmozdForo01 == 0 && _a_P_FeeForo01 != 0)
                    {
                        // _a_P_KarmozdForo01 is zero on this path, so the expression reduces to
                        // _a_P_JamForo01 / _a_P_Tedad1.
                        _a_P_FeeForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 - (_a_P_Tedad1 * _a_P_KarmozdForo01)) / _a_P_Tedad1, FrParameters._isNotRounding);
                    }
                    else if (_a_P_KarmozdForo01 != 0 && _a_P_FeeForo01 == 0)
                    {
                        _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 - (_a_P_Tedad1 * _a_P_FeeForo01)) / _a_P_Tedad1, FrParameters._isNotRounding);
                    }
                    else
                    {
                        // Both inputs are non-zero here, and _a_P_FeeForo01 is kept. For example,
                        // with total 1000, _a_P_Tedad1 4 and _a_P_FeeForo01 200, the result is
                        // (1000 - 800) / 4 = 50.
                        _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 - (_a_P_Tedad1 * _a_P_FeeForo01)) / _a_P_Tedad1, FrParameters._isNotRounding);
                    }
                }
                //ar && _fee -> _jam
                else if (_a_P_KarmozdForo01 != 0 && _a_P_FeeForo01 != 0)
                {
                    // Reached with both per-piece parts non-zero, so _a_P_JamForo01 is rebuilt and
                    // any earlier value is overwritten. When FrParameters._isNotReqRound is set,
                    // the prompt is skipped and normal rounding is used.
                    if (FrParameters._isNotReqRound)
                        _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 + _a_P_FeeForo01) * _a_P_Tedad1
                            , FrParameters._isNotRounding);
                    else
                    {
                        // The question is asked only while _answerRoundingValue is false. After
                        // that, the stored _roundingValue decides every later call until that flag
                        // is cleared.
                        if (!_answerRoundingValue)
                        {
                            _answerRoundingValue = true;
                            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟"
                                                                , "! محاسبه رند سه رقم  "
                                                                , "بلی"
                                                                , "خیر"
                                                                , ""
                                                                , MessageBoxButtons.YesNo
                                                                , MessageBoxIcon.Question
                                                                , MessageBoxDefaultButton.Button2
                                                                , MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                _roundingValue = true;
                            }
                            else
                            {
                                _roundingValue = false;
                            }
                        }
                        // _a_G_RoundMablagh3 is used when the user agreed. Otherwise the usual
                        // _a_G_RoundMablagh is used with FrParameters._isNotRounding.
                        if (_roundingValue)
                        {
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3((_a_P_KarmozdForo01 + _a_P_FeeForo01) * _a_P_Tedad1);
                        }
                        else
                        {
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 + _a_P_FeeForo01) * _a_P_Tedad1
                            , FrParameters._isNotRounding);
                        }
                    }

                }
                //_fee && _jam -> ar
                else if (_a_P_FeeForo01 != 0 && _a_P_JamForo01 != 0 && _a_P_KarmozdForo01 == 0)
                {
                    // For example, with total 1000, _a_P_Tedad1 4 and _a_P_FeeForo01 200,
                    // _a_P_KarmozdForo01 becomes 250 - 200 = 50.
                    _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_JamForo01 / _a_P_Tedad1 - _a_P_FeeForo01
                        , FrParameters._isNotRounding);
                }

                //ar -> _jam
                else if (_a_P_KarmozdForo01 != 0)
                {
                    // Reaching this branch means _a_P_FeeForo01 and _a_P_JamForo01 are both zero,
                    // because any other combination matched earlier. The total is therefore just
                    // _a_P_KarmozdForo01 times _a_P_Tedad1.
                    if (FrParameters._isNotReqRound)
                        _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Tedad1
                            , FrParameters._isNotRounding);
                    else
                    {
                        if (!_answerRoundingValue)
                        {
                            _answerRoundingValue = true;
                            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟"
                                                                , "! محاسبه رند سه رقم  "
                                                                , "بلی"
                                                                , "خیر"
                                                                , ""
                                                                , MessageBoxButtons.YesNo
                                                                , MessageBoxIcon.Question
                                                                , MessageBoxDefaultButton.Button2
                                                                , MessageBoxOptions.RightAlign) == DialogResult.Yes)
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
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3(_a_P_KarmozdForo01 * _a_P_Tedad1);
                        }
                        else
                        {
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Tedad1
                            , FrParameters._isNotRounding);
                        }
                    }
                }
            }
            else
            {
                //ar && _jam s ar -> 750
                if (_a_P_KarmozdForo01 != 0 && _a_P_JamForo01 != 0 && _a_P_FeeForo01 == 0)
                {
                    // Without FrParameters._feeDarVazn, _a_P_FeeForo01 applies to the weight
                    // scaled by _a_P_Ayar1 / FrParameters._ayarMabna. For example, with weight 10,
                    // _a_P_Ayar1 900 and base 750, the divisor is 12. A total of 6000 with
                    // _a_P_KarmozdForo01 100 then gives 500 - 100 = 400.
                    if (!FrParameters._feeDarVazn)
                        _a_P_FeeForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_JamForo01 / (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna) - _a_P_KarmozdForo01
                            , FrParameters._isNotRounding);
                    else
                        _a_P_FeeForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_JamForo01 / (_a_P_Vazn1) - _a_P_KarmozdForo01
                            , FrParameters._isNotRounding);
                }
                else if (((_a_P_KarmozdForo01 != 0 || _a_P_FeeForo01 != 0) && (_a_P_JamForo01 != 0) && _currentIndex == 25) && (_oldJam1 != _a_P_JamForo01))
                {
                    // Same edited-total case as in the per-piece branch. _a_P_FeeForo01 is kept
                    // and _a_P_KarmozdForo01 is solved per unit of _a_P_Vazn1. Without
                    // _feeDarVazn, the fee part uses _a_P_Vazn750_1.
                    if (!FrParameters._feeDarVazn)
                        _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 - (_a_P_Vazn750_1 * _a_P_FeeForo01)) / _a_P_Vazn1
                            , FrParameters._isNotRounding);
                    else
                        _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_JamForo01 - (_a_P_Vazn1 * _a_P_FeeForo01)) / _a_P_Vazn1
                            , FrParameters._isNotRounding);
                }
                //ar && 750 -> jam
                else if (_a_P_KarmozdForo01 != 0 && _a_P_FeeForo01 != 0)
                {
                    // Both parts are non-zero, so the total is rebuilt. For example,
                    // _a_P_KarmozdForo01 100 on weight 10, plus _a_P_FeeForo01 400 on scaled
                    // weight 12 (with _a_P_Ayar1 900 and base 750), gives 1000 + 4800 = 5800.
                    if (!FrParameters._feeDarVazn)
                    {
                        if (FrParameters._isNotReqRound)
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna
                                , FrParameters._isNotRounding);
                        else
                        {
                            if (!_answerRoundingValue)
                            {
                                _answerRoundingValue = true;
                                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟"
                                                                    , "! محاسبه رند سه رقم  "
                                                                    , "بلی"
                                                                    , "خیر"
                                                                    , ""
                                                                    , MessageBoxButtons.YesNo
                                                                    , MessageBoxIcon.Question
                                                                    , MessageBoxDefaultButton.Button2
                                                                    , MessageBoxOptions.RightAlign) == DialogResult.Yes)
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
                                _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3((_a_P_KarmozdForo01 * _a_P_Vazn1) + (_a_P_FeeForo01 * _a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna));
                            }
                            else
                            {
                                _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna
                                , FrParameters._isNotRounding);
                            }
                        }
                    }
                    else
                    {
                        if (FrParameters._isNotReqRound)
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn1
                                , FrParameters._isNotRounding);
                        else
                        {
                            if (!_answerRoundingValue)
                            {
                                _answerRoundingValue = true;
                                if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟"
                                                                    , "! محاسبه رند سه رقم  "
                                                                    , "بلی"
                                                                    , "خیر"
                                                                    , ""
                                                                    , MessageBoxButtons.YesNo
                                                                    , MessageBoxIcon.Question
                                                                    , MessageBoxDefaultButton.Button2
                                                                    , MessageBoxOptions.RightAlign) == DialogResult.Yes)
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
                                _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn1);
                            }
                            else
                            {
                                _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn1
                                , FrParameters._isNotRounding);
                            }
                        }
                    }
                }
                //750 && _jam -> ar
                else if (_a_P_FeeForo01 != 0 && _a_P_JamForo01 != 0 && _a_P_KarmozdForo01 == 0)
                {
                    // Unlike the branches above, this branch does not consult
                    // FrParameters._isNotReqRound, so the prompt can appear even when that flag is
                    // set.
                    if (!_answerRoundingValue)
                    {
                        _answerRoundingValue = true;
                        if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟"
                                                            , "! محاسبه رند سه رقم  "
                                                            , "بلی"
                                                            , "خیر"
                                                            , ""
                                                            , MessageBoxButtons.YesNo
                                                            , MessageBoxIcon.Question
                                                            , MessageBoxDefaultButton.Button2
                                                            , MessageBoxOptions.RightAlign) == DialogResult.Yes)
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
                        // Solves the inverse of the total formula. For example, a total of 5800 on
                        // scaled weight 12 with _a_P_FeeForo01 400 gives roughly 483.33 - 400. The
                        // result is then rounded by the chosen method.
                        if (!FrParameters._feeDarVazn)
                            _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3(_a_P_JamForo01 / (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna) - _a_P_FeeForo01);
                        else
                            _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3(_a_P_JamForo01 / (_a_P_Vazn1) - _a_P_FeeForo01);
                    }
                    else
                    {
                        if (!FrParameters._feeDarVazn)
                            _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_JamForo01 / (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna) - _a_P_FeeForo01
                                , FrParameters._isNotRounding);
                        else
                            _a_P_KarmozdForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_JamForo01 / (_a_P_Vazn1) - _a_P_FeeForo01
                            , FrParameters._isNotRounding);
                    }
                }

                //ar -> jam
                else if (_a_P_KarmozdForo01 != 0)
                {
                    // Reaching this branch means _a_P_FeeForo01 and _a_P_JamForo01 are zero, so
                    // the fee term adds nothing. The total is _a_P_KarmozdForo01 times _a_P_Vazn1.
                    // This branch also prompts regardless of _isNotReqRound.
                    if (!_answerRoundingValue)
                    {
                        _answerRoundingValue = true;
                        if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32(), " آیا رند سه رقم محاسبه شود؟"
                                                            , "! محاسبه رند سه رقم  "
                                                            , "بلی"
                                                            , "خیر"
                                                            , ""
                                                            , MessageBoxButtons.YesNo
                                                            , MessageBoxIcon.Question
                                                            , MessageBoxDefaultButton.Button2
                                                            , MessageBoxOptions.RightAlign) == DialogResult.Yes)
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
                        if (!FrParameters._feeDarVazn)
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn750_1);
                        else
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh3(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn750_1);
                    }
                    else
                    {
                        if (!FrParameters._feeDarVazn)
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn750_1
                                , FrParameters._isNotRounding);
                        else
                            _a_P_JamForo01 = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_KarmozdForo01 * _a_P_Vazn1 + _a_P_FeeForo01 * _a_P_Vazn750_1
                                , FrParameters._isNotRounding);
                    }
                }
            }
        }
        /// <summary>
        /// Fills _a_P_SoodKarmozd, _a_P_SoodFee and _a_P_SoodJam from the sale fields set by
        /// _f_setJamPardakht1 and the buy-side fields. It only writes these values; nothing is
        /// persisted here.
        /// </summary>
        private void _f_setSood()
        {
            double _ar, _fee, _jam1, _jam2, _arKharid;
            // The foreign-currency path runs when either side's currency differs from the ريال
            // literal. In that path only the two listed item types are handled, so other types
            // keep their previous profit values.
            if (_a_P_TypeArzKh != "ريال" || _a_P_TypeArzFr != "ريال")
            {
                if (_a_P_TypeKala == "سنگ")
                {
                    // Profit here is the whole sale total minus the buy-side per-piece amount,
                    // scaled by _a_P_Tedad1 and _a_P_FeeForoArz. The whole profit is assigned to
                    // _a_P_SoodKarmozd.
                    _a_P_SoodKarmozd = _a_P_JamForo01 - _a_P_KarmozdKharid2_01 * _a_P_Tedad1 * _a_P_FeeForoArz;
                    _a_P_SoodFee = 0;
                    _a_P_SoodJam = _a_P_SoodKarmozd;
                }

                else if (_a_P_TypeKala == "کار تعدادي")
                {
                    // A zero _a_P_Ayar1 makes the per-piece item behave like the stone case above.
                    if (_a_P_Ayar1 == 0)
                    {
                        _a_P_SoodKarmozd = _a_P_JamForo01 - _a_P_KarmozdKharid2_01 * _a_P_Tedad1 * _a_P_FeeForoArz;
                        _a_P_SoodFee = 0;
                        _a_P_SoodJam = _a_P_SoodKarmozd;
                    }
                    else
                    {
                        // The buy-side extra is a percentage of the scaled weight, priced at the
                        // sale fee. For example, with _a_P_Vazn750_1 8, _a_P_DarsadKharid01 10 and
                        // _a_P_FeeForo01 500, the result is 8 × 10 / 100 × 500 = 400.
                        _arKharid = _a_P_Vazn750_1 * _a_P_DarsadKharid01 / 100 * _a_P_FeeForo01;
                        _jam1 = _a_P_KarmozdKharid2_01 * _a_P_Vazn1 * _a_P_FeeForoArz;
                        _jam2 = _a_P_Vazn750_1 * _a_P_FeeKharid01;
                        _fee = _a_P_Vazn750_1 * _a_P_FeeForo01;

                        // The sale total is split into its fee part (_fee) and its remainder
                        // (_ar), and each part is compared with its own buy-side cost.
                        _ar = _a_P_JamForo01 - _fee;
                        _a_P_SoodKarmozd = _ar - (_jam1 + _arKharid);
                        _a_P_SoodFee = _fee - _jam2;
                        _a_P_SoodJam = _a_P_SoodKarmozd + _a_P_SoodFee;
                    }
                }
            }
            else
            {
                // For the rial path, each profit is a per-unit margin times the scaled weight. For
                // example, with margin 120 - 100 = 20, weight 10, _a_P_Ayar1 900 and base 750, the
                // result is 20 × 12 = 240.
                _a_P_SoodKarmozd = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_KarmozdForo01 - _a_P_KarmozdKharid_01) * (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna)
                    , FrParameters._isNotRounding);
                _a_P_SoodFee = new WelriBex.AriaFormat()._a_G_RoundMablagh((_a_P_FeeForo01 - _a_P_FeeKharid01) * (_a_P_Vazn1 * _a_P_Ayar1 / FrParameters._ayarMabna)
                    , FrParameters._isNotRounding);

                _a_P_SoodJam = new WelriBex.AriaFormat()._a_G_RoundMablagh(_a_P_SoodKarmozd + _a_P_SoodFee
                    , FrParameters._isNotRounding);
            }
        }

        /// <summary>
        /// Asks for confirmation, then builds a one-row table describing the current item and
        /// passes it to the Stimulsoft printing step. If the user declines, nothing is built and
        /// _o_ds is left unchanged.
        /// </summary>
        private void _f_PrintBarCode()
        {
            bool _isJew = false;
            DataTable _dt = new DataTable();
            if (new WelriBex.MsgBox().ShowMessage(Handle.ToInt32()
                , "بارکد کالا چاپ شود؟ "
                , "! بارکد کالا اصلی"
                , "بلی"
                , "خیر"
                , ""
                , MessageBoxButtons.YesNo
                , MessageBoxIcon.Question
                , MessageBoxDefaultButton.Button1
                , MessageBoxOptions.RightAlign) == DialogResult.Yes)
            {
                // A positive count from _a_G_CountJewCodeNotSerial switches the label to the
                // jewellery layout and loads the matching rows into _dt. Column 6 is then built
                // from those rows instead of _a_P_codeSang1.
                if (new _a_C_JFactor_db()._a_G_CountJewCodeNotSerial(_a_P_JewCode, _a_P_SerialCode) > 0)
                {
                    _isJew = true;
                    new _a_C_JFactor_db()._a_G_ListJewlery(_a_P_JewCode, _dt, _a_P_SerialCode);
                }
                // A fresh DataSet replaces any earlier one, so the report only ever sees this
                // single row.
                _o_ds = new Classes.Public.Db.DataSet();
                DataRow _dr = _o_ds._a_C_JFactor1.New_a_C_JFactor1Row();
                // The columns are filled by position, so this order must match the column order of
                // _a_C_JFactor1 and the fields used by the report templates.
                _dr[0] = _a_P_JewCode;
                _dr[1] = _a_P_codeKala1;
                _dr[2] = _a_P_OnvKala1;
                _dr[3] = _a_P_Vazn1;
                _dr[4] = _a_P_Ayar1;
                _dr[5] = _a_P_Vazn750_1;
                if (!_isJew)
                    _dr[6] = _a_P_codeSang1;
                else
                    _dr[6] = _a_G_setJewelrySTR(_dt);
                _dr[7] = _a_P_Vaziat;
                _dr[8] = _a_P_ShoSanad1;
                _dr[9] = _a_P_Madrak1;
                _dr[10] = _a_P_Date1;
                _dr[11] = _a_P_KolNo1;
                // An empty _a_P_Sharh1 falls back to the account title _a_P_KolOnv1.
                if (_a_P_Sharh1 == "")
                    _dr[12] = _a_P_KolOnv1;
                else
                    _dr[12] = _a_P_Sharh1;
                _dr[13] = _a_P_DarsadKharid01.ToString();
                // This column holds text rather than a number. For example, 120 and 15 produce
                // "120%15".
                _dr[14] = _a_P_KarmozdKharid_01.ToString() + "%" + _a_P_DarsadKharidBarcode01.ToString();
                _dr[15] = _a_P_FeeKharid01;
                _dr[16] = _a_P_JamKharid01;
                _dr[17] = _a_P_ShoSanad2;
                _dr[18] = _a_P_Madrak2;
                _dr[19] = _a_P_Date2;
                _dr[20] = _a_P_KolNo2;
                _dr[21] = _a_P_KolOnv2;
                _dr[22] = _a_P_KarmozdForo01;
                _dr[23] = _a_P_DarsadForosh01;
                _dr[24] = _a_P_FeeForo01;
                _dr[25] = _a_P_JamForo01;
                _dr[26] = _a_P_SoodKarmozd;
                _dr[27] = _a_P_SoodFee;
                _dr[28] = _a_P_SoodJam;
                _dr[29] = 0;
                _dr[30] = _a_P_Tedad1;
                _dr[31] = _a_P_DarsadKharidBarcode01;
                _dr[32] = _a_P_DarsadSoodForosh01;
                _dr[33] = _a_P_DarsadKhroj01;
                _dr[34] = _a_P_KarmozdKhroj01;

                // The row must be added before printing, because _f_PrintBarcodeStimul reads the
                // table from _o_ds.
                _o_ds._a_C_JFactor1.Rows.Add(_dr);

                _f_PrintBarcodeStimul(_isJew);
            }
        }
        /// <summary>
        /// Renders the single-row table in _o_ds through a report template, previews it, then sends
        /// it to the printer. The caller must have filled _o_ds._a_C_JFactor1 first. The field st
        /// is replaced on every call.
        /// </summary>
        private void _f_PrintBarcodeStimul(bool isJew)
        {
            st = new StiReport();
            // The template paths are relative, so they resolve against the process's current
            // working directory.
            if (!isJew)
                st.Load(@"rpt\barcode1.mrt");
            else
                st.Load(@"rpt\barcodeJew1.mrt");

            // After the table is registered, the template's stored data sources are cleared and
            // Dictionary.Synchronize rebuilds them from the registered data. This is why the order
            // of these three calls matters.
            st.RegData((System.Data.DataTable)_o_ds._a_C_JFactor1);
            st.DataSources.Clear();
            st.Dictionary.Synchronize();
            st.Render();
            // Show previews the report and Print sends it to the printer, in that order.
            st.Show();
            st.Print();
        }
        /// <summary>
        /// Opens the EPC reader dialog modally and routes its _a_e_sabt event to the same handler
        /// that the TID dialog uses.
        /// </summary>
        private void _f_ShowRfid_EPC()
        {
            _o_frmRFIDGet2 = new FrRFIDGet_EPC();
            _o_frmRFIDGet2._a_e_sabt += _o_frmRFIDGet__a_e_sabt;
            _o_frmRFIDGet2.ShowDialog();
        }
        /// <summary>
        /// This is the TID counterpart of _f_ShowRfid_EPC; it differs only in the form it creates
        /// and the field that stores it.
        /// </summary>
        private void _f_ShowRfid_TID()
        {
            _o_frmRFIDGet = new FrRFIDGet();
            _o_frmRFIDGet._a_e_sabt += _o_frmRFIDGet__a_e_sabt;
            _o_frmRFIDGet.ShowDialog();
        }
        private void _f_INS_K()
        {
            // Every write method is skipped entirely unless _isTrans is set, and in that case
            // _f_sendMsg is not called either.
            if (_isTrans)
            {
                _o_JFactorDb = new _a_C_JFactor_db();
                // Inserts the buy-side record using the current field values in positional order.
                // The order of the arguments must match the parameter list of _a_G_InsertKharid.
                _o_JFactorDb._a_G_InsertKharid(_a_P_JewCode, _a_P_codeKala1, _a_P_OnvKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_Vazn750_1
                                                        , _a_P_codeSang1, _a_P_AX, _a_P_Vaziat, _a_P_ShoSanad1, _a_P_Madrak1, _a_P_Date1, _a_P_KolNo1, _a_P_KolOnv1
                                                        , _a_P_KarmozdKharid_01, _a_P_KarmozdKharid2_01, _a_P_FeeKharid01, _a_P_JamKharid01, _a_P_Tedad1, _a_P_DarsadKharid01, _a_P_DarsadKharidBarcode01
                                                        , _a_P_DarsadKhroj01, _a_P_KarmozdKhroj01
                                                        , _a_P_TypeArzKh, _a_P_TypeArzFr
                                                        , _a_P_SerialFactNo, _a_P_Taraf, _a_P_RFID, _a_P_Sharh1, _a_P_id);
                // Other clients are notified only after the database call returns.
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        private void _f_UP_K()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new _a_C_JFactor_db();
                _o_JFactorDb._a_G_EditKharid(_a_P_JewCode, _a_P_KarmozdKharid_01, _a_P_DarsadKharid01, _a_P_DarsadKharidBarcode01, _a_P_KarmozdKharid2_01, _a_P_DarsadKhroj01, _a_P_KarmozdKhroj01, _a_P_FeeKharid01, _a_P_JamKharid01, _a_P_AX, _a_P_TypeArzKh, _a_P_TypeArzFr, _a_P_SerialCode, _a_P_Taraf, _a_P_RFID, _a_P_Sharh1, _a_P_id);
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        private void _f_UP_RFID()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new _a_C_JFactor_db();
                _o_JFactorDb._a_G_EditRFID(_a_P_JewCode, _a_P_RFID, _a_P_id);
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        private void _f_UP_F()
        {
            if (_isTrans)
            {
                _o_JFactorDb = new _a_C_JFactor_db();
                // Writes the sale-side and profit fields. _f_setJamPardakht1 and _f_setSood should
                // already have run so that stored values match the form. One argument is passed as
                // an empty string.
                _o_JFactorDb._a_G_EditForosh(_a_P_JewCode, _a_P_Vaziat, _a_P_ShoSanad2, _a_P_Madrak2, _a_P_KolNo2, _a_P_KolOnv2, _a_P_Date2
                                        , _a_P_KarmozdForo01, _a_P_FeeForo01, _a_P_JamForo01
                                        , _a_P_SoodKarmozd, _a_P_SoodFee, _a_P_SoodJam, _a_P_DarsadForosh01, _a_P_DarsadSoodForosh01, _a_P_SerialCode, "", _a_P_FeeForoArz, _a_P_KarmozdForoArz, _a_P_id);
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        private void _f_DEL()
        {
            if (_isTrans)
            {
                // Unlike the other write methods, this one reuses _o_JFactorDb as an earlier call
                // left it instead of creating a new instance, so that field must already be
                // assigned.
                _o_JFactorDb.
            _a_G_Delete(_a_P_JewCode, _a_P_codeKala1, _a_P_Vazn1, _a_P_Ayar1, _a_P_ShoSanad1, _a_P_KolNo1, _a_P_KolOnv1
                , _a_P_KarmozdKharid_01, _a_P_DarsadKharid01, _a_P_DarsadKharidBarcode01, _a_P_FeeKharid01, _a_P_JamKharid01
                , _a_P_ShoSanad2, _a_P_KolNo2, _a_P_KolOnv2, _a_P_KarmozdForo01, _a_P_FeeForo01
                , _a_P_JamForo01, _a_P_SerialCode, _a_P_id);
                if (_isNetwork)
                    _f_sendMsg();
            }
        }
        private void _f_getVar()
        {
        }

        /// <summary>
        /// Accepts exactly ten characters. The first five must equal FrParameters._jewCode, and the
        /// last five must make _a_gToleReshteAdadi return 5. A null argument throws when its Length
        /// is read.
        /// </summary>
        private bool _f_isBarcodeOK(String Barcode)
        {
            // Each test is reached only if the previous one passed, so Substring never runs on a
            // string of the wrong length.
            if (Barcode.Length != 10)
                return false;
            else if (Barcode.Substring(0, 5) != FrParameters._jewCode)
                return false;
            else if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(Barcode.Substring(5, 5)) != 5)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Resets the form's working flags by delegating to _f_escGrid.
        /// </summary>
        private void _f_initCtrls()
        {
            _f_escGrid();
        }
        private void _f_setTopSnd()
        {
            using (Classes.Public.Db.DataSet _o_dsForoshSnd = new Classes.Public.Db.DataSet())
            {
            }
        }
        /// <summary>
        /// This always returns true, so any caller that checks it always proceeds.
        /// </summary>
        private bool _f_ctrlValue4Trans()
        {
            return true;
        }
        /// <summary>
        /// Clears the new-sale flag and sets _roundingValue from FrParameters._isNotRounding. It
        /// leaves _answerRoundingValue unchanged, so an earlier answer to the prompt still prevents
        /// the question from being asked again.
        /// </summary>
        private void _f_escGrid()
        {
            _isNewForosh = false;
            _roundingValue = !FrParameters._isNotRounding;

        }
        #endregion Method
        private void _o_TxTJewCode_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {

        }
        #region evt
        private void FrJFactor_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// When the field is left, the sale amounts are recomputed. Factor type 1 uses
        /// _f_setJamPardakht1; every other type uses _f_setJamForo1.
        /// </summary>
        private void _o_TxTFeeArzFr_Leave(object sender, EventArgs e)
        {
            if (_a_P_NoeFactorIndex == 1)
            {
                _f_setJamPardakht1();
            }
            else
            {
                _f_setJamForo1();
            }
        }
        private void _o_TxTFeeArzFr_Enter(object sender, EventArgs e)
        {
            // Stores the focused control's TabIndex so that the recompute can tell which field was
            // being edited.
            _currentIndex = _o_TxTFeeArzFr.TabIndex;
        }

        private void _o_TxTFeeArzFr_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void _o_TxTKarmozdArzFr_Enter(object sender, EventArgs e)
        {
            _currentIndex = _o_TxTKarmozdArzFr.TabIndex;
        }
        #endregion

        /// <summary>
        /// Disposes the designer-created components container before the base Form disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
