/*
 * Button handlers of the voucher form that edit or delete a whole invoice voucher, and insert,
 * edit or delete single invoice lines through a modal FrRizFactor dialog. The edit and delete
 * handlers use the same chain of gates before any data is touched: licence and version checks,
 * then refusals for vouchers owned by the remittance or commitment sections, then a check that no
 * other machine is in the voucher. Only after all gates pass do they register this machine on the
 * voucher and go on to confirmation, logging and the database change. The line handlers copy the
 * form's current voucher and row state into a new FrRizFactor and subscribe this form to its
 * events, so results come back through those handlers. A key handler and the voucher-type combo
 * handler adjust focus flags, back colour and the invoice type.
 */
using WelriBex;
using Telbelio.Classes.Db.Admin;
using Telbelio.Classes.Db.Admin.Users;
using Telbelio.Classes.Db.Onvan;
using Telbelio.Classes.Db.Onvan.Hesab;
using Telbelio.Classes.Db.Reports;
using Telbelio.Classes.Db.Sanad;
using Telbelio.Classes.Db.Sanad.Factor;
using Telbelio.Classes.Db.Sanad.Malgardani;
using Telbelio.Classes.Public.Db;
using Telbelio.Menu.Utils;
using Stimulsoft.Report;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;
using TextBox = System.Windows.Forms.TextBox;
namespace Telbelio.Menu.Editor.Sanad
{
    public partial class FrFactor : Form
    {
		#region کلیک دکمه های اصلی روی فرم
		/// <summary>
		/// Starts editing the current voucher. Every refusal path calls _f_initCtrls, except the
		/// account-access failure. On success the form ends with _isFactorEditing,
		/// _isAcessThisHesab, _isFactorStatusEdit and _isEdit all set.
		/// </summary>
		private void _o_BtnEdit_Click(object sender, EventArgs e)
        {
            // _Y_N starts true. Each licence branch below either shows a dialog and returns, or
            // clears it to false before the edit continues.
            _Y_N = true;

            // The version gate runs only for licence types other than "#0$". _VER stays 0 when the
            // version text cannot be converted to a number.
            if (Program._typeZomorodLicence != "#0$")
            {
                double _VER = 0;
                try
                {
                    // _a_g_DeleteDot is applied to the version string before conversion. Any
                    // conversion exception is swallowed, which leaves _VER at 0.
                    _VER = Convert.ToDouble(new AriaFormat()._a_g_DeleteDot(Forms.Admin.Login.FrLogin.myVersion));
                }
                catch
                {
                }
                // Blocks the edit when the version is unreadable (0) or above 1185, and the
                // support date exactly equals the compared text. String.Compare returns 0 only on
                // equality.
                if ((_VER == 0 || _VER > 1185) && String.Compare(Frm1._dateSupport, "1401/10/01") == 0)
                {
                    _Y_N = true;
                    new FrmLogVersion().ShowDialog();
                    return;
                }
            }

            // Under licence "#0$" a single authentication check decides. Under other licences the
            // check needs a nonzero Program._NumberSanadNo, and when that number is 0 no check is
            // made.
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
                // A zero voucher count skips the pay-as-you-go check entirely, so editing is
                // allowed.
                if (Program._NumberSanadNo == 0) _Y_N = false;
                else
                {
                    // The pay-as-you-go check is given the voucher count. A true result opens
                    // FrmLog2 and stops the edit.
                    if (new _a_C_Authentication()._a_G_is4AuthenZMD_PayAsUGo(Program._NumberSanadNo))
                    {
                        _Y_N = true;
                        new FrmLog2().ShowDialog();
                        return;
                    }
                    _Y_N = false;
                }
            }
            if (_Y_N) return;


