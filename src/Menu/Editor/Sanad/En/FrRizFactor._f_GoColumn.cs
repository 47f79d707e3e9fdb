/*
 * Moves keyboard focus through the form's entry controls, picking the next control from the item
 * code, _cuurentTabIndex, the selected _o_cmbTypeSnd index and several FrParameters flags. It
 * starts with an else-if chain in which at most one stock-check branch runs; if that check fails,
 * _NotMojodNotSabt is cleared and the method returns with focus unchanged. Items whose type string
 * is "ارز" are handled next, and every path through that block returns. Otherwise a second else-if
 * chain picks one action: focus a control, load fields from _a_C_Factor_db lookups, set
 * _a_P_typeFactorTitle, or call _o_btnSabt_Click directly. Most branches also invoke
 * _a_e_frmDiplayMandeCode with the code, _a_P_Ayar and _a_P_Taraf.
 */
using System;
using System.Windows.Forms;
using WelriBex;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Menu.Utils;




namespace Telbelio.Menu.Editor.Sanad.En
{       
    public partial class FrRizFactor : Form
    {

        /// <summary>
        /// CodeKala decides most of the routing, but every _a_G_GetTypeKala lookup and several
        /// numeric tests read the field _a_P_codeKala instead, so a branch can depend on both
        /// values. Each `new _a_C_Tala_db()` makes a fresh instance, so a single condition can call
        /// _a_G_GetTypeKala several times for the same code.
        /// </summary>
        private void _f_GoColumn(string CodeKala)
        {



            // An exception from any step is caught by the empty catch at the end, and the method
            // simply stops. Examples are Convert.ToInt32 or int.Parse on a non-numeric code,
            // Substring on a value shorter than two characters, or invoking
            // _a_e_frmDiplayMandeCode when nothing is attached to it. Focus then stays wherever
            // the last completed step left it.
            try
            {
                


                //--------Control Mojodi Kol
                if (_cuurentTabIndex == 14 && _a_P_Tedad != 0 && _a_P_codeKala != "115"
                    && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlKar
                    && (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" || _f_IsSeke(_a_P_codeKala)))
                {
                    // Count-based stock check, used on tab 14 when _a_P_Tedad is nonzero, the code
                    // is not "115", _o_cmbTypeSnd index is 1 or 3 and FrParameters._isCtrlKar is
                    // set. The item type must be one of the two "کار تعدادی" spellings, or
                    // _f_IsSeke must return true for the code. The type literals are compared in
                    // both the Arabic-yeh (ي) and Persian-yeh (ی) spellings because stored values
                    // may use either one.
                    if (!_f_CtrlMojodiTedadi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if ((_cuurentTabIndex == 16 || _cuurentTabIndex == 17) && _a_P_Vazn != 0 && _a_P_codeKala != "115" && _a_P_codeKala != "117" && _a_P_codeKala != "119"
                   && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlKar
                    && (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" || _f_IsSeke(_a_P_codeKala)))
                {
                    // Same type and flag conditions as the tab-14 check, here on tabs 16 and 17
                    // with a nonzero _a_P_Vazn, and with "117" and "119" excluded as well as
                    // "115". This branch calls _f_CtrlMojodi instead of the count-based check.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if (_cuurentTabIndex == 15 && _a_P_codeKala != "115" && _a_P_codeKala != "117" && _a_P_codeKala != "119"
                  && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlKar
                    && (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" || _f_IsSeke(_a_P_codeKala)))
                {
                    // On tab 15 the count-based check runs without any _a_P_Tedad or _a_P_Vazn
                    // test. After it passes, _NotMojodNotSabt is set to true just before the test
                    // on the next lines.
                    if (!_f_CtrlMojodiTedadi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                    if (!_NotMojodNotSabt)
                    {
                        if (!_f_CtrlMojodi())
                        {
                            _NotMojodNotSabt = false;
                            return;
                        }
                        _NotMojodNotSabt = true;
                    }
                }
                else if ((_cuurentTabIndex == 16 || _cuurentTabIndex == 17) && _a_P_Vazn != 0 && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlKar
                    && (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني"))
                {
                    // Weight-based items (either spelling of "کار وزنی") take _f_CtrlMojodi on
                    // tabs 16/17 when _a_P_Vazn is nonzero. This branch is reached only when the
                    // count-based branches above did not match.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if (_cuurentTabIndex == 15 && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlKar
                   && (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني"))
                {
                    // Tab-15 variant of the weight-based check; unlike the tab 16/17 branch, it
                    // has no _a_P_Vazn test.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if ((_cuurentTabIndex == 16 || _cuurentTabIndex == 17) && _a_P_Vazn != 0 && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlTala && (_a_P_codeKala == "110" || _a_P_codeKala == "111" || _a_P_codeKala == "112" || _a_P_codeKala == "113" || _a_P_codeKala == "114" || _a_P_codeKala == "114" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || _a_P_codeKala == "114" || _a_P_codeKala == "116" || _a_P_codeKala == "130"))
                {
                    // This check is governed by FrParameters._isCtrlTala rather than _isCtrlKar.
                    // It applies to codes 110 through 114, 116 and 130, and to items of type
                    // "کارگاه", on tabs 16/17 when _a_P_Vazn is nonzero.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                else if (_cuurentTabIndex == 15 && _a_P_Vazn != 0 && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlTala && (_a_P_codeKala == "110" || _a_P_codeKala == "111" || _a_P_codeKala == "112" || _a_P_codeKala == "113" || _a_P_codeKala == "114" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || _a_P_codeKala == "114" || _a_P_codeKala == "116" || _a_P_codeKala == "130"))
                {
                    // Tab-15 counterpart of the _isCtrlTala check, also requiring a nonzero
                    // _a_P_Vazn.
                    if (!_f_CtrlMojodi())
                    {
                        _NotMojodNotSabt = false;
                        return;
                    }
                    _NotMojodNotSabt = true;
                }
                //--------Control Mojodi Rialy
                else if (_cuurentTabIndex == 23 && (_o_cmbTypeSnd.SelectedIndex == 1 || _o_cmbTypeSnd.SelectedIndex == 2) && FrParameters._isCtrlRiali && (_a_P_codeKala == "10" || _a_P_codeKala == "100") && (_a_P_Taraf.Substring(0, 2) == "10" || _a_P_Taraf.Substring(0, 2) == FrParameters._BankNo))
                {
                    // Cash/bank check on tab 23 for codes "10" and "100" when _o_cmbTypeSnd index
                    // is 1 or 2. The first two characters of _a_P_Taraf choose the check. For
                    // example, "1005" starts with "10", so _f_CtrlMojodiRial runs. If
                    // FrParameters._BankNo were "12", then "1203" would go to _f_CtrlMojodiBank
                    // with the full "1203". A prefix of "10" always takes the first path, even if
                    // _BankNo also equals "10".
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
                        // The full account value is passed on, not only its two-character prefix.
                        if (!_f_CtrlMojodiBank(_a_P_Taraf))
                        {
                            _NotMojodNotSabt = false;
                            return;
                        }
                        _NotMojodNotSabt = true;
                    }
                }
                else if (_cuurentTabIndex == 23 && (_o_cmbTypeSnd.SelectedIndex == 0 || _o_cmbTypeSnd.SelectedIndex == 3) && FrParameters._isCtrlRiali && (_a_P_codeKala == "10" || _a_P_codeKala == "100") && (_a_P_KolNo.Substring(0, 2) == "10" || _a_P_KolNo.Substring(0, 2) == FrParameters._BankNo))
                {
                    // Same two-way choice for _o_cmbTypeSnd index 0 or 3, except that the account
                    // is read from _a_P_KolNo instead of _a_P_Taraf.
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
                // Items whose type is "ارز" skip the rest of the routing. On tabs below 20 focus
                // goes to _o_TxTArz. Tab 23 saves through _o_btnSabt_Click, and any tab above 23
                // just returns.
                if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "ارز")
                {
                    if (_cuurentTabIndex < 20)
                    {
                        _o_TxTArz.Focus();
                        return;
                    }
                    else if (_cuurentTabIndex == 20)
                    {
                        // On tab 20, a _a_P_typeFactorIndex of 0–3 leads to _o_TxTKarmozd, and 4
                        // or higher leads to _o_TxTFee.
                        if (_a_P_typeFactorIndex < 4)
                        {
                            _o_TxTKarmozd.Focus();
                        }
                        else
                        {
                            _o_TxTFee.Focus();
                        }
                        return;
                    }
                    else if (_cuurentTabIndex == 21)
                    {
                        // On tab 21, index 0 or 1 saves immediately, and any other index goes to
                        // _o_TxTFee.
                        if (_a_P_typeFactorIndex < 2)
                            _o_btnSabt_Click(null, null);
                        else
                            _o_TxTFee.Focus();
                        return;
                    }
                    else if (_cuurentTabIndex == 22)
                    {
                        _o_TxTJam.Focus();
                        return;
                    }
                    else if (_cuurentTabIndex == 23)
                        _o_btnSabt_Click(null, null);
                    return;
                }
                // Codes 10, 100, 103, 104, 106, 107 and 108 on tab 1 or 2 start with a grid total.
                if ((((_cuurentTabIndex == 1 || _cuurentTabIndex == 2) && (CodeKala == "10" || CodeKala == "100" || CodeKala == "103" || CodeKala == "104" || CodeKala == "106" || CodeKala == "107" || CodeKala == "108"))))
                {
                    // The total is stored in _a_P_SumJam and its sign drives the title choice just
                    // below. Every other argument to _a_g_SumGridTala is passed unchanged from the
                    // form's fields.
                    _a_P_SumJam = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_TypeSanad.Trim(), false, false, _a_P_isKore, false);
                    // With _a_P_TypeSanadIndex above 1 and code "10" or "100", the title follows
                    // the sign of _a_P_SumJam. For a purchase type, a total of 500 gives "پرداخت",
                    // while 0 or −200 gives "دريافت". For a sale type the mapping is reversed. A
                    // title already set to the opposite fixed value ("دريافت" for purchase,
                    // "پرداخت" for sale) is left unchanged.
                    if (_a_P_TypeSanadIndex > 1 && (CodeKala == "100" || CodeKala == "10"))
                    {
                        if ((_a_P_TypeSanad == "خريد" || _a_P_TypeSanad == "خرید" || _a_P_TypeSanad == "پولي خريد" || _a_P_TypeSanad == "پولی خرید") && _a_P_typeFactorTitle != "دريافت")
                            if (_a_P_SumJam > 0)
                                _a_P_typeFactorTitle = "پرداخت";
                            else
                                _a_P_typeFactorTitle = "دريافت";
                        else if ((_a_P_TypeSanad == "فروش" || _a_P_TypeSanad == "پولی فروش" || _a_P_TypeSanad == "پولي فروش") && _a_P_typeFactorTitle != "پرداخت")
                            if (_a_P_SumJam > 0)
                                _a_P_typeFactorTitle = "دريافت";
                            else
                                _a_P_typeFactorTitle = "پرداخت";

                        // Passes 0 in place of _a_P_Ayar, unlike most later calls.
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, 0, _a_P_Taraf);
                    }

                    // Codes 106 and 107 go to the count field, code 10 to the counterparty code,
                    // and the remaining codes of this group to _o_TxTJam.
                    if (CodeKala == "106"  || CodeKala == "107")
                    {
                        _o_TxTTedad.Focus();
                    }
                    else if (CodeKala == "10" )
                    {
                        _o_TxTCodeTaraf.Focus();
                    }
                    else
                    {
                        _o_TxTJam.Focus();
                    }

                }
                else if ((_cuurentTabIndex == 4 && (CodeKala == "10" || CodeKala == "100" || CodeKala == "103" || CodeKala == "104" || CodeKala == "106" || CodeKala == "107" || CodeKala == "108")))
                {
                    // On tab 4 the title rule needs _a_P_TypeSanadIndex above 2 rather than above
                    // 1, and it does not use the grid total. A purchase type gets "پرداخت" and a
                    // sale type gets "دريافت", unless the title already holds the opposite value.
                    if (_a_P_TypeSanadIndex > 2 && (CodeKala == "100" || CodeKala == "10"))
                    {
                        if ((_a_P_TypeSanad == "خريد" || _a_P_TypeSanad == "خرید" || _a_P_TypeSanad == "پولي خريد" || _a_P_TypeSanad == "پولی خرید") && _a_P_typeFactorTitle != "دريافت")
                            _a_P_typeFactorTitle = "پرداخت";
                        else if ((_a_P_TypeSanad == "فروش" || _a_P_TypeSanad == "پولی فروش" || _a_P_TypeSanad == "پولي فروش") && _a_P_typeFactorTitle != "پرداخت")
                            _a_P_typeFactorTitle = "دريافت";

                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, 0, _a_P_Taraf);
                    }

                    if (CodeKala == "106"  || CodeKala == "107")
                    {
                        _o_TxTTedad.Focus();
                    }
                    else if (CodeKala == "10" )
                    {
                        _o_TxTCodeTaraf.Focus();
                    }
                    else
                    {
                        _o_TxTJam.Focus();
                    }
                }
                else if ((CodeKala == "106"  || CodeKala == "107") && _cuurentTabIndex == 14)
                {
                    // On tab 14, codes 106 and 107 save right away without moving focus.
                    _o_btnSabt_Click(null, null);
                }
                else if ((CodeKala == "101" || CodeKala == "102") && _cuurentTabIndex == 1)
                {
                    // Codes 101 and 102 use the same fixed title rule as tab 4, but only on tab 1;
                    // on other tabs they fall through to later branches.
                    if (_a_P_TypeSanadIndex > 2)
                    {
                        if ((_a_P_TypeSanad == "خريد" || _a_P_TypeSanad == "خرید" || _a_P_TypeSanad == "پولي خريد" || _a_P_TypeSanad == "پولی خرید") && _a_P_typeFactorTitle != "دريافت")
                            _a_P_typeFactorTitle = "پرداخت";
                        else if ((_a_P_TypeSanad == "فروش" || _a_P_TypeSanad == "پولی فروش" || _a_P_TypeSanad == "پولي فروش") && _a_P_typeFactorTitle != "پرداخت")
                            _a_P_typeFactorTitle = "دريافت";

                    }

                    // Focus goes to the check-type combo whether or not the title changed.
                    _o_cmbTypeChk.Focus();
                }
                else if ((((CodeKala == "113" || CodeKala == "114" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "116") && _cuurentTabIndex == 12 && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2))))
                {
                    // Codes 113, 114, 116 and "کارگاه" items go to _o_cmbRey on tab 12, but only
                    // for _a_P_typeFactorIndex 0 or 2; indexes 1 and 3 are handled by the lookup
                    // branch further down.
                    _o_cmbRey.Focus();
                }
                else if ((((CodeKala == "113" || CodeKala == "114" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "116") && _cuurentTabIndex == 13 && (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2))))
                {


                    // On tab 13, if _a_G_isRey reports that the _a_P_TalaRey /
                    // _a_P_ReygiriTalaCode pair already exists, the user must confirm before
                    // moving on.
                    if (new _a_C_Factor_db()._a_G_isRey(_a_P_TalaRey, _a_P_ReygiriTalaCode))
                    {
                        // The Yes/No dialog uses Button2 (No) as its default. Choosing No sends
                        // focus back to _o_TxTRey so the number can be changed, and nothing
                        // further happens.
                        if (new MsgBox().ShowMessage(Handle.ToInt32(), " This Lab And Lab No Is Duplicated ,Are You Sure To Continue This Values?",
                            "Duplicated Lab No  ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,
                            MessageBoxOptions.RightAlign) == DialogResult.No)
                        {
                            _o_TxTRey.Focus();
                            return;
                        }
                    }
                    // Reached when there is no duplicate or when the user chose to continue.
                    _o_TxTAyar.Focus();
                }
                else if (((CodeKala == "110" || CodeKala == "111" || CodeKala == "112" || CodeKala == "113" || CodeKala == "114" ||
                     new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "114" || CodeKala == "118" || CodeKala == "116" || CodeKala == "120" || _a_P_codeKala == "130"
                    || CodeKala == "135" || (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) || (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200))
                     && (_cuurentTabIndex == 1 || _cuurentTabIndex == 2)))
                {
                    // This branch covers codes 110–114, 116, 118, 120, 130, 135, codes 125–139 and
                    // 170–199, and "کارگاه" items, on tab 1 or 2. For example, "127" qualifies
                    // through 124 < 127 < 140, while "123" and "140" do not. Codes 113, 114 and
                    // 116 go to _o_TxTRey when FrParameters._isGetRey is set.
                    if ((CodeKala == "113" || CodeKala == "114" || CodeKala == "116") && FrParameters._isGetRey)
                        _o_TxTRey.Focus();
                    else if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) != "کارگاه")
                    {
                        // Codes that are not "کارگاه" go to _o_TxTVazn when _a_P_typeFactorIndex
                        // is above 3 and _isNotKhFrHava is off; otherwise they go to _o_TxTAyar. A
                        // "کارگاه" item that does not take the _o_TxTRey path always goes to
                        // _o_TxTVazn.
                        if (_a_P_typeFactorIndex > 3 && !FrParameters._isNotKhFrHava)
                        {
                            _o_TxTVazn.Focus();
                        }
                        else
                            _o_TxTAyar.Focus();
                    }
                    else
                        _o_TxTVazn.Focus();
                }
                else if (CodeKala == "123" && (_cuurentTabIndex == 1 || _cuurentTabIndex == 2))
                {
                    // "123" falls below the 125–139 range above, so on tabs 1/2 it reaches this
                    // branch and goes to _o_TxTAyar.
                    _o_TxTAyar.Focus();
                }
                else if (CodeKala == "123" && (_cuurentTabIndex == 15 || _cuurentTabIndex == 16))
                {
                    // Only tab 15 recomputes values for code 123; tab 16 just moves focus on to
                    // _o_TxTDarsad.
                    if (_cuurentTabIndex == 15)
                    {
                        // _f_setData runs first, before _a_P_Ayar and _a_P_Darsad are passed to
                        // _f_sumDarsad123. _f_calcVazn750 runs only after _a_P_Vazn has been
                        // replaced by that result.
                        _f_setData();
                        _a_P_Vazn = _f_sumDarsad123(_a_P_TypeCurrentSanad, _a_P_Ayar, _a_P_Darsad);
                        _f_calcVazn750();
                    }
                    _o_TxTDarsad.Focus();
                }
                else if (CodeKala == "123" && _cuurentTabIndex == 19)
                {
                    // On tab 19, code 123 saves directly.
                    _o_btnSabt_Click(null, null);
                }
                else if (((CodeKala == "110" || CodeKala == "111" || CodeKala == "112" || CodeKala == "113" || CodeKala == "114" ||
                     new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "114" || CodeKala == "116" || (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) || (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200))
                     && _cuurentTabIndex == 12))
                {
                    // For _a_P_typeFactorIndex 1 or 3 with codes 113, 114, 116 or "کارگاه" items,
                    // tab 12 fills the row from the record behind _a_P_TalaRey. Other codes and
                    // indexes skip straight to the focus move and display call.
                    if ((_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3) && (CodeKala == "113" || CodeKala == "114" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "116"))
                    {
                        // A _a_P_TalaRey of "0" or empty skips every lookup. _f_calcVazn750 and
                        // _f_calcFeeVaznJam still run on the current values.
                        if (_a_P_TalaRey != "0" && _a_P_TalaRey != "")
                        {
                            // Proceeds only if the record under _a_P_TalaRey contains the current
                            // code; otherwise the user sees an error and goes back to the number
                            // field.
                            if (new _a_C_Factor_db()._a_G_isGetReyKala(_a_P_TalaRey, _a_P_codeKala))
                            {
                                // Selects the combo entry whose ID matches the one returned by
                                // _a_G_GetReygiriRey.
                                _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(new _a_C_Factor_db()._a_G_GetReygiriRey(_a_P_TalaRey));

                                _a_P_Vazn = new _a_C_Factor_db()._a_G_GetVaznRey(_a_P_TalaRey, true, _a_P_SerialFactNo);
                                _a_P_Ayar = new _a_C_Factor_db()._a_G_GetAyarRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                                // _a_P_SerialTala must be set before the next line, because
                                // _a_G_GetHesabRey takes it as an argument.
                                _a_P_SerialTala = new _a_C_Factor_db()._a_G_GetSerialTalaRey(_a_P_TalaRey).ToString();
                                _a_P_OnvTala = new _a_C_Factor_db()._a_G_GetHesabRey(_a_P_TalaRey, _a_P_SerialTala);
                                // _a_P_Taraf is assigned before _a_G_GetOnvJoz, which looks up
                                // _a_P_TarafOnv from that new value.
                                _a_P_Taraf = new _a_C_Factor_db()._a_G_GetTarafRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                                _a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);

                            }
                            else
                            {
                                // The return skips the calculations, the _o_TxTAyar focus and the
                                // display call, so the row keeps the values it had.
                                new MsgBox().ShowMessage(Handle.ToInt32(), " This Lab No Has Not This Code!!!", "Wrong Code ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign);
                                _o_TxTRey.Focus();
                                return;
                            }

                        }
                        // Both calculations run after any loaded values are in place, and before
                        // the display call below reads _a_P_Ayar.
                        _f_calcVazn750();
                        _f_calcFeeVaznJam();
                    }
                    _o_TxTAyar.Focus();
                    // Uses the _a_P_Ayar and _a_P_Taraf that may just have been loaded.
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (((CodeKala == "110" || CodeKala == "111" || CodeKala == "112" || CodeKala == "113" || CodeKala == "114" ||
                     new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "114" || CodeKala == "116" || CodeKala == "118" || (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) || (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200))
                     && _cuurentTabIndex == 13))
                {
                    // Tab-13 variant of the lookup. It also accepts code 118, skips the
                    // empty-number test and passes _a_P_ReygiriTalaCode to _a_G_GetVaznRey. It
                    // does not reload _a_P_Taraf or _a_P_TarafOnv.
                    if ((_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3) && (CodeKala == "113" || CodeKala == "114" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "116"))
                    {
                        // With _a_P_TalaRey empty, the outcome depends only on what
                        // _a_G_isGetReyKala returns for an empty number.
                        if (new _a_C_Factor_db()._a_G_isGetReyKala(_a_P_TalaRey, _a_P_codeKala))
                        {
                            _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(new _a_C_Factor_db()._a_G_GetReygiriRey(_a_P_TalaRey));
                            _a_P_Vazn = new _a_C_Factor_db()._a_G_GetVaznRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                            _a_P_Ayar = new _a_C_Factor_db()._a_G_GetAyarRey(_a_P_TalaRey, _a_P_ReygiriTalaCode, _a_P_SerialFactNo);
                            _a_P_SerialTala = new _a_C_Factor_db()._a_G_GetSerialTalaRey(_a_P_TalaRey).ToString();
                            _a_P_OnvTala = new _a_C_Factor_db()._a_G_GetHesabRey(_a_P_TalaRey, _a_P_SerialTala);
                        }
                        else
                        {
                            // Same early exit as on tab 12: a single OK message, then focus back
                            // to _o_TxTRey.
                            new MsgBox().ShowMessage(Handle.ToInt32(), " This Lab No Has Not This Code!!!", "Wrong Code ", "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                                      MessageBoxOptions.RightAlign);
                            _o_TxTRey.Focus();
                            return;
                        }
                        _f_calcVazn750();
                        _f_calcFeeVaznJam();
                    }
                    _o_TxTAyar.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (_o_cmbTypeSnd.SelectedIndex < 2 && (CodeKala == "111" || CodeKala == "112" || CodeKala == "113" || CodeKala == "114" ||
                     new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "114" || CodeKala == "116" || CodeKala == "118" || CodeKala == "120" || (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) || (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200))
                     && _cuurentTabIndex == 16)
                {
                    // The inner try keeps a failing display call from stopping the save that
                    // follows. In many other branches the call is not wrapped, so a failure there
                    // ends the method after the focus move.
                    try
                    {
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                    }
                    catch { }
                    _o_btnSabt_Click(null, null);
                }
                else if (_o_cmbTypeSnd.SelectedIndex < 2 && (CodeKala == "110" || (int.Parse(CodeKala) >= 150 && int.Parse(CodeKala) <= 170)) && _cuurentTabIndex == 16)
                {
                    // Code 170 never reaches this branch because the previous branch's 170–199
                    // range matches it first. Codes 110 and 150–169 at tab 16 with _o_cmbTypeSnd
                    // index below 2 end at _o_TxTKarmozd.
                    try
                    {
                        _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                    }
                    catch { }
                    _o_TxTKarmozd.Focus();
                }
                else if (_o_cmbTypeSnd.SelectedIndex > 1 && (CodeKala == "111" || CodeKala == "112" || CodeKala == "113" || CodeKala == "114" ||
                     new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه" || CodeKala == "114" || CodeKala == "116" || CodeKala == "118" || (Convert.ToInt32(CodeKala) > 124 && Convert.ToInt32(CodeKala) < 140) || (Convert.ToInt32(CodeKala) > 169 && Convert.ToInt32(CodeKala) < 200))
                     && _cuurentTabIndex == 16)
                {
                    // For _o_cmbTypeSnd index above 1, FrParameters._isNotKarmozdPooli sends focus
                    // to _o_TxTFee instead of _o_TxTKarmozd. This list does not include code 120.
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if ((_o_cmbTypeSnd.SelectedIndex > 1 && (CodeKala == "110" || (int.Parse(CodeKala) >= 150 && int.Parse(CodeKala) <= 170)) && _cuurentTabIndex == 16))
                {
                    // Here _o_TxTKarmozd is used whatever _isNotKarmozdPooli holds.
                    _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (_o_cmbTypeSnd.SelectedIndex > 1 && _cuurentTabIndex == 21)
                {
                    // At this point in the chain, any tab-21 entry with _o_cmbTypeSnd index above
                    // 1 goes to _o_TxTFee, whatever the code.
                    _o_TxTFee.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if ((CodeKala == "115" || CodeKala == "117" || CodeKala == "119") && (_cuurentTabIndex == 1 || _cuurentTabIndex == 2))
                {
                    // Codes 115, 117 and 119 are outside the tab 1/2 code lists above, so they
                    // reach this branch and go to _o_TxTCodeTaraf.
                    _o_TxTCodeTaraf.Focus();
                }
                else if (CodeKala == "115" && _cuurentTabIndex == 4)
                {
                    // A _a_P_Ayar of 0 is replaced by the value _a_G_GetAyarKala returns for
                    // "115"; a nonzero value is kept.
                    _o_TxTTedad.Focus();
                    if (_a_P_Ayar == 0)
                        _a_P_Ayar = new _a_C_Tala_db()._a_G_GetAyarKala("115");
                }
                else if ((CodeKala == "117" || CodeKala == "119") && _cuurentTabIndex == 4)
                {
                    // For 117 and 119, a zero _a_P_Ayar defaults to FrParameters._ayarMabna
                    // instead of a per-code lookup.
                    _o_TxTAyar.Focus();
                    if (_a_P_Ayar == 0)
                        _a_P_Ayar = FrParameters._ayarMabna;
                }
                else if (CodeKala == "115" && _cuurentTabIndex == 16)
                {
                    // On tab 16, codes 115 and 119 recompute with _f_calcVazn750 and then go to
                    // _o_TxTFee or _o_TxTKarmozd. Code 117, in the next branch, recomputes and
                    // saves at once.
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
                    _f_calcVazn750();
                    _o_btnSabt_Click(null, null);

                }
                else if (CodeKala == "121")
                {
                    // Code 121 is handled the same way on every tab that reaches this branch.
                    // _f_NoeSanadDarsad's result maps "دريافت" to _a_P_typeFactorIndex 0 and
                    // "پرداخت" to 1; any other result leaves the index unchanged.
                    string r = _f_NoeSanadDarsad();
                    if (r == "دريافت")
                        _a_P_typeFactorIndex = 0;
                    else if (r == "پرداخت")
                        _a_P_typeFactorIndex = 1;
                    // _a_P_Ayar is reset to FrParameters._ayarMabna before the sum is taken.
                    _a_P_Ayar = FrParameters._ayarMabna;
                    // A negative sum flips both the sign and the direction. For example, r =
                    // "دريافت" with a sum of −3.5 ends as _a_P_Vazn 3.5 with index 1. For a result
                    // that is neither string, a negative sum stays negative.
                    _a_P_Vazn = _f_sumDarsad(r);
                    if (_a_P_Vazn < 0)
                    {
                        if (r == "دريافت")
                        {
                            _a_P_Vazn *= -1;
                            _a_P_typeFactorIndex = 1;
                        }
                        else if (r == "پرداخت")
                        {
                            _a_P_Vazn *= -1;
                            _a_P_typeFactorIndex = 0;
                        }
                    }
                    // The flag is cleared here and set by the 122 branch, so _a_P_Marjoei reflects
                    // whichever of the two ran last before the save.
                    _a_P_Marjoei = false;
                    _f_calcVazn750();
                    try { _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf); }
                    catch { }
                    _o_btnSabt_Click(null, null);
                }
                else if (CodeKala == "122")
                {
                    // Code 122 repeats the 121 steps using the _Marjoei helpers, but it does not
                    // flip the sign of a negative _a_P_Vazn.
                    string r = _f_NoeSanadDarsadMarjoei();
                    if (r == "دريافت")
                        _a_P_typeFactorIndex = 0;
                    else if (r == "پرداخت")
                        _a_P_typeFactorIndex = 1;
                    _a_P_Ayar = FrParameters._ayarMabna; 
                    _a_P_Vazn = _f_sumDarsadMarjoei(r);
                    _a_P_Marjoei = true;
                    _f_calcVazn750();
                    try { _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf); }
                    catch { }
                    _o_btnSabt_Click(null, null);
                }
                else if (CodeKala == "141" && _cuurentTabIndex < 11)
                {
                    // Before tab 11, code 141 sets the title to "پولي فروش" unless
                    // _a_P_typeFactorIndex is already 4, then moves to the due-date field. Tabs
                    // 11, 15 and 16 go to _o_TxTAyar, _o_TxTVazn and fee/karmozd respectively.
                    if (_a_P_typeFactorIndex != 4)
                        _a_P_typeFactorTitle = "پولي فروش";
                    _o_TxTDateSarresid.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "141" && _cuurentTabIndex == 11)
                {
                    _o_TxTAyar.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "141" && _cuurentTabIndex == 15)
                {
                    _o_TxTVazn.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "141" && _cuurentTabIndex == 16)
                {

                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "146" && _cuurentTabIndex < 11)
                {
                    // Code 146 follows the same steps as 141, but sets "پولي خريد" and uses index
                    // 5 as its exception.
                    if (_a_P_typeFactorIndex != 5)
                        _a_P_typeFactorTitle = "پولي خريد";
                    _o_TxTDateSarresid.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "146" && _cuurentTabIndex == 11)
                {
                    _o_TxTAyar.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "146" && _cuurentTabIndex == 15)
                {
                    _o_TxTVazn.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "146" && _cuurentTabIndex == 16)
                {

                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "140" && _cuurentTabIndex < 15)
                {
                    // Code 140 sets "پولي فروش" on every tab it reaches here, with no index
                    // exception. Before tab 15, FrParameters._isNotKhFrHava chooses _o_TxTAyar
                    // over _o_TxTVazn.
                    _a_P_typeFactorTitle = "پولي فروش";
                    if (FrParameters._isNotKhFrHava)
                    {
                        _o_TxTAyar.Focus();
                    }
                    else
                        _o_TxTVazn.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "140" && _cuurentTabIndex == 15)
                {
                    _a_P_typeFactorTitle = "پولي فروش";
                    _o_TxTVazn.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "140" && _cuurentTabIndex == 16)
                {
                    _a_P_typeFactorTitle = "پولي فروش";
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "145" && _cuurentTabIndex < 15)
                {
                    // Code 145 mirrors 140 with the title "پولي خريد".
                    _a_P_typeFactorTitle = "پولي خريد";
                    if (FrParameters._isNotKhFrHava)
                    {
                        _o_TxTAyar.Focus();
                    }
                    else
                    {
                        _o_TxTVazn.Focus();
                    }
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);

                }
                else if (CodeKala == "145" && _cuurentTabIndex == 15)
                {
                    _a_P_typeFactorTitle = "پولي خريد";
                    _o_TxTVazn.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (CodeKala == "145" && _cuurentTabIndex == 16)
                {
                    _a_P_typeFactorTitle = "پولي خريد";
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (_cuurentTabIndex < 14 && ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" ||
                    new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي") || (Convert.ToInt32(_a_P_codeKala) >= 150 && !(Convert.ToInt32(_a_P_codeKala) > 170))))
                {
                    // Before tab 14, count-type items ("سنگ" or either "کار تعدادی" spelling) and
                    // codes 150 through 170 inclusive go to the count field. The range is tested
                    // on _a_P_codeKala, so a non-numeric value throws and ends the method.
                    _o_TxTTedad.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (_cuurentTabIndex < 14 && ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني") && FrParameters._isGetTedad || (Convert.ToInt32(_a_P_codeKala) >= 150 && !(Convert.ToInt32(_a_P_codeKala) > 170))))
                {
                    // && binds tighter than || here, so this matches a weight-type item when
                    // FrParameters._isGetTedad is set, or any code in 150–170.
                    _o_TxTTedad.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (_cuurentTabIndex < 14 && (FrParameters._isGetAyar && ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني") && !FrParameters._isGetTedad)))
                {
                    // With _isGetTedad off, weight-type items go to _o_TxTAyar when _isGetAyar is
                    // set. The next branch sends them to _o_TxTVazn when it is not.
                    _o_TxTAyar.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (_cuurentTabIndex < 14 && (!FrParameters._isGetAyar && ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني") && !FrParameters._isGetTedad)))
                {
                    _o_TxTVazn.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if (((_cuurentTabIndex == 14)))
                {
                    // Any code that reaches tab 14 without matching an earlier branch goes to
                    // _o_TxTAyar or _o_TxTVazn depending on _isGetAyar, and no display call is
                    // made.
                    if (FrParameters._isGetAyar)
                        _o_TxTAyar.Focus();
                    else
                        _o_TxTVazn.Focus();
                }
                else if (((_cuurentTabIndex == 15)))
                {
                    // Tab 15 fallback: always _o_TxTVazn, with no display call.
                    _o_TxTVazn.Focus();
                }
                else if (((_cuurentTabIndex == 16) && (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزنی" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني" ||
                    new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "سنگ" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادی" ||
                     new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي") && !FrParameters._isGetAyar))
                {
                    // On tab 16, weight, stone and count items take this route only when
                    // _isGetAyar is off. _a_P_typeFactorIndex 0–1 goes to _o_TxTDarsad and 2–3 to
                    // _o_TxTKarmozd. Index 4 and above goes to _o_TxTFee if _isNotKarmozdPooli is
                    // set, otherwise to _o_TxTKarmozd.
                    if (_a_P_typeFactorIndex < 2)
                        _o_TxTDarsad.Focus();
                    else if (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3)
                        _o_TxTKarmozd.Focus();
                    else if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if ((_o_cmbTypeSnd.SelectedIndex < 2 && _cuurentTabIndex == 21 && ((Convert.ToInt32(_a_P_codeKala) > 200 || _a_P_codeKala == "110" || _a_P_codeKala == "112")
                    || (Convert.ToInt32(_a_P_codeKala) >= 150 && !(Convert.ToInt32(_a_P_codeKala) > 170)))))
                {
                    // With _o_cmbTypeSnd index below 2, tab 21 saves for codes above 200, for 110
                    // and 112, and for 150–170.
                    _o_btnSabt_Click(null, null);
                }
                else if ((_o_cmbTypeSnd.SelectedIndex > 1 && _cuurentTabIndex == 21 && ((Convert.ToInt32(_a_P_codeKala) > 200 || _a_P_codeKala == "110" || _a_P_codeKala == "112")
                    || (Convert.ToInt32(_a_P_codeKala) >= 150 && !(Convert.ToInt32(_a_P_codeKala) > 170)))))
                {
                    // This branch chooses between fee and karmozd by _isNotKarmozdPooli for the
                    // same code set when _o_cmbTypeSnd index is above 1.
                    if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if ((_cuurentTabIndex == 21 && (Convert.ToInt32(_a_P_codeKala) >= 140 && Convert.ToInt32(_a_P_codeKala) < 150)))
                {
                    // Codes 140 through 149 on tab 21 go to _o_TxTFee. A non-numeric _a_P_codeKala
                    // makes Convert.ToInt32 throw and ends the method.
                    _o_TxTFee.Focus();
                    _a_e_frmDiplayMandeCode.Invoke(_a_P_codeKala, _a_P_Ayar, _a_P_Taraf);
                }
                else if ((_cuurentTabIndex == 16))
                {
                    // Tab 16 fallback, using the same _a_P_typeFactorIndex rule as the typed
                    // tab-16 branch but without a display call. After it, a remaining tab-23 entry
                    // saves through _o_btnSabt_Click.
                    if (_a_P_typeFactorIndex < 2)
                        _o_TxTDarsad.Focus();
                    else if (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3)
                        _o_TxTKarmozd.Focus();
                    else if (FrParameters._isNotKarmozdPooli)
                        _o_TxTFee.Focus();
                    else
                        _o_TxTKarmozd.Focus();



                }
                else if (_cuurentTabIndex == 23)
                    _o_btnSabt_Click(null, null);

            }
            catch { }
        }


    }
}
