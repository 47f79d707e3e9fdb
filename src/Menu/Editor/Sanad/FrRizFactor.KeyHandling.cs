/*
 * Handles key presses on the row editor of this form and turns them into actions chosen by the
 * key, its modifiers, the current tab index, the item code and the document and invoice type
 * indexes. KeyDownCtrls2 is one long else-if chain where the first matching condition wins, so the
 * order of branches decides which of several overlapping key combinations runs. It reads and
 * writes form state shared with other members of the partial class, such as fee, weight, barcode
 * mode and search flags, and opens modal child forms. Some of those forms report back through
 * event handlers, such as the two picker handlers here that refill the combo. The barcode mode
 * chosen under Insert is read back later by the F4 edit branch. KeyDownCtrlChek is a reduced
 * handler with fewer keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Telbelio.Menu.Editor.OnvanHes;
using Telbelio.Menu.Editor.OnvanKala;

using Telbelio.Menu.Report;
using Telbelio.Menu.Report.Kardex;

using Telbelio.Menu.Utils;

using Telbelio.Forms.Admin.Utils;

using Telbelio.Classes;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.PUB;
using Telbelio.Classes.Db.Utils.Ghimat;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Classes.Db.Onvan.Kala;


using WelriBex;
using Telbelio.Classes.Db.Onvan;
namespace Telbelio.Menu.Editor.Sanad {
    public partial class FrRizFactor : Form {

        #region Keydown

        /// <summary>
        /// Main key router for the entry controls. Each branch tests its key together with
        /// tab-index, code or type conditions. Because it is an else-if chain, a more specific
        /// combination must come before any broader one that would also match it, as the
        /// Ctrl+Insert and Shift+Return branches do.
        /// </summary>
        private void KeyDownCtrls2(object sender, KeyEventArgs e) {

            // Escape behaves differently by mode: when _a_P_TypeTransaction is true the row is
            // reset and the form stays open; otherwise the form closes. Either path first settles
            // a pending barcode list when _isCloseBarcodeList is set.
            if (e.KeyCode == Keys.Escape) {

                if (_a_P_TypeTransaction) {
                    // A Yes/No prompt about the prepared barcode list. Its default button is
                    // Button2, so pressing Enter picks the second choice.
                    if (_isCloseBarcodeList) {
                        string answer = new MsgBox().ShowMessage(Handle.ToInt32(), "برای این مورد لیست بارکد تهیه شده است ، حذف گردد؟", "!ثبت لیست بارکد ", "بلی", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2,
                        MessageBoxOptions.RightAlign).ToString();
                        // "No" keeps the row by running the save click handler with null
                        // arguments. "Yes" deletes the row through the db helper using record
                        // number, document number, date, weight, profit percent and id, then
                        // clears the flag so the prompt is not shown again.
                        if (answer == "No") {
                            _o_btnSabt_Click(null, null);
                        }
                        else { new _a_C_FactorRiz_db()._a_G_DeleteRizRow(_a_P_RecordNo, _a_P_ShoSanad, _a_P_Date, _a_P_Vazn, _a_P_DarsadSood, _a_P_id); _isCloseBarcodeList = false; }

                    }
                    // Runs after either answer, so the controls are reset whether the row was
                    // saved or deleted.
                    _f_initCtrls();
                }
                else {
                    // In the non-transaction mode the same prompt is shown, but a "Yes" leads to a
                    // second confirmation instead of a direct delete.
                    if (_isCloseBarcodeList) {

                        string answer = new MsgBox().ShowMessage(Handle.ToInt32(), "برای این مورد لیست بارکد تهیه شده است ، حذف گردد؟", "!ثبت لیست بارکد ", "بلی", "خیر", "",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2,
                        MessageBoxOptions.RightAlign).ToString();
                        if (answer == "No") {
                            _o_btnSabt_Click(null, null);
                        }
                        else {
                            // Second confirmation, defaulting to Button1. The flag is cleared
                            // before the answer is checked, so a later Escape skips both prompts.
                            // "No" returns and leaves the form open.
                            string confirm = new MsgBox().ShowMessage(Handle.ToInt32(), "لیست بارکد اصلاح گردیده است آیا مطمئن هستید وزن جاری صحیح است و با لیست هم خوانی دارد؟", "!عدم کنترل لیست بارکد با وزن  ", "بلی", "خیر", "",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign).ToString();
                            _isCloseBarcodeList = false;
                            if (confirm == "Yes")
                                Close();
                            else
                                return;
                        }
                    }
                    Close();
                }
            }

            else if ((_cuurentTabIndex == 14 ||
                _cuurentTabIndex == 15 ||
                _cuurentTabIndex == 16) &&
                (e.KeyCode == Keys.Down && e.Alt && e.Control && e.Shift)) {
                MessageBox.Show(new BelvaTro()._f_getVaznTarazooTest(
                    FrParameters._TarazzooModel));
            }

            else if (e.KeyCode == Keys.Left && e.Control && _cuurentTabIndex == 16) {
                // Ctrl+Left on tab 16 enables the extra weight box and moves focus into it, since
                // it is not otherwise reachable from this key.
                _o_TxTVazn750.Enabled = true;
                _o_TxTVazn750.Focus();
            }

            else if (e.KeyCode == Keys.Return && e.Control && _cuurentTabIndex == 16) {
                // Ctrl+Return on tab 16 runs the weight conversion instead of the general Return
                // handling further down.
                _f_calcVaznMesghal();
            }

            else if (e.KeyCode == Keys.Right) {
                // Right moves focus backward with Shift+Tab. On tab 4, while the return checkbox
                // is visible, it is sent twice so one extra control is skipped.
                if (_cuurentTabIndex == 4 && _o_ChkMarjoei.Visible) {
                    SendKeys.Send("+{tab}"); SendKeys.Send("+{tab}");
                }
                else
                    SendKeys.Send("+{tab}");
            }

            else if (e.KeyCode == Keys.Down && _cuurentTabIndex == 2) {
                // Down on tab 2 moves into the search list only while a name search is active.
                if (_isSrchNameKala)
                    _o_usCtrlList.Focus();
            }

            else if (e.KeyCode == Keys.Down && _cuurentTabIndex == 22) {
                // Fetches online rates only when a rate URL is configured. Each branch calls the
                // online rate helper, takes one element of the returned array by index, strips
                // commas with _a_g_DeleteKama and converts it to double for the fee.
                if (Program.NerkhUrlApi != "") {
                    string[] _localNerkh = new string[20];
                    try {
                        // Code "110" takes element 12 for document index 2 with invoice index 2,
                        // or for document index 0, 1 or 4 with invoice index 4, and element 13 for
                        // document index 3 with invoice index 2. Any other pair leaves the fee
                        // unchanged.
                        if (_a_P_codeKala == "110") {
                            if ((_a_P_TypeSanadIndex == 2 && _a_P_typeFactorIndex == 2) || ((_a_P_TypeSanadIndex == 4 ||
                                _a_P_TypeSanadIndex == 0 || _a_P_TypeSanadIndex == 1) && _a_P_typeFactorIndex == 4))
                                _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                    new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[12]));
                            if (_a_P_TypeSanadIndex == 3 && _a_P_typeFactorIndex == 2)
                                _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                    new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[13]));
                        }

                        else if (_a_P_codeKala == "150" || _a_P_codeKala == "115")
                            _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[2]));
                        else if (_a_P_codeKala == "151")
                            _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[3]));
                        else if (_a_P_codeKala == "152")
                            _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[4]));
                        else if (_a_P_codeKala == "153")
                            _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[5]));
                        else if (_a_P_codeKala == "157")
                            _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[6]));

                        else if (_a_P_codeKala == "140" || _a_P_codeKala == "145")
                            _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[0]));
                        else if (_a_P_codeKala.StartsWith("1200"))
                            _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[11]));
                        else {
                            // Fallback for codes matched by no branch above. Ayar 833 takes
                            // element 9 and every other ayar takes element 1. For example, code
                            // "160" with ayar 750 reads element 1.
                            if (_a_P_Ayar == 833)
                                _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                    new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[9]));
                            else
                                _a_P_Fee = Convert.ToDouble(new AriaFormat()._a_g_DeleteKama(
                                    new _a_C_Ghimat_db()._a_G_GetNerkhOnline(Program.NerkhUrlApi, _localNerkh)[1]));
                        }
                    }
                    catch {
                    }
                }
            }

            else if (e.Control && e.KeyCode == Keys.Insert && _a_P_typeFactorIndex == 0) {
                // Ctrl+Insert sets the sale fee only on invoice type 0 with an item code above
                // 1500. A non-numeric code does nothing.
                int _codeNum;
                if (int.TryParse(_a_P_codeKala, out _codeNum) && _codeNum > 1500) {
                    _f_CtrlAndSetFeeForosh();
                    // The flag is set only after the fee routine has run. This branch comes before
                    // the plain Insert branch, so Ctrl+Insert on invoice type 0 never reaches it,
                    // even for codes of 1500 or less.
                    _isSetFeeForosh = true;
                }
            }

            else if (e.KeyCode == Keys.Insert) {

                // On tabs 12 and 13 Insert opens the sub-account list for code "66". Escape,
                // previous and enter are all routed to the same handler, so any way of leaving the
                // list gets the same follow-up.
                if (_cuurentTabIndex == 12 || _cuurentTabIndex == 13) {
                    try {
                        _o_frmListOnvJoz = new FrOnvJoz();
                        _o_frmListOnvJoz._a_P_KolCode = "66";
                        _o_frmListOnvJoz._a_e_escKey +=
                            new FrOnvJoz._a_E_OnvEvents(_o_frmListOnvJoz__a_e_escKey);
                        _o_frmListOnvJoz._a_e_escKeyPrev +=
                            new FrOnvJoz._a_E_OnvEvents(_o_frmListOnvJoz__a_e_escKey);
                        _o_frmListOnvJoz._a_e_enterKey +=
                            new FrOnvJoz._a_E_OnvEvents(_o_frmListOnvJoz__a_e_escKey);
                        _o_frmListOnvJoz._a_G_SetData("66");
                        _o_frmListOnvJoz.ShowDialog();
                    }
                    catch { }
                }
                else if (_cuurentTabIndex == 14 || _cuurentTabIndex == 15 || _cuurentTabIndex == 16) {

                    // Barcode entry on tabs 14 to 16 is gated by an option flag. When the flag is
                    // off, only a message box is shown.
                    if (!FrParameters._OP_OptionBarcodeKargah) {
                        MessageBox.Show(
                            "PLEASE ACTIVE BARCODE1 VERSION!!! BY CALL 09120000000");
                    }
                    else {
                        // Barcode forms open only for invoice type indexes 0 to 3 and only when
                        // the helper's result for the item code is nonzero. Otherwise Insert does
                        // nothing here.
                        if (_a_P_typeFactorIndex < 4 && new AriaFormat()._a_gToleReshteAdadi(_a_P_codeKala) != 0) {
                            FrBFactorList _frmBarcode;
                            // Invoice types 0 and 2 let the user choose between two input modes.
                            // Types 1 and 3 always use mode 3. Each mode pairs with an insert
                            // state code: mode 1 gives "0", mode 2 gives "2" and mode 3 gives "4".
                            if (_a_P_typeFactorIndex == 0 || _a_P_typeFactorIndex == 2) {
                                string answer = new MsgBox().ShowMessage(base.Handle.ToInt32(),
                                       "نوع عملیات را انتخاب نمایید",
                                       "!انتخاب نوع ورودی ",
                                       "بارکدزن",
                                       "بارکد خوان",
                                       "",
                                       MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Warning,
                                       MessageBoxDefaultButton.Button1,
                                       MessageBoxOptions.RightAlign).ToString();
                                if (answer == "Yes") { _a_P_NoeReadWriteBarcode = 1; _typeTrans = "0"; }//BARCODEZAN
                                else { _a_P_NoeReadWriteBarcode = 2; _typeTrans = "2"; }//BARCODEKHAN
                            }
                            else if (_a_P_typeFactorIndex == 1 || _a_P_typeFactorIndex == 3) {
                                _a_P_NoeReadWriteBarcode = 3; _typeTrans = "4";//TARAZOO
                            }
                            _frmBarcode = new FrBFactorList();
                            // The barcode type comes from the item record. A result of -1 falls
                            // back to 0 when the _isBarcodeSang option is set and to 1 otherwise.
                            _frmBarcode._a_P_TypeBarcode = new _a_C_Tala_db()._a_G_GetTypeBarcodeKala(_a_P_codeKala);
                            if (_frmBarcode._a_P_TypeBarcode == -1)
                                if (FrParameters._isBarcodeSang) _frmBarcode._a_P_TypeBarcode = 0;
                                else _frmBarcode._a_P_TypeBarcode = 1;

                            // Copies the row context into the child form so it can attach its list
                            // to this row. The form is opened as "INS" with _a_P_TypeForm false.
                            _frmBarcode._a_P_RowIndex = _a_P_RecordNo;
                            _frmBarcode._a_P_ShoSanad = _a_P_ShoSanad;
                            _frmBarcode._a_P_KolNo = _a_P_KolNo;
                            _frmBarcode._a_P_KolOnv = _a_P_KolOnv;
                            _frmBarcode._a_P_CodeKala = _a_P_codeKala;
                            _frmBarcode._a_P_NameKala = _a_P_sharhKala;
                            _frmBarcode._a_P_Date = _a_P_Date;
                            _frmBarcode._a_P_Time = _a_P_Time;
                            _frmBarcode._a_P_id = _a_P_id;
                            _frmBarcode._a_P_TypeForm = false;
                            _frmBarcode._a_P_NoeSanadIndex = _a_P_NoeReadWriteBarcode;
                            _frmBarcode._a_P_TypeTransaction = "INS";
                            _frmBarcode.Location = new Point(0, 0);
                            // The state code chosen above sets up the child form's controls before
                            // it is shown.
                            _frmBarcode._a_G_SetStatusCtrl(_typeTrans);
                            // Results from the child form come back through _o_frm__a_e_ins while
                            // the dialog is open.
                            _frmBarcode._a_e_ins +=
                                new FrBFactorList._a_E_DeleEvents(_o_frm__a_e_ins);

                            // ShowDialog blocks until the child form closes, and it is disposed
                            // right after.
                            _frmBarcode.ShowDialog();
                            _frmBarcode.Dispose();
                        }
                    }
                }
            }

            else if (e.KeyCode == Keys.F1) {
                // F1 fills a help window with 16 hotkey descriptions, shows it modally and
                // disposes it.
                FrHelpHotKeys _frmHelp = new FrHelpHotKeys();
                _frmHelp._a_G_SetHotKeys(new string[16] {
                        "زدن کلید اینتر بدون کد کالا ، لیست کارهای ساخته با این مشتری کار شده و اجرت ودرصد آن",
                        "زدن کلید ، کنترل+اینتر، رفتن به قسمت شرح کالا",
                        "وارد کردن دو رقم کد گروه کالا باز کردن فقط همان گروه کالا ",
                        "ALT+ENTER زدن کلید ، آوردن موجودی کالا مثبت در سند های خروج و منفی در سند دریافت ",
                        "ALT+ENTER زدن کدکامل کالا و کلیدهای ، آوردن موجودی فقط همان کد کالا مثبت در سند های خروج و منفی در سند دریافت ",
                        "زدن عدد 00 و اینتر بازکردن کلیه کدهای کالا سیستم ",
                        "وارد مرحله بارکدزنی و بارکدخوانی وزن شدن INSERT",
                        "خواندن وزن از ترازو در قسمت وزن  DOWN",
                        "آوردن طلاهای موجود به تفکیک براساس دریافتی آبشده در قسمت وزن و عیار UP ",
                        "خروج ESC",
                        "زدن کد گروه و کلید ترکیبی فوق آوردن موجودی کلیه کالاهای آن گروه ALT+ENTER",
                        "مرجوعی F12",
                        "INSERT روی کد کالا منو اصلی تعریف کالا باز می شود",
                        "INSERT روی ریگیری تعریف ریگیری جدید",
                        "CTRL+RIGHT روی وزن زدن وزن عیار مبنا و بدست آوردن وزن اصلی",
                        "CTRL+ENTER روی وزن بدست آوردن وزن مثقال"
                    });
                _frmHelp.ShowDialog();
                _frmHelp.Dispose();
            }

            else if (e.Control && e.KeyCode == Keys.F7) {
                // Ctrl+F7 opens the item movement report for the current id, code and ayar. The
                // counterparty code is set to "-1", and the title is built from the item
                // description and code.
                FrKardexJoz _frmEbF95 = new FrKardexJoz();
                _frmEbF95._a_P_id = _a_P_id;
                _frmEbF95._a_P_CodeKala = _a_P_codeKala;
                _frmEbF95._a_P_Ayar = _a_P_Ayar;
                _frmEbF95._a_P_CodeTaraf = "-1";
                _frmEbF95._a_P_Title = " گردش کالا" + _a_P_sharhKala + " کد " + _a_P_codeKala;
                _frmEbF95.Location = new Point(0, 0);
                _frmEbF95._a_P_TypeForm = false;
                _frmEbF95._a_G_SetData();
                _frmEbF95.ShowDialog();
                _frmEbF95.Dispose();
            }

            else if (e.KeyCode == Keys.F12) {
                // The return flag toggles only for item codes above 109. A non-numeric code does
                // nothing.
                int _codeNum;
                if (int.TryParse(_a_P_codeKala, out _codeNum) && _codeNum > 109)
                    _a_P_Marjoei = !_a_P_Marjoei;
            }

            else if (e.Shift && e.KeyCode == Keys.Return) {
                // Shift+Return turns on the balance display if it is off and raises the balance
                // event for the current code, ayar and counterparty. It sits before the Return
                // branches, which would otherwise catch Shift+Return.
                if (!_a_P_showMande) { _a_P_showMande = true; }
                _a_e_frmDiplayMandeCode(
                    _a_P_codeKala,
                    _a_P_Ayar,
                    _a_P_Taraf,
                    true);

            }

            else if (e.KeyCode == Keys.Return && _isSrchNameKala) {
                // While a name search is active, Return either moves into the visible result list,
                // ending the search mode, or checks the typed code. A known item moves to the next
                // column; an unknown one sends focus back to the code box.
                if (_o_usCtrlList.Visible) {
                    _isSrchNameKala = false;
                    _o_usCtrlList.Focus();
                }
                else {
                    if (new _a_C_Tala_db()._a_G_isKala(_a_P_codeKala)) {
                        _f_GoColumn(_a_P_codeKala);
                    }
                    else
                        _o_TxTCodeKala.Focus();
                }
            }

            else if (e.KeyCode == Keys.Return) {

                // On tab 4, codes "117" and "119" jump straight to the weight box unless the
                // _isNotKhFrHava option is set. Every other code just moves to the next control.
                if (_cuurentTabIndex == 4 && !FrParameters._isNotKhFrHava
                    && (_a_P_codeKala == "117" || _a_P_codeKala == "119")) {
                    _o_TxTVazn.Focus();
                }
                else if (_cuurentTabIndex == 4) {
                    SendKeys.Send("{tab}");
                }
                else {
                    // Automatic sale handling runs first on tabs 14 to 16 for invoice types 2 and
                    // 3, unless disabled by option. It runs before the validation below.
                    if ((_cuurentTabIndex == 14 || _cuurentTabIndex == 15 || _cuurentTabIndex == 16)
                        && !FrParameters._isNotAutoForosh &&
                        (_a_P_typeFactorIndex == 2 || _a_P_typeFactorIndex == 3))
                        _f_AutoForosh();
                    // Bank setup runs for codes "101" and "102" only when the code differs from
                    // the previous one and the tab is not 23. Pressing Return again on the same
                    // code does not repeat it.
                    if ((_a_P_codeKala == "101" || _a_P_codeKala == "102") && _a_P_OldCodeKala != _a_P_codeKala &&
                        !(_cuurentTabIndex == 23))
                        _a_G_SetBank(_a_P_codeKala);

                    else if (((_a_P_codeKala == "113" || _a_P_typeKala == "کارگاه" || _a_P_typeKala == "کارگاه" ||
                        _a_P_codeKala == "116")) && _a_P_sharhKala.Trim() ==
                        new _a_C_Tala_db()._a_G_GetNameKala(_a_P_codeKala)) {
                        // The selection combo is reloaded only when the description still equals
                        // the stored item name. Index 0 is selected inside a try, so an empty list
                        // is skipped. In edit mode the saved code's index is selected instead.
                        _o_cmbRey._a_G_SetData(
                           new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
                        try { _o_cmbRey.SelectedIndex = 0; } catch { }
                        if (!_a_P_TypeTransaction)
                            _o_cmbRey.SelectedIndex = _o_cmbRey._a_G_getIndexID(_a_P_ReygiriTalaCode);
                    }
                    // On tab 15, a change of ayar since the field was entered reloads the old
                    // invoice values. When the _isCtrlKarmozd option is on, it also warns if the
                    // customer has more than one fee for this code and ayar.
                    if (_cuurentTabIndex == 15 && _oldValueEnter != _a_P_Ayar) {
                        _f_SetValueOldFactor();
                        if (FrParameters._isCtrlKarmozd)
                            if (new _a_C_Factor_db()._a_G_isFeeMoshtariMore1Fee(_a_P_KolNo, _a_P_codeKala, _a_P_Ayar,
                               "ريال"))
                                new MsgBox().ShowMessage(base.Handle.ToInt32(),
                               "نرخ اجرت ساخت یا درصد کالا انتخابی بیش از یک نرخ است لطفا کنترل نمایید ",
                              "!کالا دو نرخی ",
                              "تایید",
                              "",
                              "",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning,
                              MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign);
                    }

                    // On tab 14, codes "106" and "107" set the total to a rounded share of a
                    // computed sum, multiplied by _a_P_Tedad / 100. Rounding follows the
                    // _isNotRounding option and the negated _a_P_isRial flag.
                    if (_cuurentTabIndex == 14 && _a_P_codeKala == "106") {
                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_f_sumSoodForosh() * (_a_P_Tedad / 100),
                            FrParameters._isNotRounding , !_a_P_isRial);
                    }
                    else if (_cuurentTabIndex == 14 && _a_P_codeKala == "107") {
                        _a_P_Jam = new AriaFormat()._a_G_RoundMablagh(_f_sumForoshArzesh() * (_a_P_Tedad / 100),
                            FrParameters._isNotRounding, !_a_P_isRial);
                    }

                    // Validation decides the focus: failed values send the user back to the code
                    // box, and valid ones move to the next column for this code.
                    if (!_f_CtrlValues())
                        _o_TxTCodeKala.Focus();
                    else
                        _f_GoColumn(_a_P_codeKala);
                }
            }

            else if ((_cuurentTabIndex == 14 || _cuurentTabIndex == 15 || _cuurentTabIndex == 16) &&
                e.KeyCode == Keys.F4) {
                // F4 opens the barcode list for editing. The state code is one above the one used
                // on insert for the same mode, so mode 1 maps to "1", mode 2 to "3" and any other
                // value to "5".
                if (_a_P_NoeReadWriteBarcode == 1) _typeTrans = "1";
                else if (_a_P_NoeReadWriteBarcode == 2) _typeTrans = "3";
                else _typeTrans = "5";
                FrBFactorList _frmBarcode = new FrBFactorList();
                _frmBarcode._a_P_id = _a_P_id;
                _frmBarcode._a_P_TypeForm = false;
                _frmBarcode._a_P_NoeSanadIndex = _a_P_NoeReadWriteBarcode;
                _frmBarcode._a_P_ShoSanad = _a_P_ShoSanad;
                // The row index is read from the database by the invoice serial rather than taken
                // from the record number used on insert.
                _frmBarcode._a_P_RowIndex =
                    new _a_C_Factor_db()._a_G_getRadifFactor(_a_P_SerialFactNo);
                _frmBarcode._a_P_Date = _a_P_Date;
                _frmBarcode._a_P_TypeTransaction = "EDIT";
                _frmBarcode.Location = new Point(0, 0);
                _frmBarcode._a_G_SetStatusCtrl(_typeTrans);
                // Edits come back through _o_frm__a_e_edit. The grid is filled before the item
                // code and name are set on the child form.
                _frmBarcode._a_e_edit +=
                    new FrBFactorList._a_E_DeleEvents(_o_frm__a_e_edit);
                _frmBarcode._a_G_setData2Grid();
                _frmBarcode._a_P_CodeKala = _a_P_codeKala;
                _frmBarcode._a_P_NameKala = _a_P_sharhKala;

                _frmBarcode.ShowDialog();
                _frmBarcode.Dispose();
            }

            else if (e.KeyCode == Keys.Down && _cuurentTabIndex == 16) {

                // Down on tab 16 reads the scale only when scale use is enabled. The weight is
                // assigned only after the conversion succeeds. If reading or conversion fails, a
                // message asks for manual entry and the previous weight stays.
                if (FrParameters._isTarazzoo) {
                    double _v = 0;

                    try {
                        _v = System.Convert.ToDouble(new BelvaTro()._f_getVaznTarazoo(FrParameters._TarazzooModel, 3));
                        _a_P_Vazn = _v;
                    }
                    catch {
                        new MsgBox().ShowMessage(base.Handle.ToInt32(),
                      "وزن را وارد نمایید",
                     "!وزن ارسال نشد ",
                     "تایید",
                     "",
                     "",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning,
                     MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                    }
                }
            }

            else if (e.KeyCode == Keys.Down && (_cuurentTabIndex == 19 || _cuurentTabIndex == 21)
                && _a_P_typeFactorIndex == 1) {
                // Down on tabs 19 and 21 for invoice type 1 loads the item's last sale fee for
                // this code and ayar. Column 0 goes to _a_P_Karmozd and column 1 to _a_P_Darsad,
                // each in its own try. An empty table leaves both unchanged, and a bad second
                // column still keeps the first.
                DataTable _dt = new DataTable();
                new _a_C_Factor_db()._a_G_getLastFeeForoshKala(_a_P_codeKala, _a_P_Ayar, _dt);
                try {
                    _a_P_Karmozd = Convert.ToDouble(_dt.Rows[0][0].ToString());
                }
                catch { }
                try {
                    _a_P_Darsad = Convert.ToDouble(_dt.Rows[0][1].ToString());
                }
                catch { }
            }

            else if (e.KeyCode == Keys.Up && (_cuurentTabIndex == 19 || _cuurentTabIndex == 21)
                && _a_P_typeFactorIndex == 1) {
                // Up on the same tabs and type restores the values from the earlier invoice
                // instead.
                _f_SetValueOldFactor();
            }

            else if (e.Control && e.KeyCode == Keys.Down && _cuurentTabIndex == 22) {
                _a_P_Fee = new UsNerkh()._a_P_Nerkh18;
                _o_TxTFee.SelectAll();
            }

            else if (e.KeyCode == Keys.Down && _cuurentTabIndex == 22) {
                if (_a_P_codeKala == "113" || _a_P_codeKala == "118" || _a_P_codeKala == "130" ||
                    _a_P_codeKala == "119" || _a_P_codeKala == "140" || _a_P_codeKala == "141" || _a_P_codeKala == "145" || _a_P_codeKala == "146" ) {
                    _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatMESGHAL17(_a_P_Date);
                    _o_TxTFee.SelectAll();
                }
                else if (_a_P_codeKala == "115" || _a_P_codeKala == "150" || _a_P_codeKala == "151")
                {
                    _a_P_Fee = new _a_C_Ghimat_db()._a_G_getLastGhimatEMAM(_a_P_Date);
                    _o_TxTFee.SelectAll();
                }
            }

            else if (e.KeyCode == Keys.Up && (_a_P_codeKala == "113" || _a_P_codeKala == "114" ||
                _a_P_typeKala == "کارگاه" || _a_P_typeKala == "کارگاه" || _a_P_codeKala == "116" || _a_P_codeKala == "130") && (_cuurentTabIndex > 11 &&
                _cuurentTabIndex < 17) && (_a_P_typeFactorTitle == "پرداخت" || _a_P_typeFactorTitle == "فروش")) {
                // Up on tabs 12 to 16 for the listed codes or type opens the list view. It applies
                // only when the invoice title is one of two given values.
                _f_setListTalaView();
            }

            else if (e.KeyCode == Keys.F3 && (_a_P_codeKala == "113" || _a_P_codeKala == "114"
                       || _a_P_codeKala == "116" || _a_P_codeKala == "130")
                && _cuurentTabIndex == 13 && (_a_P_typeFactorTitle == "دريافت" ||
                _a_P_typeFactorTitle == "دریافت" || _a_P_typeFactorTitle == "خريد" || _a_P_typeFactorTitle == "خرید")) {

                // F3 on tab 13 opens a popup for the listed codes when the invoice title is one of
                // the given values. Each title is checked in two spellings. The popup is placed
                // 100 pixels left of and 55 above the combo.
                _o_frmGetOnvan = new FrPopOnvan();
                _o_frmGetOnvan._a_e_enterKey +=
                    new FrPopOnvan._a_E_Key(_o_frmGetOnvan__a_e_enterKey);
                _o_frmGetOnvan._a_e_enterExit +=
                    new FrPopOnvan._a_E_Key(_o_frmGetOnvan__a_e_enterExit);
                _o_frmGetOnvan.Location = new Point(_o_cmbRey.Location.X - 100, _o_cmbRey.Location.Y - 55);
                _o_frmGetOnvan.ShowDialog();
            }
        }

        /// <summary>
        /// Reloads the full list without filtering, so the combo is rebuilt even when the popup is
        /// left without a choice. The Onvan argument is not used.
        /// </summary>
        private void _o_frmGetOnvan__a_e_enterExit(string Onvan) {
            _o_cmbRey._a_G_SetData(
                  new _a_C_OnvJoz_db()._a_G_ListReygiri(), 1, 0);
        }

        /// <summary>
        /// Reloads the combo with the list filtered by the entered text. Any failure leaves the
        /// combo as it was.
        /// </summary>
        private void _o_frmGetOnvan__a_e_enterKey(string Onvan) {
            try {
                _o_cmbRey._a_G_SetData(
                    new _a_C_OnvJoz_db()._a_G_ListReygiri(Onvan), 1, 0);
            }
            catch {
            }
        }

        /// <summary>
        /// Reduced key router for another group of controls. Escape resets or closes without the
        /// barcode prompts, Return moves by _f_GoColumnChek, and F1 shows a similar help list.
        /// </summary>
        private void KeyDownCtrlChek(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Escape) {
                if (_a_P_TypeTransaction)
                    _f_initCtrls();
                else
                    Close();
            }

            else if (e.KeyCode == Keys.Right) {
                // Right moves focus back except on tab 11, so backward movement stops there.
                if (_cuurentTabIndex != 11)
                    SendKeys.Send("+{tab}");
            }

            else if (e.KeyCode == Keys.Return) {
                _f_GoColumnChek(_a_P_codeKala);
            }

            else if (e.KeyCode == Keys.F1) {
                FrHelpHotKeys _frmHelp = new FrHelpHotKeys();
                _frmHelp._a_G_SetHotKeys(new string[16] {
                        "زدن کلید اینتر بدون کد کالا ، لیست کارهای ساخته با این مشتری کار شده و اجرت ودرصد آن",
                        "زدن کلید ، کنترل+اینتر، رفتن به سمت شرح کالا",
                        "وارد کردن دو رقم کد گروه کالا باز کردن فقط همان گروه کالا ",
                        "زدن کلید ،شبفت+اینتر ، آوردن موجودی کالا مثبت در سند های خروج و منفی در سند دریافت ",
                        "زدن کدکامل کالا و کلیدهای ،شبفت+اینتر ، آوردن موجودی فقط همان کد کالا مثبت در سند های خروج و منفی در سند دریافت ",
                        "زدن عدد 00 و اینتر بازکردن کلیه کدهای کالا سیستم ",
                        "وارد مرحله بارکدزنی و بارکدخوانی وزن شدن INSERT",
                        "خواندن وزن از ترازو در قسمت وزن  DOWN",
                        "آوردن طلاهای موجود به تفکیک براساس دریافتی آبشده در قسمت وزن و عیار UP ",
                        "خروج ESC",
                        "زدن کد گروه و کلید ترکیبی فوق آوردن موجودی کلیه کالاهای آن گروه ALT+ENTER",
                        "مرجوعی F12",
                        "INSERT روی کد کالا منو اصلی تعریف کالا باز می شود",
                        "INSERT روی ریگیری تعریف ریگیری جدید",
                        "CTRL+RIGHT روی وزن زدن وزن عیار مبنا و بدست آوردن وزن اصلی",
                        "CTRL+ENTER روی وزن بدست آوردن وزن مثقال"
                    });
                _frmHelp.ShowDialog();
                _frmHelp.Dispose();
            }
        }

        private void KeyDownCtrls(object sender, KeyEventArgs e) {

            if (e.KeyCode == Keys.Return) {
            }
        }
        #endregion Keydown



    }
}