            // A user of type "SYS" only gets the controls reset and never enters edit mode. The
            // later checks apply to every other user type.
            if (Frm1._TypeUserSystem == "SYS")
            {
                _f_initCtrls();
            }
            else if (new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_isSanadHavaleTasvieh(_a_P_CurrentSanad))
            {
                // The voucher belongs to the purchase/sale remittance entry section, so it is
                // refused here and the controls are reset.
                new MsgBox().ShowMessage(Handle.ToInt32(), "سند مربوط به این قمست نمی باشد مربوط به قسمت ثبت حواله خرید فروش می باشد و قابل اصلاح نمی باشد", "! اصلاح سند حواله ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_initCtrls();
            }
            else if (new Telbelio.Classes.Db.Sanad.Malgardani._a_C_Malgardani_db()._a_G_isSanadMalgardani(_a_P_CurrentSanad))
            {
                // The voucher belongs to the commitments entry section and is refused the same
                // way.
                new MsgBox().ShowMessage(Handle.ToInt32(), "سند مربوط به این قمست نمی باشد مربوط به قسمت ثبت مال گردانی و تعهدات روز می باشد و قابل اصلاح نمی باشد", "! اصلاح سند مال گردانی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_initCtrls();
            }
            else if (!_f_isEnterSanadByNet(_a_P_CurrentSanad, Environment.MachineName.Trim()))
            {
                // _f_isEnterSanadByNet returned false for this voucher and machine name, which the
                // message reports as the voucher being used by another user.
                _isConfirmTransaction = false;
                new MsgBox().ShowMessage(Handle.ToInt32(), "سند در حال استفاده توسط کاربر دیگر است و اصلاح نمی شود", "! اطلاعات در حال استفاده ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_initCtrls();
            }
            else
            {
                // Registers this machine's entry on the voucher. This happens only after the
                // in-use check passed, and before any confirmation prompt.
                new _a_C_Users_db()._a_G_InsertEnterSanad(Environment.MachineName.Trim(), _a_P_CurrentSanad);
                // A new DataSet replaces the previous counterpart list. The list for this voucher
                // is loaded into its _a_C_ListTarafTelegram table.
                _o_dsListTarafTelegram = new Telbelio.Classes.Public.Db.DataSet();
                new _a_C_Factor_db()._a_G_ListGetTarafTelegram(_a_P_CurrentSanad, _o_dsListTarafTelegram._a_C_ListTarafTelegram);

                // The form enters the voucher before _a_G_isFactor is asked. When the voucher is
                // not an invoice, nothing further happens after entry and focus.
                _f_enterFactor();
                _o_cmbTypeSnd.Focus();
                if (new _a_C_Factor_db()._a_G_isFactor(_a_P_CurrentSanad))
                {
                    // Editing needs both the display and the edit permission. Missing either one
                    // refuses the edit, even before the user is asked to confirm.
                    if (!_isAccessDisplayFactor || !_isAccessEditFactor)
                    {
                        new MsgBox().ShowMessage(Handle.ToInt32(), "کاربر جاری مجوز ورود یا اصلاح سند ندارد", "! عدم مجوز دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        _isConfirmTransaction = false;
                        _f_initCtrls();
                        return;
                    }
                    else if (new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور اصلاح شود؟", "! اصلاح فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        // Last-day rule: when FrParameters._isNotEditLastDay is set, a user whose
                        // type is not the system-manager title may edit only if the last logged
                        // date is empty or equals the voucher date. Example: last log date differs
                        // from _a_P_Date and is nonempty, so the edit is refused.
                        string _currentDate = new Classes.Db.Admin.Users._a_C_Users_db()._a_G_getLastDateLog().Trim();
                        if(Telbelio.Menu.Utils.FrParameters._isNotEditLastDay && _currentDate != _a_P_Date && _currentDate != "" && _a_P_TypeUsID != "مدیر سیستم")
                        {
                            new MsgBox().ShowMessage(Handle.ToInt32(), "مجاز به اصلاح سند نمی باشید", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            _isConfirmTransaction = false;
                            _f_initCtrls();
                            return;
                        }


                        // Marks invoice editing before _f_setTopSnd runs, and the flag stays set
                        // even if that call fails.
                        _isFactorEditing = true;
                        // _f_setTopSnd returns false when the chosen account is not accessible.
                        // The handler then clears _isAcessThisHesab and returns without loading
                        // data.
                        if (!_f_setTopSnd())
                        {
                            _isAcessThisHesab = false;
                            new MsgBox().ShowMessage(Handle.ToInt32(), "عنوان حساب انتخابی دسترسی ندارید ", "! مشکل دسترسی کاربری ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            return;
                        }


                        // Loads the invoice lines first and then the balance before the invoice,
                        // and only after that flags the form as editing.
                        _isAcessThisHesab = true;
                        _f_setData();
                        _f_setMandeGhablFactor();
                        _isFactorStatusEdit = true;
                        _isEdit = true;
                    }
                    else
                    {
                        _f_initCtrls();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the whole invoice voucher. It passes the same licence, ownership and in-use
        /// gates as editing, plus a check that the displayed lines belong to the selected voucher.
        /// </summary>
        private void _o_BtnDel_Click(object sender, EventArgs e)
        {

            // An invoice that holds barcoded lines cannot be deleted in one step. The user is told
            // to delete it row by row, and this check runs before any licence check.
            if (new _a_C_JFactor_db()._a_G_isFactorJew(_a_P_CurrentSanad))
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "در فاکتور جاری بارکد موجود است و می بایست ردیف به ردیف حذف گردد", "!خطا حذف کامل  سند ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _o_TxTSndNo.Focus();
            }
            else
            {
                // Same licence and version gates as in _o_BtnEdit_Click. _Y_N is cleared only when
                // the checks let the deletion continue.
                _Y_N = true;
                if (Program._typeZomorodLicence != "#0$")
                {
                    double _VER = 0;
                    try
                    {
                        _VER = Convert.ToDouble(new AriaFormat()._a_g_DeleteDot(Forms.Admin.Login.FrLogin.myVersion));
                    }
                    catch
                    {
                    }
                    if ((_VER == 0 || _VER > 1185) && String.Compare(Frm1._dateSupport, "1401/10/01") == 0)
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
                    if (Program._NumberSanadNo == 0) _Y_N = false;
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
                if (_Y_N) return;

                // _showSanad is the voucher whose lines are on screen. When it differs from the
                // selected voucher, the user must enter the voucher first so that the deletion
                // acts on the lines being shown.
                if (_a_P_CurrentSanad != _showSanad)
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "شماره سند انتخابی با ریز فاکتور جاری مغایرت دارد ابتدا وارد سند شوید تا ریز فاکتور نمایش داده شود سپس فاکتور را کامل حذف نمایید", "!خطا حذف کامل  سند ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _f_initCtrls();
                }
                else if (new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_isSanadHavaleTasvieh(_a_P_CurrentSanad))
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "سند مربوط به این قمست نمی باشد مربوط به قسمت ثبت حواله خرید فروش می باشد و قابل حذف نمی شود", "! حذف سند حواله ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _f_initCtrls();
                }
                else if (new Telbelio.Classes.Db.Sanad.Malgardani._a_C_Malgardani_db()._a_G_isSanadMalgardani(_a_P_CurrentSanad))
                {
                    new MsgBox().ShowMessage(Handle.ToInt32(), "سند مربوط به این قمست نمی باشد مربوط به قسمت ثبت مال گردانی و تعهدات روز می باشد و قابل حذف نمی شود", "! حذف سند مال گردانی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _f_initCtrls();
                }
                else if (!_f_isEnterSanadByNet(_a_P_CurrentSanad, Environment.MachineName.Trim()))
                {
                    _isConfirmTransaction = false;
                    new MsgBox().ShowMessage(Handle.ToInt32(), "سند در حال استفاده توسط کاربر دیگر است و اصلاح نمی شود", "! اطلاعات در حال استفاده ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    _f_initCtrls();
                }
                else
                {

                    // The machine is registered on the voucher before the first prompt, so it is
                    // recorded even if the user then answers No.
                    new _a_C_Users_db()._a_G_InsertEnterSanad(Environment.MachineName.Trim(), _a_P_CurrentSanad);
                    // Both prompts default to No (Button2), so pressing Enter does not delete.
                    if (new MsgBox().ShowMessage(Handle.ToInt32(), "فاکتور کامل حذف شود؟", "! حذف کامل فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                        DialogResult.Yes)
                    {
                        // Same last-day rule as editing, applied between the first and second
                        // confirmation.
                        string _currentDate = new Classes.Db.Admin.Users._a_C_Users_db()._a_G_getLastDateLog().Trim();
                        if (Telbelio.Menu.Utils.FrParameters._isNotEditLastDay && _currentDate != _a_P_Date && _currentDate != "" && _a_P_TypeUsID != "مدیر سیستم")
                        {
                            new MsgBox().ShowMessage(Handle.ToInt32(), "مجاز به حذف سند نمی باشید", "! عدم دسترسی ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            _isConfirmTransaction = false;
                            _f_initCtrls();
                            return;
                        }
                        else if (new MsgBox().ShowMessage(Handle.ToInt32(), "آیا مطمئن هستید؟", "! حذف کامل فاکتور ", "بلی", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) ==
                            DialogResult.Yes)
                        {
                            // The order here matters: log entry, then counterpart list, then
                            // deletion, then reset of the controls.
                            _isFactorEditing = true;
                            // Writes a "DEL_ALL" log entry for the voucher and user id. The id
                            // from _a_G_getID_LOG goes through int.Parse, which throws if the text
                            // is not an integer.
                            new _a_C_Factor_db()._a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse(new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_getID_LOG()), "DEL_ALL", "False", _a_P_id);
                            // The counterpart list is reloaded only when the _isNotSmSTelegram
                            // option is off. It is read before _f_DEL_FACTOR runs, while the
                            // voucher still exists.
                            if (!Telbelio.Menu.Utils.FrParameters._isNotSmSTelegram)
                            {
                                _o_dsListTarafTelegram = new Telbelio.Classes.Public.Db.DataSet();
                                new _a_C_Factor_db()._a_G_ListGetTarafTelegram(_a_P_CurrentSanad, _o_dsListTarafTelegram._a_C_ListTarafTelegram);
                            }

                            // After the deletion, _isDeleteAllItems records that the voucher has
                            // no lines left.
                            _f_DEL_FACTOR();
                            _isDeleteAllItems = true;
                            _f_initCtrls();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens a new FrRizFactor for a new invoice line, and the dialog reports back through the
        /// subscribed event handlers. The form's serial code is set to -1 and its sale percent and
        /// commission to 0, so a new line carries no fee values from an earlier row.
        /// </summary>
        private void _o_BtnInsFact_Click(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = false;

            // A true _typeTransaction marks an insert. The edit handler sets it to false.
            _typeTransaction = true;
            _o_frmRizFactor = new FrRizFactor();
            _o_frmRizFactor._a_e_changeColor += _o_frmRizFactor__a_e_changeColor;

            _o_frmRizFactor._a_P_EnterOrExitSanad = _a_P_EnterOrExitSanad;
            _o_frmRizFactor._a_P_isFactorCallReportList = _a_P_isFormCallOnReportForm;


            // These resets change the form's own state as well as the dialog's, so later code on
            // this form also sees the cleared values.
            _a_P_SerialCode = -1;
            _a_P_DarsadForosh = 0;
            _a_P_KarmozdForosh = 0;

            _o_frmRizFactor._a_P_DarsadForosh = _a_P_DarsadForosh;
            _o_frmRizFactor._a_P_KarmozdForosh = _a_P_KarmozdForosh;
            _o_frmRizFactor._a_P_TypeFee110 = false;

            // The user's permission flags for each transaction kind are passed on, so the dialog
            // can limit what the user may enter.
            _o_frmRizFactor._a_P_isAccessDaryaft = _isAccessDaryaft;
            _o_frmRizFactor._a_P_isAccessPardakht = _isAccessPardakht;
            _o_frmRizFactor._a_P_isAccessKharid = _isAccessKharid;
            _o_frmRizFactor._a_P_isAccessForosh = _isAccessForosh;
            _o_frmRizFactor._a_P_isAccessPKharid = _isAccessPKharid;
            _o_frmRizFactor._a_P_isAccessPForosh = _isAccessPForosh;

            _o_frmRizFactor._a_P_Nerkh = _a_P_Nerkh;
            _o_frmRizFactor._a_P_showMande = _showMande;
            _o_frmRizFactor._a_P_RFID = "";
            _o_frmRizFactor._a_P_TypeSanadArz = _a_P_TypeArzSanad;
            _o_frmRizFactor._a_P_TypeSanadArzCode = _a_P_TypeArzSanadCode;

            _o_frmRizFactor._a_P_TypeSanad = _a_P_NoeSanadTitle;
            _o_frmRizFactor._a_P_TypeCurrentSanad = _a_P_NoeSanadTitle;
            _o_frmRizFactor._a_P_ShoSanad = _a_P_CurrentSanad;
            _o_frmRizFactor._a_P_KolNo = _a_P_KolNo;
            _o_frmRizFactor._a_P_KolOnv = _a_P_OnvanHesab;
            _o_frmRizFactor._a_P_TypeTransaction = true;
            _o_frmRizFactor._a_P_TypeArz = "ريال";
            _o_frmRizFactor._a_P_TypeSanadIndex = int.Parse(_a_P_NoeSanad);
            _o_frmRizFactor._a_P_Date = _a_P_Date;
            _o_frmRizFactor._a_P_isEditSanad = _isEdit;
            _o_frmRizFactor._a_P_isRial = _a_P_isRial;
            _o_frmRizFactor._a_P_CurrentRow = _o_grid._a_P_CurrentRow;
            _o_frmRizFactor._a_P_id = _a_P_id;
            if (_o_cmbTypeSnd.SelectedIndex > 1)
                _o_frmRizFactor._a_P_Nerkh = _a_P_Nerkh;
            _o_frmRizFactor._a_P_Marjoei = false;
            // A new line takes its row number from _a_G_getRadifFactor called without an id. The
            // edit path passes the row's id instead.
            _o_frmRizFactor._a_P_RecordNo = new _a_C_Factor_db()._a_G_getRadifFactor();
            // Only Insert is subscribed here, while the edit path also subscribes _a_e_Edit.
            _o_frmRizFactor._a_e_Insert += _o_frmRizFactor__a_e_Insert;

            _o_frmRizFactor._a_e_frmClose += _o_frmRizFactor__a_e_frmClose;
            _o_frmRizFactor._a_e_frmDiplayMandeCode += _o_frmRizFactor__a_e_frmDiplayMandeCode;

            _o_frmRizFactor._a_P_DarsadMazad = _DarsadMazad;
            _o_frmRizFactor._a_P_KarmozdMazad = _OjratMazad;
            _o_frmRizFactor._a_P_CurrentGrid = _o_grid;


            _o_frmRizFactor.Text = "سند " + _a_P_NoeSanadTitle + "  شماره " + _a_P_CurrentSanad.ToString() +
                " " + _a_P_OnvanHesab + _a_P_KolNo + " در تاریخ " + _a_P_Date;
            // Places the dialog 5 px right of the form, at the height of the voucher-number box
            // plus 1 px.
            _o_frmRizFactor.Location = new Point(this.Location.X + 5, this.Location.Y + _o_TxTSndNo.Location.Y + 1);

            // The dialog is modal, so _isEdit is set and the grid is focused only after the dialog
            // closes.
            _o_frmRizFactor.ShowDialog();
            _isEdit = true;
            _o_grid.Focus();
        }       
        /// <summary>
        /// Edits the current grid row in FrRizFactor, preloaded with the row's values and a second
        /// set of "Old" values from before the change. A row whose item is already sold is refused.
        /// When the item code gives 0 from _a_gToleReshteAdadi, the insert dialog opens instead.
        /// </summary>
        private void _o_BtnEditFact_Click(object sender, EventArgs e)
        {
            _o_usCtrlList.Visible = false;
            // _a_G_isJewForosh is asked with the row's serial code. When it is true, the sums are
            // refreshed and the row stays unchanged.
            if (new _a_C_JFactor_db()._a_G_isJewForosh(_a_P_CurrentSerialCode))
            {
                new MsgBox().ShowMessage(Handle.ToInt32(), "کالا جاری فروش رفته است و اطلاعات فوق قابل اصلاح نیست ", "! شماره سند نا معتبر ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                _f_setSumBedBes();
                _o_grid.Focus();
            }
            else
            {
                // A nonzero result for the current item code leads to the edit dialog, and zero
                // leads to the else branch and _o_BtnInsFact_Click.
                if (new AriaFormat()._a_gToleReshteAdadi(_a_P_CurrentCodeKala) != 0)
                {

                    // A false _typeTransaction marks an edit.
                    _typeTransaction = false;
                    // When the grid has no rows, no dialog opens, but _isEdit is still set below.
                    if (_o_grid._a_p_RowCount != 0)
                    {
                        // Keeps the grid row that was current when the dialog opened.
                        _tmpLastRow = _o_grid._a_P_CurrentRow;

                        _o_frmRizFactor = new FrRizFactor();       
                        _o_frmRizFactor._a_e_changeColor += _o_frmRizFactor__a_e_changeColor;

                        _o_frmRizFactor._a_P_EnterOrExitSanad = _a_P_EnterOrExitSanad;
                        _o_frmRizFactor._a_P_isFactorCallReportList = _a_P_isFormCallOnReportForm;

                        // Reads the row's sale percent from column 0 and its commission from
                        // column 1 of the first returned row.
                        DataTable _GetFee = new DataTable();
                        new _a_C_Factor_db()._a_G_GetFeeDarsadForosh(_a_P_CurrentID, _GetFee);
                        try
                        {
                            // When no row comes back or a value does not convert, the exception is
                            // caught and the value falls back to 0. Each value falls back on its
                            // own.
                            _a_P_DarsadForosh = Convert.ToDouble(_GetFee.Rows[0][0].ToString().Trim());
                        }
                        catch
                        {
                            _a_P_DarsadForosh = 0;
                        }
                        try
                        {
                            _a_P_KarmozdForosh = Convert.ToDouble(_GetFee.Rows[0][1].ToString().Trim());
                        }
                        catch
                        {
                            _a_P_KarmozdForosh = 0;
                        }
                        // The fee-110 flag is passed only for item code "110" on factor types
                        // above index 1. Otherwise the dialog keeps its default.
                        if (_a_P_CurrentCodeKala == "110" && _a_P_CurrentTypeFactorIndex > 1)
                            _o_frmRizFactor._a_P_TypeFee110 = _a_P_CurrentTypeFee110;

                        _o_frmRizFactor._a_P_DarsadForosh = _a_P_DarsadForosh;
                        _o_frmRizFactor._a_P_KarmozdForosh = _a_P_KarmozdForosh;

                        _o_frmRizFactor._a_P_Nerkh = _a_P_Nerkh;
                        _o_frmRizFactor._a_P_showMande = _showMande;
                        _o_frmRizFactor._a_P_SerialCode = _a_P_CurrentSerialCode;
                        _o_frmRizFactor._a_P_TypeSanadArz = _a_P_TypeArzSanad;
                        _o_frmRizFactor._a_P_TypeSanadArzCode = _a_P_TypeArzSanadCode;
                        _o_frmRizFactor._a_P_typeFactorTitle = _a_P_CurrentNoeFactor;

                        _o_frmRizFactor._a_P_TypeCurrentSanad = _a_P_NoeSanadTitle;
                        _o_frmRizFactor._a_P_TypeSanadIndex = int.Parse(_a_P_NoeSanad);
                        _o_frmRizFactor._a_P_ShoSanad = _a_P_CurrentSanad;
                        _o_frmRizFactor._a_P_KolNo = _a_P_KolNo;
                        _o_frmRizFactor._a_P_KolOnv = _a_P_OnvanHesab;
                        _o_frmRizFactor._a_P_TypeTransaction = false;
                        _o_frmRizFactor._a_P_TypeArz = _a_P_CurrentTypeArz;

                        _o_frmRizFactor._a_P_isEditSanad = _isEdit;
                        _o_frmRizFactor._a_P_isRial = _a_P_isRial;
                        _o_frmRizFactor._a_P_CurrentColumnIndex = _o_grid._a_P_CurrentColumn;
                        _o_frmRizFactor._a_P_RFID = _a_P_CurrentRFID;
                        _o_frmRizFactor._a_P_CurrentRow = _o_grid._a_P_CurrentRow;

                        _o_frmRizFactor._a_P_id = _a_P_id;
                        // When the row number lookup throws, -1 is passed instead.
                        try
                        {
                            _o_frmRizFactor._a_P_RecordNo = new _a_C_Factor_db()._a_G_getRadifFactor(_a_P_CurrentID);
                        }
                        catch
                        {
                            _o_frmRizFactor._a_P_RecordNo = -1;
                        }
                        _o_frmRizFactor._a_P_SerialFactNo = _a_P_CurrentID;
                        _o_frmRizFactor._a_P_codeKala = _a_P_CurrentCodeKala;
                        _o_frmRizFactor._a_P_sharhKala = _a_P_CurrentSharhKala;
                        _o_frmRizFactor._a_P_Taraf = _a_P_CurrentTaraf;
                        _o_frmRizFactor._a_P_TarafOnv = new _a_C_OnvJoz_db()._a_G_GetOnvJoz(_a_P_CurrentTaraf);
                        _o_frmRizFactor._a_P_Date = _a_P_Date;
                        
                        // The "Old" values hold the row as it was before editing, while the
                        // matching current values below may be changed in the dialog.
                        _o_frmRizFactor._a_P_OldCodeKala = _a_P_CurrentCodeKala;
                        _o_frmRizFactor._a_P_OldTypeFactor = _a_P_CurrentTypeFactorIndex;
                        // Items "101" and "102" carry cheque details: number, bank, branch,
                        // account, due date and status. For "102" the bank is passed as a code;
                        // otherwise it is passed as a title.
                        if (_a_P_CodeKala == "101" || _a_P_CodeKala == "102")
                        {
                            _o_frmRizFactor._a_P_OldChekNo = _a_P_CurrentShoChek;
                            _o_frmRizFactor._a_P_ShoChek = _a_P_ShoChek;
                            _o_frmRizFactor._a_G_SetBank(_a_P_CurrentCodeKala);
                            _f_setChekList(_a_P_CurrentShoChek);
                            if (_a_P_CodeKala == "102")
                                _o_frmRizFactor._a_P_BankCode = _a_P_BankCode;
                            else
                            {
                                _o_frmRizFactor._a_P_BankTitle = _a_P_CurrentBank;
                            }
                            _o_frmRizFactor._a_P_Shobe = _a_P_Shobe;
                            _o_frmRizFactor._a_P_Jari = _a_P_Jari;
                            _o_frmRizFactor._a_P_Sarresid = _a_P_Sarresid;
                            _o_frmRizFactor._a_P_TypeChek = _a_P_StatusChek;
                        }
                        else if (_a_P_CodeKala == "141" || _a_P_CodeKala == "146")
                        {
                            // Items "141" and "146" use the row's remittance date as the due date.
                            _o_frmRizFactor._a_P_Sarresid = _a_P_CurrentDateHavale;
                        }

						_o_frmRizFactor._a_P_DarsadMazad = _DarsadMazad;
						_o_frmRizFactor._a_P_KarmozdMazad = _OjratMazad;

						_o_frmRizFactor._a_P_TalaRey = _a_P_CurrentTalaRey;
						_o_frmRizFactor._a_P_ReygiriTalaCode = _a_P_CurrentReygiriTala;
						_o_frmRizFactor._a_P_OnvTala = _a_P_CurrentOnvanTala;
						_o_frmRizFactor._a_P_SerialTala = _a_P_CurrentSerialTala;
						_o_frmRizFactor._a_P_Tedad = _a_P_CurrentTedad;
						
						_o_frmRizFactor._a_P_Vazn = _a_P_CurrentVazn;
						_o_frmRizFactor._a_P_Ayar = _a_P_CurrentAyar;
						_o_frmRizFactor._a_P_Vazn750 = _a_P_CurrentVazn750;
						_o_frmRizFactor._a_P_Darsad = _a_P_CurrentDarsad;
						_o_frmRizFactor._a_P_Arz = _a_P_CurrentArz;
						_o_frmRizFactor._a_P_Karmozd = _a_P_CurrentKarmozd;
						_o_frmRizFactor._a_P_Fee = _a_P_CurrentFee;
						_o_frmRizFactor._a_P_Jam = _a_P_CurrentJam;
						_o_frmRizFactor._a_P_Marjoei = _a_P_CurrentGetMarjoei;

						// Count, weight, karat and amount before editing, to go with
						// _a_P_OldCodeKala and _a_P_OldTypeFactor set above.
						_o_frmRizFactor._a_P_OldTedad = _a_P_CurrentTedad;
						_o_frmRizFactor._a_P_OldVazn = _a_P_CurrentVazn;
						_o_frmRizFactor._a_P_OldAyar = _a_P_CurrentAyar;
						_o_frmRizFactor._a_P_OldMablagh = _a_P_CurrentJam;

                        // Both Insert and Edit are subscribed, so the dialog can raise either one
                        // back to this form.
                        _o_frmRizFactor._a_e_Insert += _o_frmRizFactor__a_e_Insert;
                        _o_frmRizFactor._a_e_Edit += _o_frmRizFactor__a_e_Edit;

                        _o_frmRizFactor._a_e_frmClose += _o_frmRizFactor__a_e_frmClose;
                        _o_frmRizFactor._a_e_frmDiplayMandeCode += _o_frmRizFactor__a_e_frmDiplayMandeCode;
                        _o_frmRizFactor._a_P_CurrentGrid = _o_grid;

                        _o_frmRizFactor.Text = "سند " + _a_P_NoeSanadTitle + "  شماره " + _a_P_CurrentSanad.ToString() +
                            " " + _a_P_OnvanHesab + _a_P_KolNo + " در تاریخ " + _a_P_Date;
                        _o_frmRizFactor.Location = new Point(this.Location.X + 5, this.Location.Y + _o_TxTSndNo.Location.Y + 1);

                        _o_frmRizFactor.ShowDialog();
                    }
                }
                else
                {
                    // Passing nulls is fine because _o_BtnInsFact_Click does not read sender or e.
                    _o_BtnInsFact_Click(null, null);
                }

                // Runs after either dialog closes, and also when the grid had no rows.
                _isEdit = true;
                _o_grid.Focus();
            }
        }
        /// <summary>
        /// Deletes the current invoice line. _f_isCheckTalaKhroj must return true first; otherwise
        /// nothing is logged or deleted.
        /// </summary>
        private void _o_BtnDelFact_Click(object sender, EventArgs e)
        {

            _o_usCtrlList.Visible = false;
            if (!_f_isCheckTalaKhroj()) return;
            // The "DEL" log entry is written before _f_DEL runs, using the same log-id parsing as
            // the whole-voucher deletion.
            new _a_C_Factor_db()._a_G_InsertLOG_ALL(_a_P_CurrentSanad, int.Parse(new Telbelio.Classes.Db.Sanad.Sanad._a_C_Moein_db()._a_G_getID_LOG()), "DEL", "False", _a_P_id);
            _f_DEL();
            _isEdit4PrnBarcode = true;
            _lastTrans = "DEL";
            _isEdit = true;
            // When balances are shown, the balance display handler is called with the deleted
            // row's item code, karat and counterpart, and the time label is refreshed for the row
            // id.
            if (_showMande)
            {
                _o_frmRizFactor__a_e_frmDiplayMandeCode(_a_P_CurrentCodeKala, _a_P_CurrentAyar, _a_P_CurrentTaraf, true);
                _o_LblTime.Text = new _a_C_Factor_db()._a_G_getTimeRizFactor(_a_P_CurrentID);
            }
            // Deleting the last line marks the voucher as having all its items deleted.
            if (_o_grid._a_p_RowCount == 0) _isDeleteAllItems = true;
            _o_grid.Focus();
        }

		#endregion
		#region حرکت دادن فوکوس وارد سند ها

		/// <summary>
		/// On Escape, _f_escGrid runs with the combo's move-to-next-tab turned off and _EscPress
		/// set. Both flags are restored afterwards, so other code can tell an Escape-driven change
		/// from normal navigation.
		/// </summary>
		private void _o_cmbTypeArz_KeyDown(object sender, KeyEventArgs e)
        {

            if (Keys.Escape == e.KeyCode)
            {
                _o_cmbTypeArz._a_P_isEnterNextTab = false;
                _EscPress = true;
                _f_escGrid();
                _EscPress = false;
                _o_cmbTypeArz._a_P_isEnterNextTab = true;
            }
        }

        /// <summary>
        /// Recomputes the visibility tied to _f_ShoNotShoVaznPlastic before anything else, and then
        /// recolours the form for the chosen voucher type.
        /// </summary>
        private void _o_cmbTypeSnd_SelectedIndexChanged(object sender, EventArgs e)
        {
            _f_ShoNotShoVaznPlastic();
            // Each index from 0 to 5 has its own system colour. For any other index, including -1
            // when nothing is selected, the back colour stays unchanged.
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
            // When entry and exit vouchers are kept separate and the form was not opened from a
            // report, the factor type follows the direction. The payment/sale side forces voucher types 0, 2 and 4
            // to factor type "1", and the receipt/purchase side forces 1, 3 and 5 to "0". Other types are left
            // unchanged.
            if (!Telbelio.Menu.Utils.FrParameters._isNotSepEnterExit && !_a_P_isFormCallOnReportForm)
            {
                if (_a_P_EnterOrExitSanad)
                {
                    if (_a_P_NoeSanad == "0" || _a_P_NoeSanad == "2" || _a_P_NoeSanad == "4")
                    {
                        _a_P_NoeFactor = "1";
                    }
                }
                else
                {
                    if (_a_P_NoeSanad == "1" || _a_P_NoeSanad == "3" || _a_P_NoeSanad == "5")
                    {
                        _a_P_NoeFactor = "0";
                    }
                }
            }


        }


		#endregion
	}
}
