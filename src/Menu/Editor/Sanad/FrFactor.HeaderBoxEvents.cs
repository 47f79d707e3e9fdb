/*
 * Handles the keyboard and focus events of the factor form's header fields. The document-number
 * box's KeyDown handler routes each hotkey. Escape leaves the grid or closes the form. Shift+D and
 * Enter first pass a licence gate and then, in turn, delete the whole document after three
 * confirmations or lock the document for this machine and open it for editing. Other keys open
 * report, search, price and print dialogs, each behind an access flag or a menu-name check. Flags
 * such as _Y_N, _EscPress, _isEdit and _isConfirmTransaction are shared with the rest of the
 * class, and the handlers set them in a set order around calls that move focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Daftar.Taraz;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Sanad;
using Telbelio.Classes.PUB.CTRL;
using Telbelio.Forms.Admin.Login;
using Telbelio.Forms.Admin.Utils;
using Telbelio.Forms.Report1.Daftar.Arz.Moein;
using Telbelio.Forms.Report1.Daftar.Rial.Moein;
using Telbelio.Forms.Report1.Riz;
using Telbelio.Forms.Report1.Taraz.Rial.Factor;
using Telbelio.Forms.Report1.Taraz.Rial.Moein;
using Telbelio.Menu.Editor.OnvanKala;
using Telbelio.Menu.Report2.Search;
using Telbelio.Utils.Ghimat;
using WelriBex;

namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
        #region Keydown
        /// <summary>
        /// Branch order matters because KeyCode carries no modifiers, so a plain test like
        /// e.KeyCode == Keys.F1 also matches Shift+F1. Each combination with modifiers is therefore
        /// tested before its plain key, for example Shift+Alt+F2 before Shift+F2 before F2. The
        /// final else block handles every key not caught above.
        /// </summary>
        private void _o_TxTSndNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape clears the print and grid-exit flags before deciding whether to close, so
                // a reopened view does not inherit a pending print or grid exit.
                _isPrintFactor = false;
                _exitEnterGrid = false;
                // When _typeForm is false the form closes at once. When it is true, the form
                // closes only if the ID from _a_G_getIDSnd equals _a_P_CurrentSanad. Otherwise
                // escape goes through _f_escGrid.
                if (!_typeForm)
                {
                    Close();
                }
                else if (new _a_C_Factor_db()._a_G_getIDSnd() == _a_P_CurrentSanad)
                    Close();
                else
                {
                    // _EscPress is raised only for the duration of _f_escGrid so that Leave
                    // handlers firing during its focus changes, such as _o_TxTMadrak_Leave, skip
                    // their auto-fill. It is lowered right after.
                    _EscPress = true;
                    _f_escGrid();
                    _EscPress = false;
                }
            }
            else if (e.Shift && e.KeyCode == Keys.D)
            {
                // _Y_N acts as a gate. It starts true and is cleared only when the licence checks
                // below pass. Every path that shows a login dialog returns with it still true.
                _Y_N = true;
                if (Program._typeZomorodLicence != "#0$")
                {
                    double result = 0;
                    try
                    {
                        // The version string has its dots removed and is parsed as a double. If
                        // parsing throws, result stays 0, and 0 satisfies the version test below
                        // just as a value above 1185 does, for example a stripped version of 1190.
                        result = System.Convert.ToDouble(new AriaFormat()._a_g_DeleteDot(FrLogin.myVersion));
                    }
                    catch
                    {
                    }
                    // The version dialog appears only when both parts hold: the version test and
                    // an exact match of Frm1._dateSupport with the fixed string, since
                    // string.Compare returns 0 only on equality.
                    if ((result == 0 || result > 1185) && string.Compare(Frm1._dateSupport, "1401/10/01") == 0)
                    {
                        _Y_N = true;
                        new FrmLogVersion().ShowDialog();
                        return;
                    }
                }
                // There are two licence modes. The mode matching the fixed code calls
                // _a_G_is4AuthenZMD. The other mode calls the pay-as-you-go check with
                // Program._NumberSanadNo, and a value of zero skips that check and passes.
                if (Program._typeZomorodLicence == "#0$")
                {
                    if (new _a_C_Authentication()._a_G_is4AuthenZMD())
                    {
                        _Y_N = true;
                        new FrmLog().ShowDialog();
                        return;
                    }
                    _Y_N = false;
                }
                else
                {
                    if (Program._NumberSanadNo == 0)
                        _Y_N = false;
                    else if (new _a_C_Authentication()._a_G_is4AuthenZMD_PayAsUGo(Program._NumberSanadNo))
                    {
                        _Y_N = true;
                        new FrmLog2().ShowDialog();
                        return;
                    }
                    else
                        _Y_N = false;
                }
                // Reaching this line with _Y_N true is not possible on the paths shown, because
                // every true path above has already returned. The test stops deletion if that
                // changes.
                if (_Y_N)
                    return;
                // Full deletion requires the document loaded in the grid (_showSanad) to be the
                // current one. Otherwise an error is shown and the controls reset, so rows of a
                // different document cannot be removed by mistake.
                if (_a_P_CurrentSanad != _showSanad)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "شماره سند انتخابی با ریز فاکتور جاری مغایرت دارد ابتدا وارد سند شوید تا ریز فاکتور نمایش داده شود سپس فاکتور را کامل حذف نمایید", "!خطا حذف کامل  سند ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _f_initCtrls();
                }
                else if (new MsgBox().ShowMessage(Handle.ToInt32(), "سند به صورت غیر استاندارد حذف می گردد آیا ادامه می دهید؟", "! حذف غیر استاندارد سند ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes && new MsgBox().ShowMessage(Handle.ToInt32(), "ارتباط سند با زیر سیستم کامل قطع می باشد آیا از تراکنش فوق مطمئن هستید؟", "! حذف کامل فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes && new MsgBox().ShowMessage(Handle.ToInt32(), "فقط سند حذف می گردد آیا مطمئن هستید؟", "! حذف کامل فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                {
                    // The three Yes/No prompts default to No (Button2) and are joined with &&. A
                    // No at any prompt skips the later prompts and the deletion.
                    _isFactorEditing = true;
                    // The log entry is written before _f_DEL_FACTOR runs, with action "DEL_ALL",
                    // the current document and user, and a new log ID. int.Parse throws
                    // FormatException if _a_G_getID_LOG returns non-numeric text.
                    new _a_C_Factor_db()._a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse(new _a_C_Moein_db()._a_G_getID_LOG()), "DEL_ALL", "False", _a_P_id);
                    _f_DEL_FACTOR();
                    _f_initCtrls();
                }
            }
            else if (e.KeyCode == Keys.Insert)
                _o_btnIns_Click(null, null);
            else if (e.Shift && e.KeyCode == Keys.F1)
            {
                if (_isAccessDisplayRestSeke)
                {
                    // Shift+F1 subscribes the enter and escape callbacks before ShowDialog,
                    // because the modal loop raises them while open. It fills _o_ds over the
                    // widest date range the string format allows and binds its _a_C_KalaSeke table
                    // with the fee column hidden.
                    FrSekeNerkh frSekeNerkh = new FrSekeNerkh();
                    frSekeNerkh._a_e_enterKey += new FrSekeNerkh._a_E_OnvEvents(_o_frmSeke__a_e_enterKey);
                    frSekeNerkh._a_e_escKey += new FrSekeNerkh._a_E_OnvEvents(_o_frmSeke__a_e_escKey);
                    frSekeNerkh._a_P_Mazane = 0.0;
                    new _a_C_Taraz_db()._a_G_GetListSeke("0001/01/01", "9999/12/30", _o_ds);
                    frSekeNerkh._a_P_Data = _o_ds._a_C_KalaSeke;
                    frSekeNerkh._a_G_setViewFeeColumnShow(false);
                    frSekeNerkh.ShowDialog();
                }
            }
            else if (e.Control && e.KeyCode == Keys.F1)
            {
                // Ctrl+F1 opens search only for users with the "toolSearch" menu right, passing
                // the user id and type through.
                if (_f_isAccessMenuName("toolSearch"))
                {
                    FrSrch frSrch = new FrSrch();
                    frSrch._a_P_id = _a_P_id;
                    frSrch._a_P_TypeUsID = _a_P_TypeUsID;
                    frSrch.ShowDialog();
                }
            }
            else if (e.KeyCode == Keys.F1)
            {
                FrHelpHotKeys frHelpHotKeys = new FrHelpHotKeys();
                // The declared size of 24 must equal the number of entries in the initializer, or
                // the code does not compile. Adding a hotkey line means raising the size too.
                frHelpHotKeys._a_G_SetHotKeys(new string[24]
                {
           "اضافه کردن ردیف به فاکتور INSERT",
           "اصلاح ردیف  فاکتور ENTER",
           "حذف کردن ردیف از فاکتور DELETE",
           "حذف کردن کامل فاکتور SHIFT+DELETE",
           "مرجوعی یک خط SPACE",
           "مرجوعی همه CTRL+SPACE",
           "گرفتن وزن پلاستیک F3",
           "بارکد زنی و بارکد خوانی تکفروشی F5",
           "خروج از فاکتور و ثبت ESC",
           "نمایش پایین صفحه فاکتور CTRL+RIGHT",
           "نمایش بالای صفحه فاکتور CTRL+LEFT",
           "نمایش صورتحساب F9",
           "آب کردن F10",
           "ریز حساب جاری F4",
           "گردش کالا جاری مشتری جاری F7",
           "نمایش دیرکرد مشتری جاری F12",
           "عملکرد و نرخ مشتری جاری F11",
           "تقسیط فاکتور CTRL+F12",
           "عملکرد و نرخ مشتری جاری درسال قبل CTRL+F11",
           "سود کارمزد بارکد جاری در فروش SHIFT+F5",
           "ذخیره و نمایش فایل های سند CTRL+S",
           "سود کارمزد بارکدهای فاکتور جاری در فروش CTRL+SHIFT+F5",
           "SHIFT+F1 مانده سکه های بانکی خرید فروش",
           "ریز حساب دوره مالی قبل SHIFT+F4"
                });
                frHelpHotKeys.ShowDialog();
            }
            else if (e.Control && e.KeyCode == Keys.F2)
            {
                // Every print or send branch (Ctrl+F2, Shift+Alt+F2, Shift+F2, F2) requires both
                // _isAccessPrintFactor and _isAccessSendFactor. Lacking either one shows the same
                // refusal message.
                if (!_isAccessPrintFactor || !_isAccessSendFactor)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به چاپ و ارسال نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // The three-button result is compared as a string. "Yes" saves a PDF file,
                    // "No" sends it by email, and "Cancel" focuses the grid with _EscPress left
                    // true; this branch does not reset it.
                    string s = new MsgBox().ShowMessage(Handle.ToInt32(), "فایل ارسال شود؟", "! چاپ PDFفاکتور ", "فایل", "ایمیل", "خیر", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString();
                    if (s == "Yes")
                        _f_set4PDF();
                    else if (s == "No")
                        _f_set4PDF_Email();
                    else if (s == "Cancel")
                    {
                        _EscPress = true;
                        _o_grid.Focus();
                    }
                }
            }
            else if (e.Shift && e.Alt && e.KeyCode == Keys.F2)
            {
                if (!_isAccessPrintFactor || !_isAccessSendFactor)
                    new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به چاپ و ارسال نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                    _f_Prn_Tax();
            }
            else if (e.Shift && e.KeyCode == Keys.F2)
            {
                if (!_isAccessPrintFactor || !_isAccessSendFactor)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به چاپ و ارسال نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else
                {
                    // Shift+F2 sends the PDF to the customer's Telegram only on Yes. No does
                    // nothing.
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "فایل ارسال شود؟", "چاپ فاکتور در تلگرام مشتری ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign).ToString() == "Yes")
                        _f_set4PDF_TELEGRAM();
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (!_isAccessPrintFactor || !_isAccessSendFactor)
                    new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجاز به چاپ و ارسال نمی باشد", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                else
                    _o_BtnPrn_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 shows the text built by _f_getMandeForoshSakhte, but only when
                // _isAccessDisplayRestTala is set. Otherwise the key is ignored.
                if (_isAccessDisplayRestTala)
                    new MsgBox().ShowMessage(Handle.ToInt32(), _f_getMandeForoshSakhte(), "مانده فروش رفته ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // Alt+F4 returns here so that it does not fall into the plain F4 branch below,
                // which would open the account detail report.
                if (e.Alt && e.KeyCode == Keys.F4)
                    return;

                if (e.Shift && e.KeyCode == Keys.F4)
                {
                    // Shift+F4 opens the trial balance at the screen origin with _a_P_TypeForm
                    // false, gated by the "toolTMoein" menu right.
                    if (_f_isAccessMenuName("toolTMoein"))
                    {
                        FrTarazMoein frTarazMoein = new FrTarazMoein();
                        frTarazMoein._a_P_id = _a_P_id;
                        frTarazMoein._a_P_TypeUsID = _a_P_TypeUsID;
                        frTarazMoein.Location = new Point(0, 0);
                        frTarazMoein._a_P_TypeForm = false;
                        frTarazMoein.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.F4)
                {
                    if (_f_isAccessMenuName("toolRizHesab"))
                    {
                        FrRizHesab frRizHesab = new FrRizHesab();
                        frRizHesab._a_P_id = _a_P_id;
                        frRizHesab._a_P_TypeUsID = _a_P_TypeUsID;
                        frRizHesab._a_P_sal = Frm1.dbNameOld;
                        Frm1.currentDbName = Frm1.dbNameOld;
                        frRizHesab.Location = new Point(0, 0);
                        frRizHesab._a_P_TypeForm = false;
                        frRizHesab._a_P_Code = "0";
                        frRizHesab._a_P_Onvan = "";
                        // Both F4 variants pass code "0", an empty title and the date bounds from
                        // _a_G_GetDate1 and _a_G_GetDate2. They differ only in the database name
                        // given as _a_P_sal.
                        frRizHesab._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                        frRizHesab._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                        frRizHesab.ShowDialog();
                    }
                    Frm1.currentDbName = Frm1.dbName;
                }
                else if (e.KeyCode == Keys.F4)
                {
                    if (_f_isAccessMenuName("toolRizHesab"))
                    {
                        FrRizHesab frRizHesab = new FrRizHesab();
                        frRizHesab._a_P_id = _a_P_id;
                        frRizHesab._a_P_TypeUsID = _a_P_TypeUsID;
                        frRizHesab._a_P_sal = Frm1.dbName;
                        frRizHesab.Location = new Point(0, 0);
                        frRizHesab._a_P_TypeForm = false;
                        frRizHesab._a_P_Code = "0";
                        frRizHesab._a_P_Onvan = "";
                        frRizHesab._a_P_Date1 = new _a_C_Factor_db()._a_G_GetDate1();
                        frRizHesab._a_P_Date2 = new _a_C_Factor_db()._a_G_GetDate2();
                        frRizHesab.ShowDialog();
                    }
                }
                else if (e.KeyCode == Keys.F5)
                    _o_btnIns_Click(null, null);
                else if (e.Control && e.KeyCode == Keys.Right)
                    _f_SanadViewButtom();
                else if (e.Control && e.KeyCode == Keys.Left)
                    _f_SanadViewTop();
                else if (e.KeyCode == Keys.Up && e.Control)
                {
                    // Up and Down step through documents only when the form was not opened from a
                    // report. The Ctrl variants pass true to _f_SanadViewUp and _f_SanadViewDown
                    // and are tested first because KeyCode is the same. Page Up and Page Down jump
                    // to the first and last document.
                    if (!_a_P_isFormCallOnReportForm)
                        _f_SanadViewUp(true);
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (!_a_P_isFormCallOnReportForm)
                        _f_SanadViewUp(false);
                }
                else if (e.KeyCode == Keys.Prior)
                    _f_SanadViewTop();
                else if (e.KeyCode == Keys.Next)
                    _f_SanadViewButtom();
                else if (e.KeyCode == Keys.Down && e.Control)
                {
                    if (!_a_P_isFormCallOnReportForm)
                        _f_SanadViewDown(true);
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (!_a_P_isFormCallOnReportForm)
                        _f_SanadViewDown(false);
                }
                else if (e.KeyCode == Keys.F8)
                {
                    // F8 swaps the document type within the pairs 0↔1, 2↔3 and 4↔5. The odd code
                    // sets _a_P_EnterOrExitSanad true, so "2" becomes "3" with the flag true and
                    // "3" becomes "2" with it false. The message appears before the swap, so any
                    // other code still shows it and stays unchanged. None of this runs when
                    // _isNotSepEnterExit is set or the form came from a report.
                    if (!Telbelio.Menu.Utils.FrParameters._isNotSepEnterExit && !_a_P_isFormCallOnReportForm)
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "نوع سند معکوس شد", "جابه جایی نوع سند ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                    // Ctrl+F9 opens the currency ledger under "toolMoeinArz", and plain F9 opens
                    // the rial ledger under "toolDaftarMoein". Both open at the screen origin with
                    // _a_P_TypeForm false.
                    if (_f_isAccessMenuName("toolMoeinArz"))
                    {
                        FrMoeinArz frMoeinArz = new FrMoeinArz();
                        frMoeinArz._a_P_id = _a_P_id;
                        frMoeinArz.Location = new Point(0, 0);
                        frMoeinArz._a_P_TypeForm = false;
                        frMoeinArz.ShowDialog();
                    }
                }
                else if (e.KeyCode == Keys.F9)
                {
                    if (_f_isAccessMenuName("toolDaftarMoein"))
                    {
                        FrMoein frMoein = new FrMoein();
                        frMoein._a_P_id = _a_P_id;
                        frMoein.Location = new Point(0, 0);
                        frMoein._a_P_TypeForm = false;
                        frMoein.ShowDialog();
                    }
                }
                else if (e.Control && e.KeyCode == Keys.F10)
                {
                    // Ctrl+F10 is gated by the "toolTMoein" right and opens the rate popup with a
                    // starting rate of 0. Its enter callback _o_frm__a_e_enterKey receives the
                    // chosen rate.
                    if (_f_isAccessMenuName("toolTMoein"))
                    {
                        FrPopNerkh frPopNerkh = new FrPopNerkh();
                        frPopNerkh._a_P_Nerkh = 0.0;
                        frPopNerkh.Location = new Point(0, 0);
                        frPopNerkh._a_e_enterKey += new FrPopNerkh._a_E_Key(_o_frm__a_e_enterKey);
                        frPopNerkh.ShowDialog();
                    }
                }
                else if (e.KeyCode == Keys.F10)
                {
                    // Plain F10 opens the price list with _a_P_TypeForm true, gated by
                    // "toolNerkhTala".
                    if (_f_isAccessMenuName("toolNerkhTala"))
                    {
                        FrListGhimat frListGhimat = new FrListGhimat();
                        frListGhimat._a_P_id = _a_P_id;
                        frListGhimat.Location = new Point(0, 0);
                        frListGhimat._a_P_TypeForm = true;
                        frListGhimat.ShowDialog();
                    }
                }
                else if (e.Shift && e.KeyCode == Keys.F12)
                {
                    // Shift+F12 appends the balance returned by _a_G_GetMandeJozAyar2 for the
                    // fixed code "160001" to the message text.
                    if (_isAccessDisplayRestTala)
                        new MsgBox().ShowMessage(Handle.ToInt32(), "مانده عیار دوم طلا  " + new _a_C_OnvJoz_db()._a_G_GetMandeJozAyar2("160001"), "مانده عیار دوم ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                else if (e.KeyCode == Keys.F12)
                {
                    // F12 reuses the double-click handler with null arguments, so both inputs
                    // behave the same way.
                    _o_TxTSndNo_DoubleClick(null, null);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter repeats the same licence gate as Shift+D, and any path that shows a
                    // login dialog returns before the document is touched.
                    _Y_N = true;

                    if (Program._typeZomorodLicence != "#0$")
                    {
                        double result = 0;
                        try
                        {
                            result = System.Convert.ToDouble(new AriaFormat()._a_g_DeleteDot(FrLogin.myVersion));
                        }
                        catch
                        {
                        }
                        if ((result == 0 || result > 1185) && string.Compare(Frm1._dateSupport, "1401/10/01") == 0)
                        {
                            _Y_N = true;
                            new FrmLogVersion().ShowDialog();
                            return;
                        }
                    }

                    if (Program._typeZomorodLicence == "#0$")
                    {
                        if (new _a_C_Authentication()._a_G_is4AuthenZMD())
                        {
                            _Y_N = true;
                            new FrmLog().ShowDialog();
                            return;

                        }
                        _Y_N = false;
                    }
                    else
                    {
                        if (Program._NumberSanadNo == 0)
                        {
                            _Y_N = false;
                        }
                        else
                        {
                            if (new _a_C_Authentication()._a_G_is4AuthenZMD_PayAsUGo(Program._NumberSanadNo))
                            {
                                _Y_N = true;
                                new FrmLog2().ShowDialog();
                                return;
                            }

                            _Y_N = false;
                        }

                    }

                    if (_Y_N)
                        return;

                    // The first checks run in order and each one stops on failure. A closed-period
                    // warning appears unless _isNotCtrlEftetah is set, and a No answer resets the
                    // form. A "SYS" user type only resets. A settlement-transfer document is
                    // refused. A document in use on another machine is refused.
                    if (!Telbelio.Menu.Utils.FrParameters._isNotCtrlEftetah && new MsgBox().ShowMessage(Handle.ToInt32(), "دوره مالی جاری بسته شده است آیا از تراکنش فوق اطمینان کافی دارید؟", "! تراکنش نا مجاز ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        _f_initCtrls();
                    }
                    else if (Frm1._TypeUserSystem == "SYS")
                    {
                        _f_initCtrls();
                    }
                    else if (new _a_C_Moein_db()._a_G_isSanadHavaleTasvieh(_a_P_CurrentSanad))
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "سند مربوط به این قمست نمی باشد مربوط به قسمت ثبت حواله خرید فروش می باشد و قابل اصلاح نمی باشد", "! اصلاح سند حواله ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _f_initCtrls();
                    }
                    else if (!_f_isEnterSanadByNet(_a_P_CurrentSanad, Environment.MachineName.Trim()))
                    {
                        // _isConfirmTransaction is cleared before the in-use message so no later
                        // save treats this document as confirmed.
                        _isConfirmTransaction = false;
                        new MsgBox().ShowMessage(Handle.ToInt32(), "سند در حال استفاده توسط کاربر دیگر است و اصلاح نمی شود", "! اطلاعات در حال استفاده ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _f_initCtrls();
                    }
                    else
                    {
                        // The lock for this machine is recorded first, so other machines see the
                        // document as in use. A fresh DataSet then receives the Telegram recipient
                        // list before _f_enterFactor loads the factor.
                        new _a_C_Users_db()._a_G_InsertEnterSanad(Environment.MachineName.Trim(), _a_P_CurrentSanad);
                        _o_dsListTarafTelegram = new Telbelio.Classes.Public.Db.DataSet();
                        new _a_C_Factor_db()._a_G_ListGetTarafTelegram(_a_P_CurrentSanad, _o_dsListTarafTelegram._a_C_ListTarafTelegram);
                        _f_enterFactor();
                        _o_cmbTypeSnd.Focus();

                        if (_Y_N)
                            return;
                        // The edit prompt only follows for documents that _a_G_isFactor reports as
                        // factors. It requires both display and edit rights, and without them the
                        // form resets and clears _isConfirmTransaction.
                        if (new _a_C_Factor_db()._a_G_isFactor(_a_P_CurrentSanad))
                        {
                            if (!_isAccessDisplayFactor || !_isAccessEditFactor)
                            {
                                new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجوز ورود یا اصلاح سند ندارد", "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                _isConfirmTransaction = false;
                                _f_initCtrls();
                                return;
                            }
                            if (new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور اصلاح شود؟", "! اصلاح فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                            {
                                // Editing is refused when _isNotEditLastDay is on, the last log
                                // date is non-empty and differs from the document's date, and the
                                // user type is not the administrator label. An empty last log date
                                // never refuses.
                                string lastDateLog = new _a_C_Users_db()._a_G_getLastDateLog().Trim();
                                if (Telbelio.Menu.Utils.FrParameters._isNotEditLastDay && lastDateLog != new _a_C_Moein_db()._a_G_getDateCurrentSanad(_a_P_CurrentSanad) && lastDateLog != "" && _a_P_TypeUsID != "مدیر سیستم")
                                {
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "مجاز به اصلاح سند نمی باشید", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                    _isConfirmTransaction = false;
                                    _f_initCtrls();
                                    return;
                                }
                                // _isConfirmTransaction is set before _f_setTopSnd. When
                                // _f_setTopSnd returns false, only _isAcessThisHesab is cleared
                                // and a message shown. The flag stays true and the three edit
                                // flags are not set.
                                _isConfirmTransaction = true;
                                if (!_f_setTopSnd())
                                {
                                    _isAcessThisHesab = false;
                                    new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ", "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                }
                                else
                                {
                                    // After a successful header load, _f_setData fills the rows
                                    // and the form is marked as editing through
                                    // _isFactorStatusEdit, _isEdit and _isFactorEditing.
                                    _isAcessThisHesab = true;
                                    _f_setData();
                                    _isFactorStatusEdit = true;
                                    _isEdit = true;
                                    _isFactorEditing = true;
                                }
                            }
                            else
                            {
                                // Answering No to the edit prompt resets the controls. The lock
                                // recorded above is not removed here.
                                _f_initCtrls();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On Escape, _a_P_isEnterNextTab is turned off and _EscPress raised while _f_escGrid runs,
        /// so the field neither tabs forward nor auto-fills during the exit. Both are restored
        /// after. F4 opens the _f_setViewEditOnvjoz view, and Up sends Shift+Tab to move focus to
        /// the previous control.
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
            else if (e.KeyCode == Keys.F4)
                _f_setViewEditOnvjoz();
            else if (e.KeyCode == Keys.Up)
                SendKeys.Send("+{tab}");
        }
        /// <summary>
        /// Auto-fill of the reference runs on every normal exit from the field but not while an
        /// Escape exit is in progress.
        /// </summary>
        private void _o_TxTMadrak_Leave(object sender, EventArgs e)
        {
            if (!_EscPress)
                _f_setAutoMadrak();
        }
        /// <summary>
        /// The account number held on entry is kept in _oldKolNo so later code can compare it with
        /// the value after editing.
        /// </summary>
        private void _o_TxTTafNo_Enter(object sender, EventArgs e) => _oldKolNo = _a_P_KolNo;
        /// <summary>
        /// _f_getTafzil runs first. The customer and pre-factor balances are refreshed only when
        /// _isAcessThisHesab is true, so balances of an account the user may not see are not shown.
        /// </summary>
        private void _o_TxTTafNo_Leave(object sender, EventArgs e)
        {
            _f_getTafzil();
            if (_isAcessThisHesab)
            {
                _f_setMandeMoshtari();
                _f_setMandeGhablFactor();
            }
            try
            {
                // Account numbers beginning 30, 40 or 90 set _a_P_isKore. A number shorter than
                // two characters makes Substring throw; the catch then clears _a_P_isKore.
                if (_a_P_KolNo.Substring(0, 2) == "30" || _a_P_KolNo.Substring(0, 2) == "40" || _a_P_KolNo.Substring(0, 2) == "90")
                    _a_P_isKore = true;
                else
                    _a_P_isKore = false;
            }
            catch
            {
                _a_P_isKore = false;
            }
        }
        private void _o_TxTTafNo_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// _isEdit follows whether the grid holds row IDs when the plastic field is left. A grid
        /// with IDs marks the factor as an edit, and an empty one marks it as new.
        /// </summary>
        private void _o_TxTPlastic_Leave(object sender, EventArgs e)
        {
            if (_o_grid._a_G_isIDValuesGrid())
                _isEdit = true;
            else
                _isEdit = false;
        }
        #endregion
    }
}
