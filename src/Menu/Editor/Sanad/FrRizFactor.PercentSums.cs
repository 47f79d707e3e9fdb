/*
 * Handles what happens when an item code is chosen in the invoice editor, and computes the grid
 * totals that depend on percentages. _f_setValueCodeKala resolves the code through list dialogs
 * and resets or reloads the _a_P_ entry properties that depend on the old and new code. It also
 * switches the invoice type from the signed grid total, fills default fees, and returns false when
 * a kardex dialog took over or _f_CtrlValues rejected the entry. It compares every new value with
 * _a_P_OldCodeKala, _a_P_OldTypeFactor and _a_P_OldTypeKala, so those must still hold the previous
 * entry when it runs. The other methods scan grid rows by column index: 0 is the code, 3 the
 * direction text (دريافت or پرداخت), 7 the amount, 11 a percentage and 14 a True/False flag. Some
 * read _a_P_CurrentGrid and others _o_grid, so their results depend on which grid each one is
 * given.
 */
using WelriBex;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.PUB.List;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Report.Kardex;
using Telbelio.Menu.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Works out the net direction of the rows with codes above 200 in _a_P_CurrentGrid.
        /// Received (دريافت) rows add their column 7 amount and paid (پرداخت) rows subtract it. A
        /// positive total yields "دريافت"; zero or negative, including an empty grid, yields
        /// "پرداخت". Example: received 500 and paid 300 give 200, so the result is "دريافت".
        /// </summary>
        private string _f_NoeSanadDarsad()
        {
            double sum = 0.0;
            for (int i = 0; i < _a_P_CurrentGrid._a_p_RowCount; i++)
            {
                // Column 0 is parsed outside any try, so only amount parse failures are absorbed.
                // Rows whose direction text is neither value are ignored.
                if (Convert.ToDouble(_a_P_CurrentGrid[0, i].Value.ToString()) > 200.0)
                {
                    if (_a_P_CurrentGrid[3, i].Value.ToString().Trim() == "دريافت")
                    {
                        try
                        {
                            // Commas are stripped here, as in _f_NoeSanadDarsadMarjoei, before the
                            // amount is parsed.
                            sum += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            // An amount that cannot be parsed counts as zero, so one bad row does
                            // not stop the total.
                            sum += 0.0;
                        }
                    }
                    else if (_a_P_CurrentGrid[3, i].Value.ToString().Trim() == "پرداخت")
                    {
                        try
                        {
                            sum -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, i].Value.ToString()));
                        }
                        catch
                        {
                            sum -= 0.0;
                        }
                    }
                }
            }
            if (sum > 0.0)
            {
                return "دريافت";
            }
            return "پرداخت";
        }

        /// <summary>
        /// Applies the code in _a_P_codeKala to the current entry. It returns false when a kardex
        /// list dialog handled the choice or when _f_CtrlValues rejects the values, and true
        /// otherwise. Any state changed before an early return stays changed.
        /// </summary>
        private bool _f_setValueCodeKala()
        {
            bool tempBool = true;
            // A new dataset replaces the previous one on each call, before anything is loaded into
            // it.
            _o_ds = new Telbelio.Classes.Public.Db.DataSet();
            // Index 0 receives the chosen code and index 1 its description. Both stay empty when
            // nothing below fills them, which happens with an empty code, invoice type 2 and
            // account 900000.
            string[] kalaInfo = new string[2] { "", "" };
            // An empty code opens a chooser instead of resolving a typed code, but only for
            // invoice types below 4.
            if (_a_P_codeKala.Trim() == "" && _a_P_typeFactorIndex < 4)
            {
                if (_a_P_KolNo != "900000")
                {
                    kalaInfo = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListKala(Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا3, Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا3, _a_P_codeKala, _a_P_KolNo, false);
                }
                else if (_a_P_typeFactorIndex == 0)
                {
                    // For type 0 with account 900000 the kardex list opens with
                    // _a_P_MojodOrNotMojod false. Its enter key is wired to
                    // _o_frmListTalaMojod__a_e_enterKey, and the method returns false with focus
                    // on _o_TxTVazn.
                    _o_frmListTalaMojod = new FrListKardex();
                    _o_frmListTalaMojod._a_P_MojodOrNotMojod = false;
                    _o_frmListTalaMojod._a_P_TypeForm = false;
                    _o_frmListTalaMojod.Location = new Point(0, 0);
                    _o_frmListTalaMojod._a_G_SetData();
                    _o_frmListTalaMojod._a_e_enterKey += _o_frmListTalaMojod__a_e_enterKey;
                    _o_frmListTalaMojod.ShowDialog();
                    _o_frmListTalaMojod.Dispose();
                    _o_TxTVazn.Focus();
                    return false;
                }
                else if (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3)
                {
                    _o_frmListTalaMojod = new FrListKardex();
                    _o_frmListTalaMojod._a_P_MojodOrNotMojod = true;
                    // For types 1 and 3, _a_P_GetCode receives the code only when _a_G_isKala
                    // accepts it, otherwise "-1".
                    if (new _a_C_Tala_db()._a_G_isKala(_a_P_codeKala))
                    {
                        _o_frmListTalaMojod._a_P_GetCode = _a_P_codeKala;
                    }
                    else
                    {
                        _o_frmListTalaMojod._a_P_GetCode = "-1";
                    }
                    _o_frmListTalaMojod.Location = new Point(0, 0);
                    _o_frmListTalaMojod._a_P_TypeForm = false;
                    _o_frmListTalaMojod._a_G_SetData();
                    _o_frmListTalaMojod._a_e_enterKey += _o_frmListTalaMojod__a_e_enterKey;
                    _o_frmListTalaMojod.ShowDialog();
                    _o_frmListTalaMojod.Dispose();
                    _o_TxTVazn.Focus();
                    return false;
                }
            }
            else if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Grp_db()._a_G_isGrp(_a_P_codeKala))
            {
                kalaInfo = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListKalaGroup(_a_P_codeKala);
            }
            else if (FrParameters._isJozBJozKala)
            {
                kalaInfo = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListKala(Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا1, Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا3, _a_P_codeKala, false, 2);
            }
            else
            {
                kalaInfo = new Telbelio.Classes.PUB.List._a_C_showList()._f_ListKala(Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا3, Telbelio.Classes.PUB.List._a_C_showList._a_TypeKala.کالا3, _a_P_codeKala, false, 2);
            }
            // The description is loaded into _o_ds._a_C_Tala only when _a_gToleReshteAdadi returns
            // non-zero for the chosen code.
            if (new AriaFormat()._a_gToleReshteAdadi(kalaInfo[0]) != 0)
            {
                new _a_C_Tala_db()._a_G_DescTala(kalaInfo[0], _o_ds._a_C_Tala);
            }
            // A non-empty pick is applied here; the else branch further down handles an empty one.
            if (kalaInfo[0].Trim() != "")
            {
                try
                {
                    // Controls are cleared when the invoice type moves between {0,1} and
                    // {2,3,4,5}, or when the code crosses 110 in either direction. Example: old
                    // 105 to new 112 fails the else-if and clears in the last else. Old 112 to 105
                    // clears inside it. Old 112 to 115 does not clear.
                    if ((_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 1) && (_a_P_OldTypeFactor == 2 || _a_P_OldTypeFactor == 3 || _a_P_OldTypeFactor == 4 || _a_P_OldTypeFactor == 5))
                    {
                        _f_ClearCtrls4Change();
                    }
                    else if ((_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3 || _a_P_typeFactorIndex == 4 || _a_P_typeFactorIndex == 5) && (_a_P_OldTypeFactor == 0 || _a_P_OldTypeFactor == 1))
                    {
                        _f_ClearCtrls4Change();
                    }
                    else if (int.Parse(_a_P_OldCodeKala) >= 110 || int.Parse(kalaInfo[0]) < 110)
                    {
                        if (int.Parse(_a_P_OldCodeKala) >= 110 && int.Parse(kalaInfo[0]) < 110)
                        {
                            _f_ClearCtrls4Change();
                        }
                    }
                    else
                    {
                        _f_ClearCtrls4Change();
                    }
                }
                catch
                {
                }
                _a_P_codeKala = kalaInfo[0];
                // The description is replaced when the code changed. The one exception is an old
                // code of 116 with a new code of 113, 114, 130 or an item of type کارگاه, which
                // keeps the existing description.
                if (_a_P_codeKala != _a_P_OldCodeKala && (!(_a_P_codeKala == "113" || _a_P_codeKala == "114" || _a_P_typeKala == "کارگاه" || _a_P_typeKala == "کارگاه" || _a_P_codeKala == "130") || _a_P_OldCodeKala != "116"))
                {
                    _a_P_sharhKala = kalaInfo[1];
                }
                if (_a_P_codeKala != _a_P_OldCodeKala)
                {
                    // On a code change the counterparty is reset to the new item's account. It is
                    // kept only when _a_G_isOnvJoz accepts the current one and the new code is 10,
                    // 115, 117 or 119.
                    if (!new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Taraf) || (_a_P_codeKala != "10" && _a_P_codeKala != "115" && _a_P_codeKala != "117" && _a_P_codeKala != "119"))
                    {
                        _a_P_Taraf = _a_G_getCodeKalaKolNo(_a_P_codeKala);
                    }
                    // Set on every code change, whichever branch above ran.
                    _NotMojodNotSabt = true;
                }
                // Moving between invoice types {4,5} and {2,3} resets the counterparty even when
                // the code did not change.
                if (((_a_P_OldTypeFactor == 4 || _a_P_OldTypeFactor == 5) && (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3)) || ((_a_P_OldTypeFactor == 2 || _a_P_OldTypeFactor == 3) && (_a_P_typeFactorIndex == 5 || _a_P_typeFactorIndex == 4)))
                {
                    _a_P_Taraf = _a_G_getCodeKalaKolNo(_a_P_codeKala);
                }
                string tempType = _a_P_typeKala;
                string tempOldType = _a_P_OldTypeKala;
                // The count is zeroed when moving from an ارز, کار تعدادي or coin item to an item
                // of none of these kinds.
                if (tempType != "ارز" && tempType != "کار تعدادي" && !_f_IsSeke(_a_P_codeKala) && (tempOldType == "ارز" || tempOldType == "کار تعدادي" || _f_IsSeke(_a_P_OldCodeKala)))
                {
                    _a_P_Tedad = 0.0;
                }
                // Switching into or out of ارز, or into or out of item group "1", zeroes every
                // amount field and clears _a_P_Marjoei. Because ayar and weight are then zero, the
                // defaults below reload them.
                if (_a_P_typeKala != "ارز" && _a_P_OldTypeKala == "ارز" || (_a_P_typeKala == "ارز" && _a_P_OldTypeKala != "ارز") || (new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_codeKala) == "1" && new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_OldCodeKala) != "1") || (new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_codeKala) != "1" && new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_OldCodeKala) == "1"))
                {
                    _a_P_Ayar = 0.0;
                    _a_P_Vazn = 0.0;
                    _a_P_Vazn750 = 0.0;
                    _a_P_DarsadSood = 0.0;
                    _a_P_Fee = 0.0;
                    _a_P_FeeBarcode = 0.0;
                    _a_P_Darsad = 0.0;
                    _a_P_Arz = 0.0;
                    _a_P_Karmozd = 0.0;
                    _a_P_Marjoei = false;
                }
                // Bank details are dropped when moving from 101 or 102 to 100, 10, 115 or 119.
                if ((_a_P_codeKala == "100" || _a_P_codeKala == "10" || _a_P_codeKala == "119" || _a_P_codeKala == "115") && (_a_P_OldCodeKala == "101" || _a_P_OldCodeKala == "102"))
                {
                    _a_P_BankCode = "0";
                    _a_P_BankTitle = "";
                    _a_P_Jari = "";
                    _a_P_Shobe = "";
                    _a_P_ShoChek = "";
                }
                // Unless FrParameters._isNotAutoForosh is set, both percentages are reloaded from
                // the item for invoice types above 1.
                if (!FrParameters._isNotAutoForosh)
                {
                    if (_a_P_typeFactorIndex > 1)
                    {
                        _a_P_DarsadSoodForosh = new _a_C_Tala_db()._a_G_GetDarsadForoshKala(_a_P_codeKala);
                        _a_P_Darsad = new _a_C_Tala_db()._a_G_GetDarsadKhrojKala(_a_P_codeKala);
                    }
                }
                // Ayar and weight take the item's defaults only when they are zero, so values
                // carried over from the previous item survive unless reset above. _f_calcVazn750
                // runs only after the weight reloads.
                if (_a_P_Ayar == 0.0)
                {
                    _a_P_Ayar = _a_G_getAyar(_a_P_codeKala);
                }
                if (_a_P_Vazn == 0.0)
                {
                    _a_P_Vazn = _a_G_getVazn(_a_P_codeKala);
                    _f_calcVazn750();
                }
            }
            else
            {
                // With no pick, the counterparty takes the blank kalaInfo[0] when the code
                // changed. The code is then cleared, so every step below runs with an empty code.
                if (_a_P_codeKala != _a_P_OldCodeKala)
                {
                    _a_P_Taraf = kalaInfo[0];
                }
                _a_P_codeKala = "";
            }
            // An empty or non-numeric code passes 0 to _f_setSizeFeeCtrl.
            int tedadHaghHesab = 0;
            try
            {
                tedadHaghHesab = Convert.ToInt32(_a_P_codeKala);
            }
            catch
            {
                tedadHaghHesab = 0;
            }
            _f_setSizeFeeCtrl(tedadHaghHesab);
            try
            {
                // ارز items use their own name as the currency. Every other type, and any lookup
                // error, falls back to "ریال".
                if (_a_P_typeKala == "ارز")
                {
                    _a_P_TypeArz = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                }
                else
                {
                    _a_P_TypeArz = "ریال";
                }
            }
            catch
            {
                _a_P_TypeArz = "ریال";
            }
            try
            {
                // The counterparty name is read after every reset above, so it matches the final
                // _a_P_Taraf.
                _o_TxTNameTaraf.Text = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
            }
            catch
            {
                _o_TxTNameTaraf.Text = "";
            }
            _f_setAppendData();
            _f_setView4CodeKala();
            _f_setAyarMoshtariKar();
            // Bank setup runs only on a fresh switch to 101 or 102. For 113, 114, 116 and کارگاه
            // items the combo is refilled. The code saved in temp2 before refilling is reselected
            // when _a_P_TypeTransaction is false; otherwise the first entry stays selected.
            if ((_a_P_codeKala == "101" || _a_P_codeKala == "102") && _a_P_OldCodeKala != _a_P_codeKala)
            {
                _a_G_SetBank(_a_P_codeKala);
            }
            else if (_a_P_codeKala == "113" || _a_P_codeKala == "114" || _a_P_typeKala == "کارگاه" || _a_P_typeKala == "کارگاه" || _a_P_codeKala == "116")
            {
                string temp2 = _a_P_ReygiriTalaCode;
                _o_cmbRey._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
                try
                {
                    _o_cmbRey.SelectedIndex = 0;
                }
                catch
                {
                }
                if (!_a_P_TypeTransaction)
                {
                    _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(temp2);
                }
            }
            try
            {
                // int.Parse throws for an empty code, which skips both _f_SetValueOldFactor and
                // the fee check below. Codes above 200 reload the old-factor values.
                if (int.Parse(_a_P_codeKala) > 200)
                {
                    _f_SetValueOldFactor();
                }
                // When FrParameters._isCtrlKarmozd is set and _a_G_isFeeMoshtariMore1Fee returns
                // true for this account, code and ayar, a warning is shown, but the entry still
                // proceeds.
                if (FrParameters._isCtrlKarmozd && new _a_C_Factor_db()._a_G_isFeeMoshtariMore1Fee(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, "ريال"))
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "نرخ اجرت ساخت یا درصد کالا انتخابی بیش از یک نرخ است لطفا کنترل نمایید ", "!کالا دو نرخی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch
            {
            }
            // For document types above 1 and codes 10, 100–104 and 106–108, the invoice type
            // follows the sign of the grid total _a_P_SumJam. A total of exactly zero leaves the
            // type unchanged.
            if (_a_P_TypeSanadIndex > 1 && ((_a_P_codeKala == "100" || _a_P_codeKala == "101" || _a_P_codeKala == "102" || _a_P_codeKala == "103" || _a_P_codeKala == "104" || _a_P_codeKala == "106" || _a_P_codeKala == "107" || _a_P_codeKala == "108") || _a_P_codeKala == "10"))
            {
                _a_P_SumJam = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_TypeSanad.Trim(), false, false, _a_P_isKore, false);
                // For document types 2 and 4, a positive total gives type 1 and a negative one
                // gives 0 for codes 10 and 100–103. Code 104 always gives 1, and 106, 107 and 108
                // always give 0.
                if (_a_P_TypeSanadIndex == 2 || _a_P_TypeSanadIndex == 4)
                {
                    string selCode = _a_P_codeKala;
                    if (!(selCode == "100"))
                    {
                        if (selCode == "101")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                        }
                        else if (selCode == "102")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                        }
                        else if (selCode == "103")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                        }
                        else if (selCode == "104")
                        {
                            _a_P_typeFactorIndex = 1;
                        }
                        else if (selCode == "106")
                        {
                            _a_P_typeFactorIndex = 0;
                        }
                        else if (selCode == "107")
                        {
                            _a_P_typeFactorIndex = 0;
                        }
                        else if (selCode == "10")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                        }
                        else if (selCode == "108")
                        {
                            _a_P_typeFactorIndex = 0;
                        }
                    }
                    else if (_a_P_SumJam > 0.0)
                    {
                        _a_P_typeFactorIndex = 1;
                    }
                    else if (_a_P_SumJam < 0.0)
                    {
                        _a_P_typeFactorIndex = 0;
                    }
                }
                else
                {
                    // Other document types use the mirrored mapping: positive gives 0, negative
                    // gives 1, 104 gives 0, and 106, 107 and 108 give 1.
                    string selCode = _a_P_codeKala;
                    if (!(selCode == "100"))
                    {
                        if (selCode == "101")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                        }
                        else if (selCode == "102")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                        }
                        else if (selCode == "103")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                        }
                        else if (selCode == "104")
                        {
                            _a_P_typeFactorIndex = 0;
                        }
                        else if (selCode == "106")
                        {
                            _a_P_typeFactorIndex = 1;
                        }
                        else if (selCode == "107")
                        {
                            _a_P_typeFactorIndex = 1;
                        }
                        else if (selCode == "10")
                        {
                            if (_a_P_SumJam > 0.0)
                            {
                                _a_P_typeFactorIndex = 0;
                            }
                            else if (_a_P_SumJam < 0.0)
                            {
                                _a_P_typeFactorIndex = 1;
                            }
                        }
                        else if (selCode == "108")
                        {
                            _a_P_typeFactorIndex = 1;
                        }
                    }
                    else if (_a_P_SumJam > 0.0)
                    {
                        _a_P_typeFactorIndex = 0;
                    }
                    else if (_a_P_SumJam < 0.0)
                    {
                        _a_P_typeFactorIndex = 1;
                    }
                }
            }
            // The total is recomputed on every call, so the branch below sees a current value even
            // when the block above was skipped.
            _a_P_SumJam = _o_grid._a_g_SumGridTala(10, 3, 0, _a_P_TypeSanad.Trim(), false, false, _a_P_isKore, false);
            // In automatic-sale transactions with codes 10, 100, 101 and 102, _a_P_Jam is filled
            // with the absolute total, and a negative total also swaps types 0 and 1. Example: a
            // total of -250 with type 1 gives type 0 and _a_P_Jam 250. A zero total changes
            // nothing.
            if (_a_P_TypeTransaction && !FrParameters._isNotAutoForosh && _a_P_TypeSanadIndex > 1 && ((_a_P_codeKala == "100" || _a_P_codeKala == "10" || _a_P_codeKala == "101") || _a_P_codeKala == "102"))
            {
                if (_a_P_SumJam > 0.0)
                {
                    _a_P_Jam = _a_P_SumJam;
                }
                else if (_a_P_SumJam < 0.0)
                {
                    if (_a_P_typeFactorIndex == 1)
                    {
                        _a_P_typeFactorIndex = 0;
                    }
                    else if (_a_P_typeFactorIndex == 0)
                    {
                        _a_P_typeFactorIndex = 1;
                    }
                    _a_P_Jam = _a_P_SumJam * -1.0;
                }
            }
            else if (_a_P_SumJam > 0.0 && _a_P_TypeSanadIndex == 3 && _a_P_TypeTransaction && !FrParameters._isNotAutoForosh && _a_P_TypeSanadIndex > 1 && ((_a_P_codeKala == "110" || _a_P_codeKala == "111" || _a_P_codeKala == "112" || _a_P_codeKala == "113" || _a_P_codeKala == "114" || _a_P_codeKala == "116") || _a_P_codeKala == "130"))
            {
                // With document type 3 and a positive total, codes 110–114, 116 and 130 switch the
                // invoice type to 2.
                _a_P_typeFactorIndex = 2;
            }
            // Validation runs after all the changes above, so a rejected entry keeps them, and
            // focus returns to the code box.
            if (!_f_CtrlValues())
            {
                _o_TxTCodeKala.Focus();
                return false;
            }
            // Default fees are filled only when FrParameters._isNotKhFrHava is set.
            if (FrParameters._isNotKhFrHava)
            {
                // Codes 150–153 and 157 take their latest stored price, but only for invoice types
                // above 1 and only while amount, karmozd, fee and count are all zero.
                if ((_a_P_codeKala == "150" || _a_P_codeKala == "151" || _a_P_codeKala == "152" || _a_P_codeKala == "153" || _a_P_codeKala == "157") && _a_P_typeFactorIndex > 1 && _a_P_Jam == 0.0 && _a_P_Karmozd == 0.0 && _a_P_Fee == 0.0 && _a_P_Tedad == 0.0)
                {
                    if (_a_P_codeKala == "150")
                    {
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatEMAM();
                    }
                    else if (_a_P_codeKala == "151")
                    {
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatAZADI();
                    }
                    else if (_a_P_codeKala == "152")
                    {
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatNIM();
                    }
                    else if (_a_P_codeKala == "153")
                    {
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatROB();
                    }
                    else if (_a_P_codeKala == "157")
                    {
                        _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatGERAMI();
                    }
                }
                else if (_a_P_typeFactorIndex > 1 && (_a_P_Jam == 0.0 && _a_P_Karmozd == 0.0 && _a_P_Vazn750 == 0.0))
                {
                    // With automatic sale off, codes 140, 141, 145 and 146 take the MESGHAL17
                    // price. Types 2 and 4 take the 18Kh price for کار وزني and کار تعدادي items,
                    // the MESGHAL17 price when FrParameters._isMesghal is set, and the 18Kh price
                    // otherwise. Any other type takes _a_P_Nerkh.
                    if (FrParameters._isNotAutoForosh)
                    {
                        if (_a_P_codeKala == "140" || _a_P_codeKala == "145" || _a_P_codeKala == "141" || _a_P_codeKala == "146")
                        {
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                        }
                        else if (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 4)
                        {
                            if (_a_P_typeKala == "کار وزني" || _a_P_typeKala == "کار تعدادي")
                            {
                                _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18Kh();
                            }
                            else if (FrParameters._isMesghal)
                            {
                                _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                            }
                            else
                            {
                                _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18Kh();
                            }
                        }
                        else
                        {
                            _a_P_Fee = _a_P_Nerkh;
                        }
                    }
                    else if (_a_P_typeFactorIndex > 1 && !FrParameters._isNotAutoForosh)
                    {
                        // With automatic sale on, _f_AutoForosh fills the line instead of a fixed
                        // price.
                        _f_AutoForosh();
                    }
                }
            }
            string codes = "";
            // This step is skipped when FrParameters._isNotQuickHavale is set; otherwise
            // _f_setData2 runs before the rows of _o_ds._a_C_FactGrid are read.
            if (!FrParameters._isNotQuickHavale)
            {
                _f_setData2();
                // Rows are scanned from last to first, and every match overwrites the
                // counterparty, so the earliest matching row wins. Example: if rows 2 and 5 both
                // hold 115, column 2 of row 2 is kept.
                for (int i = _o_ds._a_C_FactGrid.Rows.Count - 1; i >= 0; i--)
                {
                    try
                    {
                        codes = _o_ds._a_C_FactGrid.Rows[i][0].ToString().Trim();
                    }
                    catch
                    {
                        codes = "";
                    }
                    if ((codes == "10" && _a_P_codeKala == "10") || (codes == "115" && _a_P_codeKala == "115") || (codes == "117" && _a_P_codeKala == "117") || (codes == "119" && _a_P_codeKala == "119"))
                    {
                        _a_P_Taraf = _o_ds._a_C_FactGrid.Rows[i][2].ToString().Trim();
                        _a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
                    }
                }
            }
            // For invoice types above 1, code 110 opens the fee-type popup at (5,5) when
            // FrParameters._isTypeFee110 is set. Its result comes back through
            // _o_frmGetFee110Type__a_e_enterKey21.
            if (_a_P_typeFactorIndex > 1 && _a_P_codeKala == "110" && FrParameters._isTypeFee110)
            {
                _o_frmGetFee110Type = new FrPopGetFeeType();
                _o_frmGetFee110Type._a_e_enterKey2 += _o_frmGetFee110Type__a_e_enterKey21;
                _o_frmGetFee110Type.StartPosition = FormStartPosition.Manual;
                _o_frmGetFee110Type.Location = new Point(5, 5);
                _o_frmGetFee110Type.ShowDialog();
            }
            // tempBool is never changed, so reaching this line always returns true.
            return tempBool;
        }

        /// <summary>
        /// Reports whether the 103 total, with CurrentTakhfif added, stays at or below the 107
        /// total in _o_grid. For 107, paid rows add their column 10 amount and received rows
        /// subtract it; for 103 the signs are reversed. Example: 107 paid 1000 and 103 received
        /// 200, with CurrentTakhfif 900, give 1100 &gt; 1000, so the result is false. An exact tie
        /// returns true.
        /// </summary>
        private bool _f_isTakhfifLowerArzeshAfzodeForoshPardakht(double CurrentTakhfif)
        {
            bool result = true;
            double sum107 = 0.0;
            double sum103 = 0.0;
            string noeSanad = "";
            string codeKala = "";
            double mablagh = 0.0;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                codeKala = _o_grid[0, i].Value.ToString().Trim();
                noeSanad = _o_grid[3, i].Value.ToString().Trim();
                try
                {
                    // Column 10 is parsed without removing commas, and any parse failure counts as
                    // zero.
                    mablagh = Convert.ToDouble(_o_grid[10, i].Value.ToString().Trim());
                }
                catch
                {
                    mablagh = 0.0;
                }
                if (noeSanad == "پرداخت" && codeKala == "107")
                {
                    sum107 += mablagh;
                }
                else if (noeSanad == "دريافت" && codeKala == "107")
                {
                    sum107 -= mablagh;
                }
                else if (noeSanad == "پرداخت" && codeKala == "103")
                {
                    sum103 -= mablagh;
                }
                else if (noeSanad == "دريافت" && codeKala == "103")
                {
                    sum103 += mablagh;
                }
            }
            // The candidate value is added only after the scan, so it is compared as if it were
            // one more received 103 row.
            sum103 += CurrentTakhfif;
            if (sum103 > sum107)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Works like _f_NoeSanadDarsad but reads _o_grid, not _a_P_CurrentGrid, and counts only
        /// rows whose column 14 reads "True". Zero or negative still yields "پرداخت".
        /// </summary>
        private string _f_NoeSanadDarsadMarjoei()
        {
            double sum = 0.0;
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                // Rows with codes up to 200, or with a flag other than "True", are skipped before
                // their direction is read.
                if (!(Convert.ToDouble(_o_grid[0, i].Value.ToString()) > 200.0) || !(_o_grid[14, i].Value.ToString().Trim() == "True"))
                {
                    continue;
                }
                if (_o_grid[3, i].Value.ToString().Trim() == "دريافت")
                {
                    try
                    {
                        sum += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                    }
                    catch
                    {
                        sum += 0.0;
                    }
                }
                else if (_o_grid[3, i].Value.ToString().Trim() == "پرداخت")
                {
                    try
                    {
                        sum -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                    }
                    catch
                    {
                        sum -= 0.0;
                    }
                }
            }
            if (sum > 0.0)
            {
                return "دريافت";
            }
            return "پرداخت";
        }

        /// <summary>
        /// Sums the percentage share of each row with a code above 200 in _a_P_CurrentGrid whose
        /// column 14 reads "False". Each share is column 11 × column 7 / 100, added when column 3
        /// equals NoeSanad and subtracted otherwise. Example: 3 on an amount of "2,000,000" adds
        /// 60,000.
        /// </summary>
        private double _f_sumDarsad(string NoeSanad)
        {
            double sum = 0.0;
            int row = 0;
            // This is a plain row loop. Each row has its own try, so a row that fails to parse
            // adds nothing and the scan continues.
            while (true)
            {
                if (row < _a_P_CurrentGrid._a_p_RowCount)
                {
                    try
                    {
                        // A row qualifies only if its percentage passes _a_gToleReshteAdadi and is
                        // not the literal "0". Column 11 is parsed without removing commas, unlike
                        // column 7.
                        if (Convert.ToDouble(_a_P_CurrentGrid[0, row].Value.ToString()) > 200.0 && new AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentGrid[11, row].Value.ToString()) != 0 && _a_P_CurrentGrid[14, row].Value.ToString().Trim() == "False" && _a_P_CurrentGrid[11, row].Value.ToString() != "0")
                        {
                            if (NoeSanad == _a_P_CurrentGrid[3, row].Value.ToString().Trim())
                            {
                                sum += Convert.ToDouble(_a_P_CurrentGrid[11, row].Value.ToString()) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, row].Value.ToString())) / 100.0;
                            }
                            else
                            {
                                sum -= Convert.ToDouble(_a_P_CurrentGrid[11, row].Value.ToString()) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, row].Value.ToString())) / 100.0;
                            }
                        }
                    }
                    catch
                    {
                    }
                    row++;
                    continue;
                }
                return sum;
            }
        }

        /// <summary>
        /// Same sum as _f_sumDarsad, restricted to rows whose column 14 reads "True" instead of
        /// "False".
        /// </summary>
        private double _f_sumDarsadMarjoei(string NoeSanad)
        {
            double sum = 0.0;
            int row = 0;
            while (true)
            {
                if (row < _a_P_CurrentGrid._a_p_RowCount)
                {
                    try
                    {
                        if (Convert.ToDouble(_a_P_CurrentGrid[0, row].Value.ToString()) > 200.0 && new AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentGrid[11, row].Value.ToString()) != 0 && _a_P_CurrentGrid[14, row].Value.ToString().Trim() == "True" && _a_P_CurrentGrid[11, row].Value.ToString() != "0")
                        {
                            if (NoeSanad == _a_P_CurrentGrid[3, row].Value.ToString().Trim())
                            {
                                sum += Convert.ToDouble(_a_P_CurrentGrid[11, row].Value.ToString()) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, row].Value.ToString())) / 100.0;
                            }
                            else
                            {
                                sum -= Convert.ToDouble(_a_P_CurrentGrid[11, row].Value.ToString()) * Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_a_P_CurrentGrid[7, row].Value.ToString())) / 100.0;
                            }
                        }
                    }
                    catch
                    {
                    }
                    row++;
                    continue;
                }
                return sum;
            }
        }

        /// <summary>
        /// Computes a signed difference for gold rows of _o_grid. It returns 0 at once when
        /// _a_P_Darsad is zero.
        /// </summary>
        private double _f_sumDarsad123(string NoeSanad, double AyarDarsad, double myDarsad)
        {
            if (_a_P_Darsad == 0.0)
            {
                return 0.0;
            }
            double sumVazn = 0.0;
            double sumMablagh = 0.0;
            double vazn = 0.0;
            double ayar = 0.0;
            double vaznAyar = 0.0;
            double sumVaznAyar = 0.0;
            // Each row collects two signed sums by direction: the column 7 amount, and weight ×
            // ayar / AyarDarsad. At the end the weighted sum, raised by myDarsad percent, is
            // subtracted from the amount sum.
            for (int i = 0; i < _o_grid._a_p_RowCount; i++)
            {
                vazn = 0.0;
                ayar = 0.0;
                vaznAyar = 0.0;
                try
                {
                    // Only codes 110–119, 130–139 and 150–199 count. A non-numeric code throws
                    // inside the outer try and skips the row.
                    if ((Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 110.0 && Convert.ToDouble(_o_grid[0, i].Value.ToString()) <= 119.0) || (Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 130.0 && Convert.ToDouble(_o_grid[0, i].Value.ToString()) < 140.0) || (Convert.ToDouble(_o_grid[0, i].Value.ToString()) >= 150.0 && Convert.ToDouble(_o_grid[0, i].Value.ToString()) < 200.0))
                    {
                        try
                        {
                            vazn = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[5, i].Value.ToString()));
                        }
                        catch
                        {
                            vazn = 0.0;
                        }
                        try
                        {
                            // The amount is counted even when weight or ayar is missing, so such
                            // rows still shift sumMablagh.
                            if (NoeSanad == _o_grid[3, i].Value.ToString().Trim())
                            {
                                sumMablagh += Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                            }
                            else
                            {
                                sumMablagh -= Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[7, i].Value.ToString()));
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            ayar = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(_o_grid[6, i].Value.ToString()));
                        }
                        catch
                        {
                            ayar = 0.0;
                        }
                        // A row adds to the weighted sum only when both weight and ayar are
                        // non-zero. Example: 10 g at ayar 750 with AyarDarsad 750 adds 10.
                        if (ayar != 0.0 && vazn != 0.0)
                        {
                            try
                            {
                                vaznAyar = vazn * ayar / AyarDarsad;
                            }
                            catch
                            {
                            }
                            if (NoeSanad == _o_grid[3, i].Value.ToString().Trim())
                            {
                                sumVaznAyar += vaznAyar;
                            }
                            else
                            {
                                sumVaznAyar -= vaznAyar;
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            // From here AyarDarsad no longer holds the caller's value, since it is reused as the
            // multiplier.
            sumVazn = sumVaznAyar;
            double result = 0.0;
            // The multiplier is 1 + myDarsad / 100: 5 gives 1.05 and 15 gives 1.15.
            AyarDarsad = 1 + myDarsad / 100;
            result = sumVazn * AyarDarsad;
            // Example: a weighted sum of 10 with myDarsad 5 gives 10.5, and an amount sum of 30
            // gives 19.5.
            result = sumMablagh - result;
            // The difference is scaled by FrParameters._ayarMabna / _a_P_Ayar before rounding, and
            // FrParameters._isNotRounding is passed to the rounding call. With both at 750, 19.5
            // stays 19.5.
            result = new AriaFormat()._a_G_Rounding(result * FrParameters._ayarMabna / _a_P_Ayar, FrParameters._isNotRounding);
            // The sign is first made positive and then negated, so the result is never positive:
            // 19.5 and -19.5 both return -19.5.
            if (result < 0.0)
            {
                result *= -1.0;
            }
            return result * -1.0;
        }
    }
}
