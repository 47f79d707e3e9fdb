/*
 * Handles the header area of the invoice editor form: the document-type combo, account number,
 * date, description, rate, document number, reference, packing weight and the moment focus enters
 * the item grid. Most key handlers move focus, either with a simulated Tab or, when quick-invoice
 * mode is on, by jumping straight to a chosen control. Escape in most fields sets _EscPress around
 * _f_escGrid, and the Leave and Enter handlers that check that flag skip their work. Pressing
 * Enter in the document-number field opens a document for entry through several checks. Grid entry
 * then either saves and logs a pending edit or clears the row-entry values before _f_EnterGrid
 * runs.
 */
using WelriBex;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.List.En;
using Telbelio.Forms.Admin.Utils;
using Telbelio.Forms.Report1.Daftar;
using Telbelio.Forms.Report1.Daftar.Arz.Moein;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Taraz.Rial.Factor;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Menu.Utils;
using Stimulsoft.Report;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelio.Menu.Editor.Sanad.En
{
    public partial class FrFactor : Form
    {
        /// <summary>
        /// Recolors the form for the chosen document type. When entry and exit documents are kept
        /// separate and the form was not opened from a report, it also sets the invoice direction
        /// from _a_P_EnterOrExitSanad and _a_P_NoeSanad.
        /// </summary>
        private void _o_cmbTypeSnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The packing-weight controls are refreshed on every selection change, before the
            // color switch, so their visibility follows the new type even when the index gets no
            // color.
            _f_ShoNotShoVaznPlastic();
            // Indexes 0 to 5 each pick a named system or web color. Any other index, such as -1
            // when nothing is selected, leaves the current BackColor in place.
            switch (_o_cmbTypeSnd.SelectedIndex)
            {
                case 0:
                    BackColor = Color.FromName("Control");
                    break;
                case 1:
                    BackColor = Color.FromName("Teal");
                    break;
                case 2:
                    BackColor = Color.FromName("InactiveCaption");
                    break;
                case 3:
                    BackColor = Color.FromName("OliveDrab");
                    break;
                case 4:
                    BackColor = Color.FromName("Silver");
                    break;
                case 5:
                    BackColor = Color.FromName("Highlight");
                    break;
            }

            // This is the same guard and the same code pairs as in _o_cmbTypeSnd_Leave. Changing
            // one without the other makes the two handlers disagree.
            if (!FrParameters._isNotSepEnterExit && !_a_P_isFormCallOnReportForm)
            {
                // Entry documents with codes "0", "2" or "4" get _a_P_NoeFactor "1", and exit
                // documents with codes "1", "3" or "5" get "0". For example, entry with code "2"
                // gives "1", while entry with code "3" leaves _a_P_NoeFactor as it was.
                if (_a_P_EnterOrExitSanad == true)
                {
                    if (_a_P_NoeSanad == "0" || _a_P_NoeSanad == "2" || _a_P_NoeSanad == "4")
                    {
                        _a_P_NoeFactor = "1";   //فاکتور ورودی
                    }
                }
                else
                {
                    if (_a_P_NoeSanad == "1" || _a_P_NoeSanad == "3" || _a_P_NoeSanad == "5")
                    {
                        _a_P_NoeFactor = "0";   //فاکتور خروجی
                    }
                }
            }
        }

        /// <summary>
        /// Return runs the combo's Leave logic at once, F1 shows the hotkey help, and Escape
        /// abandons grid entry.
        /// </summary>
        private void _o_cmbTypeSnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Passing null for both arguments works because _o_cmbTypeSnd_Leave reads neither
                // sender nor e.
                _o_cmbTypeSnd_Leave(null, null);
            }
            else if (e.KeyCode == Keys.F1)
            {
                // The hotkey list is repeated in the F1 branches of three handlers in this file.
                // The wording of the F11 entries differs between the copies, so a change to the
                // list has to be made in each one.
                var _Help = new FrHelpHotKeys();
                _Help._a_G_SetHotKeys(
                                        "Insert Record Invoice // INSERT KEY",
                                        "Edit Recorde Invoice // ENTER KEY",
                                        "Delete Recorde Invoice // DELETE KEY",
                                        "Delete All Recorde This Invoice // SHIFT+DELETE KEYS",
                                        "Return Product Record // SPACE KEY",
                                        "Return All Product Records // CTRL+SPACE KEYS",
                                        "Get Weight Packing // F3 KEY",
                                        "Get Or Set RF Barcode Product // F5 KEY",
                                        "Exit Invoice // ESC KEY",
                                        "Display Bottem Page Invoice // CTRL+RIGHT KEYS",
                                        "Display Top Page Invoice  // CTRL+LEFT KEYS",
                            "Display Bill Customer // F9 KEY",
                            "Melt Gold // F10 KEY",
                            "Acount Turnover // F4 KEY",
                            "Turnover Selected Product Code This Invoice  // F7 KEY",
                            "Display Delay Acount // F12 KEY",
                                        "Turnonver This Products Acount // F11 KEY",
                                        "Installment Invoice // CTRL+F12 KEYS",
                            "Turnonver This Products Acount , Last Fiscal Period // CTRL+F11 KEYS",
                                        "Tick Balance Acount To Invoice // SHIFT+SPACE KEY",
                                        "Profit Current Barcode // SHIFT+F5 KEYS",
                                        "Profit All Barcodes This Invoice // CTRL+SHIFT+F5 KEYS");
                // The help form is shown modally, and the return ends handling of F1.
                _Help.ShowDialog();
                return;
            }
            else if (Keys.Escape == e.KeyCode)
            {
                // Escape pattern: stop this control from also advancing to the next tab stop, and
                // hold _EscPress true while _f_escGrid runs. Any Leave or Enter handler that fires
                // in between, such as _o_TxTMadrak_Leave or _o_grid_Enter, then sees the flag.
                // Both values are restored afterwards.
                _o_cmbTypeSnd._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_cmbTypeSnd._a_P_isEnterNextTab = true;
            }
        }

        /// <summary>
        /// Both labels turn Gold while the combo has focus. _o_cmbTypeSnd_Leave sets them back to
        /// the form color.
        /// </summary>
        private void _o_cmbTypeSnd_Enter(object sender, EventArgs e)
        {
            _o_lblBackSanad.BackColor = Color.FromName("Gold");
            _o_lblTypeSnd.BackColor = Color.FromName("Gold");
        }

        /// <summary>
        /// For purchase or sale titles, fills in a default account and rate. It then restores the
        /// label colors and, for some direction and type pairs, puts focus back on the combo.
        /// </summary>
        private void _o_cmbTypeSnd_Leave(object sender, EventArgs e)
        {
            // The first title is listed in two spellings that differ only in the form of one
            // letter, so either character variant matches.
            if (_a_P_NoeSanadTitle == "خرید" || _a_P_NoeSanadTitle == "خريد" || _a_P_NoeSanadTitle == "فروش")
            {
                // "-1" stands for no account chosen. The code then assigns "500000" as the account
                // and fetches its title through _a_G_GetOnvJoz.
                if (_a_P_KolNo == "-1")
                {
                    _a_P_KolNo = "500000";
                    _a_P_OnvanHesab = (new _a_C_OnvJoz_db()).
                                     _a_G_GetOnvJoz(_a_P_KolNo);
                }
                // The rate is replaced with the value from _a_G_getLastGhimat18 only when mesghal
                // mode is off. Otherwise _a_P_Nerkh keeps its value.
                if (!FrParameters._isMesghal)
                    _a_P_Nerkh =
                        (new Classes.Db.Utils.Ghimat._a_C_Ghimat_db()).
                            _a_G_getLastGhimat18();
            }
            // The form's current BackColor is the one _o_cmbTypeSnd_SelectedIndexChanged last
            // chose for the document type.
            _o_lblBackSanad.BackColor = BackColor;
            _o_lblTypeSnd.BackColor = BackColor;

            // For the same direction and code pairs that force _a_P_NoeFactor, this calls Focus on
            // the combo itself, so focus goes back to the type selector after it is left.
            if (!FrParameters._isNotSepEnterExit && !_a_P_isFormCallOnReportForm)
            {
                if (_a_P_EnterOrExitSanad == true)
                {
                    if (_a_P_NoeSanad == "0" || _a_P_NoeSanad == "2" || _a_P_NoeSanad == "4")
                    {
                        _o_cmbTypeSnd.Focus();
                    }
                }
                else
                {
                    if (_a_P_NoeSanad == "1" || _a_P_NoeSanad == "3" || _a_P_NoeSanad == "5")
                    {
                        _o_cmbTypeSnd.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Escape abandons grid entry. Enter moves to the next tab stop when
        /// FrParameters._isNotQuickFact is set, or else jumps straight to the item grid. Up arrow
        /// moves to the previous control.
        /// </summary>
        private void _o_TxTSharh_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                _o_TxTSharh._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTSharh._a_P_isEnterNextTab = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                if (FrParameters._isNotQuickFact)
                {
                    // SendKeys posts a Tab keystroke to the active window, which moves focus the
                    // same way the user pressing Tab would.
                    SendKeys.Send("{tab}");
                }
                else
                {
                    _o_grid.Focus();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // "+{tab}" is Shift+Tab, so focus moves to the previous tab stop.
                SendKeys.Send("+{tab}");
            }
        }

        /// <summary>
        /// Besides the shared Escape, F1 and Up behavior, Insert opens the account list for the kol
        /// and tafsil account types, and Enter goes to the date field in quick-invoice mode.
        /// </summary>
        private void _o_TxTTafNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                // Escape pattern, as in the type combo.
                _o_TxTTafNo._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTTafNo._a_P_isEnterNextTab = true;
            }

            // This starts a separate if chain. An Escape key first runs the block above and then
            // matches none of these branches.
            if (Keys.Return == e.KeyCode)
            {
                if (FrParameters._isNotQuickFact)
                {
                    SendKeys.Send("{tab}");
                }
                else
                {
                    // In quick-invoice mode the date field is the next stop after the account
                    // number.
                    _o_TxTDate.Focus();
                }
            }
            else if (e.KeyCode == Keys.Insert)
            {
                (new _a_C_showList()).
                    _f_ListHesab(_a_C_showList._a_TypeHesab.کل, _a_C_showList._a_TypeHesab.تفصیل,
                                 "-1", true, 1);
            }
            else if (e.KeyCode == Keys.F1)
            {
                var _Help = new FrHelpHotKeys();
                _Help._a_G_SetHotKeys(
                                        "Insert Record Invoice // INSERT KEY",
                                        "Edit Recorde Invoice // ENTER KEY",
                                        "Delete Recorde Invoice // DELETE KEY",
                                        "Delete All Recorde This Invoice // SHIFT+DELETE KEYS",
                                        "Return Product Record // SPACE KEY",
                                        "Return All Product Records // CTRL+SPACE KEYS",
                                        "Get Weight Packing // F3 KEY",
                                        "Get Or Set RF Barcode Product // F5 KEY",
                                        "Exit Invoice // ESC KEY",
                                        "Display Bottem Page Invoice // CTRL+RIGHT KEYS",
                                        "Display Top Page Invoice  // CTRL+LEFT KEYS",
                            "Display Bill Customer // F9 KEY",
                            "Melt Gold // F10 KEY",
                            "Acount Turnover // F4 KEY",
                            "Turnover Selected Product Code This Invoice  // F7 KEY",
                            "Display Delay Acount // F12 KEY",
                            "Turnonver This Products Acount , Current Fiscal Period // F11 KEY",
                                        "Installment Invoice // CTRL+F12 KEYS",
                                "Turnonver This Products Acount , Last Fiscal Period // CTRL+F11 KEYS",
                                        "Tick Balance Acount To Invoice // SHIFT+SPACE KEY",
                                        "Profit Current Barcode // SHIFT+F5 KEYS",
                                        "Profit All Barcodes This Invoice // CTRL+SHIFT+F5 KEYS");
                // The help form is modal, and the return skips the Up branch.
                _Help.ShowDialog();
                return;
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
        }

        /// <summary>
        /// Only Escape and Up are handled here. Enter in the rate field gets no special routing
        /// from this handler.
        /// </summary>
        private void _o_TxTNerkh_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                _o_TxTNerkh._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTNerkh._a_P_isEnterNextTab = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
        }

        /// <summary>
        /// Unlike the other fields, Escape here calls _f_escGrid without setting _EscPress or
        /// toggling _a_P_isEnterNextTab. Any Leave or Enter handler fired meanwhile sees _EscPress
        /// with whatever value it already had.
        /// </summary>
        private void _o_TxTDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                _f_escGrid();
            }
            else if (Keys.Return == e.KeyCode)
            {
                if (FrParameters._isNotQuickFact)
                {
                    SendKeys.Send("{tab}");
                }
                else
                {
                    // In quick-invoice mode the description field follows the date.
                    _o_TxTSharh.Focus();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
        }

        /// <summary>
        /// Warns when the typed document number is more than 10 past the ID returned by _a_G_getID.
        /// For example, with an ID of 100, number 111 gives 101 &gt; 100 and the user is asked.
        /// Number 110 gives 100 &gt; 100, which is false, so there is no prompt.
        /// </summary>
        private void _o_TxTSndNo_Leave(object sender, EventArgs e)
        {
            // Leaving the number field always clears _exitEnterGrid, whether or not the warning
            // appears.
            _exitEnterGrid = false;
            if (_a_P_CurrentSanad - 10 > Convert.ToInt32((new _a_C_Moein_db()).
                                                               _a_G_getID()))
            {
                // The default button is Button2, the No answer. Answering No clears the
                // confirmation flag and resets the number and header controls, while Yes keeps the
                // number.
                if (new MsgBox().ShowMessage(Handle.ToInt32(),
                                             "The Current Invoice Number Is 10 Digits Away From The Last Invoice Number ",
                                             "! شماره سند غلط ", "بلی", "خیر", "",
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    _isConfirmTransaction = false;
                    _f_initShoSanadCtrl();
                    _f_initCtrls();
                }
            }
            // The add-account button is enabled on every exit from this field, whatever the
            // answer.
            _o_btnAddTafzil.Enabled = true;
        }

        /// <summary>
        /// Acts as the control hub of the number field. Keys here close the form, browse documents,
        /// open reports and lookups, swap the document direction, and open the typed number for
        /// entry.
        /// </summary>
        private void _o_TxTSndNo_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the print and grid-exit flags. A form with _typeForm false always
            // closes. Otherwise it closes only when the number equals _a_G_getIDSnd, and in every
            // other case it abandons grid entry. The return skips all later branches.
            if (e.KeyCode == Keys.Escape)
            {
                _isPrintFactor = false;
                _exitEnterGrid = false;
                if (!_typeForm)
                {
                    Close();
                }
                else
                {
                    if ((new _a_C_Factor_db()).
                                 _a_G_getIDSnd() == _a_P_CurrentSanad) Close();
                    else
                    {
                        _EscPress = true;
                        _f_escGrid();
                        _EscPress = false;
                    }
                }
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                var _Help = new FrHelpHotKeys();
                _Help._a_G_SetHotKeys(
                                        "Insert Record Invoice // INSERT KEY",
                                        "Edit Recorde Invoice // ENTER KEY",
                                        "Delete Recorde Invoice // DELETE KEY",
                                        "Delete All Recorde This Invoice // SHIFT+DELETE KEYS",
                                        "Return Product Record // SPACE KEY",
                                        "Return All Product Records // CTRL+SPACE KEYS",
                                        "Get Weight Packing // F3 KEY",
                                        "Get Or Set RF Barcode Product // F5 KEY",
                                        "Exit Invoice // ESC KEY",
                                        "Display Bottem Page Invoice // CTRL+RIGHT KEYS",
                                        "Display Top Page Invoice  // CTRL+LEFT KEYS",
                            "Display Bill Customer // F9 KEY",
                            "Melt Gold // F10 KEY",
                            "Acount Turnover // F4 KEY",
                            "Turnover Selected Product Code This Invoice  // F7 KEY",
                            "Display Delay Acount // F12 KEY",
                            "Turnonver This Products Acount , Current Fiscal Period // F11 KEY",
                                        "Installment Invoice // CTRL+F12 KEYS",
                            "Turnonver This Products Acount , Last Fiscal Period // CTRL+F11 KEYS",
                                        "Tick Balance Acount To Invoice // SHIFT+SPACE KEY",
                                        "Profit Current Barcode // SHIFT+F5 KEYS",
                                        "Profit All Barcodes This Invoice // CTRL+SHIFT+F5 KEYS");
                _Help.ShowDialog();
                return;
            }
            if (e.KeyCode == Keys.F4)
            {
                // Users whose type equals the operator literal get no report. Everyone else gets
                // the account turnover form with blank code and title, and with the date range
                // read from _a_C_Factor_db.
                if (_a_P_TypeUsID == "اپراتور") return;
                var _Acount = new FrRizHesab();
                _Acount._a_P_id = _a_P_id;
                _Acount._a_P_TypeUsID = _a_P_TypeUsID;
                _Acount.Location = new Point(0, 0);
                _Acount._a_P_TypeForm = false;
                _Acount._a_P_Code = "";
                _Acount._a_P_Onvan = "";
                _Acount._a_P_Date1 = (new _a_C_Factor_db()).
                                         _a_G_GetDate1();
                _Acount._a_P_Date2 = (new _a_C_Factor_db()).
                                         _a_G_GetDate2();
                _Acount.ShowDialog();
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 runs the insert button's handler and returns.
                _o_btnIns_Click(null, null);
                return;
            }
            else if (e.Control && e.KeyCode == Keys.Right)
            {
                // Ctrl+Right goes to the last document and Ctrl+Left to the first. Page Down and
                // Page Up below do the same.
                _f_SanadViewButtom();
            }
            else if (e.Control && e.KeyCode == Keys.Left)
            {
                _f_SanadViewTop();
            }
            else if (e.KeyCode == Keys.Up && e.Control)
            {
                if (!_a_P_isFormCallOnReportForm)
                {
                    // Ctrl+Up is tested before plain Up, and Ctrl+Down before plain Down. If the
                    // order were swapped, the plain branch would also catch the Ctrl combination.
                    _f_SanadViewUp(true);
                    // After each move the balance before the invoice is recomputed for the newly
                    // shown document.
                    _f_setMandeGhablFactor();
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (!_a_P_isFormCallOnReportForm)
                {
                    // Browsing is switched off when the form was opened from a report, which keeps
                    // it on the document the report chose.
                    _f_SanadViewUp(false);
                    _f_setMandeGhablFactor();
                }
            }
            else if (e.KeyCode == Keys.Prior)
            {
                _f_SanadViewTop();
            }
            else if (e.KeyCode == Keys.Next)
            {
                _f_SanadViewButtom();
            }
            else if (e.KeyCode == Keys.Down && e.Control)
            {
                if (!_a_P_isFormCallOnReportForm)
                {
                    _f_SanadViewDown(true);
                    _f_setMandeGhablFactor();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (!_a_P_isFormCallOnReportForm)
                {
                    _f_SanadViewDown(false);
                    _f_setMandeGhablFactor();
                }
            }
            else if (e.KeyCode == Keys.F8)
            {
                // F8 swaps the code within each pair: 0↔1, 2↔3 and 4↔5. It sets
                // _a_P_EnterOrExitSanad to true when the new code is odd and false when it is
                // even. For example, "2" becomes "3" with true. The message is shown before the
                // check, so a code outside 0 to 5 still shows it while nothing changes.
                if (!FrParameters._isNotSepEnterExit && !_a_P_isFormCallOnReportForm)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "Exchange Invoice Now!", "Exchange Invoice ", "Ok",
                                             "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    if (_a_P_NoeSanad == "0")
                    {
                        _a_P_NoeSanad = "1";
                        _a_P_EnterOrExitSanad = true;
                    }
                    else if (_a_P_NoeSanad == "1")
                    {
                        _a_P_NoeSanad = "0";
                        _a_P_EnterOrExitSanad = false;
                    }
                    else if (_a_P_NoeSanad == "2")
                    {
                        _a_P_NoeSanad = "3";
                        _a_P_EnterOrExitSanad = true;
                    }
                    else if (_a_P_NoeSanad == "3")
                    {
                        _a_P_NoeSanad = "2";
                        _a_P_EnterOrExitSanad = false;
                    }
                    else if (_a_P_NoeSanad == "4")
                    {
                        _a_P_NoeSanad = "5";
                        _a_P_EnterOrExitSanad = true;
                    }
                    else if (_a_P_NoeSanad == "5")
                    {
                        _a_P_NoeSanad = "4";
                        _a_P_EnterOrExitSanad = false;
                    }
                }
            }
            else if (e.Control && e.KeyCode == Keys.F9)
            {
                // Ctrl+F9 is tested before plain F9. It opens the currency ledger report, and
                // plain F9 opens the rial ledger report, both at the top-left corner. Operators
                // are excluded from both.
                if (_a_P_TypeUsID == "اپراتور") return;
                var _Moein = new FrMoeinArz();
                _Moein._a_P_id = _a_P_id;
                _Moein.Location = new Point(0, 0);
                _Moein._a_P_TypeForm = false;
                _Moein.ShowDialog();
            }
            else if (e.KeyCode == Keys.F9)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                var _Moein = new FrMoein();
                _Moein._a_P_id = _a_P_id;
                _Moein.Location = new Point(0, 0);
                _Moein._a_P_TypeForm = false;
                _Moein.ShowDialog();
            }
            else if (e.Control && e.KeyCode == Keys.F10)
            {
                if (_a_P_TypeUsID == "اپراتور") return;
                // Ctrl+F10 opens the rate popup starting at 0. The handler is subscribed before
                // ShowDialog so that Enter inside the modal popup reaches _o_frm__a_e_enterKey.
                var _Fact = new FrPopNerkh();
                _Fact._a_P_Nerkh = 0;
                _Fact.Location = new Point(0, 0);
                _Fact._a_e_enterKey += _o_frm__a_e_enterKey;
                _Fact.ShowDialog();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // The barcode view is stored in the _o_frmVBarcode field rather than a local. It
                // receives the current header values: date, account number and title, reference,
                // document number and id.
                _o_frmVBarcode = new FrViewBarcode();
                _o_frmVBarcode._a_P_JewCode = (new _a_C_JFactor_db()).
                                                 _a_G_getJewID();
                _o_frmVBarcode._a_P_Date2 = _a_P_Date;
                _o_frmVBarcode._a_P_KolNo2 = _a_P_KolNo;
                _o_frmVBarcode._a_P_KolOnv2 = _a_P_OnvanHesab;
                _o_frmVBarcode._a_P_Madrak2 = _a_P_Madrak;
                _o_frmVBarcode._a_P_ShoSanad2 = _a_P_CurrentSanad;
                _o_frmVBarcode._a_P_TypeForm = false;
                _o_frmVBarcode._a_P_id = _a_P_id;
                _o_frmVBarcode.ShowDialog();
            }
            else if (e.KeyCode == Keys.Return)
            {
                // _Y_N acts as a stop flag. Only with licence type "#0$" and a true result from
                // _a_G_is4AuthenZMD is the login form shown and the handler left. Every other path
                // clears the flag and goes on.
                _Y_N = true;
                if (Program._typeZomorodLicence == "#0$")
                {
                    if ((new _a_C_Authentication()).
                                _a_G_is4AuthenZMD())
                    {
                        _Y_N = true;
                        (new FrmLog()).ShowDialog();
                        return;
                    }
                    _Y_N = false;
                }
                else _Y_N = false;
                if (_Y_N) return;
                // Unless FrParameters._isNotCtrlEftetah is set, the user must confirm before
                // working in the fiscal period. No is the default, and it resets the controls and
                // ends handling.
                if (!FrParameters._isNotCtrlEftetah)
                {
                    if (new MsgBox().ShowMessage(Handle.ToInt32(),
                                                 "Current Fiscal Period Is Closed Are You Sure To This Transaction Now?",
                                                 "Transaction Denied ", "Yes", "No", "",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _f_initShoSanadCtrl();
                        _f_initCtrls();
                        return;
                    }
                }

                // A system user of type "SYS" only gets the controls reset and never opens the
                // document.
                if (Frm1._TypeUserSystem == "SYS")
                {
                    _f_initShoSanadCtrl();
                    _f_initCtrls();
                }
                else if ((new _a_C_Moein_db()).
                             _a_G_isSanadHavaleTasvieh(_a_P_CurrentSanad))
                {
                    // Documents that _a_G_isSanadHavaleTasvieh reports are refused for editing,
                    // and the controls are reset.
                    new MsgBox().ShowMessage(Handle.ToInt32(), "This Invoice Transfer Invoice And Not Editing!!!",
                                             "Edit Transfer Invoice ", "Ok", "", "", MessageBoxButtons.OK,
                                             MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _f_initShoSanadCtrl();
                    _f_initCtrls();
                }
                else
                {
                    // Network lock: when _f_isEnterSanadByNet returns false for this machine's
                    // name, the document is refused and the controls are reset. Otherwise this
                    // machine name is recorded against the document before the invoice is loaded.
                    if (!_f_isEnterSanadByNet(_a_P_CurrentSanad, Environment.MachineName.Trim()))
                    {
                        _isConfirmTransaction = false;
                        new MsgBox().ShowMessage(Handle.ToInt32(),
                                                 "The Invoice Is Being Used By Another User Now!!! ",
                                                 "Use Another User ", "Ok", "", "", MessageBoxButtons.OK,
                                                 MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _f_initShoSanadCtrl();
                        _f_initCtrls();
                    }
                    else
                    {
                        (new _a_C_Users_db()).
                            _a_G_InsertEnterSanad(Environment.MachineName.Trim(), _a_P_CurrentSanad);
                        // The invoice is loaded first, and focus then goes to the type combo,
                        // which starts the header sequence.
                        _f_enterFactor();
                        _o_cmbTypeSnd.Focus();
                        if (_Y_N) return;
                        // When the number already belongs to an invoice, the user is asked whether
                        // to edit it, with Yes as the default. No resets the controls.
                        if ((new _a_C_Factor_db()).
                             _a_G_isFactor(_a_P_CurrentSanad))
                        {
                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "Edit Invoice? ", "! Edit ",
                                                         "Yes", "No", "",
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                // Editing is denied when _isNotEditLastDay is set, the trimmed
                                // last log date is not empty and differs from the document's date,
                                // and the user type is not the system-manager literal. Matching
                                // dates, an empty log date or that user type all let the edit go
                                // ahead.
                                string _LogDt = (new _a_C_Users_db()).
                                                    _a_G_getLastDateLog().Trim();
                                if (FrParameters._isNotEditLastDay && _LogDt != (new _a_C_Moein_db()).
                                                                                   _a_G_getDateCurrentSanad(
                                                                                       _a_P_CurrentSanad) && _LogDt != "" &&
                                    _a_P_TypeUsID != "مدیر سیستم")
                                {
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "Access Denied", "Not Access ",
                                                             "Ok", "", "", MessageBoxButtons.OK,
                                                             MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    _isConfirmTransaction = false;
                                    _f_initShoSanadCtrl();
                                    _f_initCtrls();
                                    return;
                                }
                                // On the allowed path the header and data are loaded and _isEdit
                                // is set. The next _o_grid_Enter then saves the header and writes
                                // an EDIT log entry.
                                _isConfirmTransaction = true;
                                _f_setTopSnd();
                                _f_setData();
                                _isEdit = true;
                            }
                            else
                            {
                                _f_initShoSanadCtrl();
                                _f_initCtrls();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Escape pattern as in the other header fields. Up arrow moves to the previous control.
        /// </summary>
        private void _o_TxTMadrak_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Escape == e.KeyCode)
            {
                _o_TxTMadrak._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_TxTMadrak._a_P_isEnterNextTab = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
        }

        /// <summary>
        /// The reference is filled in automatically on leave, but not while Escape is being
        /// handled. This depends on _EscPress being true during _f_escGrid.
        /// </summary>
        private void _o_TxTMadrak_Leave(object sender, EventArgs e)
        {
            if (!_EscPress)
                _f_setAutoMadrak();
        }

        private void _o_TxTTafNo_Enter(object sender, EventArgs e)
        {
            // Keeps the account number as it was before the user edits the field.
            _oldKolNo = _a_P_KolNo;
        }

        /// <summary>
        /// Loads the account details and both balances, then sets _a_P_isKore from the first two
        /// digits of the account. For example, "4012" gives true and "5012" gives false. A null
        /// account or one shorter than two characters makes Substring throw. The catch then leaves
        /// _a_P_isKore at its previous value.
        /// </summary>
        private void _o_TxTTafNo_Leave(object sender, EventArgs e)
        {
            _f_getTafzil();
            _f_setMandeMoshtari();
            _f_setMandeGhablFactor();
            try
            {
                if (_a_P_KolNo.Substring(0, 2) == "30" || _a_P_KolNo.Substring(0, 2) == "40" ||
                    _a_P_KolNo.Substring(0, 2) == "90")
                {
                    _a_P_isKore = true;
                }
                else
                    _a_P_isKore = false;
            }
            catch
            {
            }
        }

        private void _o_TxTTafNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void _o_TxTPlastic_Leave(object sender, EventArgs e)
        {
            // _isEdit follows whether the grid holds rows with IDs, so _o_grid_Enter saves and
            // logs only when it does.
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else _isEdit = false;
        }

        /// <summary>
        /// With a scale attached, Down arrow reads the weight into _a_P_VaznPlastic, and without
        /// one Down does nothing. Enter runs the save button handler. Escape writes the packing
        /// weight for the current document and returns to the grid.
        /// </summary>
        private void _o_TxTPlastic_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (FrParameters._isTarazzoo)
                {
                    double _Vazn = 0;
                    try
                    {
                        // A read or conversion failure shows a message and leaves _a_P_VaznPlastic
                        // unchanged.
                        _Vazn =
                            Convert.
                                ToDouble((new BelvaTro()).
                                    _f_getVaznTarazoo(FrParameters._TarazzooModel,3));
                        _a_P_VaznPlastic = _Vazn;
                    }
                    catch
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "Please Enter Weight Value!!!", "Not Sending Weight!",
                                                 "Ok", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                _o_btnSabt_Click(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                (new _a_C_Moein_db()).
                    _a_G_EditPelastic(_a_P_CurrentSanad, _a_P_VaznPlastic, _a_P_id);
                _o_grid.Focus();
            }
        }

        private void _o_grid_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The counter shows row count over the one-based current row. For example, a 5-row
            // grid on the first row, index 0, shows "5/1".
            _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf);
            _o_lblSumRadif.Text = _o_grid._a_p_RowCount + "/" + (_o_grid._a_P_CurrentRow + 1);
            _o_LblTime.Text = (new _a_C_Factor_db()).
                                  _a_G_getTimeRizFactor(_a_P_CurrentID);
        }

        /// <summary>
        /// Entering the grid is refused while the account number is not a valid detail account, and
        /// focus goes back to the account field. While _EscPress is set, nothing else happens.
        /// </summary>
        private void _o_grid_Enter(object sender, EventArgs e)
        {
            if (!(new _a_C_OnvJoz_db()).
                     _a_G_isOnvJoz(_a_P_KolNo))
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "Acount No Is Incorrect Please Input Currect Account No",
                                         "Problem Account No", "Ok", "", "", MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTTafNo.Focus();
            }
            else if (!_EscPress)
            {
                if (_isEdit)
                {
                    // A pending edit is saved before the log entry. The new log ID goes through
                    // int.Parse, which throws on a non-numeric value.
                    _f_UP_SHARH_HAVALE();
                    _f_UP_ENTER();
                    (new _a_C_Factor_db()).
                        _a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse((new _a_C_Moein_db()).
                                                                            _a_G_getID_LOG()), "EDIT",
                                           _isPrintFactor.ToString(), _a_P_id);
                    // Clearing _isEdit stops the next grid entry from saving and logging the same
                    // edit again.
                    _isEdit = false;
                }
                else
                {
                    // For a new entry the reference is filled in and the grid is cleared. Every
                    // row-entry value is reset to zero or empty, and the invoice type is taken
                    // from the document title.
                    _f_setAutoMadrak();
                    _f_setNullDataGrid();
                    _a_P_CodeKala = "0";
                    _a_P_SharhKala = "";
                    _a_P_Taraf = "0";
                    _a_P_Ayar = 0;
                    _a_P_Vazn = 0;
                    _a_P_Ayar = 0;
                    _a_P_Vazn750 = 0;
                    _a_P_Karmozd = 0;
                    _a_P_Fee = 0;
                    _a_P_Jam = 0;
                    _a_P_KarmozdBarcode = 0;
                    _a_P_FeeBarcode = 0;
                    _a_P_NoeFactor = _a_P_NoeSanadTitle;
                    _o_grid._a_G_setDataKey();
                }
                // The grid entry routine runs after either branch, but never when the account was
                // invalid or Escape was being handled.
                _f_EnterGrid();
            }
        }
    }
}
