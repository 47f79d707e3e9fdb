/*
 * Decides which control on FrRizFactor takes focus after the user leaves the input numbered by
 * _cuurentTabIndex, for the code in CodeKala, or calls _o_btnSabt_Click at once. It works in
 * stages. First at most one of _f_CtrlMojodiTedadi, _f_CtrlMojodi, _f_CtrlMojodiRial or
 * _f_CtrlMojodiBank runs, picked by field number, code, _a_P_typeKala, the _o_cmbTypeSnd selection
 * and FrParameters switches; a failed check records false in _NotMojodNotSabt and ends the call.
 * Field 1 may then be sent to _o_TxTSharh instead. Last, a long if/else-if chain, where only the
 * first matching branch runs, moves focus, sometimes after filling _a_P_Vazn, _a_P_Ayar,
 * _a_P_typeFactorTitle or values read through _a_C_Factor_db, and many branches pass
 * _a_P_codeKala, _a_P_Ayar and _a_P_Taraf to _a_e_frmDiplayMandeCode. Conditions test both the
 * CodeKala argument and the _a_P_codeKala field.
 */
using System;
using WelriBex;
using Telbelio.Menu.Utils;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor
    {
        /// <summary>
        /// Returns nothing: its results are the focus change, the fields it assigns and
        /// _NotMojodNotSabt. Branch order matters throughout. A code that meets two conditions,
        /// such as 170 at field 16, is handled by whichever branch comes first, so inserting or
        /// reordering branches changes routing for existing codes.
        /// </summary>
        private void _f_GoColumn(string CodeKala)
        {
            // The empty catch at the end swallows every exception. A FormatException from
            // Convert.ToInt32 or int.Parse on a non-numeric code, or an
            // ArgumentOutOfRangeException from Substring(0, 2) on an account string shorter than
            // two characters, stops the method with no message. Focus stays on whatever control
            // had it at that moment, and fields assigned before the throw keep their new values.
            try
            {
                #region _f_GoToPanel

                // Each branch of this region runs one check in the same pattern. On failure
                // _NotMojodNotSabt becomes false and the method returns before the focus chain, so
                // focus stays on the current field; on success it becomes true and routing
                // continues. When no branch matches, _NotMojodNotSabt keeps the value from an
                // earlier call. Type texts are compared in both spellings, ending in the Arabic
                // and the Persian yeh, so either stored form matches. This field 14 branch is the
                // only one here that tests _a_P_Tedad.
                if (_cuurentTabIndex == 14 &&
                    _a_P_Tedad != 0 &&
                    _a_P_codeKala != "115" &&
                    (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                    FrParameters._isCtrlKar &&
                    (_a_P_typeKala == "کار تعدادي" ||
                    _a_P_typeKala == "کار تعدادی" ||
                    _f_IsSeke(_a_P_codeKala)))
                {
                    if (!_f_CtrlMojodiTedadi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if ((_cuurentTabIndex == 16 ||
                     _cuurentTabIndex == 17) &&
                     (_a_P_Vazn != 0 && _a_P_codeKala != "115" &&
                     _a_P_codeKala != "117" &&
                     _a_P_codeKala != "119") &&
                     (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                     FrParameters._isCtrlKar &&
                     (_a_P_typeKala == "کار تعدادي" ||
                     _a_P_typeKala == "کار تعدادی" ||
                     _f_IsSeke(_a_P_codeKala)))
                {
                    // At fields 16 and 17, count-type text or an _f_IsSeke code calls
                    // _f_CtrlMojodi rather than _f_CtrlMojodiTedadi, and only when _a_P_Vazn is
                    // nonzero. Codes 117 and 119 are excluded here as well as 115.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if (_cuurentTabIndex == 15 &&
                     (_a_P_codeKala != "115" &&
                     _a_P_codeKala != "117" &&
                     _a_P_codeKala != "119") &&
                     (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                     FrParameters._isCtrlKar &&
                     (_a_P_typeKala == "کار تعدادي" ||
                     _a_P_typeKala == "کار تعدادی" ||
                     _f_IsSeke(_a_P_codeKala)))
                {
                    // At field 15 the same count-type test calls _f_CtrlMojodiTedadi with no
                    // nonzero guard, so it runs even while _a_P_Tedad and _a_P_Vazn are zero.
                    if (!_f_CtrlMojodiTedadi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if ((_cuurentTabIndex == 16 || _cuurentTabIndex == 17) &&
                    _a_P_Vazn != 0 &&
                    (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                    FrParameters._isCtrlKar &&
                    (_a_P_typeKala == "کار وزنی" || _a_P_typeKala == "کار وزني"))
                {
                    // Weight-type text at fields 16 and 17 needs a nonzero _a_P_Vazn, while the
                    // field 15 branch below has no such guard. Neither branch excludes codes 115,
                    // 117 or 119.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if (_cuurentTabIndex == 15 &&
                   (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                    FrParameters._isCtrlKar &&
                   (_a_P_typeKala == "کار وزنی" || _a_P_typeKala == "کار وزني"))
                {
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if ((_cuurentTabIndex == 16 || _cuurentTabIndex == 17) &&
                    _a_P_Vazn != 0 &&
                    (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                    FrParameters._isCtrlTala &&
                    (_a_P_codeKala == "130" ||
                    _a_P_codeKala == "110" ||
                    _a_P_codeKala == "111" ||
                    _a_P_codeKala == "112" ||
                    _a_P_codeKala == "113" ||
                    _a_P_codeKala == "114" ||
                    _a_P_typeKala == "کارگاه" ||
                    _a_P_typeKala == "کارگاه" ||
                    _a_P_typeKala == "کارگاه" ||
                    _a_P_codeKala == "114" ||
                    _a_P_codeKala == "116"))
                {
                    // The _isCtrlTala branches are tried only when no _isCtrlKar branch above
                    // matched. For example, code 110 with the 'کار وزنی' type at field 16, with
                    // _isCtrlKar on and a nonzero _a_P_Vazn, is checked once by the weight branch
                    // and never reaches this one.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if (_cuurentTabIndex == 15 &&
                   _a_P_Vazn != 0 &&
                   (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                    FrParameters._isCtrlTala &&
                    (_a_P_codeKala == "130" ||
                    _a_P_codeKala == "110" ||
                    _a_P_codeKala == "111" ||
                    _a_P_codeKala == "112" ||
                    _a_P_codeKala == "113" ||
                    _a_P_codeKala == "114" ||
                    _a_P_typeKala == "کارگاه" ||
                    _a_P_typeKala == "کارگاه" ||
                    _a_P_codeKala == "114" ||
                    _a_P_codeKala == "116"))
                {
                    // Unlike the field 15 branches for _isCtrlKar, this one requires a nonzero
                    // _a_P_Vazn.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if (_cuurentTabIndex == 23 &&
                    (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 2) &&
                    FrParameters._isCtrlRiali &&
                    (_a_P_codeKala == "10" || _a_P_codeKala == "100") &&
                    (_a_P_Taraf.Substring(0, 2) == "10" || _a_P_Taraf.Substring(0, 2) == FrParameters._BankNo))
                {
                    // For _o_cmbTypeSnd selections 1 and 2 the account comes from _a_P_Taraf. A
                    // "10" prefix goes to _f_CtrlMojodiRial; first two characters equal to
                    // FrParameters._BankNo go to _f_CtrlMojodiBank with the whole account string.
                    // If _BankNo were also "10", the first test would win. The selection sets here
                    // {1, 2} and below {0, 3} do not overlap, so each selection from 0 to 3 reads
                    // exactly one account field.
                    if (_a_P_Taraf.Substring(0, 2) == "10")
                    {
                        if (!_f_CtrlMojodiRial())
                        {
                            _NotMojodNotSabt = false;
                            return;
                        }
                        _NotMojodNotSabt = true;
                    }
                    else
                    {
                        if (!_f_CtrlMojodiBank(_a_P_Taraf))
                        {
                            _NotMojodNotSabt = false;
                            return;
                        }
                        _NotMojodNotSabt = true;
                    }
                }
                else if (_cuurentTabIndex == 23 &&
                   (_o_cmbTypeSnd.SelectedIndex == 0 || _o_cmbTypeSnd.SelectedIndex == 3) &&
                    FrParameters._isCtrlRiali &&
                    (_a_P_codeKala == "10" || _a_P_codeKala == "100") &&
                    (_a_P_KolNo.Substring(0, 2) == "10" || _a_P_KolNo.Substring(0, 2) == FrParameters._BankNo))
                {
                    // Selections 0 and 3 read _a_P_KolNo instead. For example, selection 3 with
                    // _a_P_KolNo starting with _BankNo calls _f_CtrlMojodiBank(_a_P_KolNo).
                    // Substring(0, 2) is evaluated up to three times on the same string and throws
                    // when it has fewer than two characters, which the outer catch turns into a
                    // silent exit.
                    if (_a_P_KolNo.Substring(0, 2) == "10")
                    {
                        if (!_f_CtrlMojodiRial())
                        {
                            _NotMojodNotSabt = false;
                            return;
                        }
                        _NotMojodNotSabt = true;
                    }
                    else
                    {
                        if (!_f_CtrlMojodiBank(_a_P_KolNo))
                        {
                            _NotMojodNotSabt = false;
                            return;
                        }
                        _NotMojodNotSabt = true;
                    }
                }

                #endregion _f_GoToPanel
                #region _f_GoNextPanel
                // Code 105 at field 1 focuses _o_TxTDateSarresid but, unlike the _o_TxTSharh
                // cases, does not return. The chain below is still evaluated, and a later branch
                // that also matches, such as one keyed on the type text, can move focus again.
                if (_cuurentTabIndex == 1 && _a_P_codeKala == "105")
                {
                    _o_TxTDateSarresid.Focus();
                }
                #region sharh 

                else
                {
                    // Codes 10, 115, 117 and 119 at field 1 get _o_TxTSharh enabled and focused
                    // unless FrParameters._isNotGetSharhHavaleCode is set. The return keeps the
                    // chain below from overriding that focus.
                    if (_cuurentTabIndex == 1 &&
                        !FrParameters._isNotGetSharhHavaleCode &&
                        (_a_P_codeKala == "10" ||
                        _a_P_codeKala == "115" ||
                        _a_P_codeKala == "117" ||
                        _a_P_codeKala == "119"))
                    {
                        _o_TxTSharh.Enabled = true;
                        _o_TxTSharh.Focus();
                        return;
                    }
                    // This branch matches every code at field 1 other than the gold codes whenever
                    // FrParameters._isNotGetSharhKarCode is off. Gold codes are left to the
                    // gold-code branch below.
                    if (_cuurentTabIndex == 1 &&
                        !FrParameters._isNotGetSharhKarCode &&
                        _a_P_codeKala != "110" &&
                        _a_P_codeKala != "111" &&
                        _a_P_codeKala != "112" &&
                        _a_P_codeKala != "113" &&
                        _a_P_codeKala != "114" &&
                        _a_P_codeKala != "116" &&
                        _a_P_codeKala != "118" &&
                        _a_P_codeKala != "130")
                    {
                        // A type text of 'سیستم' in either spelling skips _o_TxTSharh and drops
                        // through to the chain below.
                        if (_a_P_typeKala != "سیستم" && _a_P_typeKala != "سيستم")
                        {
                            _o_TxTSharh.Enabled = true;
                            _o_TxTSharh.Focus();
                            return;
                        }
                    }
                    else if (_cuurentTabIndex == 1 &&
                        !FrParameters._isNotGetSharhTalaCode &&
                         (_a_P_codeKala == "110" ||
                        _a_P_codeKala == "111" ||
                        _a_P_codeKala == "112" ||
                        _a_P_codeKala == "113" ||
                        _a_P_codeKala == "114" ||
                        _a_P_codeKala == "116" ||
                        _a_P_codeKala == "118" ||
                        _a_P_codeKala == "130"))
                    {
                        // The listed codes get _o_TxTSharh under their own switch,
                        // FrParameters._isNotGetSharhTalaCode, so the two code groups can be
                        // turned on and off separately.
                        _o_TxTSharh.Enabled = true;
                        _o_TxTSharh.Focus();
                        return;
                    }
                }
                #endregion sharh 
                // When _a_P_typeKala is "ارز" this branch takes precedence over every code-based
                // branch and follows a fixed order by field. Below 20 it goes to _o_TxTArz; 20
                // goes to _o_TxTKarmozd or _o_TxTFee; 21 calls _o_btnSabt_Click or focuses
                // _o_TxTFee; 22 goes to _o_TxTJam; and 23 calls _o_btnSabt_Click. Fields above 23
                // do nothing. For example, field 21 with _a_P_typeFactorIndex 1 calls
                // _o_btnSabt_Click, while index 3 focuses _o_TxTFee.
                if (_a_P_typeKala == "ارز")
                {
                    if (_cuurentTabIndex < 20)
                    {
                        _o_TxTArz.Focus();
                    }
                    else if (_cuurentTabIndex == 20)
                    {
                        // The cut differs by field: at field 20, _a_P_typeFactorIndex values below
                        // 4 choose _o_TxTKarmozd, but at field 21 only values below 2 lead to
                        // _o_btnSabt_Click.
                        if (_a_P_typeFactorIndex < 4)
                        {
                            _o_TxTKarmozd.Focus();
                        }
                        else
                        {
                            _o_TxTFee.Focus();
                        }
                    }
                    else if (_cuurentTabIndex == 21)
                    {
                        if (_a_P_typeFactorIndex < 2)
                            _o_btnSabt_Click(null, null);
                        else
                            _o_TxTFee.Focus();
                    }
                    else if (_cuurentTabIndex == 22)
                    {
                        _o_TxTJam.Focus();
                    }
                    else if (_cuurentTabIndex == 23)
                        _o_btnSabt_Click(null, null);
                }

                else if ((_cuurentTabIndex == 1 || _cuurentTabIndex == 2) &&
                   (CodeKala == "10" || CodeKala == "100" || CodeKala == "103" || CodeKala == "104" ||
                    CodeKala == "106" || CodeKala == "107" || CodeKala == "108"))
                {
                    // The grid total is recomputed each time field 1 or 2 is left for these codes.
                    // In this method it is read only for the sign test that chooses
                    // _a_P_typeFactorTitle below.
                    _a_P_SumJam = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_TypeSanad.Trim(), false, false, _a_P_isKore, false);
                    // Title adjustment needs _a_P_TypeSanadIndex above 1 here, but above 2 at
                    // field 4 and for codes 101 and 102. So index 2 is adjusted only from fields 1
                    // and 2.
                    if (_a_P_TypeSanadIndex > 1 && (CodeKala == "100" || CodeKala == "10"))
                    {
                        // The four "خريد" texts are matched with and without "پولي" and in both
                        // yeh spellings. The sign of _a_P_SumJam picks the title: 500 gives
                        // "پرداخت", while 0 or -200 gives "دريافت". Because of the guard on the
                        // current title, a title already set to "دريافت" is never changed back
                        // here, even if a later total is positive.
                        if ((_a_P_TypeSanad == "خريد" ||
                        _a_P_TypeSanad == "خرید" ||
                        _a_P_TypeSanad == "پولي خريد" ||
                        _a_P_TypeSanad == "پولی خرید") && _a_P_typeFactorTitle != "دريافت")
                        {
                            if (_a_P_SumJam > 0)
                                _a_P_typeFactorTitle = "پرداخت";
                            else
                                _a_P_typeFactorTitle = "دريافت";
                        }
                        else if ((_a_P_TypeSanad == "فروش" ||
                            _a_P_TypeSanad == "پولی فروش" ||
                            _a_P_TypeSanad == "پولي فروش") && _a_P_typeFactorTitle != "پرداخت")
                        {
                            // The "فروش" texts mirror this with the titles swapped. A positive
                            // total gives "دريافت", zero or negative gives "پرداخت", and an
                            // existing "پرداخت" is left alone.
                            if (_a_P_SumJam > 0)
                                _a_P_typeFactorTitle = "دريافت";
                            else
                                _a_P_typeFactorTitle = "پرداخت";
                        }
                        // On a server the last argument is always true; elsewhere it follows
                        // _a_P_showMande. Here the call comes before the focus move, so if it
                        // throws, for example when _a_e_frmDiplayMandeCode is null, the outer
                        // catch ends the method and focus stays put. In most later branches focus
                        // moves first.
                        if (Program.IsServer)
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                        else
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                    }
                    // Codes 106 and 107 continue to _o_TxTTedad, code 10 to _o_TxTCodeTaraf, and
                    // 100, 103, 104 and 108 to _o_TxTJam.
                    if (CodeKala == "106" || CodeKala == "107")
                    {
                        _o_TxTTedad.Focus();
                    }
                    else if (CodeKala == "10")
                    {
                        _o_TxTCodeTaraf.Focus();
                    }
                    else
                    {
                        _o_TxTJam.Focus();
                    }
                }
                else if (_cuurentTabIndex == 4 &&
                         (CodeKala == "10" || CodeKala == "100" || CodeKala == "103" || CodeKala == "104" ||
                          CodeKala == "106" || CodeKala == "107" || CodeKala == "108"))
                {
                    // At field 4 no grid total is taken, so the title depends on the document text
                    // alone. "خريد" texts become "پرداخت" and "فروش" texts "دريافت", each unless
                    // the opposite title is already set.
                    if (_a_P_TypeSanadIndex > 2 && (CodeKala == "100" || CodeKala == "10"))
                    {
                        if ((_a_P_TypeSanad == "خريد" || _a_P_TypeSanad == "خرید" ||
                             _a_P_TypeSanad == "پولي خريد" || _a_P_TypeSanad == "پولی خرید") && _a_P_typeFactorTitle != "دريافت")
                        {
                            _a_P_typeFactorTitle = "پرداخت";
                        }
                        else if ((_a_P_TypeSanad == "فروش" || _a_P_TypeSanad == "پولی فروش" ||
                                  _a_P_TypeSanad == "پولي فروش") && _a_P_typeFactorTitle != "پرداخت")
                        {
                            _a_P_typeFactorTitle = "دريافت";
                        }
                        if (Program.IsServer)
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                        else
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                    }
                    if (CodeKala == "106" || CodeKala == "107")
                    {
                        _o_TxTTedad.Focus();
                    }
                    else if (CodeKala == "10")
                    {
                        _o_TxTCodeTaraf.Focus();
                    }
                    else
                    {
                        _o_TxTJam.Focus();
                    }
                }
                else if ((CodeKala == "106" || CodeKala == "107") && _cuurentTabIndex == 14)
                {
                    // Codes 106 and 107 at field 14 call _o_btnSabt_Click directly. This is
                    // reached only if the field 14 check above passed or did not apply.
                    _o_btnSabt_Click(null, null);
                }
                else if ((CodeKala == "101" || CodeKala == "102") && _cuurentTabIndex == 1)
                {
                    // Codes 101 and 102 at field 1 use the same title rule as field 4 and then
                    // move to _o_cmbTypeChk. The _o_TxTSharh routing above pre-empts this when
                    // _isNotGetSharhKarCode is off and the type text is not 'سیستم'.
                    if (_a_P_TypeSanadIndex > 2)
                    {
                        if ((_a_P_TypeSanad == "خريد" || _a_P_TypeSanad == "خرید" ||
                             _a_P_TypeSanad == "پولي خريد" || _a_P_TypeSanad == "پولی خرید") && _a_P_typeFactorTitle != "دريافت")
                        {
                            _a_P_typeFactorTitle = "پرداخت";
                        }
                        else if ((_a_P_TypeSanad == "فروش" || _a_P_TypeSanad == "پولی فروش" ||
                                  _a_P_TypeSanad == "پولي فروش") && _a_P_typeFactorTitle != "پرداخت")
                        {
                            _a_P_typeFactorTitle = "دريافت";
                        }
                    }
                    _o_cmbTypeChk.Focus();
                    return;
                }
                else if ((CodeKala == "113" || 
                    CodeKala == "114" || 
                    _a_P_typeKala == "کارگاه" || 
                    CodeKala == "116") &&
                    _cuurentTabIndex == 12 &&
                    (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2))
                {
                    // At field 12 with _a_P_typeFactorIndex 0 or 2, codes 113, 114, 116 and the
                    // 'کارگاه' type go to _o_cmbRey. Indexes 1 and 3 fall to the field 12 branch
                    // further down, which loads values through _a_C_Factor_db instead.
                    _o_cmbRey.Focus();
                    return;
                }
                else if ((CodeKala == "113" ||
                   CodeKala == "114" ||
                   _a_P_typeKala == "کارگاه" ||
                   CodeKala == "116") &&
                   _cuurentTabIndex == 13 &&
                   (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2))
                {
                    // _a_G_isRey is asked about _a_P_TalaRey and _a_P_ReygiriTalaCode. When it
                    // returns true, a Yes/No prompt appears with the second button as default, so
                    // pressing Enter answers No. No sends the user back to _o_TxTRey; Yes, or a
                    // false result, continues to _o_TxTAyar.
                    if (new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db()._a_G_isRey(_a_P_TalaRey, _a_P_ReygiriTalaCode))
                    {
                        var Der = new MsgBox().ShowMessage(Handle.ToInt32(), " انگ و آزمایشگاه انتخابی تکراری است آیا ادامه میدهید؟",
                            "! انگ تکراری  ", "بلی", "خیر", "", System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2,
                            System.Windows.Forms.MessageBoxOptions.RightAlign);
                        if (Der == System.Windows.Forms.DialogResult.No)
                        {
                            _o_TxTRey.Focus();
                            return;
                        }
                    }
                    _o_TxTAyar.Focus();
                    return;
                }
                else if ((CodeKala == "110" ||
                    CodeKala == "111" ||
                    CodeKala == "112" ||
                    CodeKala == "113" ||
                    CodeKala == "114" ||
                    _a_P_typeKala == "کارگاه" ||
                    CodeKala == "114" ||
                    CodeKala == "118" ||
                    CodeKala == "116" ||
                    CodeKala == "120" ||
                    _a_P_codeKala == "130" ||
                    CodeKala == "135" ||
                    (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) ||
                    (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200)) &&
                    (_cuurentTabIndex == 1 ||
                    _cuurentTabIndex == 2))
                {
                    // The code test mixes literal codes, the 'کارگاه' type and two numeric ranges,
                    // 125 to 139 and 170 to 199. Convert.ToInt32 runs only after every earlier
                    // literal test has failed, so a non-numeric code throws there and ends the
                    // method. The test checks _a_P_codeKala rather than CodeKala for 130. Codes
                    // 113, 114 and 116 go to _o_TxTRey when FrParameters._isGetRey is set.
                    if ((CodeKala == "113" ||
                        CodeKala == "114" ||
                        CodeKala == "116") && FrParameters._isGetRey)
                        _o_TxTRey.Focus();
                    else if (_a_P_typeKala != "کارگاه")
                    {
                        // For codes outside the 'کارگاه' type, an _a_P_typeFactorIndex above 3
                        // skips _o_TxTAyar and goes to _o_TxTVazn unless
                        // FrParameters._isNotKhFrHava is set. For example, index 4 with the switch
                        // off lands on _o_TxTVazn.
                        if (_a_P_typeFactorIndex > 3 && !FrParameters._isNotKhFrHava)
                        {
                            _o_TxTVazn.Focus();
                        }
                        else
                            _o_TxTAyar.Focus();
                    }
                    else
                    {
                        // The 'کارگاه' type goes to _o_TxTTedad when FrParameters._isGetTedad is
                        // set, else to _o_TxTVazn, and never to _o_TxTAyar from here.
                        if (FrParameters._isGetTedad)
                        {
                            _o_TxTTedad.Focus();
                        }
                        else
                            _o_TxTVazn.Focus();
                    }
                }
                else if (CodeKala == "123" && (_cuurentTabIndex == 1 || _cuurentTabIndex == 2))
                {
                    // Code 123 lies outside the ranges tested above, since it is below 125, so at
                    // fields 1 and 2 it reaches this branch.
                    _o_TxTAyar.Focus();
                }
                else if (CodeKala == "123" && (_cuurentTabIndex == 15 || _cuurentTabIndex == 16))
                {
                    // Only field 15 recomputes here. _f_setData runs first, then _a_P_Vazn is
                    // replaced by _f_sumDarsad123 of _a_P_TypeCurrentSanad, _a_P_Ayar and
                    // _a_P_Darsad, and _f_calcVazn750 runs after that assignment. Field 16 only
                    // focuses _o_TxTDarsad.
                    if (_cuurentTabIndex == 15)
                    {
                        _f_setData();
                        _a_P_Vazn = _f_sumDarsad123(_a_P_TypeCurrentSanad, _a_P_Ayar, _a_P_Darsad);
                        _f_calcVazn750();
                    }
                    _o_TxTDarsad.Focus();
                }
                else if (CodeKala == "123" && _cuurentTabIndex == 19)
                {
                    // Code 123 at field 19 calls _o_btnSabt_Click. At fields not handled in the
                    // code 123 branches, it falls through to the generic branches below.
                    _o_btnSabt_Click(null, null);
                }
                else if ((CodeKala == "110" ||
                    CodeKala == "111" ||
                    CodeKala == "112" ||
                    CodeKala == "113" ||
                    CodeKala == "114" ||
                    _a_P_typeKala == "کارگاه" ||
                    CodeKala == "114" ||
                    CodeKala == "116" ||
                    (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) ||
                    (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200))
                    && _cuurentTabIndex == 12)
                {
                    // Values are loaded only for _a_P_typeFactorIndex 1 or 3 with code 113, 114 or
                    // 116 or the 'کارگاه' type. Other codes in the list go straight to _o_TxTAyar
                    // and the display call with no recalculation.
                    if ((_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3) && 
                        (CodeKala == "113" || CodeKala == "114" || _a_P_typeKala == "کارگاه" || CodeKala == "116"))
                    {
                        var Rl = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db();
                        // A _a_P_TalaRey of "0" or "" skips the lookup, but _f_calcVazn750 and
                        // _f_calcFeeVaznJam still run afterwards.
                        if (_a_P_TalaRey != "0" && _a_P_TalaRey != "")
                        {
                            // When _a_G_isGetReyKala(_a_P_TalaRey, _a_P_codeKala) is true,
                            // _o_cmbRey is moved to the index that _a_G_getIndexID gives for the
                            // value of _a_G_GetReygiriRey.
                            if (Rl._a_G_isGetReyKala(_a_P_TalaRey, _a_P_codeKala))
                            {
                                _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(Rl._a_G_GetReygiriRey(_a_P_TalaRey));
                                // Serial, weight and Ayar are filled only while _a_P_SerialTala is
                                // "-1" or blank, so a serial already chosen is kept on a later
                                // pass.
                                if (_a_P_SerialTala == "-1" || _a_P_SerialTala.Trim() == "")
                                {
                                    // A count of 0 or 1 from _a_G_ListTalaCount fills
                                    // _a_P_SerialTala, _a_P_Vazn and _a_P_Ayar straight from
                                    // _a_P_TalaRey. A count of 2 or more hands off to
                                    // _f_setListTalaView and leaves those three fields as they
                                    // were.
                                    if (new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTalaCount(_a_P_codeKala, _a_P_TalaRey) < 2)
                                    {
                                        _a_P_SerialTala = Rl._a_G_GetSerialTalaRey(_a_P_TalaRey).ToString();
                                        _a_P_Vazn = Rl._a_G_GetVaznRey(_a_P_TalaRey, true, _a_P_SerialFactNo);
                                        _a_P_Ayar = Rl._a_G_GetAyarRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                                    }
                                    else
                                    {
                                        _f_setListTalaView();
                                    }
                                }
                                // _a_P_OnvTala, _a_P_Taraf and _a_P_TarafOnv are reloaded on every
                                // matching pass, even when the serial was kept. _a_P_TarafOnv is
                                // looked up from the new _a_P_Taraf, so it must come after that
                                // assignment.
                                _a_P_OnvTala = Rl._a_G_GetHesabRey(_a_P_TalaRey, _a_P_SerialTala);
                                _a_P_Taraf = Rl._a_G_GetTarafRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                                _a_P_TarafOnv = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
                            }
                            else
                            {
                                // A failed match shows a warning, puts focus back on _o_TxTRey and
                                // returns before _f_calcVazn750, _f_calcFeeVaznJam and the display
                                // call.
                                new MsgBox().ShowMessage(Handle.ToInt32(), " انگ انتخابی مربوط به کد کالای جاری نمی باشد",
                                    "! کد کالا نا معتبر انگ  ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                                _o_TxTRey.Focus();
                                return;
                            }
                        }
                        // Both calculations run after any values loaded above, with _f_calcVazn750
                        // first.
                        _f_calcVazn750();
                        _f_calcFeeVaznJam();
                    }
                    // Focus moves to _o_TxTAyar before the display call, so an exception from that
                    // call leaves focus already moved.
                    _o_TxTAyar.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if ((CodeKala == "110" || CodeKala == "111" || CodeKala == "112" || CodeKala == "113" ||
                    CodeKala == "114" || _a_P_typeKala == "کارگاه" || CodeKala == "114" || CodeKala == "116" || CodeKala == "118" ||
                    (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) ||
                    (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200))
                    && _cuurentTabIndex == 13)
                {
                    // Same tag loading as at field 12, but without the empty-tag guard.
                    if ((_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3) && 
                        (CodeKala == "113" || CodeKala == "114" || _a_P_typeKala == "کارگاه" || CodeKala == "116"))
                    {
                        var Rlg = new Telbelio.Classes.Db.Sanad.Factor._a_C_Factor_db();
                        if (Rlg._a_G_isGetReyKala(_a_P_TalaRey, _a_P_codeKala))
                        {
                            _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(Rlg._a_G_GetReygiriRey(_a_P_TalaRey));
                            if (_a_P_SerialTala == "-1" || _a_P_SerialTala.Trim() == "")
                            {
                                if (new Telbelio.Classes.Db.Report.Kardex._a_C_Kardex_db()._a_G_ListTalaCount(_a_P_codeKala, _a_P_TalaRey) < 2)
                                {
                                    _a_P_SerialTala = Rlg._a_G_GetSerialTalaRey(_a_P_TalaRey).ToString();
                                    _a_P_Vazn = Rlg._a_G_GetVaznRey(_a_P_TalaRey, true, _a_P_SerialFactNo);
                                    _a_P_Ayar = Rlg._a_G_GetAyarRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                                }
                                else
                                {
                                    _f_setListTalaView();
                                }
                            }
                            _a_P_OnvTala = Rlg._a_G_GetHesabRey(_a_P_TalaRey, _a_P_SerialTala);
                            _a_P_Taraf = Rlg._a_G_GetTarafRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                            _a_P_TarafOnv = new Telbelio.Classes.Db.Onvan.Hesab._a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
                        }
                        else
                        {
                            new MsgBox().ShowMessage(Handle.ToInt32(), " انگ انتخابی مربوط به کد کالای جاری نمی باشد",
                                "! کد کالا نا معتبر انگ  ", "تایید", "", "", System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                            _o_TxTRey.Focus();
                            return;
                        }
                        _f_calcVazn750();
                        _f_calcFeeVaznJam();
                    }
                    // Code 118 passes the outer test at field 13 but not the inner one, so it only
                    // gets _o_TxTAyar and the display call. At field 12, code 118 is not in the
                    // outer list and falls through to later branches.
                    _o_TxTAyar.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_o_cmbTypeSnd.SelectedIndex < 2 && (CodeKala == "111" || CodeKala == "112" || CodeKala == "113" ||
                    CodeKala == "114" || _a_P_typeKala == "کارگاه" || CodeKala == "114" ||
                    CodeKala == "116" || CodeKala == "118" || CodeKala == "120" ||
                    (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) ||
                    (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200)) &&
                    _cuurentTabIndex == 16)

                {
                    // The local empty catch lets _o_btnSabt_Click still run if the display call
                    // throws. Code 170 falls both in 170 to 199 here and in 150 to 170 in the next
                    // branch. Because this branch comes first, 170 at field 16 with a selection
                    // below 2 calls _o_btnSabt_Click rather than focusing _o_TxTKarmozd.
                    try
                    {
                        if (Program.IsServer)
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                        else
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                    }
                    catch
                    {
                    }
                    _o_btnSabt_Click(null, null);
                }
                else if (_o_cmbTypeSnd.SelectedIndex < 2 && (CodeKala == "110" || (int.Parse(CodeKala) >= 150 && int.Parse(CodeKala) <= 170)) &&
                    _cuurentTabIndex == 16)
                {
                    // Code 110 and codes 150 to 169 end here at field 16 with a selection below 2,
                    // moving to _o_TxTKarmozd after the guarded display call.
                    try
                    {
                        if (Program.IsServer)
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                        else
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                    }
                    catch
                    {
                    }
                    _o_TxTKarmozd.Focus();
                }
                else if (_o_cmbTypeSnd.SelectedIndex > 1 && (CodeKala == "111" || CodeKala == "112" || CodeKala == "113" ||
                    CodeKala == "114" || _a_P_typeKala == "کارگاه" || CodeKala == "114" ||
                    CodeKala == "116" || CodeKala == "118" ||
                    (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) ||
                    (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200)) &&
                    _cuurentTabIndex == 16)
                {
                    // With a selection of 2 or higher, the same codes do not call
                    // _o_btnSabt_Click. They go to _o_TxTFee when FrParameters._isNotKarmozdPooli
                    // is set, else to _o_TxTKarmozd.
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_o_cmbTypeSnd.SelectedIndex > 1 && (CodeKala == "110" || (int.Parse(CodeKala) >= 150 && int.Parse(CodeKala) <= 170)) &&
                    _cuurentTabIndex == 16)
                {
                    // With a selection above 1, code 110 and codes 150 to 169 go to _o_TxTKarmozd
                    // whatever _isNotKarmozdPooli says; 170 is taken by the branch above.
                    _o_TxTKarmozd.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_o_cmbTypeSnd.SelectedIndex > 1 && _cuurentTabIndex == 21)
                {
                    // With a selection above 1, field 21 goes to _o_TxTFee for any code not
                    // handled earlier, then runs the display call.
                    _o_TxTFee.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if ((CodeKala == "115" ||
                    CodeKala == "117" ||
                    CodeKala == "119") &&
                    (_cuurentTabIndex == 1 ||
                    _cuurentTabIndex == 2 ||
                    _cuurentTabIndex == 3))
                {
                    // Codes 115, 117 and 119 at fields 1 to 3 go to _o_TxTCodeTaraf. At field 1
                    // this is reached only when the _o_TxTSharh routing above did not fire.
                    _o_TxTCodeTaraf.Focus();
                }
                else if (CodeKala == "115" && _cuurentTabIndex == 4)
                {
                    _o_TxTTedad.Focus();
                    // If _a_P_Ayar is still 0, code 115 takes its value from _a_C_Tala_db for
                    // "115"; a nonzero value entered earlier is kept. Focus has already moved when
                    // the lookup runs.
                    if (_a_P_Ayar == 0)
                    {
                        _a_P_Ayar = new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_GetAyarKala("115");
                    }
                }
                else if ((CodeKala == "117" || CodeKala == "119") && _cuurentTabIndex == 4)
                {
                    _o_TxTAyar.Focus();
                    if (_a_P_Ayar == 0)
                    {
                        // Codes 117 and 119 fall back to FrParameters._ayarMabna instead of a
                        // database lookup.
                        _a_P_Ayar = FrParameters._ayarMabna;
                    }
                }
                else if (CodeKala == "115" && _cuurentTabIndex == 14)
                {
                    // Code 115 at fields 14 and 16, and 119 at field 16, run _f_calcVazn750 and
                    // then go to _o_TxTFee or _o_TxTKarmozd by FrParameters._isNotKarmozdPooli.
                    _f_calcVazn750();
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                }
                else if (CodeKala == "115" && _cuurentTabIndex == 16)
                {
                    _f_calcVazn750();
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                }
                else if (CodeKala == "119" && _cuurentTabIndex == 16)
                {
                    _f_calcVazn750();
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                }
                else if (CodeKala == "117" && _cuurentTabIndex == 16)
                {
                    // Code 117 at field 16 recalculates and calls _o_btnSabt_Click instead of
                    // asking for a fee.
                    _f_calcVazn750();
                    _o_btnSabt_Click(null, null);
                }
                else if (CodeKala == "121")
                {
                    // Code 121 is not tied to a field, so reaching this branch from any field runs
                    // the whole calculation and calls _o_btnSabt_Click. A result of "دريافت" sets
                    // _a_P_typeFactorIndex to 0 and "پرداخت" sets it to 1; any other result leaves
                    // the index unchanged.
                    var Tit = _f_NoeSanadDarsad();
                    if (Tit == "دريافت")
                        _a_P_typeFactorIndex = 0;
                    else if (Tit == "پرداخت")
                        _a_P_typeFactorIndex = 1;
                    _a_P_Ayar = FrParameters._ayarMabna;
                    _a_P_Vazn = _f_sumDarsad(Tit);
                    // A negative sum is made positive and the index switches to the opposite side.
                    // With "دريافت" and a sum of -3.5, _a_P_Vazn becomes 3.5 and
                    // _a_P_typeFactorIndex becomes 1. With any other title a negative sum stays
                    // negative.
                    if (_a_P_Vazn < 0)
                    {
                        if (Tit == "دريافت")
                        {
                            _a_P_Vazn = -1 * _a_P_Vazn;
                            _a_P_typeFactorIndex = 1;
                        }
                        else if (Tit == "پرداخت")
                        {
                            _a_P_Vazn = -1 * _a_P_Vazn;
                            _a_P_typeFactorIndex = 0;
                        }
                    }
                    // _a_P_Marjoei is set before _f_calcVazn750 runs: false here, true for code
                    // 122.
                    _a_P_Marjoei = false;
                    _f_calcVazn750();
                    try
                    {
                        if (Program.IsServer)
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                        else
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                    }
                    catch
                    {
                    }
                    _o_btnSabt_Click(null, null);
                }
                else if (CodeKala == "122")
                {
                    // Code 122 uses the _f_NoeSanadDarsadMarjoei and _f_sumDarsadMarjoei pair and
                    // has no sign flip, so a negative sum is stored as it is.
                    var Tit = _f_NoeSanadDarsadMarjoei();
                    if (Tit == "دريافت")
                        _a_P_typeFactorIndex = 0;
                    else if (Tit == "پرداخت")
                        _a_P_typeFactorIndex = 1;
                    _a_P_Ayar = FrParameters._ayarMabna;
                    _a_P_Vazn = _f_sumDarsadMarjoei(Tit);
                    _a_P_Marjoei = true;
                    _f_calcVazn750();
                    try
                    {
                        if (Program.IsServer)
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                        else
                            _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                    }
                    catch
                    {
                    }
                    _o_btnSabt_Click(null, null);
                }
                else if (CodeKala == "141" && _cuurentTabIndex < 11)
                {
                    // Before field 11, code 141 sets _a_P_typeFactorTitle to "پولي فروش" unless
                    // _a_P_typeFactorIndex is 5, then goes to _o_TxTDateSarresid. Fields 11, 15
                    // and 16 follow below; fields 12 to 14 fall to the generic branches further
                    // on.
                    if (_a_P_typeFactorIndex != 5)
                        _a_P_typeFactorTitle = "پولي فروش";
                    _o_TxTDateSarresid.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "141" && _cuurentTabIndex == 11)
                {
                    _o_TxTAyar.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "141" && _cuurentTabIndex == 15)
                {
                    _o_TxTVazn.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "141" && _cuurentTabIndex == 16)
                {
                    // At field 16, codes 141, 146, 140 and 145 all choose _o_TxTFee or
                    // _o_TxTKarmozd by FrParameters._isNotKarmozdPooli.
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "146" && _cuurentTabIndex < 11)
                {
                    // Code 146 mirrors 141 with "پولي خريد", sparing _a_P_typeFactorIndex 4
                    // instead of 5.
                    if (_a_P_typeFactorIndex != 4)
                        _a_P_typeFactorTitle = "پولي خريد";
                    _o_TxTDateSarresid.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "146" && _cuurentTabIndex == 11)
                {
                    _o_TxTAyar.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "146" && _cuurentTabIndex == 15)
                {
                    _o_TxTVazn.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "146" && _cuurentTabIndex == 16)
                {
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "140" && _cuurentTabIndex < 15)
                {
                    // Code 140 overwrites _a_P_typeFactorTitle at every field where it matches,
                    // with no index exception. Before field 15 it goes to _o_TxTAyar when
                    // FrParameters._isNotKhFrHava is set, else to _o_TxTVazn.
                    _a_P_typeFactorTitle = "پولي فروش";
                    if (FrParameters._isNotKhFrHava)
                    {
                        _o_TxTAyar.Focus();
                    }
                    else
                        _o_TxTVazn.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "140" && _cuurentTabIndex == 15)
                {
                    _a_P_typeFactorTitle = "پولي فروش";
                    _o_TxTVazn.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "140" && _cuurentTabIndex == 16)
                {
                    _a_P_typeFactorTitle = "پولي فروش";
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "145" && _cuurentTabIndex < 15)
                {
                    // Code 145 mirrors 140 with "پولي خريد".
                    _a_P_typeFactorTitle = "پولي خريد";
                    if (FrParameters._isNotKhFrHava)
                    {
                        _o_TxTAyar.Focus();
                    }
                    else
                    {
                        _o_TxTVazn.Focus();
                    }
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "145" && _cuurentTabIndex == 15)
                {
                    _a_P_typeFactorTitle = "پولي خريد";
                    _o_TxTVazn.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (CodeKala == "145" && _cuurentTabIndex == 16)
                {
                    _a_P_typeFactorTitle = "پولي خريد";
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex < 14 && (_a_P_typeKala == "سنگ" ||
                         _a_P_typeKala == "کار تعدادی" || _a_P_typeKala == "کار تعدادي" ||
                         (Convert.ToInt32(_a_P_codeKala) >= 150 && Convert.ToInt32(_a_P_codeKala) <= 170)))
                {
                    // Below field 14, the 'سنگ' type, either spelling of 'کار تعدادی', or a code
                    // from 150 to 170 goes to _o_TxTTedad. Convert.ToInt32 is reached only when
                    // the type text does not match.
                    _o_TxTTedad.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex < 14 && ((_a_P_typeKala == "کار وزنی" ||
                    _a_P_typeKala == "کار وزني") && FrParameters._isGetTedad || 
                    (Convert.ToInt32(_a_P_codeKala) >= 150 && Convert.ToInt32(_a_P_codeKala) <= 170)))
                {
                    // && binds tighter than ||, so this condition reads as either spelling of 'کار
                    // وزنی' together with FrParameters._isGetTedad, or a code from 150 to 170.
                    _o_TxTTedad.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex < 14 && FrParameters._isGetAyar && ((_a_P_typeKala == "کار وزنی" ||
                    _a_P_typeKala == "کار وزني") && !FrParameters._isGetTedad))
                {
                    // The remaining 'کار وزنی' cases below field 14, with _isGetTedad off, split
                    // on FrParameters._isGetAyar. When set they go to _o_TxTAyar; when unset, the
                    // next branch sends them to _o_TxTVazn.
                    _o_TxTAyar.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex < 14 && !FrParameters._isGetAyar && ((_a_P_typeKala == "کار وزنی" ||
                    _a_P_typeKala == "کار وزني") && !FrParameters._isGetTedad))
                {
                    _o_TxTVazn.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex == 14 && _f_IsSeke(_a_P_codeKala) && FrParameters._isJumpSekeCode)
                {
                    // At field 14, when FrParameters._isJumpSekeCode is set, an _f_IsSeke code
                    // skips _o_TxTAyar and _o_TxTVazn. It goes to _o_TxTKarmozd for
                    // _a_P_typeFactorIndex below 2 and to _o_TxTFee otherwise.
                    if (_a_P_typeFactorIndex < 2)
                        _o_TxTKarmozd.Focus();
                    else
                        _o_TxTFee.Focus();
                }
                else if (_cuurentTabIndex == 14)
                {
                    // Every other field 14 case reaching here goes to _o_TxTAyar or _o_TxTVazn by
                    // FrParameters._isGetAyar.
                    if (FrParameters._isGetAyar)
                        _o_TxTAyar.Focus();
                    else
                        _o_TxTVazn.Focus();
                }
                else if (_cuurentTabIndex == 15)
                {
                    // Any field 15 case not matched above ends on _o_TxTVazn.
                    _o_TxTVazn.Focus();
                }
                else if (_cuurentTabIndex == 16 && (_a_P_typeKala == "کار وزنی" || _a_P_typeKala == "کار وزني" || _a_P_typeKala == "سنگ" ||
                    _a_P_typeKala == "کار تعدادی" || _a_P_typeKala == "کار تعدادي") && !FrParameters._isGetAyar)
                {
                    // For the listed type texts with _isGetAyar off, _a_P_typeFactorIndex 0 or 1
                    // goes to _o_TxTDarsad and 2 or 3 to _o_TxTDarsadSood. Higher values go to
                    // _o_TxTFee or _o_TxTKarmozd. The field 16 fallback further down sends 2 or 3
                    // to _o_TxTKarmozd instead.
                    if (_a_P_typeFactorIndex < 2)
                        _o_TxTDarsad.Focus();
                    else if (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3)
                        _o_TxTDarsadSood.Focus();
                    else
                    {
                        if (FrParameters._isNotKarmozdPooli)
                            _o_TxTFee.Focus();
                        else
                            _o_TxTKarmozd.Focus();
                    }
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_o_cmbTypeSnd.SelectedIndex < 2 && _cuurentTabIndex == 21 && 
                    ((Convert.ToInt32(_a_P_codeKala) > 200 
                    || _a_P_codeKala == "110" 
                    || _a_P_codeKala == "112") || (Convert.ToInt32(_a_P_codeKala) >= 150 && Convert.ToInt32(_a_P_codeKala) <= 170)))
                {
                    // With a selection below 2, field 21 calls _o_btnSabt_Click for codes above
                    // 200, 110, 112 and 150 to 170. Code 205 calls it, while 130 does not match
                    // here and is tested against the branches below.
                    _o_btnSabt_Click(null, null);
                }
                else if (_o_cmbTypeSnd.SelectedIndex > 1 && _cuurentTabIndex == 21 && ((Convert.ToInt32(_a_P_codeKala) > 200 || _a_P_codeKala == "110" || _a_P_codeKala == "112")
                    || (Convert.ToInt32(_a_P_codeKala) >= 150 && Convert.ToInt32(_a_P_codeKala) <= 170)))
                {
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex == 21 && (Convert.ToInt32(_a_P_codeKala) >= 140 && Convert.ToInt32(_a_P_codeKala) < 150))
                {
                    // Codes 140 to 149 at field 21 that reach here go to _o_TxTFee before the
                    // display call.
                    _o_TxTFee.Focus();

                    if (Program.IsServer)
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, true);
                    else
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf, _a_P_showMande);
                }
                else if (_cuurentTabIndex == 16)
                {
                    // Last resort for field 16: _a_P_typeFactorIndex below 2 goes to _o_TxTDarsad
                    // and 2 or 3 to _o_TxTKarmozd. Higher values go to _o_TxTFee or _o_TxTKarmozd
                    // by _isNotKarmozdPooli.
                    if (_a_P_typeFactorIndex < 2)
                        _o_TxTDarsad.Focus();
                    else if (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3)
                        _o_TxTKarmozd.Focus();
                    else
                    {
                        if (FrParameters._isNotKarmozdPooli)
                            _o_TxTFee.Focus();
                        else
                            _o_TxTKarmozd.Focus();
                    }
                }
                else if (_cuurentTabIndex == 23)
                    _o_btnSabt_Click(null, null);
                #endregion _f_GoNextPanel
            }
            catch
            {
            }
        }
    }
}
