/*
 * Handles keyboard input in the item-code box of the FrRizFactor form and reacts to changes in its
 * two combo boxes. On Return, the typed _a_P_codeKala is turned into a chosen code and description
 * through a list, group or kardex dialog. Form state is then reset or kept by comparing that
 * choice with _a_P_OldCodeKala. After that the handler sets _a_P_typeFactorIndex from the grid
 * sum, fills the fee and the counterparty (_a_P_Taraf), and moves focus with _f_GoColumn. The
 * combo handlers read the same shared properties: one recolours the detail group and checks the
 * transaction type against the document direction, and the other picks _a_P_Taraf from the cheque
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using Telbelio.Classes.PUB.List;
using Telbelio.Forms.Admin.Utils;
using Stimulsoft.Report;
using WelriBex;
using Telbelio.Classes;
using Telbelio.Classes.Db;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Onvan.Kala;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.Public;
using Telbelio.Menu.Report.Kardex;
using Telbelio.Menu.Utils;
using static Telbelio.Classes.PUB.List.En._a_C_showList;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrRizFactor : Form
    {
        /// <summary>
        /// Branch order matters: Ctrl+Return is tested before plain Return and Alt+Return before
        /// plain Return, so the modified keys never reach the plain-Return lookup. Shift+Return
        /// does reach it. Ctrl+Alt+Return takes the first branch.
        /// </summary>
        private void _o_TxTCodeKala_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control && (e.KeyCode == Keys.Return)) || (e.KeyCode == Keys.Right))
            {
                // The counterparty is looked up again only when the code differs from the previous
                // one, so an unchanged code keeps any _a_P_Taraf the user chose by hand.
                if (_a_P_codeKala != _a_P_OldCodeKala)
                {
                    this._a_P_Taraf = this._a_G_getCodeKalaKolNo(_a_P_codeKala);
                    this._a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_Taraf);
                }


                // The description box is unlocked before the three setup calls run. These are the
                // same three calls made after a Return lookup, so the form reaches the same
                // display state either way.
                _o_TxTSharh.Enabled = true;
                _o_TxTSharh.ReadOnly = false;
                this._f_setAppendData();
                this._f_setView4CodeKala();
                this._f_setAyarMoshtariKar();

                _o_TxTSharh.Focus();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // The help dialog only lists the hotkeys as text rows. It is modal and is disposed
                // as soon as it closes.
                var f = new FrHelpHotKeys();
                f._a_G_SetHotKeys(new[]
                {
                    "On Code                   ,Press Enter ,Display Product Only Account To Recent Invoice With Fee And Percent Current Acount",
                    "On Code                   ,Press Ctrl+Enter ,Go From Code To Name Code",


                    "On Code                   ,Press 2Digit+Enter ,Display All Product From Group 2Digit Press",

                    "On Code                   ,Press Alt+Enter ,Display Inventory All Product  Press In Departure Invoice OR Display Negative Inventory All Product Press In Entry Invoice",
                    "On Code                   ,Press Alt+Enter+2Digit ,Display Inventory All Product From Group 2Digit Press In Departure Invoice OR Display Negative Inventory All Product From Group 2Digit Press In Entry Invoice",


                    "On Code                   ,Press 00+Enter ,Go All Of Products List",

                    "On W ((Weight))           ,Press Insert ,Go To Barcode Read Or Print Products",
                    "On W ((Weight))           ,Press Insert ,Go To Barcode Read Or Print Products",
                    "On W ((Weight))           ,Press UP KEY ,Go To List Golds Separated Pieces Gold  ",

                    "All Time                  ,Press ESC , Go To Exit Form",

                    "On Fee                   ,Press DOWN KEY , Get Fee From List Fee Software",

                    "On W Or Fee Or Wage Or % ,Press F12,Return Product",

                    "On Code                  ,Press Insert ,Go To List Products Because Add Or Edit Or Delete Items List Products",
                    "On L ((Lab Items))       ,Press Insert ,Go To List Lab Acount Because Add Or Edit Or Delete Items List Labs",
                    "On W ((Weight))          ,Press Ctrl+Right, Go To W Base Karat System",
                    "On W ((Weight))          ,Press Ctrl+Enter, Change Weight Multiple 4.6083 Automatical"
                });
                f.ShowDialog();
                f.Dispose();
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Sends Shift+Tab, so the Left arrow moves focus to the previous control.
                SendKeys.Send("+{tab}");
            }
            else if ((e.Alt) && (e.KeyCode == Keys.Return))
            {

                // Index 0 opens the kardex list with _a_P_MojodOrNotMojod false. Indexes 1 and 3
                // open it with true. For any other index no dialog opens, but focus still moves to
                // the weight box.
                if (_a_P_typeFactorIndex == 0)
                {
                    _o_frmListTalaMojod = new Telbelio.Menu.Report.Kardex.FrListKardex();

                    _o_frmListTalaMojod._a_P_MojodOrNotMojod = false;
                    _o_frmListTalaMojod._a_P_TypeForm = false;
                    _o_frmListTalaMojod.Location = new System.Drawing.Point(0, 0);
                    _o_frmListTalaMojod._a_G_SetData();

                    // The enter-key handler is attached before ShowDialog so that a row picked
                    // inside the modal list can feed back into this form while the dialog is open.
                    _o_frmListTalaMojod._a_e_enterKey += _o_frmListTalaMojod__a_e_enterKey;

                    _o_frmListTalaMojod.ShowDialog();
                    _o_frmListTalaMojod.Dispose();
                }
                else if (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3)
                {
                    _o_frmListTalaMojod = new Telbelio.Menu.Report.Kardex.FrListKardex();

                    _o_frmListTalaMojod._a_P_MojodOrNotMojod = true;
                    // The list is pre-filtered by the current code only when that code is a known
                    // item or group; otherwise "-1" is passed.
                    if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_isKala(_a_P_codeKala) ||
                        new Telbelio.Classes.Db.Onvan.Kala._a_C_Grp_db()._a_G_isGrp(_a_P_codeKala))
                        _o_frmListTalaMojod._a_P_GetCode = _a_P_codeKala;
                    else _o_frmListTalaMojod._a_P_GetCode = "-1";
                    _o_frmListTalaMojod._a_P_TypeForm = false;
                    _o_frmListTalaMojod.Location = new System.Drawing.Point(0, 0);
                    _o_frmListTalaMojod._a_G_SetData();

                    _o_frmListTalaMojod._a_e_enterKey += _o_frmListTalaMojod__a_e_enterKey;

                    _o_frmListTalaMojod.ShowDialog();
                    _o_frmListTalaMojod.Dispose();
                }

                _o_TxTVazn.Focus();

            }
            else if (e.KeyCode == Keys.Insert)
            {

                // Opens the product list for adding, editing or deleting items. The returned value
                // is not used, so the typed code does not change.
                new Telbelio.Classes.PUB.List.En._a_C_showList()._f_ListKala(_a_TypeKala.کالا1, Telbelio.Classes.PUB.List.En._a_C_showList._a_TypeKala.کالا3, "-1", true, 1);

            }

            else if (e.KeyCode == Keys.Return)
            {
                // ex[0] carries the chosen code and ex[1] its description. It starts as two nulls,
                // and when the 900000 branch matches no type index the handler returns before the
                // ex[0] calls below.
                var ex = new string[2];
                // Each Return press replaces _o_ds with a new dataset, so description rows loaded
                // for an earlier code do not carry over.
                _o_ds = new Telbelio.Classes.Public.Db.DataSet();

                // An empty code with a type index below 4 opens a list filtered by _a_P_KolNo.
                // When _a_P_KolNo is "900000" the kardex list is shown instead, and the handler
                // returns without running the steps below.
                if ((_a_P_codeKala.Trim() == "") && (_a_P_typeFactorIndex < 4))
                {
                    if (_a_P_KolNo != "900000")
                        ex = new Telbelio.Classes.PUB.List.En._a_C_showList()._f_ListKala(_a_TypeKala.کالا3, _a_TypeKala.کالا3, _a_P_codeKala, _a_P_KolNo, false);
                    else
                    {
                        if (_a_P_typeFactorIndex == 0)
                        {
                            _o_frmListTalaMojod = new Telbelio.Menu.Report.Kardex.FrListKardex();

                            _o_frmListTalaMojod._a_P_MojodOrNotMojod = false;
                            _o_frmListTalaMojod._a_P_TypeForm = false;
                            _o_frmListTalaMojod.Location = new System.Drawing.Point(0, 0);
                            _o_frmListTalaMojod._a_G_SetData();

                            _o_frmListTalaMojod._a_e_enterKey += _o_frmListTalaMojod__a_e_enterKey;

                            _o_frmListTalaMojod.ShowDialog();
                            _o_frmListTalaMojod.Dispose();

                            _o_TxTVazn.Focus();

                            return;

                        }
                        else if (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3)
                        {
                            _o_frmListTalaMojod = new Telbelio.Menu.Report.Kardex.FrListKardex();

                            _o_frmListTalaMojod._a_P_MojodOrNotMojod = true;
                            if (new _a_C_Tala_db()._a_G_isKala((_a_P_codeKala)))
                                _o_frmListTalaMojod._a_P_GetCode = _a_P_codeKala;
                            else _o_frmListTalaMojod._a_P_GetCode = "-1";
                            _o_frmListTalaMojod.Location = new System.Drawing.Point(0, 0);
                            _o_frmListTalaMojod._a_P_TypeForm = false;
                            _o_frmListTalaMojod._a_G_SetData();

                            _o_frmListTalaMojod._a_e_enterKey += _o_frmListTalaMojod__a_e_enterKey;

                            _o_frmListTalaMojod.ShowDialog();
                            _o_frmListTalaMojod.Dispose();

                            _o_TxTVazn.Focus();

                            return;
                        }
                        else return;

                    }
                }
                else if (new Telbelio.Classes.Db.Onvan.Kala._a_C_Grp_db()._a_G_isGrp((_a_P_codeKala)))
                {
                    // A code that names a group lists only that group's items. Any other code uses
                    // _f_ListKala, whose first type argument depends on
                    // FrParameters._isJozBJozKala.
                    ex = new Telbelio.Classes.PUB.List.En._a_C_showList()._f_ListKalaGroup(_a_P_codeKala);
                }
                else
                {
                    if (!Telbelio.Menu.Utils.FrParameters._isJozBJozKala)
                        ex = new Telbelio.Classes.PUB.List.En._a_C_showList()._f_ListKala(_a_TypeKala.کالا3, _a_TypeKala.کالا3, _a_P_codeKala, false, 2);
                    else ex = new Telbelio.Classes.PUB.List.En._a_C_showList()._f_ListKala(_a_TypeKala.کالا1, _a_TypeKala.کالا3, _a_P_codeKala, false, 2);
                }

                // Description rows are loaded into _o_ds._a_C_Tala only when this call on the
                // chosen code returns non-zero.
                if (new WelriBex.AriaFormat()._a_gToleReshteAdadi(ex[0]) != 0)
                {
                    new Telbelio.Classes.Db.Onvan.Kala._a_C_Tala_db()._a_G_DescTala(ex[0], _o_ds._a_C_Tala);
                }

                // An empty chosen code, meaning the list was left without a pick, takes the else
                // branch further down. There the code is cleared and none of the reset rules run.
                if (ex[0].Trim() != "")
                {
                    #region oldFact

                    try
                    {
                        if (((((_a_P_typeFactorIndex == 0) || (_a_P_typeFactorIndex == 1))&&((_a_P_OldTypeFactor==2)||(_a_P_OldTypeFactor == 3) || (_a_P_OldTypeFactor == 4)||(_a_P_OldTypeFactor == 5))) ||
                              (((_a_P_typeFactorIndex == 2) || (_a_P_typeFactorIndex == 3) || (_a_P_typeFactorIndex == 4) || (_a_P_typeFactorIndex == 5))&&((_a_P_OldTypeFactor==0)|| (_a_P_OldTypeFactor == 1)))) ||
                            ((int.Parse(_a_P_OldCodeKala) < 110) && (int.Parse(_a_P_codeKala) >= 110)) || ((int.Parse(_a_P_OldCodeKala) >= 110) && (int.Parse(_a_P_codeKala) < 110)))
                        {
                            this._f_ClearCtrls4Change();
                        }

                    }
                    catch { }
                    #endregion
                    this._a_P_codeKala = ex[0];

                    if (_a_P_codeKala != _a_P_OldCodeKala)
                    {
                        // The description comes from ex[1] except in one case. When the new code
                        // is 113, 114, 130 or of type "کارگاه" and the old code is 116, the
                        // existing description is kept.
                        if (!((_a_P_codeKala == "113") || (_a_P_codeKala == "114") ||
                              (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه") ||
                              (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه") || (_a_P_codeKala == "130")) || !(_a_P_OldCodeKala == "116"))
                            this._a_P_sharhKala = ex[1];
                    }

                    if (_a_P_codeKala != _a_P_OldCodeKala)
                    {
                        // _a_P_Taraf is reset to the account tied to the new code, and
                        // _NotMojodNotSabt is set. Both happen only when the code actually
                        // changes.
                        this._a_P_Taraf = this._a_G_getCodeKalaKolNo(_a_P_codeKala);
                        _NotMojodNotSabt = true;
                    }


                    string _it = new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala);
                    string _itOld = new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_OldCodeKala);

                    // The count is zeroed only when moving from a counted item ("ارز", "کار
                    // تعدادي" or a type passing _f_IsSeke) to one that is none of these. Moving in
                    // the other direction keeps it.
                    if ((_it != "ارز") && (_it != "کار تعدادي") && (!_f_IsSeke(_a_P_codeKala)) &&
                        (((_itOld == "ارز") || (_itOld == "کار تعدادي")) || (_f_IsSeke(_a_P_OldCodeKala))))
                        this._a_P_Tedad = 0;

                    // The amount fields are zeroed when the item moves into or out of type "ارز",
                    // or into or out of group "1". This stops values entered under one unit being
                    // read under another.
                    if (((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) != "ارز") &&
                         (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_OldCodeKala) == "ارز")) ||
                        ((new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "ارز") &&
                         (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_OldCodeKala) != "ارز")) ||
                        ((new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_codeKala) == "1") &&
                         (new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_OldCodeKala) != "1")) ||
                        ((new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_codeKala) != "1") &&
                         (new _a_C_Tala_db()._a_G_GetGrpKala(_a_P_OldCodeKala) == "1")))
                    {
                        _a_P_Ayar = 0;
                        _a_P_Vazn = 0;
                        _a_P_Vazn750 = 0;
                        _a_P_VaznSang = 0;
                        _a_P_Fee = 0;
                        _a_P_FeeBarcode = 0;
                        _a_P_Darsad = 0;
                        _a_P_Arz = 0;
                        _a_P_Karmozd = 0;
                        _a_P_Marjoei = false;
                    }

                    // The cheque and bank fields are cleared only when leaving code 101 or 102 for
                    // 100, 10, 119 or 115.
                    if (((_a_P_codeKala == "100") || (_a_P_codeKala == "10") || (_a_P_codeKala == "119") ||
                         (_a_P_codeKala == "115")) &&
                        ((_a_P_OldCodeKala == "101") || (_a_P_OldCodeKala == "102")))
                    {
                        _a_P_BankCode = "0";
                        _a_P_BankTitle = "";
                        _a_P_Jari = "";
                        _a_P_Shobe = "";
                        _a_P_ShoChek = "";
                    }

                    if (!Telbelio.Menu.Utils.FrParameters._isNotAutoForosh)
                    {
                        _a_P_DarsadSoodForosh = new _a_C_Tala_db()._a_G_GetDarsadForoshKala(_a_P_codeKala);
                    }



                    if (_a_P_Ayar == 0) _a_P_Ayar = _a_G_getAyar(_a_P_codeKala);
                    if (_a_P_Vazn == 0)
                    {
                        _a_P_Vazn = _a_G_getVazn(_a_P_codeKala);
                        _f_calcVazn750();
                    }
                }
                else
                {
                    // With no pick, _a_P_Taraf takes the empty result only if the code had
                    // changed. The code itself is always cleared.
                    if (_a_P_codeKala != _a_P_OldCodeKala) _a_P_Taraf = ex[0];
                    _a_P_codeKala = "";
                }
                try
                {
                    // The currency label is the item's name for type "ارز" and "ریال" otherwise. A
                    // lookup that throws, for example on an empty code, also falls back to "ریال".
                    if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "ارز")
                        _a_P_TypeArz = new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala);
                    else _a_P_TypeArz = "ریال";
                }
                catch
                {
                    _a_P_TypeArz = "ریال";
                }

                try
                {
                    // If the title lookup throws, the counterparty name box is left blank rather
                    // than stopping the handler.
                    _o_TxTNameTaraf.Text = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_Taraf);
                }
                catch
                {
                    _o_TxTNameTaraf.Text = "";
                }

                this._f_setAppendData();
                this._f_setView4CodeKala();
                this._f_setAyarMoshtariKar();

                // Bank setup runs only on a change into code 101 or 102, so pressing Return again
                // on the same cheque code keeps the bank already entered.
                if (((_a_P_codeKala == "101") || (_a_P_codeKala == "102")) &&
                    (_a_P_OldCodeKala != _a_P_codeKala))
                {
                    this._a_G_SetBank(_a_P_codeKala);
                }
                else if (((_a_P_codeKala == "113") || (_a_P_codeKala == "114") ||
                          (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه") ||
                          (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کارگاه")) || (_a_P_codeKala == "116"))
                {
                    // The previous selection is captured before the list is reloaded and index 0
                    // is selected. When _a_P_TypeTransaction is false, that saved id is selected
                    // again.
                    string _a_P_ReygiriTalaCodeold = _a_P_ReygiriTalaCode;
                    _o_cmbRey._a_G_SetData(new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
                    try
                    {
                        _o_cmbRey.SelectedIndex = 0;
                    }
                    catch { }

                    if (!_a_P_TypeTransaction)
                        _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(_a_P_ReygiriTalaCodeold);
                }


                try
                {
                    // The code is parsed inside the same try block as the fee check. An empty or
                    // non-numeric code therefore skips both _f_SetValueOldFactor and the
                    // multiple-fee warning.
                    if (int.Parse(_a_P_codeKala) > 200)
                        _f_SetValueOldFactor();

                    if (Telbelio.Menu.Utils.FrParameters._isCtrlKarmozd)
                        if (new _a_C_Factor_db()._a_G_isFeeMoshtariMore1Fee(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar, "ريال"))
                            new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                                "This Product Has Over Than One Fee And Wage!!!",
                                "Over Fee And Wage", "Ok", "", "", MessageBoxButtons.OK,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign);
                }
                catch { }

                // For document types above 1 and the listed codes, the sign of the grid sum sets
                // the transaction index. For types 2 and 4, a positive sum gives 1 and a negative
                // sum gives 0; other types do the reverse. A zero sum leaves the index as it was.
                // Codes 104, 106, 107 and 108 get a fixed index whatever the sum.
                if ((_a_P_TypeSanadIndex > 1) && ((_a_P_codeKala == "100") || (_a_P_codeKala == "101") ||
                                                  (_a_P_codeKala == "102") || (_a_P_codeKala == "103") ||
                                                  (_a_P_codeKala == "104") || (_a_P_codeKala == "106") ||
                                                  (_a_P_codeKala == "107") || (_a_P_codeKala == "108") ||
                                                  (_a_P_codeKala == "10")))
                {
                    // Example: type index 2, code "100" and a sum of 5 gives index 1. The same sum
                    // under type index 3 gives index 0.
                    _a_P_SumJam = this._o_grid._a_g_SumGridTala(10, 3, 0, this._a_P_TypeSanad.Trim(), false,
                        false, _a_P_isKore, false);
                    if ((_a_P_TypeSanadIndex == 2) || (_a_P_TypeSanadIndex == 4))
                    {
                        switch (_a_P_codeKala)
                        {
                            case "100":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 1;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 0;
                                break;
                            case "101":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 1;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 0;
                                break;
                            case "102":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 1;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 0;
                                break;
                            case "103":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 1;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 0;
                                break;
                            case "104":
                                _a_P_typeFactorIndex = 1;
                                break;
                            case "106":
                                _a_P_typeFactorIndex = 0;
                                break;
                            case "107":
                                _a_P_typeFactorIndex = 0;
                                break;
                            case "10":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 1;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 0;
                                break;
                            case "108":
                                _a_P_typeFactorIndex = 0;
                                break;
                        }
                    }
                    else
                    {
                        switch (_a_P_codeKala)
                        {
                            case "100":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 0;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 1;
                                break;
                            case "101":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 0;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 1;
                                break;
                            case "102":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 0;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 1;
                                break;
                            case "103":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 0;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 1;
                                break;
                            case "104":
                                _a_P_typeFactorIndex = 0;
                                break;
                            case "106":
                                _a_P_typeFactorIndex = 1;
                                break;
                            case "107":
                                _a_P_typeFactorIndex = 1;
                                break;
                            case "10":
                                if (_a_P_SumJam > 0) _a_P_typeFactorIndex = 0;
                                else if (_a_P_SumJam < 0) _a_P_typeFactorIndex = 1;
                                break;
                            case "108":
                                _a_P_typeFactorIndex = 1;
                                break;
                        }
                    }
                }

                // The sum is taken again here because the block above runs only for its listed
                // codes. This block also needs it for the 110–130 codes.
                _a_P_SumJam = this._o_grid._a_g_SumGridTala(10, 3, 0, this._a_P_TypeSanad.Trim(), false,
                    false, _a_P_isKore, false);
                // With auto-sale on, the cheque and cash codes take the absolute sum as _a_P_Jam.
                // A negative sum also swaps index 0 and 1. For example, a sum of -3 at index 0
                // gives index 1 and _a_P_Jam 3. A zero sum leaves both unchanged.
                if ((_a_P_TypeTransaction) && (!Telbelio.Menu.Utils.FrParameters._isNotAutoForosh) && (_a_P_TypeSanadIndex > 1) &&
                    ((_a_P_codeKala == "100") || (_a_P_codeKala == "10") || (_a_P_codeKala == "101") ||
                     (_a_P_codeKala == "102")))
                {
                    if (_a_P_SumJam > 0)
                    {
                        _a_P_Jam = _a_P_SumJam;
                    }
                    else if (_a_P_SumJam < 0)
                    {
                        if (_a_P_typeFactorIndex == 1) _a_P_typeFactorIndex = 0;
                        else if (_a_P_typeFactorIndex == 0) _a_P_typeFactorIndex = 1;
                        _a_P_Jam = _a_P_SumJam * -1;
                    }
                }
                else if (_a_P_SumJam > 0 && _a_P_TypeSanadIndex == 3 && (_a_P_TypeTransaction) && (!Telbelio.Menu.Utils.FrParameters._isNotAutoForosh) &&
                         (_a_P_TypeSanadIndex > 1) && ((_a_P_codeKala == "110") || (_a_P_codeKala == "111") ||
                                                       (_a_P_codeKala == "112") | (_a_P_codeKala == "113") ||
                                                       (_a_P_codeKala == "114") || (_a_P_codeKala == "116") ||
                                                       (_a_P_codeKala == "130")))
                {
                    // Only a positive sum under document type 3 moves the 110–130 codes to index
                    // 2.
                    this._a_P_typeFactorIndex = 2;
                }

                // If _f_CtrlValues fails, focus returns to the code box. The fee lookup and the
                // grid scan below are then skipped.
                if (!this._f_CtrlValues())
                {
                    _o_TxTCodeKala.Focus();
                    return;
                }

                if (Telbelio.Menu.Utils.FrParameters._isNotKhFrHava)
                {
                    // Coin codes 150–153 and 157 get their latest price only when the index is
                    // above 1 and _a_P_Jam, _a_P_Karmozd, _a_P_Fee and _a_P_Tedad are all zero, so
                    // a fee the user already entered is never overwritten.
                    if (((_a_P_codeKala == "150") || (_a_P_codeKala == "151") || (_a_P_codeKala == "152") ||
                         (_a_P_codeKala == "153") || (_a_P_codeKala == "157")) && (_a_P_typeFactorIndex > 1) &&
                        (_a_P_Jam == 0) && (_a_P_Karmozd == 0) && (_a_P_Fee == 0) && (_a_P_Tedad == 0))
                    {
                        if (_a_P_codeKala == "150")
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatEMAM();
                        else if (_a_P_codeKala == "151")
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatAZADI();
                        else if (_a_P_codeKala == "152")
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatNIM();
                        else if (_a_P_codeKala == "153")
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatROB();
                        else if (_a_P_codeKala == "157")
                            _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatGERAMI();
                    }
                    else if ((_a_P_typeFactorIndex > 1) && ((_a_P_Jam == 0) && (_a_P_Karmozd == 0)) &&
                             (_a_P_Vazn750 == 0))
                    {
                        // With auto-sale off, codes 140, 141, 145 and 146 always use the MESGHAL17
                        // price. Indexes 2 and 4 choose a price by item type and
                        // FrParameters._isMesghal. Any other index copies _a_P_Nerkh.
                        if (Telbelio.Menu.Utils.FrParameters._isNotAutoForosh)
                        {
                            if ((_a_P_codeKala == "140") || (_a_P_codeKala == "145") || (_a_P_codeKala == "141") ||
                                (_a_P_codeKala == "146"))
                                _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                            else if ((_a_P_typeFactorIndex == 2) || (_a_P_typeFactorIndex == 4))
                            {
                                if (new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار وزني" || new _a_C_Tala_db()._a_G_GetTypeKala(_a_P_codeKala) == "کار تعدادي")
                                    _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18Kh();
                                else if (Telbelio.Menu.Utils.FrParameters._isMesghal)
                                    _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17();
                                else
                                    _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimat18Kh();

                            }
                            else
                                _a_P_Fee = _a_P_Nerkh;
                        }
                        else if (((_a_P_typeFactorIndex == 2) || (_a_P_typeFactorIndex == 3)) && (!Telbelio.Menu.Utils.FrParameters._isNotAutoForosh))
                        {
                            // With auto-sale on, _f_AutoForosh is called only for indexes 2 and 3.
                            _f_AutoForosh();
                        }
                    }
                }

                // tedad holds the text of column 0 of each grid row, which is compared against the
                // current code.
                string tedad = "";

                if (!Telbelio.Menu.Utils.FrParameters._isNotQuickHavale)
                {
                    _f_setData2();
                    // The rows are scanned from last to first with no break. When several rows
                    // match, the one with the lowest index writes _a_P_Taraf last, so its
                    // counterparty wins.
                    for (int i = _o_ds._a_C_FactGrid.Rows.Count - 1;
                        (i >= 0);
                        i--)
                    {
                        try
                        {
                            // A row whose first cell cannot be read counts as empty and matches
                            // nothing.
                            tedad = _o_ds._a_C_FactGrid.Rows[i][0]
                                .ToString()
                                .Trim();
                        }
                        catch
                        {
                            tedad = "";
                        }

                        if ((tedad == "10") && (_a_P_codeKala == "10") ||
                            (tedad == "115") && (_a_P_codeKala == "115") ||
                            (tedad == "117") && (_a_P_codeKala == "117") ||
                            (tedad == "119") && (_a_P_codeKala == "119"))
                        {
                            this._a_P_Taraf = _o_ds._a_C_FactGrid.Rows[i][2].ToString().Trim();
                            this._a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(this._a_P_Taraf);
                        }
                    }
                }

                // Focus moves to the column that suits the final code. This runs even when the
                // code was cleared because no pick was made.
                this._f_GoColumn(_a_P_codeKala);
            }

            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void _o_cmbTypeSnd_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The colour follows _a_P_typeFactorIndex, not the combo's own index. A value outside
            // 0–5 leaves the current colour.
            switch (_a_P_typeFactorIndex)
            {
                case 0:
                    this._o_GrpDetail.BackColor = System.Drawing.Color.SandyBrown;
                    break;
                case 1:
                    this._o_GrpDetail.BackColor = System.Drawing.Color.LightSteelBlue;
                    break;
                case 2:
                    this._o_GrpDetail.BackColor = System.Drawing.Color.Goldenrod;
                    break;
                case 3:
                    this._o_GrpDetail.BackColor = System.Drawing.Color.Peru;
                    break;
                case 4:
                    this._o_GrpDetail.BackColor = System.Drawing.Color.LightSalmon;
                    break;
                case 5:
                    this._o_GrpDetail.BackColor = System.Drawing.Color.DarkKhaki;
                    break;
            }

            // Combo entries at position 6 and above are treated as currency entries.
            if (_o_cmbTypeSnd.SelectedIndex < 6)
                this._isArz = false;
            else this._isArz = true;


            // The direction check runs only when FrParameters._isNotSepEnterExit is false and the
            // form was not opened from the report list.
            if (!Telbelio.Menu.Utils.FrParameters._isNotSepEnterExit && !_a_P_isFactorCallReportList)
            {
                // An entry document at index 0, or an exit document at index 1, shows a Yes/No
                // warning. The index is switched to the other value only on Yes.
                if (_a_P_EnterOrExitSanad)
                {
                    if (_a_P_typeFactorIndex == 0)
                    {
                        if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                                "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی",
                                "خیر", "", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                            DialogResult.Yes)
                            _a_P_typeFactorIndex = 1;
                    }
                }
                else
                {
                    if (_a_P_typeFactorIndex == 1)
                    {
                        if (new WelriBex.MsgBox().ShowMessage(this.Handle.ToInt32(),
                                "نوع تراکنش با نوع سند انتخابی مغایرت دارد نوع تراکنش اصلاح شود؟", "!مغایرت نوع سند با تراکنش ", "بلی",
                                "خیر", "", MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) ==
                            DialogResult.Yes)
                            _a_P_typeFactorIndex = 0;
                    }
                }
            }
        }

        private void _o_cmbTypeChk_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If the current _a_P_Taraf already passes _a_G_isOnvJoz, it is kept and the cheque
            // type has no effect.
            if (new _a_C_OnvJoz_db()._a_G_isOnvJoz(_a_P_Taraf)) return;

            // Cheque code 101 takes the account from _a_G_GetKolNoKala("101") for the issue-type
            // entries. The two in-transit strings differ in one character, so both spellings
            // match. Cheque types not listed leave _a_P_Taraf unchanged.
            if (_a_P_codeKala == "101")
            {
                if ((_a_P_TypeChek == "صدور") || (_a_P_TypeChek == "انتقال") || (_a_P_TypeChek == "عودت"))
                {
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("101");
                }
                else if ((_a_P_TypeChek == "درجریان") || (_a_P_TypeChek == "درجريان"))
                {
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("101");
                }
                else if (_a_P_TypeChek == "برگشت")
                {
                    // The returned-cheque account keeps the first five characters and appends "2",
                    // so 123451 becomes 123452. The value needs at least five characters,
                    // otherwise Substring throws, and this handler does not catch it.
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("101").Substring(0, 5) + "2";
                }
            }
            else if (_a_P_codeKala == "102")
            {
                if ((_a_P_TypeChek == "صدور") || (_a_P_TypeChek == "عودت") || (_a_P_TypeChek == "وصول"))
                {
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("102");
                }
                else if (_a_P_TypeChek == "برگشت")
                {
                    // Code 102 uses the same five-character rule for its returned type. Its other
                    // listed types take the base account unchanged.
                    _a_P_Taraf = new _a_C_Tala_db()._a_G_GetKolNoKala("102").Substring(0, 5) + "2";
                }
            }
        }
    }
}
